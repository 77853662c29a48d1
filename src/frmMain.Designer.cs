namespace PTO_Servicetool {
    
    
    public partial class frmMain : global::System.Windows.Forms.Form {
        
        private global::System.Windows.Forms.MenuStrip menuStrip1;
        
        private global::System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        
        private global::System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        
        private global::System.Windows.Forms.ToolStripMenuItem viewToolStripMenuItem;
        
        private global::System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        
        private global::System.Windows.Forms.ToolStripMenuItem timingAdvanceToolStripMenuItem;
        
        private global::System.Windows.Forms.ToolStripMenuItem deviceTroubleCodesToolStripMenuItem;
        
        private global::System.Windows.Forms.ToolStripMenuItem programUpdateWindowToolStripMenuItem;
        
        private global::System.Windows.Forms.TabPage tabPageInfo;
        
        private global::System.Windows.Forms.TabPage tabPageParameters;
        
        private global::System.Windows.Forms.GroupBox grpAdvanceControl;
        
        private global::System.Windows.Forms.GroupBox grpAdvanceProp;
        
        private global::System.Windows.Forms.Label label2;
        
        private global::System.Windows.Forms.Label label1;
        
        private global::System.Windows.Forms.NumericUpDown nudAdvanceOff;
        
        private global::System.Windows.Forms.NumericUpDown nudAdvanceOn;
        
        private global::System.Windows.Forms.Label lblAdvUpdateDelay;
        
        private global::System.Windows.Forms.NumericUpDown nudAdvanceUpdateDelay;
        
        private global::System.Windows.Forms.GroupBox groupBox3;
        
        private global::System.Windows.Forms.RadioButton optAtFixed6;
        
        private global::System.Windows.Forms.RadioButton optAtFixed9;
        
        private global::System.Windows.Forms.RadioButton optAtFixed3;
        
        private global::System.Windows.Forms.RadioButton optAtUser;
        
        private global::System.Windows.Forms.TabPage tabPage1;
        
        private global::System.Windows.Forms.GroupBox groupBox4;
        
        private global::System.Windows.Forms.TabPage tabPage2;
        
        private global::System.Windows.Forms.GroupBox grpPolarity;
        
        private global::System.Windows.Forms.RadioButton optSignPolHigh;
        
        private global::System.Windows.Forms.RadioButton optSignPolLow;
        
        public global::System.Windows.Forms.TabControl tabWindow;
        
        private global::System.Windows.Forms.GroupBox grpMapLimits;
        
        private global::System.Windows.Forms.Label label9;
        
        private global::System.Windows.Forms.NumericUpDown nudMapUpperLimit;
        
        private global::System.Windows.Forms.Label label8;
        
        private global::System.Windows.Forms.NumericUpDown nudMapLowerLimit;
        
        private global::System.Windows.Forms.GroupBox groupBox7;
        
        private global::System.Windows.Forms.GroupBox groupBox9;
        
        private global::System.Windows.Forms.RadioButton optCsDigital;
        
        private global::System.Windows.Forms.RadioButton optCsAnalogue;
        
        private global::System.Windows.Forms.GroupBox groupBox8;
        
        private global::System.Windows.Forms.Button cmdWriteParToFile;
        
        private global::System.Windows.Forms.Button cmdReadParFromFile;
        
        private global::System.Windows.Forms.Button cmdWriteParToModule;
        
        private global::System.Windows.Forms.Button cmdReadParFromModule;
        
        private global::System.Windows.Forms.PictureBox pictureBox3;
        
        private global::System.Windows.Forms.Label label16;
        
        private global::System.Windows.Forms.Label label15;
        
        private global::System.Windows.Forms.Label label14;
        
        public global::System.Windows.Forms.TextBox txtVersion;
        
        public global::System.Windows.Forms.TextBox txtSoftVar;
        
        public global::System.Windows.Forms.TextBox txtBoardTemp;
        
        private global::System.Windows.Forms.GroupBox groupBox10;
        
        private global::System.Windows.Forms.StatusStrip statusStrip1;
        
        public global::System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        
        private global::System.Windows.Forms.GroupBox groupBox11;
        
        private global::System.Windows.Forms.Label label18;
        
        public global::System.Windows.Forms.TextBox txtSysState;
        
        public global::System.Windows.Forms.TextBox txtDtcCode;
        
        private global::System.Windows.Forms.Label label19;
        
        public global::System.Windows.Forms.TextBox txtCurAdvance;
        
        private global::System.Windows.Forms.Label label20;
        
        private global::System.Windows.Forms.Label label21;
        
        private global::System.Windows.Forms.Label label17;
        
        public global::CSTSOFT.Win.MeterComponent.Meter mtrToerental;
        
        public global::CSTSOFT.Win.MeterComponent.HandItem handItem1;
        
        private global::CSTSOFT.Win.MeterComponent.PanelItem panelItem1;
        
        public global::System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        
        private global::CSTSOFT.Win.MeterComponent.AnnularItem annularItem1;
        
        private global::CSTSOFT.Win.MeterComponent.CaptionItem captionItem1;
        
        private global::CSTSOFT.Win.MeterComponent.TicItem ticItem1;
        
        public global::CSTSOFT.Win.MeterComponent.Meter mtrTPS;
        
        public global::CSTSOFT.Win.MeterComponent.AnnularItem annularItem2;
        
        public global::CSTSOFT.Win.MeterComponent.CaptionItem captionItem2;
        
        public global::CSTSOFT.Win.MeterComponent.HandItem handItem2;
        
        public global::CSTSOFT.Win.MeterComponent.PanelItem panelItem2;
        
        public global::CSTSOFT.Win.MeterComponent.TicItem ticItem2;
        
        public global::System.Windows.Forms.TextBox txtToothGapRatio;
        
        private global::System.Windows.Forms.Label lblTGRatio;
        
        private global::System.Windows.Forms.ProgressBar pgbLoad;
        
        private global::System.Windows.Forms.CheckBox chkAdvanceOffDelay;
        
        private global::System.Windows.Forms.GroupBox groupBox14;
        
        private global::System.Windows.Forms.Label label13;
        
        private global::System.Windows.Forms.TextBox txtParVer;
        
        private global::System.Windows.Forms.Label label12;
        
        private global::System.Windows.Forms.TextBox txtParMod;
        
        private global::System.Windows.Forms.GroupBox groupBox13;
        
        private global::System.Windows.Forms.CheckBox chkDtcFatalEeprom;
        
        private global::System.Windows.Forms.CheckBox chkDtcFatalTempHigh;
        
        private global::System.Windows.Forms.CheckBox chkDtcFatalMultipleToothError;
        
        private global::System.Windows.Forms.GroupBox groupBox12;
        
        private global::System.Windows.Forms.CheckBox chkDtcNonFatalMapUpperLimit;
        
        private global::System.Windows.Forms.CheckBox chkDtcNonFatalMapLowerLimit;
        
        private global::System.Windows.Forms.CheckBox chkDtcNonFatalTemp;
        
        private global::System.Windows.Forms.CheckBox chkDtcNonFatalBadTooth;
        
        private global::System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        
        private global::System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        
        private global::System.Windows.Forms.GroupBox groupBox1;
        
        private global::System.Windows.Forms.RadioButton optAdvanceOff;
        
        private global::System.Windows.Forms.RadioButton optAdvanceOn;
        
        private global::System.Windows.Forms.ToolTip toolTipFrmMain;
        
        private global::System.Windows.Forms.PictureBox pictEdgeShort;
        
        private global::System.Windows.Forms.PictureBox pictEdgeLong;
        
        private global::System.Windows.Forms.PictureBox pictEdge1_1;
        
        private global::System.Windows.Forms.ToolStripMenuItem settingsToolStripMenuItem;
        
        private global::System.Windows.Forms.ToolStripMenuItem pressureToVoltageSettingsToolStripMenuItem;
        
        private global::System.Windows.Forms.PictureBox pictActLowAnalog;
        
        private global::System.Windows.Forms.CheckBox chkPullUpOnOutput;
        
        private global::System.Windows.Forms.PictureBox pictActHighAnalog;
        
        private global::System.Windows.Forms.PictureBox pictActHighDigital;
        
        private global::System.Windows.Forms.GroupBox grpMisc;
        
        private global::System.Windows.Forms.Label lblStretchFrstToothEdge;
        
        private global::System.Windows.Forms.NumericUpDown nudStrechToothEdge;
        
        public global::System.Windows.Forms.CheckBox chkReducedAdvance;
        
        private global::System.Windows.Forms.GroupBox grpTootSetting;
        
        private global::System.Windows.Forms.Label lblMissingTeeth;
        
        private global::System.Windows.Forms.NumericUpDown nudMissingTeeth;
        
        private global::System.Windows.Forms.Label lblPulsesPerRevolution;
        
        private global::System.Windows.Forms.NumericUpDown nudPrmPulsesPerRev;
        
        private global::System.Windows.Forms.Label lblTuning;
        
        private global::System.Windows.Forms.NumericUpDown nudGapDetTuning;
        
        private global::System.Windows.Forms.Label lblTimingReference;
        
        public global::System.Windows.Forms.ComboBox cmbToothCnt;
        
        private global::System.Windows.Forms.PictureBox pictActLowDigital;
        
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if ((disposing && (this.components != null))) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timingAdvanceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deviceTroubleCodesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.programUpdateWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.pressureToVoltageSettingsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tabWindow = new System.Windows.Forms.TabControl();
            this.tabPageInfo = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.optAdvanceOff = new System.Windows.Forms.RadioButton();
            this.optAdvanceOn = new System.Windows.Forms.RadioButton();
            this.mtrTPS = new CSTSOFT.Win.MeterComponent.Meter();
            this.annularItem2 = new CSTSOFT.Win.MeterComponent.AnnularItem(this.components);
            this.captionItem2 = new CSTSOFT.Win.MeterComponent.CaptionItem(this.components);
            this.handItem2 = new CSTSOFT.Win.MeterComponent.HandItem(this.components);
            this.panelItem2 = new CSTSOFT.Win.MeterComponent.PanelItem(this.components);
            this.ticItem2 = new CSTSOFT.Win.MeterComponent.TicItem(this.components);
            this.mtrToerental = new CSTSOFT.Win.MeterComponent.Meter();
            this.annularItem1 = new CSTSOFT.Win.MeterComponent.AnnularItem(this.components);
            this.captionItem1 = new CSTSOFT.Win.MeterComponent.CaptionItem(this.components);
            this.handItem1 = new CSTSOFT.Win.MeterComponent.HandItem(this.components);
            this.panelItem1 = new CSTSOFT.Win.MeterComponent.PanelItem(this.components);
            this.ticItem1 = new CSTSOFT.Win.MeterComponent.TicItem(this.components);
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSysState = new System.Windows.Forms.TextBox();
            this.txtDtcCode = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtCurAdvance = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.txtToothGapRatio = new System.Windows.Forms.TextBox();
            this.lblTGRatio = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.txtVersion = new System.Windows.Forms.TextBox();
            this.txtSoftVar = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtBoardTemp = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.tabPageParameters = new System.Windows.Forms.TabPage();
            this.grpAdvanceControl = new System.Windows.Forms.GroupBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.optAtFixed6 = new System.Windows.Forms.RadioButton();
            this.optAtFixed9 = new System.Windows.Forms.RadioButton();
            this.optAtFixed3 = new System.Windows.Forms.RadioButton();
            this.optAtUser = new System.Windows.Forms.RadioButton();
            this.grpAdvanceProp = new System.Windows.Forms.GroupBox();
            this.chkAdvanceOffDelay = new System.Windows.Forms.CheckBox();
            this.lblAdvUpdateDelay = new System.Windows.Forms.Label();
            this.nudAdvanceUpdateDelay = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.nudAdvanceOff = new System.Windows.Forms.NumericUpDown();
            this.nudAdvanceOn = new System.Windows.Forms.NumericUpDown();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pictActLowDigital = new System.Windows.Forms.PictureBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.pictActHighAnalog = new System.Windows.Forms.PictureBox();
            this.pictEdgeLong = new System.Windows.Forms.PictureBox();
            this.grpTootSetting = new System.Windows.Forms.GroupBox();
            this.lblMissingTeeth = new System.Windows.Forms.Label();
            this.nudMissingTeeth = new System.Windows.Forms.NumericUpDown();
            this.lblPulsesPerRevolution = new System.Windows.Forms.Label();
            this.nudPrmPulsesPerRev = new System.Windows.Forms.NumericUpDown();
            this.lblTuning = new System.Windows.Forms.Label();
            this.nudGapDetTuning = new System.Windows.Forms.NumericUpDown();
            this.lblTimingReference = new System.Windows.Forms.Label();
            this.cmbToothCnt = new System.Windows.Forms.ComboBox();
            this.grpMisc = new System.Windows.Forms.GroupBox();
            this.lblStretchFrstToothEdge = new System.Windows.Forms.Label();
            this.nudStrechToothEdge = new System.Windows.Forms.NumericUpDown();
            this.chkReducedAdvance = new System.Windows.Forms.CheckBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.chkPullUpOnOutput = new System.Windows.Forms.CheckBox();
            this.optCsDigital = new System.Windows.Forms.RadioButton();
            this.optCsAnalogue = new System.Windows.Forms.RadioButton();
            this.grpMapLimits = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.nudMapUpperLimit = new System.Windows.Forms.NumericUpDown();
            this.label8 = new System.Windows.Forms.Label();
            this.nudMapLowerLimit = new System.Windows.Forms.NumericUpDown();
            this.grpPolarity = new System.Windows.Forms.GroupBox();
            this.optSignPolHigh = new System.Windows.Forms.RadioButton();
            this.optSignPolLow = new System.Windows.Forms.RadioButton();
            this.pictEdge1_1 = new System.Windows.Forms.PictureBox();
            this.pictEdgeShort = new System.Windows.Forms.PictureBox();
            this.pictActHighDigital = new System.Windows.Forms.PictureBox();
            this.pictActLowAnalog = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtParVer = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtParMod = new System.Windows.Forms.TextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.chkDtcFatalEeprom = new System.Windows.Forms.CheckBox();
            this.chkDtcFatalTempHigh = new System.Windows.Forms.CheckBox();
            this.chkDtcFatalMultipleToothError = new System.Windows.Forms.CheckBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.chkDtcNonFatalMapUpperLimit = new System.Windows.Forms.CheckBox();
            this.chkDtcNonFatalMapLowerLimit = new System.Windows.Forms.CheckBox();
            this.chkDtcNonFatalTemp = new System.Windows.Forms.CheckBox();
            this.chkDtcNonFatalBadTooth = new System.Windows.Forms.CheckBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.cmdWriteParToFile = new System.Windows.Forms.Button();
            this.cmdReadParFromFile = new System.Windows.Forms.Button();
            this.cmdWriteParToModule = new System.Windows.Forms.Button();
            this.cmdReadParFromModule = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pgbLoad = new System.Windows.Forms.ProgressBar();
            this.toolTipFrmMain = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1.SuspendLayout();
            this.tabWindow.SuspendLayout();
            this.tabPageInfo.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabPageParameters.SuspendLayout();
            this.grpAdvanceControl.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.grpAdvanceProp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdvanceUpdateDelay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdvanceOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdvanceOn)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictActLowDigital)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictActHighAnalog)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEdgeLong)).BeginInit();
            this.grpTootSetting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMissingTeeth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrmPulsesPerRev)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGapDetTuning)).BeginInit();
            this.grpMisc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStrechToothEdge)).BeginInit();
            this.groupBox9.SuspendLayout();
            this.grpMapLimits.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMapUpperLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMapLowerLimit)).BeginInit();
            this.grpPolarity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictEdge1_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEdgeShort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictActHighDigital)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictActLowAnalog)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.viewToolStripMenuItem,
            this.settingsToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(869, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(92, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // viewToolStripMenuItem
            // 
            this.viewToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.timingAdvanceToolStripMenuItem,
            this.deviceTroubleCodesToolStripMenuItem,
            this.toolStripSeparator2,
            this.programUpdateWindowToolStripMenuItem});
            this.viewToolStripMenuItem.Name = "viewToolStripMenuItem";
            this.viewToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.viewToolStripMenuItem.Text = "View";
            // 
            // timingAdvanceToolStripMenuItem
            // 
            this.timingAdvanceToolStripMenuItem.Name = "timingAdvanceToolStripMenuItem";
            this.timingAdvanceToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.timingAdvanceToolStripMenuItem.Text = "Timing Advance";
            this.timingAdvanceToolStripMenuItem.Click += new System.EventHandler(this.timingAdvanceToolStripMenuItem_Click);
            // 
            // deviceTroubleCodesToolStripMenuItem
            // 
            this.deviceTroubleCodesToolStripMenuItem.Name = "deviceTroubleCodesToolStripMenuItem";
            this.deviceTroubleCodesToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.deviceTroubleCodesToolStripMenuItem.Text = "Device Trouble Codes";
            this.deviceTroubleCodesToolStripMenuItem.Click += new System.EventHandler(this.deviceTroubleCodesToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(205, 6);
            // 
            // programUpdateWindowToolStripMenuItem
            // 
            this.programUpdateWindowToolStripMenuItem.Name = "programUpdateWindowToolStripMenuItem";
            this.programUpdateWindowToolStripMenuItem.Size = new System.Drawing.Size(208, 22);
            this.programUpdateWindowToolStripMenuItem.Text = "Program Update Window";
            this.programUpdateWindowToolStripMenuItem.Click += new System.EventHandler(this.programUpdateWindowToolStripMenuItem_Click);
            // 
            // settingsToolStripMenuItem
            // 
            this.settingsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.pressureToVoltageSettingsToolStripMenuItem});
            this.settingsToolStripMenuItem.Name = "settingsToolStripMenuItem";
            this.settingsToolStripMenuItem.Size = new System.Drawing.Size(61, 20);
            this.settingsToolStripMenuItem.Text = "Settings";
            // 
            // pressureToVoltageSettingsToolStripMenuItem
            // 
            this.pressureToVoltageSettingsToolStripMenuItem.Name = "pressureToVoltageSettingsToolStripMenuItem";
            this.pressureToVoltageSettingsToolStripMenuItem.Size = new System.Drawing.Size(219, 22);
            this.pressureToVoltageSettingsToolStripMenuItem.Text = "Pressure to Voltage settings";
            this.pressureToVoltageSettingsToolStripMenuItem.Click += new System.EventHandler(this.pressureToVoltageSettingsToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem1,
            this.toolStripSeparator1,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Size = new System.Drawing.Size(120, 22);
            this.helpToolStripMenuItem1.Text = "Help File";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(117, 6);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(120, 22);
            this.aboutToolStripMenuItem.Text = "Info";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // tabWindow
            // 
            this.tabWindow.Controls.Add(this.tabPageInfo);
            this.tabWindow.Controls.Add(this.tabPageParameters);
            this.tabWindow.Controls.Add(this.tabPage1);
            this.tabWindow.Controls.Add(this.tabPage2);
            this.tabWindow.Location = new System.Drawing.Point(23, 39);
            this.tabWindow.Name = "tabWindow";
            this.tabWindow.SelectedIndex = 0;
            this.tabWindow.Size = new System.Drawing.Size(711, 418);
            this.tabWindow.TabIndex = 1;
            this.tabWindow.Click += new System.EventHandler(this.tabWindow_Click);
            // 
            // tabPageInfo
            // 
            this.tabPageInfo.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageInfo.Controls.Add(this.groupBox1);
            this.tabPageInfo.Controls.Add(this.mtrTPS);
            this.tabPageInfo.Controls.Add(this.mtrToerental);
            this.tabPageInfo.Controls.Add(this.groupBox11);
            this.tabPageInfo.Controls.Add(this.groupBox10);
            this.tabPageInfo.Controls.Add(this.pictureBox3);
            this.tabPageInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageInfo.Name = "tabPageInfo";
            this.tabPageInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageInfo.Size = new System.Drawing.Size(703, 392);
            this.tabPageInfo.TabIndex = 0;
            this.tabPageInfo.Text = "System Info";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.optAdvanceOff);
            this.groupBox1.Controls.Add(this.optAdvanceOn);
            this.groupBox1.Location = new System.Drawing.Point(441, 177);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(254, 91);
            this.groupBox1.TabIndex = 46;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Overall Advance";
            // 
            // optAdvanceOff
            // 
            this.optAdvanceOff.AutoSize = true;
            this.optAdvanceOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optAdvanceOff.Location = new System.Drawing.Point(10, 53);
            this.optAdvanceOff.Name = "optAdvanceOff";
            this.optAdvanceOff.Size = new System.Drawing.Size(147, 28);
            this.optAdvanceOff.TabIndex = 48;
            this.optAdvanceOff.TabStop = true;
            this.optAdvanceOff.Text = "Advance OFF";
            this.toolTipFrmMain.SetToolTip(this.optAdvanceOff, "Turns the advance mechanism OFF permanently");
            this.optAdvanceOff.UseVisualStyleBackColor = true;
            this.optAdvanceOff.Click += new System.EventHandler(this.ParameterEvent);
            // 
            // optAdvanceOn
            // 
            this.optAdvanceOn.AutoSize = true;
            this.optAdvanceOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optAdvanceOn.Location = new System.Drawing.Point(10, 19);
            this.optAdvanceOn.Name = "optAdvanceOn";
            this.optAdvanceOn.Size = new System.Drawing.Size(137, 28);
            this.optAdvanceOn.TabIndex = 47;
            this.optAdvanceOn.TabStop = true;
            this.optAdvanceOn.Text = "Advance ON";
            this.toolTipFrmMain.SetToolTip(this.optAdvanceOn, "Turns the advance mechanism ON");
            this.optAdvanceOn.UseVisualStyleBackColor = true;
            this.optAdvanceOn.Click += new System.EventHandler(this.ParameterEvent);
            // 
            // mtrTPS
            // 
            this.mtrTPS.Annulars.AddRange(new CSTSOFT.Win.MeterComponent.AnnularItem[] {
            this.annularItem2});
            this.mtrTPS.BackFillEndColor = System.Drawing.Color.Silver;
            this.mtrTPS.BackFillStartColor = System.Drawing.Color.Silver;
            this.mtrTPS.BorderColor = System.Drawing.Color.DarkGray;
            this.mtrTPS.BorderLight = System.Drawing.Color.LightGray;
            this.mtrTPS.BorderShadow = System.Drawing.Color.Gray;
            this.mtrTPS.BorderShape = CSTSOFT.Win.MeterComponent.BorderShape.Circle;
            this.mtrTPS.Captions.AddRange(new CSTSOFT.Win.MeterComponent.CaptionItem[] {
            this.captionItem2});
            this.mtrTPS.Hands.AddRange(new CSTSOFT.Win.MeterComponent.HandItem[] {
            this.handItem2});
            this.mtrTPS.Location = new System.Drawing.Point(224, 8);
            this.mtrTPS.Name = "mtrTPS";
            this.mtrTPS.OutLineWidth = 4;
            this.mtrTPS.Panels.AddRange(new CSTSOFT.Win.MeterComponent.PanelItem[] {
            this.panelItem2});
            this.mtrTPS.Size = new System.Drawing.Size(209, 212);
            this.mtrTPS.TabIndex = 45;
            this.mtrTPS.Tics.AddRange(new CSTSOFT.Win.MeterComponent.TicItem[] {
            this.ticItem2});
            this.toolTipFrmMain.SetToolTip(this.mtrTPS, "Displays the current MAP value (Click to toggle between Volts and kPa)");
            this.mtrTPS.Click += new System.EventHandler(this.SetupMapMeter);
            // 
            // annularItem2
            // 
            this.annularItem2.BorderColor = System.Drawing.Color.Black;
            this.annularItem2.FillEndColor = System.Drawing.Color.Red;
            this.annularItem2.FillStartColor = System.Drawing.Color.White;
            this.annularItem2.Radius = 0.48D;
            this.annularItem2.SpanAngle = 270D;
            this.annularItem2.StartAngle = 135D;
            // 
            // captionItem2
            // 
            this.captionItem2.AlignMode = CSTSOFT.Win.MeterComponent.Alignment.BottomLeft;
            this.captionItem2.BackFillEndColor = System.Drawing.Color.Gray;
            this.captionItem2.BackFillStartColor = System.Drawing.Color.LightGray;
            this.captionItem2.BorderColor = System.Drawing.Color.Black;
            this.captionItem2.Color = System.Drawing.Color.Black;
            this.captionItem2.Font = new System.Drawing.Font("Arial", 9F);
            this.captionItem2.Text = "MAP";
            // 
            // handItem2
            // 
            this.handItem2.BorderColor = System.Drawing.Color.Black;
            this.handItem2.DigitalColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.handItem2.DigitalFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.handItem2.DigitalFormat = "##0mV";
            this.handItem2.DigitalVisible = true;
            this.handItem2.DigitalY = 0.83D;
            this.handItem2.FillEndColor = System.Drawing.Color.White;
            this.handItem2.FillStartColor = System.Drawing.Color.Red;
            this.handItem2.Max = 5000D;
            this.handItem2.PictureTransColor = System.Drawing.Color.Blue;
            this.handItem2.RotorFillEndColor = System.Drawing.Color.Black;
            this.handItem2.RotorFillStartColor = System.Drawing.Color.DarkGray;
            this.handItem2.RotorPictureTransColor = System.Drawing.Color.Blue;
            this.handItem2.SpanAngle = 270D;
            this.handItem2.StartAngle = 135D;
            // 
            // panelItem2
            // 
            this.panelItem2.BackPictureTransColor = System.Drawing.Color.Blue;
            this.panelItem2.BorderFillEndColor = System.Drawing.Color.Navy;
            this.panelItem2.BorderFillStartColor = System.Drawing.Color.LightGray;
            this.panelItem2.FillEndColor = System.Drawing.Color.Gray;
            this.panelItem2.FillStartColor = System.Drawing.Color.Silver;
            this.panelItem2.Height = 197;
            this.panelItem2.Left = 6;
            this.panelItem2.Top = 7;
            this.panelItem2.Width = 197;
            // 
            // ticItem2
            // 
            this.ticItem2.BorderColor = System.Drawing.Color.Black;
            this.ticItem2.FillEndColor = System.Drawing.Color.LightGray;
            this.ticItem2.FillStartColor = System.Drawing.Color.Black;
            this.ticItem2.Max = 5000D;
            this.ticItem2.Num = 5;
            this.ticItem2.NumberColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(160)))));
            this.ticItem2.NumberFont = new System.Drawing.Font("Arial", 9F);
            this.ticItem2.NumberRadius = 0.65D;
            this.ticItem2.Radius = 0.9D;
            this.ticItem2.SpanAngle = 270D;
            this.ticItem2.StartAngle = 135D;
            // 
            // mtrToerental
            // 
            this.mtrToerental.Annulars.AddRange(new CSTSOFT.Win.MeterComponent.AnnularItem[] {
            this.annularItem1});
            this.mtrToerental.BackFillEndColor = System.Drawing.Color.Silver;
            this.mtrToerental.BackFillStartColor = System.Drawing.Color.Silver;
            this.mtrToerental.BorderColor = System.Drawing.Color.DarkGray;
            this.mtrToerental.BorderLight = System.Drawing.Color.LightGray;
            this.mtrToerental.BorderShadow = System.Drawing.Color.Gray;
            this.mtrToerental.BorderShape = CSTSOFT.Win.MeterComponent.BorderShape.Circle;
            this.mtrToerental.Captions.AddRange(new CSTSOFT.Win.MeterComponent.CaptionItem[] {
            this.captionItem1});
            this.mtrToerental.Hands.AddRange(new CSTSOFT.Win.MeterComponent.HandItem[] {
            this.handItem1});
            this.mtrToerental.Location = new System.Drawing.Point(6, 8);
            this.mtrToerental.Name = "mtrToerental";
            this.mtrToerental.OutLineWidth = 4;
            this.mtrToerental.Panels.AddRange(new CSTSOFT.Win.MeterComponent.PanelItem[] {
            this.panelItem1});
            this.mtrToerental.Size = new System.Drawing.Size(213, 212);
            this.mtrToerental.TabIndex = 44;
            this.mtrToerental.Tics.AddRange(new CSTSOFT.Win.MeterComponent.TicItem[] {
            this.ticItem1});
            this.toolTipFrmMain.SetToolTip(this.mtrToerental, "Displays the current motor speed");
            // 
            // annularItem1
            // 
            this.annularItem1.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.annularItem1.FillEndColor = System.Drawing.Color.Red;
            this.annularItem1.FillStartColor = System.Drawing.Color.White;
            this.annularItem1.Radius = 0.48D;
            this.annularItem1.SpanAngle = 270D;
            this.annularItem1.StartAngle = 135D;
            // 
            // captionItem1
            // 
            this.captionItem1.AlignMode = CSTSOFT.Win.MeterComponent.Alignment.BottomLeft;
            this.captionItem1.BackFillEndColor = System.Drawing.Color.Gray;
            this.captionItem1.BackFillStartColor = System.Drawing.Color.LightGray;
            this.captionItem1.BorderColor = System.Drawing.Color.Black;
            this.captionItem1.Color = System.Drawing.Color.Black;
            this.captionItem1.Font = new System.Drawing.Font("Arial", 9F);
            this.captionItem1.Text = "RPM";
            // 
            // handItem1
            // 
            this.handItem1.BorderColor = System.Drawing.Color.Black;
            this.handItem1.DigitalColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(255)))));
            this.handItem1.DigitalFont = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.handItem1.DigitalFormat = "##0 RPM";
            this.handItem1.DigitalVisible = true;
            this.handItem1.DigitalY = 0.83D;
            this.handItem1.FillEndColor = System.Drawing.Color.White;
            this.handItem1.FillStartColor = System.Drawing.Color.Red;
            this.handItem1.Max = 7000D;
            this.handItem1.PictureTransColor = System.Drawing.Color.Blue;
            this.handItem1.RotorFillEndColor = System.Drawing.Color.Black;
            this.handItem1.RotorFillStartColor = System.Drawing.Color.DarkGray;
            this.handItem1.RotorPictureTransColor = System.Drawing.Color.Blue;
            this.handItem1.SpanAngle = 270D;
            this.handItem1.StartAngle = 135D;
            // 
            // panelItem1
            // 
            this.panelItem1.BackPictureTransColor = System.Drawing.Color.Blue;
            this.panelItem1.BorderFillEndColor = System.Drawing.Color.Navy;
            this.panelItem1.BorderFillStartColor = System.Drawing.Color.LightGray;
            this.panelItem1.FillEndColor = System.Drawing.Color.Gray;
            this.panelItem1.FillStartColor = System.Drawing.Color.Silver;
            this.panelItem1.Height = 196;
            this.panelItem1.Left = 8;
            this.panelItem1.Top = 8;
            this.panelItem1.Width = 197;
            // 
            // ticItem1
            // 
            this.ticItem1.BorderColor = System.Drawing.Color.Black;
            this.ticItem1.FillEndColor = System.Drawing.Color.LightGray;
            this.ticItem1.FillStartColor = System.Drawing.Color.Black;
            this.ticItem1.Max = 7000D;
            this.ticItem1.Num = 7;
            this.ticItem1.NumberColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(160)))));
            this.ticItem1.NumberFont = new System.Drawing.Font("Arial", 9F);
            this.ticItem1.NumberRadius = 0.65D;
            this.ticItem1.Radius = 0.9D;
            this.ticItem1.SpanAngle = 270D;
            this.ticItem1.StartAngle = 135D;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label18);
            this.groupBox11.Controls.Add(this.txtSysState);
            this.groupBox11.Controls.Add(this.txtDtcCode);
            this.groupBox11.Controls.Add(this.label19);
            this.groupBox11.Controls.Add(this.txtCurAdvance);
            this.groupBox11.Controls.Add(this.label20);
            this.groupBox11.Controls.Add(this.label21);
            this.groupBox11.Location = new System.Drawing.Point(6, 226);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(428, 149);
            this.groupBox11.TabIndex = 43;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "Module Status";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(219, 94);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(82, 24);
            this.label18.TabIndex = 40;
            this.label18.Text = "Degrees";
            // 
            // txtSysState
            // 
            this.txtSysState.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSysState.Location = new System.Drawing.Point(151, 19);
            this.txtSysState.Name = "txtSysState";
            this.txtSysState.Size = new System.Drawing.Size(197, 29);
            this.txtSysState.TabIndex = 36;
            this.txtSysState.Text = "OPTIMIZING";
            this.txtSysState.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTipFrmMain.SetToolTip(this.txtSysState, "Displays the current state of the PTO module");
            // 
            // txtDtcCode
            // 
            this.txtDtcCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDtcCode.Location = new System.Drawing.Point(151, 54);
            this.txtDtcCode.Name = "txtDtcCode";
            this.txtDtcCode.Size = new System.Drawing.Size(197, 29);
            this.txtDtcCode.TabIndex = 35;
            this.txtDtcCode.Text = "NONE";
            this.txtDtcCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTipFrmMain.SetToolTip(this.txtDtcCode, "Displays the current device trouble code of the PTO module");
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(5, 19);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(56, 24);
            this.label19.TabIndex = 37;
            this.label19.Text = "State:";
            this.toolTipFrmMain.SetToolTip(this.label19, "Displays the current state of the PTO module");
            // 
            // txtCurAdvance
            // 
            this.txtCurAdvance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCurAdvance.Location = new System.Drawing.Point(151, 89);
            this.txtCurAdvance.Name = "txtCurAdvance";
            this.txtCurAdvance.Size = new System.Drawing.Size(62, 29);
            this.txtCurAdvance.TabIndex = 34;
            this.txtCurAdvance.Text = "0";
            this.txtCurAdvance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTipFrmMain.SetToolTip(this.txtCurAdvance, "Displays the current advance value");
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(6, 94);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(144, 24);
            this.label20.TabIndex = 39;
            this.label20.Text = "Advance Value:";
            this.toolTipFrmMain.SetToolTip(this.label20, "Displays the current advance value");
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(5, 59);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 24);
            this.label21.TabIndex = 38;
            this.label21.Text = "DTC:";
            this.toolTipFrmMain.SetToolTip(this.label21, "Displays the current device trouble code of the PTO module");
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.txtToothGapRatio);
            this.groupBox10.Controls.Add(this.lblTGRatio);
            this.groupBox10.Controls.Add(this.label17);
            this.groupBox10.Controls.Add(this.txtVersion);
            this.groupBox10.Controls.Add(this.txtSoftVar);
            this.groupBox10.Controls.Add(this.label14);
            this.groupBox10.Controls.Add(this.txtBoardTemp);
            this.groupBox10.Controls.Add(this.label16);
            this.groupBox10.Controls.Add(this.label15);
            this.groupBox10.Location = new System.Drawing.Point(441, 8);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(256, 163);
            this.groupBox10.TabIndex = 42;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "Module Info";
            // 
            // txtToothGapRatio
            // 
            this.txtToothGapRatio.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtToothGapRatio.Location = new System.Drawing.Point(151, 124);
            this.txtToothGapRatio.Name = "txtToothGapRatio";
            this.txtToothGapRatio.Size = new System.Drawing.Size(62, 29);
            this.txtToothGapRatio.TabIndex = 41;
            this.txtToothGapRatio.Text = "0";
            this.txtToothGapRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTipFrmMain.SetToolTip(this.txtToothGapRatio, "Displays the ratio between gap and tooth size");
            // 
            // lblTGRatio
            // 
            this.lblTGRatio.AutoSize = true;
            this.lblTGRatio.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTGRatio.Location = new System.Drawing.Point(6, 129);
            this.lblTGRatio.Name = "lblTGRatio";
            this.lblTGRatio.Size = new System.Drawing.Size(88, 24);
            this.lblTGRatio.TabIndex = 42;
            this.lblTGRatio.Text = "T/G Ratio";
            this.toolTipFrmMain.SetToolTip(this.lblTGRatio, "Displays the ratio between gap and tooth size");
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(219, 94);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(29, 24);
            this.label17.TabIndex = 40;
            this.label17.Text = "°C";
            // 
            // txtVersion
            // 
            this.txtVersion.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVersion.Location = new System.Drawing.Point(151, 19);
            this.txtVersion.Name = "txtVersion";
            this.txtVersion.Size = new System.Drawing.Size(62, 29);
            this.txtVersion.TabIndex = 36;
            this.txtVersion.Text = "0";
            this.txtVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTipFrmMain.SetToolTip(this.txtVersion, "Displays the current software version of the PTO module");
            // 
            // txtSoftVar
            // 
            this.txtSoftVar.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSoftVar.Location = new System.Drawing.Point(151, 54);
            this.txtSoftVar.Name = "txtSoftVar";
            this.txtSoftVar.Size = new System.Drawing.Size(62, 29);
            this.txtSoftVar.TabIndex = 35;
            this.txtSoftVar.Text = "0";
            this.txtSoftVar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTipFrmMain.SetToolTip(this.txtSoftVar, "Displays the current variant code of the PTO module");
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(5, 19);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(122, 24);
            this.label14.TabIndex = 37;
            this.label14.Text = "Software Ver:";
            this.toolTipFrmMain.SetToolTip(this.label14, "Displays the current software version of the PTO module");
            // 
            // txtBoardTemp
            // 
            this.txtBoardTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBoardTemp.Location = new System.Drawing.Point(151, 89);
            this.txtBoardTemp.Name = "txtBoardTemp";
            this.txtBoardTemp.Size = new System.Drawing.Size(62, 29);
            this.txtBoardTemp.TabIndex = 34;
            this.txtBoardTemp.Text = "0";
            this.txtBoardTemp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTipFrmMain.SetToolTip(this.txtBoardTemp, "Displays the board temperature of the PTO module");
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(6, 94);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(119, 24);
            this.label16.TabIndex = 39;
            this.label16.Text = "Temperature";
            this.toolTipFrmMain.SetToolTip(this.label16, "Displays the board temperature of the PTO module");
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(5, 59);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(121, 24);
            this.label15.TabIndex = 38;
            this.label15.Text = "Software Var:";
            this.toolTipFrmMain.SetToolTip(this.label15, "Displays the current variant code of the PTO module");
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(440, 279);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(256, 96);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 11;
            this.pictureBox3.TabStop = false;
            // 
            // tabPageParameters
            // 
            this.tabPageParameters.BackColor = System.Drawing.SystemColors.Control;
            this.tabPageParameters.Controls.Add(this.grpAdvanceControl);
            this.tabPageParameters.Location = new System.Drawing.Point(4, 22);
            this.tabPageParameters.Name = "tabPageParameters";
            this.tabPageParameters.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageParameters.Size = new System.Drawing.Size(703, 392);
            this.tabPageParameters.TabIndex = 1;
            this.tabPageParameters.Text = "Advance Parameters";
            // 
            // grpAdvanceControl
            // 
            this.grpAdvanceControl.Controls.Add(this.groupBox3);
            this.grpAdvanceControl.Controls.Add(this.grpAdvanceProp);
            this.grpAdvanceControl.Location = new System.Drawing.Point(16, 6);
            this.grpAdvanceControl.Name = "grpAdvanceControl";
            this.grpAdvanceControl.Size = new System.Drawing.Size(606, 374);
            this.grpAdvanceControl.TabIndex = 2;
            this.grpAdvanceControl.TabStop = false;
            this.grpAdvanceControl.Text = "Advance Control";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.optAtFixed6);
            this.groupBox3.Controls.Add(this.optAtFixed9);
            this.groupBox3.Controls.Add(this.optAtFixed3);
            this.groupBox3.Controls.Add(this.optAtUser);
            this.groupBox3.Location = new System.Drawing.Point(367, 28);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(202, 163);
            this.groupBox3.TabIndex = 7;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Advance Table";
            // 
            // optAtFixed6
            // 
            this.optAtFixed6.AutoSize = true;
            this.optAtFixed6.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optAtFixed6.Location = new System.Drawing.Point(15, 51);
            this.optAtFixed6.Name = "optAtFixed6";
            this.optAtFixed6.Size = new System.Drawing.Size(168, 28);
            this.optAtFixed6.TabIndex = 5;
            this.optAtFixed6.TabStop = true;
            this.optAtFixed6.Text = "Fixed 6 Degrees";
            this.toolTipFrmMain.SetToolTip(this.optAtFixed6, "Chooses the pre-defined advance table of 6 degrees");
            this.optAtFixed6.UseVisualStyleBackColor = true;
            this.optAtFixed6.Click += new System.EventHandler(this.ParameterEvent);
            // 
            // optAtFixed9
            // 
            this.optAtFixed9.AutoSize = true;
            this.optAtFixed9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optAtFixed9.Location = new System.Drawing.Point(15, 83);
            this.optAtFixed9.Name = "optAtFixed9";
            this.optAtFixed9.Size = new System.Drawing.Size(168, 28);
            this.optAtFixed9.TabIndex = 4;
            this.optAtFixed9.TabStop = true;
            this.optAtFixed9.Text = "Fixed 9 Degrees";
            this.toolTipFrmMain.SetToolTip(this.optAtFixed9, "Chooses the pre-defined advance table of 9 degrees");
            this.optAtFixed9.UseVisualStyleBackColor = true;
            this.optAtFixed9.Click += new System.EventHandler(this.ParameterEvent);
            // 
            // optAtFixed3
            // 
            this.optAtFixed3.AutoSize = true;
            this.optAtFixed3.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optAtFixed3.Location = new System.Drawing.Point(15, 19);
            this.optAtFixed3.Name = "optAtFixed3";
            this.optAtFixed3.Size = new System.Drawing.Size(168, 28);
            this.optAtFixed3.TabIndex = 3;
            this.optAtFixed3.TabStop = true;
            this.optAtFixed3.Text = "Fixed 3 Degrees";
            this.toolTipFrmMain.SetToolTip(this.optAtFixed3, "Chooses the pre-defined advance table of 3 degrees");
            this.optAtFixed3.UseVisualStyleBackColor = true;
            this.optAtFixed3.Click += new System.EventHandler(this.ParameterEvent);
            // 
            // optAtUser
            // 
            this.optAtUser.AutoSize = true;
            this.optAtUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optAtUser.Location = new System.Drawing.Point(15, 115);
            this.optAtUser.Name = "optAtUser";
            this.optAtUser.Size = new System.Drawing.Size(137, 28);
            this.optAtUser.TabIndex = 2;
            this.optAtUser.TabStop = true;
            this.optAtUser.Text = "User Defined";
            this.toolTipFrmMain.SetToolTip(this.optAtUser, "Chooses the user defined advance table");
            this.optAtUser.UseVisualStyleBackColor = true;
            this.optAtUser.Click += new System.EventHandler(this.ParameterEvent);
            // 
            // grpAdvanceProp
            // 
            this.grpAdvanceProp.Controls.Add(this.chkAdvanceOffDelay);
            this.grpAdvanceProp.Controls.Add(this.lblAdvUpdateDelay);
            this.grpAdvanceProp.Controls.Add(this.nudAdvanceUpdateDelay);
            this.grpAdvanceProp.Controls.Add(this.label2);
            this.grpAdvanceProp.Controls.Add(this.label1);
            this.grpAdvanceProp.Controls.Add(this.nudAdvanceOff);
            this.grpAdvanceProp.Controls.Add(this.nudAdvanceOn);
            this.grpAdvanceProp.Location = new System.Drawing.Point(6, 28);
            this.grpAdvanceProp.Name = "grpAdvanceProp";
            this.grpAdvanceProp.Size = new System.Drawing.Size(334, 225);
            this.grpAdvanceProp.TabIndex = 7;
            this.grpAdvanceProp.TabStop = false;
            this.grpAdvanceProp.Text = "Advance Properties";
            // 
            // chkAdvanceOffDelay
            // 
            this.chkAdvanceOffDelay.AutoSize = true;
            this.chkAdvanceOffDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAdvanceOffDelay.Location = new System.Drawing.Point(15, 170);
            this.chkAdvanceOffDelay.Name = "chkAdvanceOffDelay";
            this.chkAdvanceOffDelay.Size = new System.Drawing.Size(249, 28);
            this.chkAdvanceOffDelay.TabIndex = 22;
            this.chkAdvanceOffDelay.Text = "Enable Advance Off Delay";
            this.toolTipFrmMain.SetToolTip(this.chkAdvanceOffDelay, "Sets a delay of about one second before the advancer turns off based on motor spe" +
                    "ed");
            this.chkAdvanceOffDelay.UseVisualStyleBackColor = true;
            this.chkAdvanceOffDelay.Click += new System.EventHandler(this.ParameterEvent);
            // 
            // lblAdvUpdateDelay
            // 
            this.lblAdvUpdateDelay.AutoSize = true;
            this.lblAdvUpdateDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAdvUpdateDelay.Location = new System.Drawing.Point(108, 125);
            this.lblAdvUpdateDelay.Name = "lblAdvUpdateDelay";
            this.lblAdvUpdateDelay.Size = new System.Drawing.Size(202, 24);
            this.lblAdvUpdateDelay.TabIndex = 15;
            this.lblAdvUpdateDelay.Text = "Advance Update Delay";
            this.toolTipFrmMain.SetToolTip(this.lblAdvUpdateDelay, "Advance update delay per degree (50usec/unit)");
            // 
            // nudAdvanceUpdateDelay
            // 
            this.nudAdvanceUpdateDelay.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudAdvanceUpdateDelay.Location = new System.Drawing.Point(15, 120);
            this.nudAdvanceUpdateDelay.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudAdvanceUpdateDelay.Name = "nudAdvanceUpdateDelay";
            this.nudAdvanceUpdateDelay.Size = new System.Drawing.Size(67, 29);
            this.nudAdvanceUpdateDelay.TabIndex = 13;
            this.nudAdvanceUpdateDelay.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTipFrmMain.SetToolTip(this.nudAdvanceUpdateDelay, "Advance update delay per degree (50usec/unit)");
            this.nudAdvanceUpdateDelay.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudAdvanceUpdateDelay.ValueChanged += new System.EventHandler(this.ParameterEvent);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(108, 80);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(183, 24);
            this.label2.TabIndex = 11;
            this.label2.Text = "Advance Off @ RPM";
            this.toolTipFrmMain.SetToolTip(this.label2, "Turn OFF the advance mechanism below this motor speed");
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(108, 36);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(186, 24);
            this.label1.TabIndex = 10;
            this.label1.Text = "Advance On @ RPM";
            this.toolTipFrmMain.SetToolTip(this.label1, "Turn ON the advance mechanism above this motor speed");
            // 
            // nudAdvanceOff
            // 
            this.nudAdvanceOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudAdvanceOff.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudAdvanceOff.Location = new System.Drawing.Point(15, 75);
            this.nudAdvanceOff.Maximum = new decimal(new int[] {
            7000,
            0,
            0,
            0});
            this.nudAdvanceOff.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudAdvanceOff.Name = "nudAdvanceOff";
            this.nudAdvanceOff.Size = new System.Drawing.Size(67, 29);
            this.nudAdvanceOff.TabIndex = 9;
            this.nudAdvanceOff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTipFrmMain.SetToolTip(this.nudAdvanceOff, "Turn OFF the advance mechanism below this motor speed");
            this.nudAdvanceOff.Value = new decimal(new int[] {
            700,
            0,
            0,
            0});
            this.nudAdvanceOff.ValueChanged += new System.EventHandler(this.ParameterEvent);
            // 
            // nudAdvanceOn
            // 
            this.nudAdvanceOn.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudAdvanceOn.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudAdvanceOn.Location = new System.Drawing.Point(15, 31);
            this.nudAdvanceOn.Maximum = new decimal(new int[] {
            7000,
            0,
            0,
            0});
            this.nudAdvanceOn.Minimum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.nudAdvanceOn.Name = "nudAdvanceOn";
            this.nudAdvanceOn.Size = new System.Drawing.Size(67, 29);
            this.nudAdvanceOn.TabIndex = 8;
            this.nudAdvanceOn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTipFrmMain.SetToolTip(this.nudAdvanceOn, "Turn ON the advance mechanism above this motor speed");
            this.nudAdvanceOn.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudAdvanceOn.ValueChanged += new System.EventHandler(this.ParameterEvent);
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage1.Controls.Add(this.pictActLowDigital);
            this.tabPage1.Controls.Add(this.groupBox4);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(703, 392);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "Engine Parameters";
            // 
            // pictActLowDigital
            // 
            this.pictActLowDigital.Image = ((System.Drawing.Image)(resources.GetObject("pictActLowDigital.Image")));
            this.pictActLowDigital.Location = new System.Drawing.Point(198, 89);
            this.pictActLowDigital.Name = "pictActLowDigital";
            this.pictActLowDigital.Size = new System.Drawing.Size(307, 215);
            this.pictActLowDigital.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictActLowDigital.TabIndex = 54;
            this.pictActLowDigital.TabStop = false;
            this.toolTipFrmMain.SetToolTip(this.pictActLowDigital, "Sensor signal is HIGH during the gap");
            this.pictActLowDigital.Visible = false;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.pictActHighAnalog);
            this.groupBox4.Controls.Add(this.pictEdgeLong);
            this.groupBox4.Controls.Add(this.grpTootSetting);
            this.groupBox4.Controls.Add(this.grpMisc);
            this.groupBox4.Controls.Add(this.groupBox9);
            this.groupBox4.Controls.Add(this.grpMapLimits);
            this.groupBox4.Controls.Add(this.grpPolarity);
            this.groupBox4.Controls.Add(this.pictEdge1_1);
            this.groupBox4.Controls.Add(this.pictEdgeShort);
            this.groupBox4.Controls.Add(this.pictActHighDigital);
            this.groupBox4.Controls.Add(this.pictActLowAnalog);
            this.groupBox4.Location = new System.Drawing.Point(16, 17);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(671, 359);
            this.groupBox4.TabIndex = 9;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Engine Parameters";
            // 
            // pictActHighAnalog
            // 
            this.pictActHighAnalog.Image = ((System.Drawing.Image)(resources.GetObject("pictActHighAnalog.Image")));
            this.pictActHighAnalog.Location = new System.Drawing.Point(172, 54);
            this.pictActHighAnalog.Name = "pictActHighAnalog";
            this.pictActHighAnalog.Size = new System.Drawing.Size(307, 215);
            this.pictActHighAnalog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictActHighAnalog.TabIndex = 52;
            this.pictActHighAnalog.TabStop = false;
            this.toolTipFrmMain.SetToolTip(this.pictActHighAnalog, "Sensor signal is HIGH during the gap");
            this.pictActHighAnalog.Visible = false;
            // 
            // pictEdgeLong
            // 
            this.pictEdgeLong.Image = ((System.Drawing.Image)(resources.GetObject("pictEdgeLong.Image")));
            this.pictEdgeLong.Location = new System.Drawing.Point(6, 27);
            this.pictEdgeLong.Name = "pictEdgeLong";
            this.pictEdgeLong.Size = new System.Drawing.Size(307, 215);
            this.pictEdgeLong.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictEdgeLong.TabIndex = 49;
            this.pictEdgeLong.TabStop = false;
            this.toolTipFrmMain.SetToolTip(this.pictEdgeLong, "Sensor signal is HIGH during the gap");
            this.pictEdgeLong.Visible = false;
            // 
            // grpTootSetting
            // 
            this.grpTootSetting.Controls.Add(this.lblMissingTeeth);
            this.grpTootSetting.Controls.Add(this.nudMissingTeeth);
            this.grpTootSetting.Controls.Add(this.lblPulsesPerRevolution);
            this.grpTootSetting.Controls.Add(this.nudPrmPulsesPerRev);
            this.grpTootSetting.Controls.Add(this.lblTuning);
            this.grpTootSetting.Controls.Add(this.nudGapDetTuning);
            this.grpTootSetting.Controls.Add(this.lblTimingReference);
            this.grpTootSetting.Controls.Add(this.cmbToothCnt);
            this.grpTootSetting.Location = new System.Drawing.Point(15, 19);
            this.grpTootSetting.Name = "grpTootSetting";
            this.grpTootSetting.Size = new System.Drawing.Size(304, 209);
            this.grpTootSetting.TabIndex = 55;
            this.grpTootSetting.TabStop = false;
            this.grpTootSetting.Text = "Tooth Setting";
            // 
            // lblMissingTeeth
            // 
            this.lblMissingTeeth.AutoSize = true;
            this.lblMissingTeeth.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMissingTeeth.Location = new System.Drawing.Point(82, 76);
            this.lblMissingTeeth.Name = "lblMissingTeeth";
            this.lblMissingTeeth.Size = new System.Drawing.Size(120, 24);
            this.lblMissingTeeth.TabIndex = 44;
            this.lblMissingTeeth.Text = "Missing teeth";
            this.toolTipFrmMain.SetToolTip(this.lblMissingTeeth, "Sets the amount of missing teeth in the gap");
            // 
            // nudMissingTeeth
            // 
            this.nudMissingTeeth.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMissingTeeth.Location = new System.Drawing.Point(16, 71);
            this.nudMissingTeeth.Maximum = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudMissingTeeth.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudMissingTeeth.Name = "nudMissingTeeth";
            this.nudMissingTeeth.Size = new System.Drawing.Size(50, 29);
            this.nudMissingTeeth.TabIndex = 43;
            this.toolTipFrmMain.SetToolTip(this.nudMissingTeeth, "Sets the amount of missing teeth in the gap");
            this.nudMissingTeeth.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudMissingTeeth.ValueChanged += new System.EventHandler(this.ParameterEvent);
            // 
            // lblPulsesPerRevolution
            // 
            this.lblPulsesPerRevolution.AutoSize = true;
            this.lblPulsesPerRevolution.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblPulsesPerRevolution.Location = new System.Drawing.Point(82, 163);
            this.lblPulsesPerRevolution.Name = "lblPulsesPerRevolution";
            this.lblPulsesPerRevolution.Size = new System.Drawing.Size(206, 24);
            this.lblPulsesPerRevolution.TabIndex = 42;
            this.lblPulsesPerRevolution.Text = "RPM Pulses/Revolution";
            this.toolTipFrmMain.SetToolTip(this.lblPulsesPerRevolution, "Sets the number of pulses on the RPM output per revolution");
            // 
            // nudPrmPulsesPerRev
            // 
            this.nudPrmPulsesPerRev.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudPrmPulsesPerRev.Location = new System.Drawing.Point(16, 158);
            this.nudPrmPulsesPerRev.Maximum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudPrmPulsesPerRev.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPrmPulsesPerRev.Name = "nudPrmPulsesPerRev";
            this.nudPrmPulsesPerRev.Size = new System.Drawing.Size(50, 29);
            this.nudPrmPulsesPerRev.TabIndex = 41;
            this.toolTipFrmMain.SetToolTip(this.nudPrmPulsesPerRev, "Sets the number of pulses on the RPM output per revolution");
            this.nudPrmPulsesPerRev.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudPrmPulsesPerRev.ValueChanged += new System.EventHandler(this.ParameterEvent);
            // 
            // lblTuning
            // 
            this.lblTuning.AutoSize = true;
            this.lblTuning.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTuning.Location = new System.Drawing.Point(82, 120);
            this.lblTuning.Name = "lblTuning";
            this.lblTuning.Size = new System.Drawing.Size(168, 24);
            this.lblTuning.TabIndex = 40;
            this.lblTuning.Text = "Gap Detect Tuning";
            // 
            // nudGapDetTuning
            // 
            this.nudGapDetTuning.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudGapDetTuning.Location = new System.Drawing.Point(16, 115);
            this.nudGapDetTuning.Maximum = new decimal(new int[] {
            8,
            0,
            0,
            0});
            this.nudGapDetTuning.Name = "nudGapDetTuning";
            this.nudGapDetTuning.Size = new System.Drawing.Size(50, 29);
            this.nudGapDetTuning.TabIndex = 39;
            this.nudGapDetTuning.ValueChanged += new System.EventHandler(this.ParameterEvent);
            // 
            // lblTimingReference
            // 
            this.lblTimingReference.AutoSize = true;
            this.lblTimingReference.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimingReference.Location = new System.Drawing.Point(82, 28);
            this.lblTimingReference.Name = "lblTimingReference";
            this.lblTimingReference.Size = new System.Drawing.Size(161, 24);
            this.lblTimingReference.TabIndex = 38;
            this.lblTimingReference.Text = "Timing Reference";
            this.toolTipFrmMain.SetToolTip(this.lblTimingReference, "Sets the amount of teeth, including missing");
            // 
            // cmbToothCnt
            // 
            this.cmbToothCnt.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbToothCnt.FormattingEnabled = true;
            this.cmbToothCnt.Location = new System.Drawing.Point(16, 20);
            this.cmbToothCnt.Name = "cmbToothCnt";
            this.cmbToothCnt.Size = new System.Drawing.Size(50, 32);
            this.cmbToothCnt.TabIndex = 37;
            this.cmbToothCnt.Text = "36";
            this.toolTipFrmMain.SetToolTip(this.cmbToothCnt, "Sets the amount of teeth, including missing");
            this.cmbToothCnt.SelectedIndexChanged += new System.EventHandler(this.ParameterEvent);
            // 
            // grpMisc
            // 
            this.grpMisc.Controls.Add(this.lblStretchFrstToothEdge);
            this.grpMisc.Controls.Add(this.nudStrechToothEdge);
            this.grpMisc.Controls.Add(this.chkReducedAdvance);
            this.grpMisc.Location = new System.Drawing.Point(332, 149);
            this.grpMisc.Name = "grpMisc";
            this.grpMisc.Size = new System.Drawing.Size(322, 86);
            this.grpMisc.TabIndex = 54;
            this.grpMisc.TabStop = false;
            // 
            // lblStretchFrstToothEdge
            // 
            this.lblStretchFrstToothEdge.AutoSize = true;
            this.lblStretchFrstToothEdge.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStretchFrstToothEdge.Location = new System.Drawing.Point(81, 25);
            this.lblStretchFrstToothEdge.Name = "lblStretchFrstToothEdge";
            this.lblStretchFrstToothEdge.Size = new System.Drawing.Size(213, 24);
            this.lblStretchFrstToothEdge.TabIndex = 43;
            this.lblStretchFrstToothEdge.Text = "Stretch First Tooth Edge";
            this.toolTipFrmMain.SetToolTip(this.lblStretchFrstToothEdge, "Stretches the first tooth with 1/4 tooth per unit");
            this.lblStretchFrstToothEdge.MouseLeave += new System.EventHandler(this.lblStretchFrstToothEdge_MouseLeave);
            this.lblStretchFrstToothEdge.MouseEnter += new System.EventHandler(this.lblStretchFrstToothEdge_MouseEnter);
            // 
            // nudStrechToothEdge
            // 
            this.nudStrechToothEdge.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudStrechToothEdge.Location = new System.Drawing.Point(15, 20);
            this.nudStrechToothEdge.Maximum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudStrechToothEdge.Name = "nudStrechToothEdge";
            this.nudStrechToothEdge.Size = new System.Drawing.Size(50, 29);
            this.nudStrechToothEdge.TabIndex = 42;
            this.toolTipFrmMain.SetToolTip(this.nudStrechToothEdge, "Stretches the first tooth with 1/4 tooth per unit");
            this.nudStrechToothEdge.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudStrechToothEdge.ValueChanged += new System.EventHandler(this.ParameterEvent);
            // 
            // chkReducedAdvance
            // 
            this.chkReducedAdvance.AutoSize = true;
            this.chkReducedAdvance.Enabled = false;
            this.chkReducedAdvance.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkReducedAdvance.Location = new System.Drawing.Point(15, 52);
            this.chkReducedAdvance.Name = "chkReducedAdvance";
            this.chkReducedAdvance.Size = new System.Drawing.Size(225, 28);
            this.chkReducedAdvance.TabIndex = 41;
            this.chkReducedAdvance.Text = "Use Reduced Advance";
            this.toolTipFrmMain.SetToolTip(this.chkReducedAdvance, "Reduces the maximum alowed advance of the system");
            this.chkReducedAdvance.UseVisualStyleBackColor = true;
            this.chkReducedAdvance.Click += new System.EventHandler(this.ParameterEvent);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.chkPullUpOnOutput);
            this.groupBox9.Controls.Add(this.optCsDigital);
            this.groupBox9.Controls.Add(this.optCsAnalogue);
            this.groupBox9.Location = new System.Drawing.Point(332, 19);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(323, 124);
            this.groupBox9.TabIndex = 26;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "Signal Type";
            // 
            // chkPullUpOnOutput
            // 
            this.chkPullUpOnOutput.AutoSize = true;
            this.chkPullUpOnOutput.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkPullUpOnOutput.Location = new System.Drawing.Point(16, 81);
            this.chkPullUpOnOutput.Name = "chkPullUpOnOutput";
            this.chkPullUpOnOutput.Size = new System.Drawing.Size(301, 28);
            this.chkPullUpOnOutput.TabIndex = 25;
            this.chkPullUpOnOutput.Text = "Pullup On Output (digital sensor)";
            this.toolTipFrmMain.SetToolTip(this.chkPullUpOnOutput, "Turns on the internal pullup resistor of 4k7 (digital sensor only)");
            this.chkPullUpOnOutput.UseVisualStyleBackColor = true;
            this.chkPullUpOnOutput.Click += new System.EventHandler(this.ParameterEvent);
            // 
            // optCsDigital
            // 
            this.optCsDigital.AutoSize = true;
            this.optCsDigital.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optCsDigital.Location = new System.Drawing.Point(15, 47);
            this.optCsDigital.Name = "optCsDigital";
            this.optCsDigital.Size = new System.Drawing.Size(78, 28);
            this.optCsDigital.TabIndex = 3;
            this.optCsDigital.TabStop = true;
            this.optCsDigital.Text = "Digital";
            this.toolTipFrmMain.SetToolTip(this.optCsDigital, "Chooses the digital sensor input");
            this.optCsDigital.UseVisualStyleBackColor = true;
            this.optCsDigital.Click += new System.EventHandler(this.ParameterEvent);
            // 
            // optCsAnalogue
            // 
            this.optCsAnalogue.AutoSize = true;
            this.optCsAnalogue.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optCsAnalogue.Location = new System.Drawing.Point(15, 19);
            this.optCsAnalogue.Name = "optCsAnalogue";
            this.optCsAnalogue.Size = new System.Drawing.Size(110, 28);
            this.optCsAnalogue.TabIndex = 2;
            this.optCsAnalogue.TabStop = true;
            this.optCsAnalogue.Text = "Analogue";
            this.toolTipFrmMain.SetToolTip(this.optCsAnalogue, "Chooses the analog sensor input");
            this.optCsAnalogue.UseVisualStyleBackColor = true;
            this.optCsAnalogue.Click += new System.EventHandler(this.ParameterEvent);
            // 
            // grpMapLimits
            // 
            this.grpMapLimits.Controls.Add(this.label9);
            this.grpMapLimits.Controls.Add(this.nudMapUpperLimit);
            this.grpMapLimits.Controls.Add(this.label8);
            this.grpMapLimits.Controls.Add(this.nudMapLowerLimit);
            this.grpMapLimits.Location = new System.Drawing.Point(332, 241);
            this.grpMapLimits.Name = "grpMapLimits";
            this.grpMapLimits.Size = new System.Drawing.Size(323, 106);
            this.grpMapLimits.TabIndex = 25;
            this.grpMapLimits.TabStop = false;
            this.grpMapLimits.Text = "Map Output Signal Range";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(103, 70);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(204, 24);
            this.label9.TabIndex = 34;
            this.label9.Text = "Upper Map Value (mV)";
            this.toolTipFrmMain.SetToolTip(this.label9, "Sets the maximum MAP sensor value");
            // 
            // nudMapUpperLimit
            // 
            this.nudMapUpperLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMapUpperLimit.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudMapUpperLimit.Location = new System.Drawing.Point(18, 65);
            this.nudMapUpperLimit.Maximum = new decimal(new int[] {
            5500,
            0,
            0,
            0});
            this.nudMapUpperLimit.Name = "nudMapUpperLimit";
            this.nudMapUpperLimit.Size = new System.Drawing.Size(67, 29);
            this.nudMapUpperLimit.TabIndex = 33;
            this.nudMapUpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTipFrmMain.SetToolTip(this.nudMapUpperLimit, "Sets the maximum MAP sensor value");
            this.nudMapUpperLimit.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.nudMapUpperLimit.ValueChanged += new System.EventHandler(this.ParameterEvent);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(103, 31);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(204, 24);
            this.label8.TabIndex = 30;
            this.label8.Text = "Lower Map Value (mV)";
            this.toolTipFrmMain.SetToolTip(this.label8, "Sets the minimum MAP sensor value");
            // 
            // nudMapLowerLimit
            // 
            this.nudMapLowerLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudMapLowerLimit.Increment = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudMapLowerLimit.Location = new System.Drawing.Point(18, 26);
            this.nudMapLowerLimit.Maximum = new decimal(new int[] {
            5500,
            0,
            0,
            0});
            this.nudMapLowerLimit.Name = "nudMapLowerLimit";
            this.nudMapLowerLimit.Size = new System.Drawing.Size(67, 29);
            this.nudMapLowerLimit.TabIndex = 29;
            this.nudMapLowerLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTipFrmMain.SetToolTip(this.nudMapLowerLimit, "Sets the minimum MAP sensor value");
            this.nudMapLowerLimit.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.nudMapLowerLimit.ValueChanged += new System.EventHandler(this.ParameterEvent);
            // 
            // grpPolarity
            // 
            this.grpPolarity.Controls.Add(this.optSignPolHigh);
            this.grpPolarity.Controls.Add(this.optSignPolLow);
            this.grpPolarity.Location = new System.Drawing.Point(18, 241);
            this.grpPolarity.Name = "grpPolarity";
            this.grpPolarity.Size = new System.Drawing.Size(301, 106);
            this.grpPolarity.TabIndex = 20;
            this.grpPolarity.TabStop = false;
            this.grpPolarity.Text = "Signal Polarity";
            // 
            // optSignPolHigh
            // 
            this.optSignPolHigh.AutoSize = true;
            this.optSignPolHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optSignPolHigh.Location = new System.Drawing.Point(17, 60);
            this.optSignPolHigh.Name = "optSignPolHigh";
            this.optSignPolHigh.Size = new System.Drawing.Size(124, 28);
            this.optSignPolHigh.TabIndex = 5;
            this.optSignPolHigh.TabStop = true;
            this.optSignPolHigh.Text = "Active High";
            this.toolTipFrmMain.SetToolTip(this.optSignPolHigh, "Sensor signal is HIGH during the gap");
            this.optSignPolHigh.UseVisualStyleBackColor = true;
            this.optSignPolHigh.MouseLeave += new System.EventHandler(this.optSignPolHigh_MouseLeave);
            this.optSignPolHigh.MouseEnter += new System.EventHandler(this.optSignPolHigh_MouseEnter);
            this.optSignPolHigh.Click += new System.EventHandler(this.ParameterEvent);
            // 
            // optSignPolLow
            // 
            this.optSignPolLow.AutoSize = true;
            this.optSignPolLow.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.optSignPolLow.Location = new System.Drawing.Point(17, 26);
            this.optSignPolLow.Name = "optSignPolLow";
            this.optSignPolLow.Size = new System.Drawing.Size(119, 28);
            this.optSignPolLow.TabIndex = 4;
            this.optSignPolLow.TabStop = true;
            this.optSignPolLow.Text = "Active Low";
            this.toolTipFrmMain.SetToolTip(this.optSignPolLow, "Sensor signal is LOW during the gap");
            this.optSignPolLow.UseVisualStyleBackColor = true;
            this.optSignPolLow.MouseLeave += new System.EventHandler(this.optSignPolLow_MouseLeave);
            this.optSignPolLow.MouseEnter += new System.EventHandler(this.optSignPolLow_MouseEnter);
            this.optSignPolLow.Click += new System.EventHandler(this.ParameterEvent);
            // 
            // pictEdge1_1
            // 
            this.pictEdge1_1.Image = ((System.Drawing.Image)(resources.GetObject("pictEdge1_1.Image")));
            this.pictEdge1_1.Location = new System.Drawing.Point(6, 27);
            this.pictEdge1_1.Name = "pictEdge1_1";
            this.pictEdge1_1.Size = new System.Drawing.Size(307, 215);
            this.pictEdge1_1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictEdge1_1.TabIndex = 48;
            this.pictEdge1_1.TabStop = false;
            this.toolTipFrmMain.SetToolTip(this.pictEdge1_1, "Sensor signal is HIGH during the gap");
            this.pictEdge1_1.Visible = false;
            // 
            // pictEdgeShort
            // 
            this.pictEdgeShort.Image = ((System.Drawing.Image)(resources.GetObject("pictEdgeShort.Image")));
            this.pictEdgeShort.Location = new System.Drawing.Point(6, 27);
            this.pictEdgeShort.Name = "pictEdgeShort";
            this.pictEdgeShort.Size = new System.Drawing.Size(307, 215);
            this.pictEdgeShort.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictEdgeShort.TabIndex = 47;
            this.pictEdgeShort.TabStop = false;
            this.toolTipFrmMain.SetToolTip(this.pictEdgeShort, "Sensor signal is HIGH during the gap");
            this.pictEdgeShort.Visible = false;
            // 
            // pictActHighDigital
            // 
            this.pictActHighDigital.Image = ((System.Drawing.Image)(resources.GetObject("pictActHighDigital.Image")));
            this.pictActHighDigital.Location = new System.Drawing.Point(172, 54);
            this.pictActHighDigital.Name = "pictActHighDigital";
            this.pictActHighDigital.Size = new System.Drawing.Size(307, 215);
            this.pictActHighDigital.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictActHighDigital.TabIndex = 51;
            this.pictActHighDigital.TabStop = false;
            this.toolTipFrmMain.SetToolTip(this.pictActHighDigital, "Sensor signal is low during the gap");
            this.pictActHighDigital.Visible = false;
            // 
            // pictActLowAnalog
            // 
            this.pictActLowAnalog.Image = ((System.Drawing.Image)(resources.GetObject("pictActLowAnalog.Image")));
            this.pictActLowAnalog.Location = new System.Drawing.Point(172, 54);
            this.pictActLowAnalog.Name = "pictActLowAnalog";
            this.pictActLowAnalog.Size = new System.Drawing.Size(307, 215);
            this.pictActLowAnalog.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictActLowAnalog.TabIndex = 50;
            this.pictActLowAnalog.TabStop = false;
            this.toolTipFrmMain.SetToolTip(this.pictActLowAnalog, "Sensor signal is HIGH during the gap");
            this.pictActLowAnalog.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.SystemColors.Control;
            this.tabPage2.Controls.Add(this.groupBox7);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(703, 392);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "Miscellaneous ";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.groupBox14);
            this.groupBox7.Controls.Add(this.groupBox13);
            this.groupBox7.Controls.Add(this.groupBox12);
            this.groupBox7.Location = new System.Drawing.Point(22, 22);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(662, 350);
            this.groupBox7.TabIndex = 24;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "Miscellaneous Settings";
            // 
            // groupBox14
            // 
            this.groupBox14.Controls.Add(this.label13);
            this.groupBox14.Controls.Add(this.txtParVer);
            this.groupBox14.Controls.Add(this.label12);
            this.groupBox14.Controls.Add(this.txtParMod);
            this.groupBox14.Location = new System.Drawing.Point(19, 29);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.Size = new System.Drawing.Size(252, 150);
            this.groupBox14.TabIndex = 50;
            this.groupBox14.TabStop = false;
            this.groupBox14.Text = "Parameter Version";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(92, 39);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(118, 24);
            this.label13.TabIndex = 44;
            this.label13.Text = "Parameter ID";
            this.toolTipFrmMain.SetToolTip(this.label13, "Current version of this parameter set");
            // 
            // txtParVer
            // 
            this.txtParVer.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParVer.Location = new System.Drawing.Point(14, 34);
            this.txtParVer.Name = "txtParVer";
            this.txtParVer.Size = new System.Drawing.Size(62, 29);
            this.txtParVer.TabIndex = 43;
            this.txtParVer.Text = "0";
            this.txtParVer.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTipFrmMain.SetToolTip(this.txtParVer, "Current version of this parameter set");
            this.txtParVer.TextChanged += new System.EventHandler(this.ParameterEvent);
            this.txtParVer.Click += new System.EventHandler(this.ParameterEvent);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(92, 84);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(150, 24);
            this.label12.TabIndex = 42;
            this.label12.Text = "Parameter SubId";
            this.toolTipFrmMain.SetToolTip(this.label12, "Current sub version of this parameter set");
            // 
            // txtParMod
            // 
            this.txtParMod.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtParMod.Location = new System.Drawing.Point(14, 79);
            this.txtParMod.Name = "txtParMod";
            this.txtParMod.Size = new System.Drawing.Size(62, 29);
            this.txtParMod.TabIndex = 41;
            this.txtParMod.Text = "0";
            this.txtParMod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.toolTipFrmMain.SetToolTip(this.txtParMod, "Current sub version of this parameter set");
            this.txtParMod.TextChanged += new System.EventHandler(this.ParameterEvent);
            this.txtParMod.Click += new System.EventHandler(this.ParameterEvent);
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.chkDtcFatalEeprom);
            this.groupBox13.Controls.Add(this.chkDtcFatalTempHigh);
            this.groupBox13.Controls.Add(this.chkDtcFatalMultipleToothError);
            this.groupBox13.Location = new System.Drawing.Point(286, 192);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(356, 152);
            this.groupBox13.TabIndex = 49;
            this.groupBox13.TabStop = false;
            this.groupBox13.Text = "Fatal Error Detection";
            // 
            // chkDtcFatalEeprom
            // 
            this.chkDtcFatalEeprom.AutoSize = true;
            this.chkDtcFatalEeprom.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDtcFatalEeprom.Location = new System.Drawing.Point(17, 90);
            this.chkDtcFatalEeprom.Name = "chkDtcFatalEeprom";
            this.chkDtcFatalEeprom.Size = new System.Drawing.Size(258, 24);
            this.chkDtcFatalEeprom.TabIndex = 50;
            this.chkDtcFatalEeprom.Text = "Enable EEPROM error detection";
            this.toolTipFrmMain.SetToolTip(this.chkDtcFatalEeprom, "Enables fatal error detection for the EEPROM");
            this.chkDtcFatalEeprom.UseVisualStyleBackColor = true;
            this.chkDtcFatalEeprom.Click += new System.EventHandler(this.ParameterEvent);
            // 
            // chkDtcFatalTempHigh
            // 
            this.chkDtcFatalTempHigh.AutoSize = true;
            this.chkDtcFatalTempHigh.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDtcFatalTempHigh.Location = new System.Drawing.Point(17, 62);
            this.chkDtcFatalTempHigh.Name = "chkDtcFatalTempHigh";
            this.chkDtcFatalTempHigh.Size = new System.Drawing.Size(304, 24);
            this.chkDtcFatalTempHigh.TabIndex = 49;
            this.chkDtcFatalTempHigh.Text = "Enable  temperature too high detection";
            this.toolTipFrmMain.SetToolTip(this.chkDtcFatalTempHigh, "Enables fatal error detection for over temperature");
            this.chkDtcFatalTempHigh.UseVisualStyleBackColor = true;
            this.chkDtcFatalTempHigh.Click += new System.EventHandler(this.ParameterEvent);
            // 
            // chkDtcFatalMultipleToothError
            // 
            this.chkDtcFatalMultipleToothError.AutoSize = true;
            this.chkDtcFatalMultipleToothError.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDtcFatalMultipleToothError.Location = new System.Drawing.Point(17, 34);
            this.chkDtcFatalMultipleToothError.Name = "chkDtcFatalMultipleToothError";
            this.chkDtcFatalMultipleToothError.Size = new System.Drawing.Size(322, 24);
            this.chkDtcFatalMultipleToothError.TabIndex = 48;
            this.chkDtcFatalMultipleToothError.Text = "Enable multiple bad tooth count detection";
            this.toolTipFrmMain.SetToolTip(this.chkDtcFatalMultipleToothError, "Enables fatal error detection for bad tooth count");
            this.chkDtcFatalMultipleToothError.UseVisualStyleBackColor = true;
            this.chkDtcFatalMultipleToothError.Click += new System.EventHandler(this.ParameterEvent);
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.chkDtcNonFatalMapUpperLimit);
            this.groupBox12.Controls.Add(this.chkDtcNonFatalMapLowerLimit);
            this.groupBox12.Controls.Add(this.chkDtcNonFatalTemp);
            this.groupBox12.Controls.Add(this.chkDtcNonFatalBadTooth);
            this.groupBox12.Location = new System.Drawing.Point(286, 27);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(356, 152);
            this.groupBox12.TabIndex = 48;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "Non Fatal Error Detection";
            // 
            // chkDtcNonFatalMapUpperLimit
            // 
            this.chkDtcNonFatalMapUpperLimit.AutoSize = true;
            this.chkDtcNonFatalMapUpperLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDtcNonFatalMapUpperLimit.Location = new System.Drawing.Point(17, 109);
            this.chkDtcNonFatalMapUpperLimit.Name = "chkDtcNonFatalMapUpperLimit";
            this.chkDtcNonFatalMapUpperLimit.Size = new System.Drawing.Size(262, 24);
            this.chkDtcNonFatalMapUpperLimit.TabIndex = 48;
            this.chkDtcNonFatalMapUpperLimit.Text = "Enable MAP upper limit detection";
            this.toolTipFrmMain.SetToolTip(this.chkDtcNonFatalMapUpperLimit, "Enables error detection for too high MAP values");
            this.chkDtcNonFatalMapUpperLimit.UseVisualStyleBackColor = true;
            this.chkDtcNonFatalMapUpperLimit.Click += new System.EventHandler(this.ParameterEvent);
            // 
            // chkDtcNonFatalMapLowerLimit
            // 
            this.chkDtcNonFatalMapLowerLimit.AutoSize = true;
            this.chkDtcNonFatalMapLowerLimit.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDtcNonFatalMapLowerLimit.Location = new System.Drawing.Point(17, 81);
            this.chkDtcNonFatalMapLowerLimit.Name = "chkDtcNonFatalMapLowerLimit";
            this.chkDtcNonFatalMapLowerLimit.Size = new System.Drawing.Size(258, 24);
            this.chkDtcNonFatalMapLowerLimit.TabIndex = 47;
            this.chkDtcNonFatalMapLowerLimit.Text = "Enable MAP lower limit detection";
            this.toolTipFrmMain.SetToolTip(this.chkDtcNonFatalMapLowerLimit, "Enables error detection for too low MAP values");
            this.chkDtcNonFatalMapLowerLimit.UseVisualStyleBackColor = true;
            this.chkDtcNonFatalMapLowerLimit.Click += new System.EventHandler(this.ParameterEvent);
            // 
            // chkDtcNonFatalTemp
            // 
            this.chkDtcNonFatalTemp.AutoSize = true;
            this.chkDtcNonFatalTemp.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDtcNonFatalTemp.Location = new System.Drawing.Point(17, 53);
            this.chkDtcNonFatalTemp.Name = "chkDtcNonFatalTemp";
            this.chkDtcNonFatalTemp.Size = new System.Drawing.Size(273, 24);
            this.chkDtcNonFatalTemp.TabIndex = 46;
            this.chkDtcNonFatalTemp.Text = "Enable temperature high detection";
            this.toolTipFrmMain.SetToolTip(this.chkDtcNonFatalTemp, "Enables error detection for temperature high warning");
            this.chkDtcNonFatalTemp.UseVisualStyleBackColor = true;
            this.chkDtcNonFatalTemp.Click += new System.EventHandler(this.ParameterEvent);
            // 
            // chkDtcNonFatalBadTooth
            // 
            this.chkDtcNonFatalBadTooth.AutoSize = true;
            this.chkDtcNonFatalBadTooth.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkDtcNonFatalBadTooth.Location = new System.Drawing.Point(17, 25);
            this.chkDtcNonFatalBadTooth.Name = "chkDtcNonFatalBadTooth";
            this.chkDtcNonFatalBadTooth.Size = new System.Drawing.Size(264, 24);
            this.chkDtcNonFatalBadTooth.TabIndex = 45;
            this.chkDtcNonFatalBadTooth.Text = "Enable bad tooth count detection";
            this.toolTipFrmMain.SetToolTip(this.chkDtcNonFatalBadTooth, "Enables bad tooth count detection");
            this.chkDtcNonFatalBadTooth.UseVisualStyleBackColor = true;
            this.chkDtcNonFatalBadTooth.Click += new System.EventHandler(this.ParameterEvent);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.cmdWriteParToFile);
            this.groupBox8.Controls.Add(this.cmdReadParFromFile);
            this.groupBox8.Controls.Add(this.cmdWriteParToModule);
            this.groupBox8.Controls.Add(this.cmdReadParFromModule);
            this.groupBox8.Location = new System.Drawing.Point(751, 54);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(106, 403);
            this.groupBox8.TabIndex = 2;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Parameters";
            // 
            // cmdWriteParToFile
            // 
            this.cmdWriteParToFile.Location = new System.Drawing.Point(17, 218);
            this.cmdWriteParToFile.Name = "cmdWriteParToFile";
            this.cmdWriteParToFile.Size = new System.Drawing.Size(72, 42);
            this.cmdWriteParToFile.TabIndex = 15;
            this.cmdWriteParToFile.Text = "Write To File";
            this.toolTipFrmMain.SetToolTip(this.cmdWriteParToFile, "Writes parameters to a disk file");
            this.cmdWriteParToFile.UseVisualStyleBackColor = true;
            this.cmdWriteParToFile.Click += new System.EventHandler(this.cmdWriteParToFile_Click);
            // 
            // cmdReadParFromFile
            // 
            this.cmdReadParFromFile.Location = new System.Drawing.Point(17, 158);
            this.cmdReadParFromFile.Name = "cmdReadParFromFile";
            this.cmdReadParFromFile.Size = new System.Drawing.Size(72, 42);
            this.cmdReadParFromFile.TabIndex = 14;
            this.cmdReadParFromFile.Text = "Read From File";
            this.toolTipFrmMain.SetToolTip(this.cmdReadParFromFile, "Reads parameters from a disk file");
            this.cmdReadParFromFile.UseVisualStyleBackColor = true;
            this.cmdReadParFromFile.Click += new System.EventHandler(this.cmdReadParFromFile_Click);
            // 
            // cmdWriteParToModule
            // 
            this.cmdWriteParToModule.Location = new System.Drawing.Point(17, 81);
            this.cmdWriteParToModule.Name = "cmdWriteParToModule";
            this.cmdWriteParToModule.Size = new System.Drawing.Size(72, 42);
            this.cmdWriteParToModule.TabIndex = 13;
            this.cmdWriteParToModule.Text = "Write To Module";
            this.toolTipFrmMain.SetToolTip(this.cmdWriteParToModule, "Writes the current parameters to the PTO module");
            this.cmdWriteParToModule.UseVisualStyleBackColor = true;
            this.cmdWriteParToModule.Click += new System.EventHandler(this.cmdWriteParToModule_Click);
            // 
            // cmdReadParFromModule
            // 
            this.cmdReadParFromModule.Location = new System.Drawing.Point(17, 27);
            this.cmdReadParFromModule.Name = "cmdReadParFromModule";
            this.cmdReadParFromModule.Size = new System.Drawing.Size(72, 42);
            this.cmdReadParFromModule.TabIndex = 12;
            this.cmdReadParFromModule.Text = "Read From Module";
            this.toolTipFrmMain.SetToolTip(this.cmdReadParFromModule, "Reads the current parameters from the PTO module");
            this.cmdReadParFromModule.UseVisualStyleBackColor = true;
            this.cmdReadParFromModule.Click += new System.EventHandler(this.cmdReadParFromModule_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2});
            this.statusStrip1.Location = new System.Drawing.Point(0, 495);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(869, 22);
            this.statusStrip1.TabIndex = 3;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(41, 17);
            this.toolStripStatusLabel1.Text = "??LINE";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(47, 17);
            this.toolStripStatusLabel2.Text = "PDT xxx";
            // 
            // pgbLoad
            // 
            this.pgbLoad.Location = new System.Drawing.Point(578, 463);
            this.pgbLoad.Maximum = 81;
            this.pgbLoad.Name = "pgbLoad";
            this.pgbLoad.Size = new System.Drawing.Size(156, 19);
            this.pgbLoad.TabIndex = 24;
            this.pgbLoad.Visible = false;
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(869, 517);
            this.Controls.Add(this.pgbLoad);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox8);
            this.Controls.Add(this.tabWindow);
            this.Controls.Add(this.menuStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMain";
            this.Text = "PTO Service Tool";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.Shown += new System.EventHandler(this.frmMain_Shown);
            this.Activated += new System.EventHandler(this.frmMain_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmMain_FormClosed);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabWindow.ResumeLayout(false);
            this.tabPageInfo.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.tabPageParameters.ResumeLayout(false);
            this.grpAdvanceControl.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.grpAdvanceProp.ResumeLayout(false);
            this.grpAdvanceProp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdvanceUpdateDelay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdvanceOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudAdvanceOn)).EndInit();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictActLowDigital)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictActHighAnalog)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEdgeLong)).EndInit();
            this.grpTootSetting.ResumeLayout(false);
            this.grpTootSetting.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMissingTeeth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPrmPulsesPerRev)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudGapDetTuning)).EndInit();
            this.grpMisc.ResumeLayout(false);
            this.grpMisc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudStrechToothEdge)).EndInit();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.grpMapLimits.ResumeLayout(false);
            this.grpMapLimits.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMapUpperLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudMapLowerLimit)).EndInit();
            this.grpPolarity.ResumeLayout(false);
            this.grpPolarity.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictEdge1_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictEdgeShort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictActHighDigital)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictActLowAnalog)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox7.ResumeLayout(false);
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
