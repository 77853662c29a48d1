/*
 * Runs the main window of the PTO service tool. It loads and saves the voltage-to-pressure
 * coordinates and the half-duplex flag in application settings. It trims the window to a user
 * level chosen by marker files next to the executable. It moves the module's numbered parameters
 * between the form's controls, the serial link and .par disk files. PosParameterInFlds and
 * GetParameterFromFlds are the two converters between a parameter index and its control. Module
 * reads, module writes and file writes loop the index from 1 to GetNumOfPars, while file reads
 * walk the file's lines. Module traffic is bracketed by SerialCom.RequestForAltComs(true) and
 * (false) and uses "*<Pnn...#" commands whose replies come back through
 * SerialCom.ParameterReceived. Control events funnel into ParameterEvent, which skipUpdate mutes
 * while a module read fills the fields. UpdateMainForm fills cmbToothCnt and sets the control
 * ranges that the positioning code checks against.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using System.Diagnostics;

namespace PTO_Servicetool
{
    public partial class frmMain : Form
    {
        /// <summary>
        /// Access levels that SetUpControlLevel uses to trim the window. MAX is not handled by its
        /// own case and falls into the default branch, which treats it like WORKSHOP.
        /// </summary>
        enum USER_LEVELS
        {
            /// <summary>
            /// Lowest value, widest access: SetUpControlLevel leaves every tab and control in place
            /// for this level.
            /// </summary>
            CALSAFEN = 0,
            ADVANCED,
            WORKSHOP,
            MAX
        };

        /// <summary>
        /// Bits of the two DTC mask parameters. A set bit means the matching detection is switched
        /// off: GetParameterFromFlds sets a bit when its checkbox is cleared, and
        /// PosParameterInFlds clears the checkbox when the bit is set. Bits 1, 2, 4 and 8 belong to
        /// the non-fatal mask (parameter 7). Bits 32, 64 and 128 belong to the fatal mask
        /// (parameter 8).
        /// </summary>
        const byte MASK_BAD_TOOTH               = 1;
        const byte MASK_TEMP_HIGH               = 2;
        const byte MASK_MAP_MIN_LIM             = 8;
        const byte MASK_MAP_MAX_LIM             = 4;
        const byte MASK_BAD_MULT_TOOTH          = 64;
        const byte MASK_TEMP_TOO_HIGH           = 32;
        const byte MASK_MEEPROM                 = 128;

        /// <summary>
        /// Parameter indices. Each number is the two-digit nn in the module command "*&lt;Pnn...#".
        /// It is also the case label in PosParameterInFlds and GetParameterFromFlds and the
        /// position of the value line in a .par file. ParameterEvent maps each control to one of
        /// these.
        /// </summary>
        const byte PAR_ITM_ADV_ON_OFF           = 1;
        const byte PAR_ITM_ADV_ON_RPM           = 2;
        const byte PAR_ITM_ADV_OFF_RPM          = 3;
        const byte PAR_ITM_ADV_FST_EDG          = 4;
        const byte PAR_ITM_ADV_OFF_DEL          = 5;
        const byte PAR_ITM_ADV_UPD_DEL          = 6;
        const byte PAR_ITM_DTC_MSK1             = 7;
        const byte PAR_ITM_DTC_MSK2             = 8;
        const byte PAR_ITM_CR_PULLUP            = 9;
        const byte PAR_ITM_RE_PULLUP            = 10;
        const byte PAR_ITM_TH_CNT               = 11;
        const byte PAR_ITM_ADV_TNR              = 12;
        const byte PAR_ITM_TH_GAP_PRACT         = 13;
        const byte PAR_ITM_TH_GAP_MECH          = 14;
        const byte PAR_ITM_VER                  = 15;
        const byte PAR_ITM_MOD                  = 16;
        const byte PAR_ITM_INV_CR               = 17;
        const byte PAR_ITM_RPM_PD               = 18;
        const byte PAR_ITM_MAX_MAP              = 19;
        const byte PAR_ITM_MIN_MAP              = 20;
        const byte PAR_ITM_DIG_IN               = 21;
        const byte PAR_ITM_RED_ADV              = 22;

        /// <summary>
        /// Created once in frmMain_Load and kept for the life of the form. The timing-advance menu,
        /// the program update dialog and the pressure dialog all reuse this one instance.
        /// </summary>
        frmAdvance formAdv = null;
        /// <summary>
        /// Created on the first use of the pressure-to-voltage menu item, and created again only
        /// after the previous window has been disposed.
        /// </summary>
        frmVoltageToPressure myFrmVoltPresRef;
        System.Collections.Hashtable ht = new System.Collections.Hashtable();
        /// <summary>
        /// Level kept when neither marker file is found at start-up.
        /// </summary>
        USER_LEVELS userLevel = USER_LEVELS.WORKSHOP;
        string[] savedPorts = new string[20];

        static System.Windows.Forms.Timer tmrTimeOut = new System.Windows.Forms.Timer();
        /// <summary>
        /// Static, so one timer is shared by every frmMain instance. frmMain_Load attaches
        /// tmrManagerHandler to it and starts it at a 1000 ms interval.
        /// </summary>
        static System.Windows.Forms.Timer tmrManager = new System.Windows.Forms.Timer();
        /// <summary>
        /// While true, MarkWriteButton leaves the write button unshaded.
        /// </summary>
        static bool doNotMark = false;
        /// <summary>
        /// Set while ReadParFromModule fills the fields. The value changes that PosParameterInFlds
        /// makes raise ValueChanged, TextChanged or SelectedIndexChanged, and this flag keeps
        /// ParameterEvent from acting on them.
        /// </summary>
        bool skipUpdate = false;
        /// <summary>
        /// Set at the start of every module read. It is cleared only when a read succeeds or when
        /// the user presses Read From Module. While it is set, the timer will not start the
        /// automatic first read.
        /// </summary>
        public bool readParBlocked;

        //-------------------------------------------
        frmDTC formDtc = new frmDTC();

        //-------------------------------------------
        public frmMain()
        {
            InitializeComponent();
        }

        //-------------------------------------------------
        private void GetSettings()
        {
            // Settings are stored as strings, so each coordinate is parsed back to an unsigned
            // number. A stored value that is empty, negative or not numeric makes UInt32.Parse
            // throw, and the exception leaves frmMain_Load before any of its later steps run.
            General.VoltToPress.frstVoltCoord = UInt32.Parse(Properties.Settings.Default.FirstVoltCoord);
            General.VoltToPress.secondVoltCoord = UInt32.Parse(Properties.Settings.Default.SecondVoltCoord);
            General.VoltToPress.frstPressCoord = UInt32.Parse(Properties.Settings.Default.FirstPressureCoord);
            General.VoltToPress.secondPressCoord = UInt32.Parse(Properties.Settings.Default.SecondPressureCoord);
            // bool.Parse accepts "True" or "False" in any case, which is the form SaveSettings
            // writes through bool.ToString.
            General.halfDuplexFlag = bool.Parse(Properties.Settings.Default.HalfDuplexFlag);
        }
        //-------------------------------------------------
        private void SaveSettings()
        {
            // Mirror of GetSettings: the same four coordinates and the flag go back as strings, so
            // a save followed by a load round-trips them unchanged.
            Properties.Settings.Default.FirstVoltCoord = General.VoltToPress.frstVoltCoord.ToString();
            Properties.Settings.Default.SecondVoltCoord = General.VoltToPress.secondVoltCoord.ToString();
            Properties.Settings.Default.FirstPressureCoord = General.VoltToPress.frstPressCoord.ToString();
            Properties.Settings.Default.SecondPressureCoord = General.VoltToPress.secondPressCoord.ToString();
            Properties.Settings.Default.HalfDuplexFlag = General.halfDuplexFlag.ToString();
            // Persists the settings. Without this call the assignments above would be lost when
            // the process ends.
            Properties.Settings.Default.Save();
        }
        //--------------------------------
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Closing raises FormClosed, where settings are saved and the serial port is closed.
            this.Close();
        }
        //--------------------------------
        private void frmMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Settings are saved before the port is closed and the application ends, so the
            // current General values are stored even if closing the port fails later.
            SaveSettings();
            SerialCom.Close();
            // Application.Exit closes all open forms, including hidden ones such as formAdv and
            // formDtc, so they cannot keep the message loop running after the main window is gone.
            Application.Exit();
        }
        //------------------------------------
        private void comsToolStripMenuItem_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
        }

        //------------------------------------
        private void timingAdvanceToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // formAdv is created in frmMain_Load, so this handler relies on Load having run.
            // SetUpControlLevel disables this menu item for the ADVANCED and WORKSHOP levels, so
            // only the CALSAFEN level reaches it. Show followed by Activate brings an already open
            // window to the front.
            formAdv.Show();
            formAdv.Activate();
        }

        //------------------------------------
        private void deviceTroubleCodesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // formDtc exists from field initialisation and is handed to frmAdvance as well.
            // Calling Show and Activate on it brings the existing window forward rather than
            // creating a second one.
            formDtc.Show();
            formDtc.Activate();
        }
        //----------------------------------------------
        private void programUpdateWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new update dialog is built on every click and shown modally, so the main form
            // waits until it closes. The dialog receives this form and the shared formAdv.
            frmProgram formProg = new frmProgram(this, formAdv);
            formProg.ShowDialog();
        }
        //-------------------------------------------------
        private void SetUpControlLevel()
        {
            // Workshop = Only serial comm, module info, and parameters
            // Advanced = CALSAFEN - Other Parameters
            switch (userLevel)
            {
                // Full level: every tab and control stays as laid out, the caption gains three
                // asterisks, and the window is resized to 877 x 551.
                case USER_LEVELS.CALSAFEN:
                    Text = Text + " * * *";
                    Size = new System.Drawing.Size(877, 551);  
                    cmdWriteParToModule.Enabled = true;
                    cmdWriteParToFile.Enabled = true;
                    cmdReadParFromModule.Enabled = true;
                    cmdReadParFromFile.Enabled = true;
                    break;
                // Reduced parameter set. The tooth/gap ratio, MAP limits, polarity and misc groups
                // are hidden, and so are the finer tooth and advance settings. Two group boxes are
                // shortened to close the gaps, the Miscellaneous tab is removed, and the
                // timing-advance menu is disabled. Hidden controls keep their values, and
                // WritePartoModule still sends them.
                case USER_LEVELS.ADVANCED:
                    Text = Text + " * *";
                    Size = new System.Drawing.Size(877, 551);  
                    cmdWriteParToModule.Enabled = true;
                    cmdWriteParToFile.Enabled = true;
                    cmdReadParFromModule.Enabled = true;
                    cmdReadParFromFile.Enabled = true;
                    lblTGRatio.Visible = false;
                    txtToothGapRatio.Visible = false;
                    grpMapLimits.Visible = false;
                    grpPolarity.Visible = false;
                    grpMisc.Visible = false;
                    grpTootSetting.Height = 124;
                    nudGapDetTuning.Visible = false;
                    lblTuning.Visible = false;
                    lblPulsesPerRevolution.Visible = false;
                    nudPrmPulsesPerRev.Visible = false;
                    lblAdvUpdateDelay.Visible = false;
                    chkAdvanceOffDelay.Visible = false;
                    nudAdvanceUpdateDelay.Visible = false;
                    grpAdvanceProp.Height = 163;
                    // Only the caption and tooltip change. GetParameterFromFlds still returns 0
                    // for this option, and PosParameterInFlds still checks it for value 0.
                    optAtUser.Text = "Fixed 12 Degrees";
                    toolTipFrmMain.SetToolTip(optAtUser, "Chooses the pre-defined advance table of 12 degrees");
                    tabWindow.TabPages.Remove(tabPage2);
                    timingAdvanceToolStripMenuItem.Enabled = false;
                    break;
                // Workshop level, also reached by any other value. All three parameter tabs are
                // removed, so only System Info remains. The window is narrowed to 757 wide while
                // the Parameters group box starts at x 751 of the client area.
                case USER_LEVELS.WORKSHOP:
                default:
                    Text = Text + " *";
                    cmdWriteParToModule.Enabled = true;
                    cmdWriteParToFile.Enabled = true;
                    cmdReadParFromModule.Enabled = true;
                    cmdReadParFromFile.Enabled = true;
                    tabWindow.TabPages.Remove(tabPageParameters);
                    tabWindow.TabPages.Remove(tabPage1);
                    tabWindow.TabPages.Remove(tabPage2);
                    timingAdvanceToolStripMenuItem.Enabled = false;
                    lblTGRatio.Visible = false;
                    txtToothGapRatio.Visible = false;
                    Size = new System.Drawing.Size(757, 551);  
                    break;
            }
        }
        //----------------------------------------------
        private void frmMain_Load(object sender, EventArgs e)
        {
            // Settings are loaded first, before the meter set-up, the timer and the user-level
            // logic.
            GetSettings();
            // Called here once to set the MAP meter's scale. Each call flips
            // SerialCom.mtrTpsToggle, so the unit shown at start-up follows that flag's starting
            // value. Later clicks on the meter alternate between mV and kPa.
            SetupMapMeter(sender, e);
            // tmrManager is static, so this handler is attached again on every Load of a frmMain
            // instance.
            tmrManager.Tick += new EventHandler(tmrManagerHandler);
            tmrManager.Interval = 1000;
            tmrManager.Enabled = true;
            {
                // Marker files in the start-up folder choose the level. ul.txt is checked first
                // and wins over ula.txt; with neither present, the WORKSHOP default stays.
                if (File.Exists(General.ApplicationStartUpPath() + "\\ul.txt"))
                    userLevel = USER_LEVELS.CALSAFEN;
                else if (File.Exists(General.ApplicationStartUpPath() + "\\ula.txt"))
                    userLevel = USER_LEVELS.ADVANCED;
            }
            // Must follow the level check, because it reads userLevel once and removes tabs. It
            // also appends to Text, so calling it a second time would stack more asterisks on the
            // caption.
            SetUpControlLevel();
            Identify.IdentifyInit();
            // Create the advance dialog box
            if (formAdv == null)
                formAdv = new frmAdvance(this, formDtc);
        }
        //----------------------------------------------
        private void frmMain_Activated(object sender, EventArgs e)
        {
        }
        //----------------------------------------------
        private void frmMain_Shown(object sender, EventArgs e)
        {
            // Opening the port waits for Shown, which comes after Load has set the user level and
            // created formAdv. SerialCom receives the form reference before Open is called.
            SerialCom.SetFrmMainRef(this);
            SerialCom.Open();
        }
        //-------------------------------------------------
        private void SetupMapMeter(object sender, EventArgs e)
        {
            // Each call flips the shared toggle and rebuilds the scale. True gives a range of 0 to
            // 5000 with an mV caption and readout; false gives 0 to 250 with kPa. Tick colours,
            // fonts, radii and angles are reset in both branches, so only the range, the caption
            // and the readout format differ.
            SerialCom.mtrTpsToggle = !SerialCom.mtrTpsToggle;
            if(SerialCom.mtrTpsToggle)
            {
                ticItem2.BorderColor = System.Drawing.Color.Black;
                ticItem2.FillEndColor = System.Drawing.Color.LightGray;
                ticItem2.FillStartColor = System.Drawing.Color.Black;
                ticItem2.Max = 5000d;
                ticItem2.Num = 5;
                ticItem2.NumberColor = System.Drawing.Color.FromArgb(0, 0, 160);
                ticItem2.NumberFont = new System.Drawing.Font("Arial", 9F);
                ticItem2.NumberRadius = 0.65D;
                ticItem2.Radius = 0.9D;
                ticItem2.SpanAngle = 270d;
                ticItem2.StartAngle = 135d;
                captionItem2.AlignMode = CSTSOFT.Win.MeterComponent.Alignment.BottomLeft;
                captionItem2.BackFillEndColor = System.Drawing.Color.Gray;
                captionItem2.BackFillStartColor = System.Drawing.Color.LightGray;
                captionItem2.BorderColor = System.Drawing.Color.Black;
                captionItem2.Color = System.Drawing.Color.Black;
                captionItem2.Font = new System.Drawing.Font("Arial", 9F);
                captionItem2.Text = "MAP (mVolt)";
                // Hand and tick maxima get the same value in each branch, so the needle and the
                // printed scale share one range.
                handItem2.Max = 5000d;
                handItem2.DigitalFormat = "##0 mV";
            }
            else
            {
                ticItem2.BorderColor = System.Drawing.Color.Black;
                ticItem2.FillEndColor = System.Drawing.Color.LightGray;
                ticItem2.FillStartColor = System.Drawing.Color.Black;
                ticItem2.Max = 250;
                ticItem2.Num = 5;
                ticItem2.NumberColor = System.Drawing.Color.FromArgb(0, 0, 160);
                ticItem2.NumberFont = new System.Drawing.Font("Arial", 9F);
                ticItem2.NumberRadius = 0.65D;
                ticItem2.Radius = 0.9D;
                ticItem2.SpanAngle = 270d;
                ticItem2.StartAngle = 135d;
                captionItem2.AlignMode = CSTSOFT.Win.MeterComponent.Alignment.BottomLeft;
                captionItem2.BackFillEndColor = System.Drawing.Color.Gray;
                captionItem2.BackFillStartColor = System.Drawing.Color.LightGray;
                captionItem2.BorderColor = System.Drawing.Color.Black;
                captionItem2.Color = System.Drawing.Color.Black;
                captionItem2.Font = new System.Drawing.Font("Arial", 9F);
                captionItem2.Text = "MAP (kPa)";
                // Same pairing for the kPa scale: the hand and the ticks both top out at 250.
                handItem2.Max = 250;
                handItem2.DigitalFormat = "##0 kPa";
            }
        }
        //-------------------------------------
        public bool SetToTableZero()
        {
            // Writes timing reference 0 straight to the module without touching the form's
            // controls, inside a RequestForAltComs bracket. GetParameterFromFlds uses 0 for
            // optAtUser. The result is false when the channel is refused or no reply arrives
            // within the WriteOnePar timeout.
            string sRet = "";
            bool retVal = false;
            if (SerialCom.RequestForAltComs(true))
            {
                retVal = WriteOnePar(PAR_ITM_ADV_TNR, 0, ref sRet);
                SerialCom.RequestForAltComs(false);
            }
            else
                retVal = false;
            return retVal;
        }
        //-------------------------------------
        static uint GetNumOfPars(int version, int variant)
        {
            // Number of parameters the connected module holds. It is the loop bound for module
            // reads, module writes and file saves. For variant 100 it follows
            // SerialCom.ptoVersion: 102 gives 20, versions below 109 give 21, and 109 or later
            // gives 22. For example, 108 gives 21 and 110 gives 22.
            if (variant == 100)
            {
                if (SerialCom.ptoVersion == 102)
                    return 20;
                else if (SerialCom.ptoVersion < 109)
                    return 21;
                else 
                    return 22;
            }
            else if (variant == 200)
            {
                // Variants other than 100 have fixed counts that do not depend on the version.
                return 21;
            }
            else if (variant == 300)
            {
                return 21;
            }
            else if (variant == 400)
            {
                return 22;
            }
            else if (variant == 500)
            {
                return 21;
            }
            else if (variant == 600 || variant == 601)
            {
                return 22;
            }
            // Reached for an unknown variant, including -1 before the module is identified. A
            // count of 0 makes every index loop run zero times.
            return 0;
        }
        //-------------------------------------
        public static bool WriteOnePar(uint index, int val, ref string ret)
        {
            // Sends one value and waits for the module's reply. ret ends up holding whatever
            // ParameterReceived last delivered, which callers compare against the sent value.
            ret = "";
            // Command layout: "*<P", then the index as two digits, then the value as at least
            // three digits, then "#". For example, index 2 with value 15 becomes "*<P02015#".
            SerialCom.WriteCommand("*<P" + index.ToString("00") + val.ToString("000") + '#');
            // Polling: after each 10 ms sleep the counter drops and ParameterReceived is checked
            // while the counter is above zero. That gives at most 99 checks, about one second in
            // all.
            uint timeout = 100;
            do
            {
                System.Threading.Thread.Sleep(10);
                timeout--;
            } while ((timeout > 0) && (SerialCom.ParameterReceived(ref ret) == false));
            // True only when a reply arrived before the counter reached 0. When the counter hits
            // 0, the && stops ParameterReceived from being called again.
            return timeout != 0;
        }
        //---------------------------
        private void ResetWriteButton()
        {
            // Restores the default button colour, removing the cue that MarkWriteButton sets.
            cmdWriteParToModule.BackColor = System.Drawing.SystemColors.Control;
        }
        //---------------------------
        private void MarkWriteButton()
        {
            // Shades Write To Module to show that the fields hold changes that have not been sent
            // to the module.
            if (doNotMark == false)
                cmdWriteParToModule.BackColor = System.Drawing.SystemColors.ControlDark;
        }
        // Writes parameters to module, and compare parameter value with module response
        public bool WritePartoModule()
        {
            // Sends every field to the module in index order and checks each echo. The form is
            // disabled during the loop, so no control events arrive meanwhile. The loop stops at
            // the first conversion error, missing reply or mismatched echo; parameters before that
            // point have already been written.
            bool retVal = true;
            string sReturn = "";
            int val = 0;        // parameter value
            uint index;
            if (SerialCom.RequestForAltComs(true))
            {
                this.Enabled = false;
                pgbLoad.Visible = true;
                // The count comes from the identified module. Version 102 of variant 100 gives 20,
                // so indices 21 and 22 are not sent to it.
                uint nPars = GetNumOfPars(SerialCom.ptoVersion, SerialCom.ptoVariant);
                for (index = 1; index <= nPars; )
                {
                    // pgbLoad.Maximum is 81 at start and becomes General.NR_PAR_FLDS after a
                    // module read. The guard keeps Value within Maximum, because ProgressBar
                    // throws for a value outside its range.
                    if (index <= pgbLoad.Maximum)
                        pgbLoad.Value = (int)index;
                    // Fields on tab pages removed for the current user level still exist and are
                    // still sent. A version field that is not a whole number stops the write.
                    try
                    {
                        val = (int)GetParameterFromFlds(index);
                    }
                    catch
                    {
                        retVal = false;
                        break;
                    }
                    // Sends the value and waits for the reply; on a timeout the loop ends with
                    // retVal false.
                    retVal = WriteOnePar(index, val, ref sReturn);
                    if (retVal == false)
                        break;
                    // The module answers with the value in three-digit form, so a value of 7 must
                    // come back as "007". Any other text counts as a failed write.
                    if (sReturn != val.ToString("000"))
                    {
                        MessageBox.Show("Compare error sent and received values" + sReturn + " " + val, "Parameters", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        retVal = false;
                        break;
                    }
                    // The index advances only at the end of an iteration, after the echo has been
                    // verified.
                    index++;
                }
            }
            else
                retVal = false;
            // This cleanup and the release of the channel run on every path, including the one
            // where the channel was refused.
            pgbLoad.Visible = false;
            SerialCom.RequestForAltComs(false);
            if (retVal == false)
                MessageBox.Show("Could not write parameter to module", "Parameters", MessageBoxButtons.OK, MessageBoxIcon.Error);
            // The shading is cleared whether or not every value went through.
            ResetWriteButton();
            this.Enabled = true;
            return retVal;
        }
        //---------------------------------------------------
        public bool ReadParFromFile(String name, bool verbose)
        {
            // Loads a .par file into the fields. General.ReadParameterFileHeader must accept the
            // header first. The header's count, version and variant are compared with the
            // connected module only to warn, never to refuse. Each data line is split at ';', and
            // its second part goes to the next index starting at 1. Line order, not the number
            // before the ';', decides which field a value reaches.
            bool retVal = false;
            uint nPars;                 // Number of expected parameter values
            uint index = 1;             // Index parameter index (starts at 1)
            General.PAR_HEADER par_hdr = new General.PAR_HEADER();
            StreamReader parInFile = null;
            {
                try
                {   // Scope 1
                    // With no module identified this count is 0, so nearly any header triggers the
                    // compatibility warning.
                    nPars = GetNumOfPars(SerialCom.ptoVersion, SerialCom.ptoVariant);
                    String sLine;
                    String[] sWords = new String[2];
                    parInFile = File.OpenText(name);
                    if (General.ReadParameterFileHeader(ref parInFile, ref par_hdr))
                    {
                        // The header fields are parsed as numbers. Non-numeric header text throws
                        // here and ends in the catch below.
                        if ((nPars != UInt32.Parse(par_hdr.numOfPar)) ||
                            int.Parse(par_hdr.version) != SerialCom.ptoVersion ||
                            int.Parse(par_hdr.variant) != SerialCom.ptoVariant)
                            MessageBox.Show("Parameterlist was created under version " + par_hdr.version + ", variantcode " +
                            par_hdr.variant + ", and may not be fully compatible. Please check all parameters after load");
                        while ((sLine = parInFile.ReadLine()) != null)
                        {
                            // If the second data line is "2;15", nudAdvanceOn is set to 1500. A
                            // line without ';' makes sWords[1] throw and the load stops, leaving
                            // the earlier fields already changed.
                            sWords = sLine.Split(';');                // split line at ';'
                            // skipUpdate is not set during a file load. NumericUpDown, text and
                            // combo changes therefore reach ParameterEvent and shade the write
                            // button.
                            PosParameterInFlds(index, UInt32.Parse(sWords[1]));
                            index++;
                        }
                        // The confirmation box appears only when verbose is false; a caller
                        // passing true gets no success message.
                        if (verbose == false)
                            MessageBox.Show("Parameters read from diskfile: " + name, "Parameters", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        retVal = true;
                    }
                    else
                    {
                        MessageBox.Show("Paramterfile not compatible. Check format (probably previous generation)");
                        retVal = false;
                    }
                    parInFile.Close();
                }   // Scope 1_end
                catch (Exception ex)
                {
                    // Any exception, such as a missing file, a bad number or a short line, closes
                    // the reader and returns false. The message box still uses the Information
                    // icon.
                    if (parInFile != null)
                        parInFile.Close();
                    MessageBox.Show("Error reading from disk " + ex.Message, "Parameters", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    retVal = false;
                }
            }
            return retVal;
        }

        //----------------------------------------------------------
        private void cmdReadParFromFile_Click(object sender, EventArgs e)
        {
            // The dialog is limited to *.par files. The write button is marked before loading is
            // attempted, because file values reach the module only through Write To Module.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.CheckPathExists = true;
            openFileDialog1.Filter = "Advance files (*.par) | *.par";
            openFileDialog1.FilterIndex = 1;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                MarkWriteButton();          // User must write parameters to module
                ReadParFromFile(openFileDialog1.FileName, false);
            }
        }

        //----------------------------------------------------------
        private void cmdWriteParToFile_Click(object sender, EventArgs e)
        {
            {
                // Writes a header holding the parameter count, then one "index;value" line per
                // parameter, for example "2;15" for an advance-on speed of 1500 RPM. The values
                // use the same encoding that is sent to the module, so ReadParFromFile can feed
                // them back through PosParameterInFlds.
                uint index;
                uint nPars = 0;         // number of parameters
                StreamWriter parOutFile = null;
                SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                saveFileDialog1.CheckPathExists = true;
                saveFileDialog1.Filter = "Advance files (*.par) | *.par";
                saveFileDialog1.FilterIndex = 1;
                saveFileDialog1.OverwritePrompt = true;

                try
                {   // Scope 1
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // The count depends on the connected module. A file saved while no module
                        // is identified gets a header with count 0 and no value lines.
                        nPars = GetNumOfPars(SerialCom.ptoVersion, SerialCom.ptoVariant);
                        parOutFile = File.CreateText(saveFileDialog1.FileName);
                        General.WriteParameterFileHeader(ref parOutFile, "Parameter File", nPars);
                        for (index = 1; index <= nPars; index++)
                        {
                            parOutFile.Write(index.ToString() + ";"); // Write index to selected file
                            // GetParameterFromFlds throws for a non-numeric Parameter ID or SubId
                            // box. The catch below then closes the partly written file.
                            parOutFile.WriteLine((GetParameterFromFlds(index)).ToString()); // Write parameter to selected file
                        }
                        parOutFile.Close();
                        MessageBox.Show("Parameters written do diskfile: " + saveFileDialog1.FileName, "Parameters", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }   // Scope 1_end
                catch (Exception ex)
                {
                    if (parOutFile != null)
                        parOutFile.Close();
                    MessageBox.Show("Error writing to disk " + ex.Message, "Parameters", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
        }
        //-------------------------------------------
        private void tmrManagerHandler(Object myObject, EventArgs myEventArgs)
        {
            // Runs once per second. It starts the first automatic module read when SerialCom has
            // set firstReadPar and both version and variant are known, with -1 meaning not yet
            // identified. firstReadPar is cleared before the read, so a failed read is not retried
            // here unless SerialCom sets the flag again.
            if ((readParBlocked == false) && (SerialCom.firstReadPar == true) && (SerialCom.ptoVersion != -1) && (SerialCom.ptoVariant != -1))
            {
                SerialCom.firstReadPar = false;
                ReadParFromModule();
            }
        }

        // Update of display parameter fields
        //-------------------------------------------
        private void PosParameterInFlds(uint index, uint val)
        {
            {
                // Converts one module or file value into its control. Values outside a
                // NumericUpDown's Minimum..Maximum are ignored, because assigning such a value
                // throws. The ranges used are the ones last set in InitializeComponent or
                // UpdateMainForm.
                switch (index)
                {
                    case 1:  // Advance type
                        // 0 selects Advance OFF, and every other value selects Advance ON.
                        if (val == 0)
                            optAdvanceOff.Checked = true;
                        else
                            optAdvanceOn.Checked = true;
                        break;
                    case 2:  // Advance limit enable above
                        // Speeds are stored in hundreds of RPM: 15 becomes 1500, inside the
                        // 200..7000 range. A value of 1 (100 RPM) is below the minimum and leaves
                        // the control unchanged.
                        val = val * 100;
                        if ((val >= nudAdvanceOn.Minimum) && (val <= nudAdvanceOn.Maximum))
                            nudAdvanceOn.Value = val;
                        break;

                    case 3:  // Advance limit enable below
                        val = val * 100;
                        if ((val >= nudAdvanceOff.Minimum) && (val <= nudAdvanceOff.Maximum))
                            nudAdvanceOff.Value = val;
                        break;

                    case 4:  // Advance: Teeth stretch on first edge ?
                        // The stretch field accepts 0..2. A larger value resets the control to 0
                        // instead of being ignored like the other ranges.
                        if (val <= (uint)nudStrechToothEdge.Maximum)
                            nudStrechToothEdge.Value = val;
                        else
                            nudStrechToothEdge.Value = 0;
                        break;

                    case 5:  // Advance off delay enabled
                        // Only exactly 1 enables the delay; any other value clears it.
                        if (val == 1)
                            chkAdvanceOffDelay.Checked = true;
                        else
                            chkAdvanceOffDelay.Checked = false;
                        break;

                    case 6:  // Delay between steps of 50 microseconds
                        // The control's range is 0..4, so larger delay values are ignored.
                        if ((val >= nudAdvanceUpdateDelay.Minimum) && (val <= nudAdvanceUpdateDelay.Maximum))
                            nudAdvanceUpdateDelay.Value = val;
                        break;

                    case 7:  // Non fatal Dtc mask
                        // A set bit clears its checkbox. For example, 9 (1 + 8) clears bad tooth
                        // and MAP lower limit and checks temperature and MAP upper limit.
                        if ((val & MASK_BAD_TOOTH) > 0)
                            chkDtcNonFatalBadTooth.Checked = false;
                        else
                            chkDtcNonFatalBadTooth.Checked = true;

                        if ((val & MASK_TEMP_HIGH) > 0)
                            chkDtcNonFatalTemp.Checked = false;
                        else
                            chkDtcNonFatalTemp.Checked = true;

                        if ((val & MASK_MAP_MIN_LIM) > 0)
                            chkDtcNonFatalMapLowerLimit.Checked = false;
                        else
                            chkDtcNonFatalMapLowerLimit.Checked = true;

                        if ((val & MASK_MAP_MAX_LIM) > 0)
                            chkDtcNonFatalMapUpperLimit.Checked = false;
                        else
                            chkDtcNonFatalMapUpperLimit.Checked = true;
                        break;

                    case 8: // Fatal Dtc mask
                        // Same inverse rule for the fatal mask. For example, 96 (64 + 32) clears
                        // multiple-tooth and over-temperature and leaves EEPROM checked.
                        if ((val & MASK_BAD_MULT_TOOTH) > 0)
                            chkDtcFatalMultipleToothError.Checked = false;
                        else
                            chkDtcFatalMultipleToothError.Checked = true;

                        if ((val & MASK_TEMP_TOO_HIGH) > 0)
                            chkDtcFatalTempHigh.Checked = false;
                        else
                            chkDtcFatalTempHigh.Checked = true;

                        if ((val & MASK_MEEPROM) > 0)
                            chkDtcFatalEeprom.Checked = false;
                        else
                            chkDtcFatalEeprom.Checked = true;
                        break;

                    case 9: // Use internal 4k7 pullup on CAN
                        if (val == 1)
                            chkPullUpOnOutput.Checked = true;
                        else
                            chkPullUpOnOutput.Checked = false;
                        break;

                    case 11:  // Teeth setting
                        // Matches the stored tooth count to an item of cmbToothCnt, which
                        // UpdateMainForm fills per variant. A count with no matching item leaves
                        // the combo as it was. The item positions mirror GetParameterFromFlds case
                        // 11, where positions 0..3 stand for 36, 40, 60 and 18 teeth.
                        if (SerialCom.ptoVariant == 100)
                        {
                            if (cmbToothCnt.Items.Count < 3)
                                break;
                            if (val == 40) cmbToothCnt.Text = cmbToothCnt.Items[1].ToString();
                            else if (val == 36) cmbToothCnt.Text = cmbToothCnt.Items[0].ToString();
                            else if (val == 60) cmbToothCnt.Text = cmbToothCnt.Items[2].ToString();
                            else if (val == 18) cmbToothCnt.Text = cmbToothCnt.Items[3].ToString();
                        }
                        else if (SerialCom.ptoVariant == 200)
                        {
                            if (cmbToothCnt.Items.Count < 1)
                                break;
                            if (val == 36) cmbToothCnt.Text = cmbToothCnt.Items[0].ToString();
                        }
                        else if (SerialCom.ptoVariant == 300)
                        {
                            if (cmbToothCnt.Items.Count < 1)
                                break;
                            if (val == 12) cmbToothCnt.Text = cmbToothCnt.Items[0].ToString();
                        }
                        else if (SerialCom.ptoVariant == 400)
                        {
                            // For variant 400 the first list item is shown whatever the stored
                            // value is.
                            cmbToothCnt.Text = cmbToothCnt.Items[0].ToString();
                        }
                        else if (SerialCom.ptoVariant == 500)
                        {
                            if (cmbToothCnt.Items.Count < 1)
                                break;
                            if (val == 36) cmbToothCnt.Text = cmbToothCnt.Items[0].ToString();
                        }
                        else if (SerialCom.ptoVariant == 600 || SerialCom.ptoVariant == 601)
                        {
                            if (cmbToothCnt.Items.Count < 3)
                                break;
                            if (val == 40) cmbToothCnt.Text = cmbToothCnt.Items[1].ToString();
                            else if (val == 36) cmbToothCnt.Text = cmbToothCnt.Items[0].ToString();
                            else if (val == 60) cmbToothCnt.Text = cmbToothCnt.Items[2].ToString();
                        }
                        break;

                    case 12:  // Timing reference
                        // 0 selects the user table, 1 the 3 degree table, 2 the 6 degree table,
                        // and every other value the 9 degree table.
                        if (val == 0)
                            optAtUser.Checked = true;
                        else if (val == 1)
                            optAtFixed3.Checked = true;
                        else if (val == 2)
                            optAtFixed6.Checked = true;
                        else
                            optAtFixed9.Checked = true;
                        break;

                    case 13:  // Gap detection tuning
                        // This control's range depends on the module: 4..16 for variant 100
                        // version 102, and 0..8 where UpdateMainForm sets it for other variants.
                        if ((val >= nudGapDetTuning.Minimum) && (val <= nudGapDetTuning.Maximum))
                            nudGapDetTuning.Value = val;
                        break;

                    case 14:  // Missing teeth
                        if ((val >= nudMissingTeeth.Minimum) && (val <= nudMissingTeeth.Maximum))
                            nudMissingTeeth.Value = val;
                        break;

                    case 15:  // Parameter version number
                        // The version numbers are held as text. GetParameterFromFlds parses them
                        // back, so these boxes must stay numeric for writes and file saves to
                        // work.
                        txtParVer.Text = val.ToString();
                        break;

                    case 16:  // Parameter sub version number
                        txtParMod.Text = val.ToString();
                        break;

                    case 17:  // Signal polaritet
                        // 1 means active high; every other value selects active low.
                        if (val == 1)
                            optSignPolHigh.Checked = true;
                        else
                            optSignPolLow.Checked = true;
                        break;

                    case 18:  // RPM pulses per revolution
                        if ((val >= nudPrmPulsesPerRev.Minimum) && (val <= nudPrmPulsesPerRev.Maximum))
                            nudPrmPulsesPerRev.Value = val;
                        break;

                    case 19:  // Map upper limit
                        // MAP limits are stored in 100 mV units: 45 becomes 4500 mV, inside
                        // 0..5500. Values above 55 are ignored.
                        val = val * 100;
                        if ((val >= nudMapUpperLimit.Minimum) && (val <= nudMapUpperLimit.Maximum))
                            nudMapUpperLimit.Value = val;
                        break;

                    case 20:  // Map lower limit
                        val = val * 100;
                        if ((val >= nudMapLowerLimit.Minimum) && (val <= nudMapLowerLimit.Maximum))
                            nudMapLowerLimit.Value = val;
                        break;

                    case 21:  // Digital sensor ?
                        // The pull-up only applies to a digital sensor, so its checkbox is enabled
                        // just for that choice. ParameterEvent repeats this rule when the user
                        // switches sensor type.
                        if (val == 1)
                            optCsDigital.Checked = true;
                        else
                            optCsAnalogue.Checked = true;

                        if (optCsDigital.Checked == true)
                            chkPullUpOnOutput.Enabled = true;
                        else
                            chkPullUpOnOutput.Enabled = false;
                        break;

                    case 22:
                        if (val == 1)
                            chkReducedAdvance.Checked = true;
                        else
                            chkReducedAdvance.Checked = false;
                        break;

                    // Index 10 and any index above 22 have no field and are ignored.
                    default:
                        break;
                }
            }
        }
        //-------------------------------------------
        private uint GetParameterFromFlds(uint index)
        {
            // Working byte for the DTC masks. The largest value it must hold is 64 + 32 + 128 =
            // 224, which fits.
            byte val;
            switch (index)
            {
                case 1:  // Advance type
                    // Inverse of case 1 in PosParameterInFlds: ON gives 1 and OFF gives 0.
                    if (optAdvanceOn.Checked == true)
                        return 1;
                    else
                        return 0;

                case 2:  // Advance limit enable above
                    // Decimal division followed by the cast truncates. A typed 1550 gives 15.5 and
                    // is sent as 15, the same as 1500.
                    return (uint)(nudAdvanceOn.Value / 100);

                case 3:  // Advance limit enable below
                    return (uint)(nudAdvanceOff.Value / 100);

                case 4:  // Advance: Teeth stretch on first edge ?
                    return (uint)nudStrechToothEdge.Value;

                case 5:  // Advance off delay enabled
                    if (chkAdvanceOffDelay.Checked == true)
                        return 1;
                    else
                        return 0;

                case 6:  // Delay between steps of 50 microseconds 
                    return (uint)nudAdvanceUpdateDelay.Value;

                case 7:  // Non fatal Dtc mask
                    // Bits are set for cleared checkboxes: bad tooth and MAP lower limit unchecked
                    // give 1 | 8 = 9.
                    val = 0;
                    if (chkDtcNonFatalBadTooth.Checked == false)
                        val |= MASK_BAD_TOOTH;
                    if (chkDtcNonFatalTemp.Checked == false)
                        val |= MASK_TEMP_HIGH;
                    if (chkDtcNonFatalMapLowerLimit.Checked == false)
                        val |= MASK_MAP_MIN_LIM;
                    if (chkDtcNonFatalMapUpperLimit.Checked == false)
                        val |= MASK_MAP_MAX_LIM;
                    return val;

                case 8: // Fatal Dtc mask
                    // Fatal bits follow the same rule: all three cleared gives 64 | 32 | 128 =
                    // 224.
                    val = 0;
                    if (chkDtcFatalMultipleToothError.Checked == false)
                        val |= MASK_BAD_MULT_TOOTH;
                    if (chkDtcFatalTempHigh.Checked == false)
                        val |= MASK_TEMP_TOO_HIGH;
                    if (chkDtcFatalEeprom.Checked == false)
                        val |= MASK_MEEPROM;
                    return val;

                case 9: // Use internal 4k7 pullup on CAN
                    if (chkPullUpOnOutput.Checked == true)
                        return 1;
                    else
                        return 0;

                case 10:  // Tour counter enable
                    return 0;           // Not supported yet

                case 11:  // Teeth setting
                    // Variant 100 maps the selected list position to a tooth count. No selection
                    // (-1) gives 0.
                    if (SerialCom.ptoVariant == 100)
                    {
                        switch (cmbToothCnt.SelectedIndex)
                        {
                            case 0:
                                return 36;
                            case 1:
                                return 40;
                            case 2:
                                return 60;
                            case 3:
                                return 18;
                            default:
                                return 0;
                        }
                    }
                    else if (SerialCom.ptoVariant == 200) return (36); // No tuning possible for variant 2, just give the table modul
                    else if (SerialCom.ptoVariant == 300) return (12); // No tuning possible for variant 3, just give the table modul
                    else if (SerialCom.ptoVariant == 400) return (36); // No tuning possible for variant 4, just give the table modul
                    else if (SerialCom.ptoVariant == 500) return (36); // No tuning possible for variant 5, just give the table modul
                    else if (SerialCom.ptoVariant == 600 || SerialCom.ptoVariant == 601)
                    {
                        switch (cmbToothCnt.SelectedIndex)
                        {
                            case 0:
                                return 36;
                            case 1:
                                return 40;
                            case 2:
                                return 60;
                            default:
                                return 0;
                        }
                    }
                    // An unlisted variant leaves the switch here, and 0 is returned below.
                    break;

                case 12:  // Timing reference
                    // Inverse of PosParameterInFlds case 12. With no option checked, the result is
                    // 3.
                    if (optAtUser.Checked == true)
                        return (0);
                    else if (optAtFixed3.Checked == true)
                        return (1);
                    else if (optAtFixed6.Checked == true)
                        return (2);
                    else
                        return (3);

                case 13:  // Gap detection tuning
                    return (uint)nudGapDetTuning.Value;

                case 14:  // Missing teeth
                    return (uint)nudMissingTeeth.Value;

                case 15:  // Parameter version number
                    // Throws FormatException for empty or non-numeric text and OverflowException
                    // for a negative number. WritePartoModule and cmdWriteParToFile catch these.
                    return UInt32.Parse(txtParVer.Text);

                case 16:  // Parameter sub version number
                    return UInt32.Parse(txtParMod.Text);

                case 17:  // Signal polaritet
                    if (optSignPolHigh.Checked == true)
                        return (1);
                    else
                        return (0);

                case 18:  // RPM pulses per revolution
                    return (uint)nudPrmPulsesPerRev.Value;

                case 19:  // Map upper limit
                    // 100 mV units again: 4500 gives 45, and 4550 is truncated to 45.
                    return (uint)(nudMapUpperLimit.Value / 100);

                case 20:  // Map lower limit
                    return (uint)(nudMapLowerLimit.Value / 100);

                case 21:  // Digital sensor ?
                    if (optCsDigital.Checked == true)
                        return (1);
                    else
                        return (0);

                case 22:  // Reduced advance
                    if (chkReducedAdvance.Checked == true)
                        return (1);
                    else
                        return (0);

                default:
                    return 0;
            }
            return 0;
        }
        //-------------------------------------------
        private bool ReadParFromModule()
        {
            // Reads every parameter from the module into the fields. A valid version is required.
            // For the whole loop the form is disabled and skipUpdate mutes ParameterEvent, so
            // positioned values are neither written back nor shade the write button.
            uint index;     // Index parameter counter
            bool retVal = true;
            string sReturn = "";
            UInt32 val;     // parameter value
            bool errorOccured = false;

            if (SerialCom.IsValidVersion())
            {
                this.Enabled = false;
                readParBlocked = true;
                skipUpdate = true;
                if (SerialCom.RequestForAltComs(true))
                {
                    pgbLoad.Visible = true;
                    // From here on the bar range follows General.NR_PAR_FLDS. WritePartoModule's
                    // guard later reads this through pgbLoad.Maximum.
                    pgbLoad.Maximum = General.NR_PAR_FLDS;
                    uint nPars = GetNumOfPars(SerialCom.ptoVersion, SerialCom.ptoVariant);
                    for (index = 1; index <= nPars; )
                    {
                        errorOccured = false;
                        pgbLoad.Value = (int)index;
                        // A read request uses the write command layout with 999 in the value
                        // position; index 3 gives "*<P03999#".
                        SerialCom.WriteCommand("*<P" + index.ToString("00") + "999#");
                        // Same polling as WriteOnePar: up to 99 checks of ParameterReceived, 10 ms
                        // apart.
                        UInt32 timeout = 100;
                        do
                        {
                            System.Threading.Thread.Sleep(10);
                            timeout--;
                        } while ((timeout > 0) && (SerialCom.ParameterReceived(ref sReturn) == false));

                        // No reply ends the read with failure. Fields for earlier indices have
                        // already been updated.
                        if (timeout == 0)
                        {
                            retVal = false;
                            break;
                        }
                        try
                        {
                            // A reply that is not a plain unsigned number is positioned as 0. The
                            // loop then stops after the message below.
                            val = UInt32.Parse(sReturn);
                        }
                        catch
                        {
                            errorOccured = true;
                            val = 0;
                        }
                        PosParameterInFlds(index, val);
                        if (errorOccured)
                        {
                            MessageBox.Show("Invalid parameter values read from module, value set to 0", "Parameters", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            break;
                        }
                        index++;
                    }
                }
                else
                    retVal = false;
                pgbLoad.Visible = false;
                SerialCom.RequestForAltComs(false);

                // Only a successful read releases readParBlocked. After a timeout or a refused
                // channel, the timer cannot start another automatic read.
                if (retVal == false)
                    MessageBox.Show("Could not read parameter values from module (possibly reading DTC or advance values)", "Parameters", MessageBoxButtons.OK, MessageBoxIcon.Information);
                else
                    readParBlocked = false;
                // skipUpdate is cleared on both outcomes, so later user edits are handled again.
                skipUpdate = false;
            }
            else
                MessageBox.Show("Not connected to module at this moment", "Parameters", MessageBoxButtons.OK, MessageBoxIcon.Information);
            // Re-enabled on every path, including the not-connected branch.
            this.Enabled = true;
            return retVal;
        }
        //-------------------------------------------------
        private void cmdReadParFromModule_Click(object sender, EventArgs e)
        {
            if (SerialCom.IsValidVersion())
            {
                // The DTC window is hidden before parameter traffic starts.
                formDtc.Hide();
                readParBlocked = false;		// User initiated read, so it must be executed
                ReadParFromModule();
            }
            else
                MessageBox.Show("Version unknown. Can not write parameters to module", "Write parameters", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        //-------------------------------------------------
        private void cmdWriteParToModule_Click(object sender, EventArgs e)
        {
            // A known version is required, so that GetNumOfPars matches the module's parameter
            // set. The DTC window is hidden before the write starts.
            if (SerialCom.IsValidVersion())
            {
                this.Enabled = false;
                formDtc.Hide();
                WritePartoModule();
                this.Enabled = true;
            }
            else
                MessageBox.Show("Version unknown. Can not write parameters to module", "Write parameters", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        //-------------------------------------------
        private void ParameterEvent(object sender, EventArgs e)
        {
            // Single handler for every parameter control. It works out which index the sender
            // belongs to. It then either writes that parameter at once (advance on/off) or only
            // marks the write button. Nothing happens while skipUpdate is set, which covers module
            // reads.
            int val = 0;
            string sReturn = "";
            // Starts at PAR_ITM_ADV_ON_OFF, so a sender matched by none of the branches below
            // takes the direct-write path.
            uint index = 1;      // Parameter index   		
            if (skipUpdate == false)
            {
                // Both options of a radio pair share one index, because the value comes from which
                // of them is checked.
                if ((sender == optAdvanceOn) || (sender == optAdvanceOff))
                {
                    index = PAR_ITM_ADV_ON_OFF;
                }
                else if (sender == nudAdvanceOn)
                {
                    index = PAR_ITM_ADV_ON_RPM;
                }
                else if (sender == nudAdvanceOff)
                {
                    index = PAR_ITM_ADV_OFF_RPM;
                }
                else if (sender == nudStrechToothEdge)
                {
                    index = PAR_ITM_ADV_FST_EDG;
                }
                else if (sender == chkAdvanceOffDelay)
                {
                    index = PAR_ITM_ADV_OFF_DEL;
                }
                else if (sender == nudAdvanceUpdateDelay)
                {
                    index = PAR_ITM_ADV_UPD_DEL;
                }
                else if ((sender == chkDtcNonFatalBadTooth) ||
                         (sender == chkDtcNonFatalMapLowerLimit) ||
                         (sender == chkDtcNonFatalMapUpperLimit) ||
                         (sender == chkDtcNonFatalTemp))
                {
                    index = PAR_ITM_DTC_MSK1;
                }
                else if ((sender == chkDtcFatalEeprom) ||
                         (sender == chkDtcFatalMultipleToothError) ||
                         (sender == chkDtcFatalTempHigh))
                {
                    index = PAR_ITM_DTC_MSK2;
                }
                else if (sender == chkPullUpOnOutput)
                {
                    index = PAR_ITM_CR_PULLUP;
                }
                else if (sender == cmbToothCnt)
                {
                    index = PAR_ITM_TH_CNT;
                }
                else if ((sender == optAtUser) ||
                         (sender == optAtFixed3) ||
                         (sender == optAtFixed6) ||
                         (sender == optAtFixed9))
                {
                    index = PAR_ITM_ADV_TNR;
                }
                else if (sender == nudGapDetTuning)
                {
                    index = PAR_ITM_TH_GAP_PRACT;
                }
                else if (sender == nudMissingTeeth)
                {
                    index = PAR_ITM_TH_GAP_MECH;
                }
                else if (sender == txtParVer)
                {
                    index = PAR_ITM_VER;
                }
                else if (sender == txtParMod)
                {
                    index = PAR_ITM_MOD;
                }
                else if ((sender == optSignPolHigh) ||
                         (sender == optSignPolLow))
                {
                    index = PAR_ITM_INV_CR;
                }
                else if (sender == nudPrmPulsesPerRev)
                {
                    index = PAR_ITM_RPM_PD;
                }
                else if (sender == nudMapUpperLimit)
                {
                    index = PAR_ITM_MAX_MAP;
                }
                else if (sender == nudMapLowerLimit)
                {
                    index = PAR_ITM_MIN_MAP;
                }
                else if ((sender == optCsDigital) ||
                         (sender == optCsAnalogue))
                {
                    index = PAR_ITM_DIG_IN;
                    // Pull-up availability follows the sensor type, as in PosParameterInFlds case
                    // 21.
                    if (optCsDigital.Checked == true)
                        chkPullUpOnOutput.Enabled = true;
                    else
                        chkPullUpOnOutput.Enabled = false;
                }
                else if (sender == chkReducedAdvance)
                {
                    index = PAR_ITM_RED_ADV;
                }

                if (index == PAR_ITM_ADV_ON_OFF) // write some parameters directly to module without overwriting user settings
                {
                    val = (int)GetParameterFromFlds(index);
                    // Written only once the module is identified and the channel is granted.
                    // Otherwise the change stays in the form, and the write button is not marked
                    // for this parameter.
                    if ((SerialCom.ptoVersion != -1) && (SerialCom.ptoVariant != -1) && SerialCom.RequestForAltComs(true))
                    {
                        WriteOnePar(index, val, ref sReturn);
                        SerialCom.RequestForAltComs(false);
                    }
                }
                else
                    MarkWriteButton();
            }
        }
        //----------------------------------
        private void tabWindow_Click(object sender, EventArgs e)
        {
        }

        //-------------------------------
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Created anew on each click and shown modally.
            frmAboutBox1 formAbout = new frmAboutBox1();
            formAbout.ShowDialog();
        }
        //------------------------------------
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Looks for the PDF manual first and falls back to the CHM file, both in the start-up
            // folder. Process.Start is given the document path itself. With neither file present,
            // only a message box appears.
            Process file = new System.Diagnostics.Process();
            string sTemp = General.ApplicationStartUpPath() + "\\\\";
            if (File.Exists(sTemp + "pto_umx.pdf"))
            {
                file.StartInfo.FileName = sTemp + "pto_umx.pdf";
                file.Start();

            }
            else if (File.Exists(sTemp + "pto_umx.chm"))
            {
                file.StartInfo.FileName = sTemp + "pto_umx.chm";
                file.Start();
            }
            else
            {
                MessageBox.Show("No help file available", "Help", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        //------------------------------------
        public void UpdateMainForm(int version, int variant)
        {
            // Adapts the parameter pages to the identified module. It rebuilds cmbToothCnt from
            // the variant's tooth table and sets which controls are enabled, along with their
            // labels, tooltips and NumericUpDown ranges. PosParameterInFlds checks values against
            // these ranges and looks up the combo items. Controls a branch does not mention keep
            // whatever state an earlier call left.
            uint i;
            // Clearing first keeps the list matched to the current variant. For an unknown variant
            // it stays empty, and PosParameterInFlds case 11 then finds too few items.
            cmbToothCnt.Items.Clear();
            if (variant == 100)
            {
                // Version 102 of variant 100 gives two fields another meaning. The tuning value
                // becomes a gap size of 4..16 quarter teeth, and the RPM value becomes a tooth
                // distance of 0..30, with matching labels and tooltips.
                if (version == 102)
                {
                    chkPullUpOnOutput.Enabled = true;
                    optCsAnalogue.Enabled = false;
                    optCsDigital.Enabled = false;
                    lblTuning.Text = "Tooth Gap Practical";
                    // Raising Minimum above the current value moves the value up to it. That
                    // raises ValueChanged, which reaches ParameterEvent.
                    nudGapDetTuning.Minimum = 4;
                    nudGapDetTuning.Maximum = 16;
                    toolTipFrmMain.SetToolTip(lblTuning, "Sets the size of the gap in 1/4 tooth units");
                    toolTipFrmMain.SetToolTip(nudGapDetTuning, "Sets the size of the gap in 1/4 tooth units");
                    chkReducedAdvance.Enabled = false;
                    lblPulsesPerRevolution.Text = "Dist. between RPM Pulses";
                    nudPrmPulsesPerRev.Minimum = 0;
                    nudPrmPulsesPerRev.Maximum = 30;
                    toolTipFrmMain.SetToolTip(lblPulsesPerRevolution, "Sets tooth distance between two pulses on the RPM output");
                    toolTipFrmMain.SetToolTip(nudPrmPulsesPerRev, "Sets tooth distance between two pulses on the RPM output");
                }
                else
                {
                    optCsAnalogue.Enabled = true;
                    optCsDigital.Enabled = true;
                    lblTuning.Text = "Gap Detect Tuning";
                    nudGapDetTuning.Minimum = 0;
                    nudGapDetTuning.Maximum = 8;
                    toolTipFrmMain.SetToolTip(lblTuning, "Tunes the gap in 1/4 tooth units");
                    toolTipFrmMain.SetToolTip(nudGapDetTuning, "Tunes the gap in 1/4 tooth units");
                    // Reduced advance is offered only from version 108 on.
                    if (version > 107)
                        chkReducedAdvance.Enabled = true;
                    else
                        chkReducedAdvance.Enabled = false;
                    lblPulsesPerRevolution.Text = "RPM Pulses/Revolution";
                    nudPrmPulsesPerRev.Minimum = 1;
                    nudPrmPulsesPerRev.Maximum = 3;
                    toolTipFrmMain.SetToolTip(lblPulsesPerRevolution, "Sets the number of pulses on the RPM output per revolution");
                    toolTipFrmMain.SetToolTip(nudPrmPulsesPerRev, "Sets the number of pulses on the RPM output per revolution");
                }
                // GetParameterFromFlds maps positions 0..3 of this list to 36, 40, 60 and 18
                // teeth.
                for (i = 0; i < General.toothGeometry_Var100.Length; i++)
                    cmbToothCnt.Items.Add(General.toothGeometry_Var100[i]);
                nudGapDetTuning.Enabled = true;
                nudMissingTeeth.Enabled = true;
                lblTuning.Enabled = true;
                lblMissingTeeth.Enabled = true;
                optSignPolHigh.Enabled = true;
                optSignPolLow.Enabled = true;
                nudStrechToothEdge.Enabled = true;
                lblStretchFrstToothEdge.Enabled = true;
            }
            else if (variant == 200)
            {
                // Variant 200 has a fixed tooth geometry. The combo, tuning, missing teeth,
                // stretch, sensor type and RPM controls are disabled, and GetParameterFromFlds
                // sends 36 teeth. Before version 106 the RPM field is a tooth distance of 0..30;
                // later it is a pulse count of 1..3.
                chkPullUpOnOutput.Enabled = false;
                for (i = 0; i < General.toothGeometry_Var200.Length; i++)
                    cmbToothCnt.Items.Add(General.toothGeometry_Var200[i]);
                lblTuning.Text = "Gap Detect Tuning";
                toolTipFrmMain.SetToolTip(lblTuning, "n/a");
                toolTipFrmMain.SetToolTip(nudGapDetTuning, "n/a");
                cmbToothCnt.Enabled = false;
                lblTimingReference.Enabled = false;
                lblStretchFrstToothEdge.Enabled = false;
                nudStrechToothEdge.Enabled = false;
                optCsAnalogue.Enabled = false;
                optCsDigital.Enabled = false;
                nudGapDetTuning.Enabled = false;
                nudMissingTeeth.Enabled = false;
                lblTuning.Enabled = false;
                lblMissingTeeth.Enabled = false;
                chkReducedAdvance.Enabled = false;
                if (version < 106)
                {
                    lblPulsesPerRevolution.Text = "Dist. between RPM Pulses";
                    nudPrmPulsesPerRev.Minimum = 0;
                    nudPrmPulsesPerRev.Maximum = 30;
                    toolTipFrmMain.SetToolTip(lblPulsesPerRevolution, "Sets tooth distance between two pulses on the RPM output");
                    toolTipFrmMain.SetToolTip(nudPrmPulsesPerRev, "Sets tooth distance between two pulses on the RPM output");
                }
                else
                {
                    lblPulsesPerRevolution.Text = "RPM Pulses/Revolution";
                    nudPrmPulsesPerRev.Minimum = 1;
                    nudPrmPulsesPerRev.Maximum = 3;
                    toolTipFrmMain.SetToolTip(lblPulsesPerRevolution, "Sets the number of pulses on the RPM output per revolution");
                    toolTipFrmMain.SetToolTip(nudPrmPulsesPerRev, "Sets the number of pulses on the RPM output per revolution");
                }
                lblPulsesPerRevolution.Enabled = false;
                nudPrmPulsesPerRev.Enabled = false;
            }
            else if (variant == 300)
            {
                // Like variant 200, but the RPM field stays enabled and the change to pulses per
                // revolution comes at version 105. The tooth count sent is fixed at 12.
                for (i = 0; i < General.toothGeometry_Var300.Length; i++)
                    cmbToothCnt.Items.Add(General.toothGeometry_Var300[i]);
                lblTuning.Text = "Gap Detect Tuning";
                toolTipFrmMain.SetToolTip(lblTuning, "n/a");
                toolTipFrmMain.SetToolTip(nudGapDetTuning, "n/a");
                nudGapDetTuning.Enabled = false;
                nudMissingTeeth.Enabled = false;
                lblMissingTeeth.Enabled = false;
                lblTuning.Enabled = false;
                cmbToothCnt.Enabled = false;
                lblTimingReference.Enabled = false;
                lblStretchFrstToothEdge.Enabled = false;
                nudStrechToothEdge.Enabled = false;
                optCsAnalogue.Enabled = false;
                optCsDigital.Enabled = false;
                lblTuning.Text = "Gap Detect Tuning";
                chkReducedAdvance.Enabled = false;
                if (version < 105)
                {
                    lblPulsesPerRevolution.Text = "Dist. between RPM Pulses";
                    nudPrmPulsesPerRev.Minimum = 0;
                    nudPrmPulsesPerRev.Maximum = 30;
                    toolTipFrmMain.SetToolTip(lblPulsesPerRevolution, "Sets tooth distance between two pulses on the RPM output");
                    toolTipFrmMain.SetToolTip(nudPrmPulsesPerRev, "Sets tooth distance between two pulses on the RPM output");
                }
                else
                {
                    lblPulsesPerRevolution.Text = "RPM Pulses/Revolution";
                    nudPrmPulsesPerRev.Minimum = 1;
                    nudPrmPulsesPerRev.Maximum = 3;
                    toolTipFrmMain.SetToolTip(lblPulsesPerRevolution, "Sets the number of pulses on the RPM output per revolution");
                    toolTipFrmMain.SetToolTip(nudPrmPulsesPerRev, "Sets the number of pulses on the RPM output per revolution");
                }
            }
            else if (variant == 400)
            {
                // Variant 400 also locks polarity, and its RPM field is always a pulse count of
                // 1..3.
                for (i = 0; i < General.toothGeometry_Var400.Length; i++)
                    cmbToothCnt.Items.Add(General.toothGeometry_Var400[i]);
                lblTuning.Text = "Gap Detect Tuning";
                toolTipFrmMain.SetToolTip(lblTuning, "n/a");
                toolTipFrmMain.SetToolTip(nudGapDetTuning, "n/a");
                nudGapDetTuning.Enabled = false;
                nudMissingTeeth.Enabled = false;
                lblMissingTeeth.Enabled = false;
                lblTuning.Enabled = false;
                optSignPolHigh.Enabled = false;
                optSignPolLow.Enabled = false;
                cmbToothCnt.Enabled = false;
                lblTimingReference.Enabled = false;
                lblStretchFrstToothEdge.Enabled = false;
                nudStrechToothEdge.Enabled = false;
                optCsAnalogue.Enabled = false;
                optCsDigital.Enabled = false;
                lblTuning.Text = "Gap Detect Tuning";
                chkReducedAdvance.Enabled = false;
                lblPulsesPerRevolution.Text = "RPM Pulses/Revolution";
                nudPrmPulsesPerRev.Minimum = 1;
                nudPrmPulsesPerRev.Maximum = 3;
                toolTipFrmMain.SetToolTip(lblPulsesPerRevolution, "Sets the number of pulses on the RPM output per revolution");
                toolTipFrmMain.SetToolTip(nudPrmPulsesPerRev, "Sets the number of pulses on the RPM output per revolution");
            }
            else if (variant == 500)
            {
                // Variant 500 uses the variant 200 tooth table and locks the same controls, but
                // leaves the analogue/digital choice enabled.
                chkPullUpOnOutput.Enabled = false;
                for (i = 0; i < General.toothGeometry_Var200.Length; i++)
                    cmbToothCnt.Items.Add(General.toothGeometry_Var200[i]);
                lblTuning.Text = "Gap Detect Tuning";
                toolTipFrmMain.SetToolTip(lblTuning, "n/a");
                toolTipFrmMain.SetToolTip(nudGapDetTuning, "n/a");
                cmbToothCnt.Enabled = false;
                lblTimingReference.Enabled = false;
                lblStretchFrstToothEdge.Enabled = false;
                nudStrechToothEdge.Enabled = false;
                optCsAnalogue.Enabled = true;
                optCsDigital.Enabled = true;
                nudGapDetTuning.Enabled = false;
                nudMissingTeeth.Enabled = false;
                lblTuning.Enabled = false;
                lblMissingTeeth.Enabled = false;
                chkReducedAdvance.Enabled = false;
                lblPulsesPerRevolution.Text = "RPM Pulses/Revolution";
                nudPrmPulsesPerRev.Minimum = 1;
                nudPrmPulsesPerRev.Maximum = 3;
                toolTipFrmMain.SetToolTip(lblPulsesPerRevolution, "Sets the number of pulses on the RPM output per revolution");
                toolTipFrmMain.SetToolTip(nudPrmPulsesPerRev, "Sets the number of pulses on the RPM output per revolution");
                lblPulsesPerRevolution.Enabled = false;
                nudPrmPulsesPerRev.Enabled = false;
            }
            else if (variant == 600 || variant==601)
            {
                // Variants 600 and 601 reuse the variant 100 tooth table and the tuning range
                // 0..8. They allow reduced advance and lock sensor type, polarity and edge
                // stretch.
                optCsAnalogue.Enabled = false;
                optCsDigital.Enabled = false;
                lblTuning.Text = "Gap Detect Tuning";
                nudGapDetTuning.Minimum = 0;
                nudGapDetTuning.Maximum = 8;
                toolTipFrmMain.SetToolTip(lblTuning, "Tunes the gap in 1/4 tooth units");
                toolTipFrmMain.SetToolTip(nudGapDetTuning, "Tunes the gap in 1/4 tooth units");
                chkReducedAdvance.Enabled = true;
                lblPulsesPerRevolution.Text = "RPM Pulses/Revolution";
                nudPrmPulsesPerRev.Minimum = 1;
                nudPrmPulsesPerRev.Maximum = 3;
                toolTipFrmMain.SetToolTip(lblPulsesPerRevolution, "Sets the number of pulses on the RPM output per revolution");
                toolTipFrmMain.SetToolTip(nudPrmPulsesPerRev, "Sets the number of pulses on the RPM output per revolution");
                for (i = 0; i < General.toothGeometry_Var100.Length; i++)
                    cmbToothCnt.Items.Add(General.toothGeometry_Var100[i]);
                nudGapDetTuning.Enabled = true;
                nudMissingTeeth.Enabled = true;
                lblTuning.Enabled = true;
                lblMissingTeeth.Enabled = true;
                optSignPolHigh.Enabled = false;
                optSignPolLow.Enabled = false;
                nudStrechToothEdge.Enabled = false;
                lblStretchFrstToothEdge.Enabled = false;
            }
        }

        //-----------------------------------------
        private void optSignPolLow_MouseEnter(object sender, EventArgs e)
        {
            // Shows the active-low picture that matches the chosen sensor type. BringToFront puts
            // it above the controls it overlaps.
            if (optCsDigital.Checked == true)
            {
                pictActLowDigital.BringToFront();
                pictActLowDigital.Visible = true;
            }
            else
            {
                pictActLowAnalog.Visible = true;
                pictActLowAnalog.BringToFront();
            }
        }
        //-----------------------------------------
        private void optSignPolLow_MouseLeave(object sender, EventArgs e)
        {
            // All four pictures are hidden on leave, so whichever one was shown disappears.
            pictActHighDigital.Visible = false;
            pictActHighAnalog.Visible = false;
            pictActLowDigital.Visible = false;
            pictActLowAnalog.Visible = false;
        }
        //-----------------------------------------
        private void optSignPolHigh_MouseEnter(object sender, EventArgs e)
        {
            // Same choice for active high: the digital or analogue drawing is shown according to
            // the sensor option.
            if (optCsDigital.Checked == true)
            {
                pictActHighDigital.Visible = true;
                pictActHighDigital.BringToFront();
            }
            else
            {
                pictActHighAnalog.Visible = true;
                pictActHighAnalog.BringToFront();
            }
        }
        //-----------------------------------------
        private void optSignPolHigh_MouseLeave(object sender, EventArgs e)
        {
            pictActHighDigital.Visible = false;
            pictActHighAnalog.Visible = false;
            pictActLowDigital.Visible = false;
            pictActLowAnalog.Visible = false;
        }
        //-----------------------------------------
        private void lblStretchFrstToothEdge_MouseEnter(object sender, EventArgs e)
        {
            // Picks the drawing for the current stretch value of 0, 1 or 2. Any other value shows
            // nothing.
            if (nudStrechToothEdge.Value == 0)
            {
                pictEdgeShort.Visible = true;
                pictEdgeShort.BringToFront();
            }
            else if (nudStrechToothEdge.Value == 1)
            {
                pictEdge1_1.Visible = true;
                pictEdge1_1.BringToFront();
            }
            else if (nudStrechToothEdge.Value == 2)
            {
                pictEdgeLong.Visible = true;
                pictEdgeLong.BringToFront();
            }
        }
        //-----------------------------------------
        private void lblStretchFrstToothEdge_MouseLeave(object sender, EventArgs e)
        {
            // All three edge pictures are hidden, whichever one was shown.
            pictEdgeShort.Visible = false;
            pictEdge1_1.Visible = false;
            pictEdgeLong.Visible = false;
        }
        //-----------------------------------------
        private void pressureToVoltageSettingsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // One dialog is reused while it exists, and a closed and disposed one is replaced.
            // Show(this) makes it a modeless window owned by the main form.
            if (myFrmVoltPresRef == null || myFrmVoltPresRef.IsDisposed)
            {
                myFrmVoltPresRef = new frmVoltageToPressure(formAdv);
            }
            myFrmVoltPresRef.Show(this);
        }
    }
}
