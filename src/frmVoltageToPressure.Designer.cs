namespace PTO_Servicetool
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class frmVoltageToPressure
    {
        private IContainer components;
        private GroupBox groupbox1;
        private Label label2;
        private TextBox txtSecondPressCoordinate;
        private Label label4;
        private TextBox txtSecondVoltCoordinate;
        private Label label3;
        private TextBox txtFrstPressCoordinate;
        private Label label1;
        private TextBox txtFrstVoltCoordinate;
        private Button cmdSet;
        private Button cmdDefaults;
        private ToolTip toolTipVoltageToPressure;
        private PictureBox pictureBox1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(frmVoltageToPressure));
            this.groupbox1 = new GroupBox();
            this.pictureBox1 = new PictureBox();
            this.cmdDefaults = new Button();
            this.label2 = new Label();
            this.txtSecondPressCoordinate = new TextBox();
            this.label4 = new Label();
            this.txtSecondVoltCoordinate = new TextBox();
            this.label3 = new Label();
            this.txtFrstPressCoordinate = new TextBox();
            this.label1 = new Label();
            this.txtFrstVoltCoordinate = new TextBox();
            this.cmdSet = new Button();
            this.toolTipVoltageToPressure = new ToolTip(this.components);
            this.groupbox1.SuspendLayout();
            ((ISupportInitialize) this.pictureBox1).BeginInit();
            this.SuspendLayout();
            this.groupbox1.Controls.Add(this.pictureBox1);
            this.groupbox1.Controls.Add(this.cmdDefaults);
            this.groupbox1.Controls.Add(this.label2);
            this.groupbox1.Controls.Add(this.txtSecondPressCoordinate);
            this.groupbox1.Controls.Add(this.label4);
            this.groupbox1.Controls.Add(this.txtSecondVoltCoordinate);
            this.groupbox1.Controls.Add(this.label3);
            this.groupbox1.Controls.Add(this.txtFrstPressCoordinate);
            this.groupbox1.Controls.Add(this.label1);
            this.groupbox1.Controls.Add(this.txtFrstVoltCoordinate);
            this.groupbox1.Controls.Add(this.cmdSet);
            this.groupbox1.Location = new Point(12, 12);
            this.groupbox1.Name = "groupbox1";
            this.groupbox1.Size = new Size(0x135, 0x111);
            this.groupbox1.TabIndex = 3;
            this.groupbox1.TabStop = false;
            this.groupbox1.Text = "MAP Voltage to Pressure conversion";
            this.pictureBox1.Image = (Image) manager.GetObject("pictureBox1.Image");
            this.pictureBox1.Location = new Point(0x15, 0x9b);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size(0xbd, 0x6b);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            this.cmdDefaults.Location = new Point(0xe2, 0xa2);
            this.cmdDefaults.Name = "cmdDefaults";
            this.cmdDefaults.Size = new Size(0x3f, 0x2a);
            this.cmdDefaults.TabIndex = 12;
            this.cmdDefaults.Text = "Default Values";
            this.toolTipVoltageToPressure.SetToolTip(this.cmdDefaults, "Restores the default voltage to pressure conversion values");
            this.cmdDefaults.UseVisualStyleBackColor = true;
            this.cmdDefaults.Click += new EventHandler(this.cmdDefaults_Click);
            this.label2.AutoSize = true;
            this.label2.Location = new Point(0x12, 0x81);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0xa8, 13);
            this.label2.TabIndex = 11;
            this.label2.Text = "Second pressure coordinate (kPa)";
            this.txtSecondPressCoordinate.Location = new Point(0xe2, 0x7a);
            this.txtSecondPressCoordinate.Name = "txtSecondPressCoordinate";
            this.txtSecondPressCoordinate.Size = new Size(0x3f, 20);
            this.txtSecondPressCoordinate.TabIndex = 10;
            this.txtSecondPressCoordinate.Enter += new EventHandler(this.txtFrstVoltCoordinate_Enter);
            this.label4.AutoSize = true;
            this.label4.Location = new Point(0x12, 0x67);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0xb0, 13);
            this.label4.TabIndex = 9;
            this.label4.Text = "Second voltage coordinate (x10mV)";
            this.txtSecondVoltCoordinate.Location = new Point(0xe2, 0x60);
            this.txtSecondVoltCoordinate.Name = "txtSecondVoltCoordinate";
            this.txtSecondVoltCoordinate.Size = new Size(0x3f, 20);
            this.txtSecondVoltCoordinate.TabIndex = 8;
            this.txtSecondVoltCoordinate.Enter += new EventHandler(this.txtFrstVoltCoordinate_Enter);
            this.label3.AutoSize = true;
            this.label3.Location = new Point(0x13, 0x40);
            this.label3.Name = "label3";
            this.label3.Size = new Size(150, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "First pressure coordinate (kPa)";
            this.txtFrstPressCoordinate.Location = new Point(0xe2, 0x39);
            this.txtFrstPressCoordinate.Name = "txtFrstPressCoordinate";
            this.txtFrstPressCoordinate.Size = new Size(0x3f, 20);
            this.txtFrstPressCoordinate.TabIndex = 6;
            this.txtFrstPressCoordinate.Enter += new EventHandler(this.txtFrstVoltCoordinate_Enter);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x13, 0x26);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x9e, 13);
            this.label1.TabIndex = 3;
            this.label1.Text = "First voltage coordinate (x10mV)";
            this.txtFrstVoltCoordinate.Location = new Point(0xe2, 0x1f);
            this.txtFrstVoltCoordinate.Name = "txtFrstVoltCoordinate";
            this.txtFrstVoltCoordinate.Size = new Size(0x3f, 20);
            this.txtFrstVoltCoordinate.TabIndex = 2;
            this.txtFrstVoltCoordinate.Enter += new EventHandler(this.txtFrstVoltCoordinate_Enter);
            this.cmdSet.Location = new Point(0xe2, 210);
            this.cmdSet.Name = "cmdSet";
            this.cmdSet.Size = new Size(0x3f, 0x2a);
            this.cmdSet.TabIndex = 1;
            this.cmdSet.Text = "Set";
            this.toolTipVoltageToPressure.SetToolTip(this.cmdSet, "Sets the conversion values used to convert MAP sensor voltage to pressure");
            this.cmdSet.UseVisualStyleBackColor = true;
            this.cmdSet.Click += new EventHandler(this.cmdSet_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x14f, 0x129);
            base.Controls.Add(this.groupbox1);
            base.Icon = (Icon) manager.GetObject("$this.Icon");
            base.Name = "frmVoltageToPressure";
            this.Text = "MAP Voltage to Pressure";
            base.Load += new EventHandler(this.frmVoltageToPressure_Load);
            base.FormClosed += new FormClosedEventHandler(this.frmVoltageToPressure_FormClosed);
            this.groupbox1.ResumeLayout(false);
            this.groupbox1.PerformLayout();
            ((ISupportInitialize) this.pictureBox1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
