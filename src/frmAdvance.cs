/*
 * Shows an 8 by 8 table of advance angles, with an rpm axis in column 0 and a pressure axis in row
 * 0, and moves it between the grid, a serial link to the module and .tad disk files. Module and
 * file transfers share one field order: indices 0 to 63 are the body cells row by row, 64 to 71
 * the rpm axis, 72 to 79 the pressure axis (kept on the module and in files as voltage), and 80
 * and 81 are version and mod. Module transfers run between SerialCom.RequestForAltComs(true) and
 * (false), sending one command per field and polling for its reply in 10 ms steps. Cell validation
 * keeps each cell's tooltip in step with its value, and the confirm path rebuilds a checksum from
 * cells, tooltips and confKey before writing table 0. A static timer marks the cell that matches
 * the live pressure and rpm in green.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;


namespace PTO_Servicetool
{
	/// <summary>
	/// Holds the grid state between shows: closing by the user only hides the form, so the same
	/// instance keeps the table.
	/// </summary>
	public class frmAdvance : System.Windows.Forms.Form
	{

		#region Declarations
		/// <summary>
		/// Eight body columns and eight body rows; the grid is one larger in each direction because
		/// row 0 and column 0 carry the axis values, giving 9 by 9 cells.
		/// </summary>
		private const byte NR_ADV_COL = 8;
		private const byte NR_ADV_ROW = 8;

        /// <summary>
        /// Used to read the reduced advance checkbox and to select table zero; the DTC form is
        /// hidden before every module transfer.
        /// </summary>
        private frmMain myFrmMainRef;
		private frmDTC myFrmDtcRef;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView dgrAdvance;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button cmdWriteTadToFile;
        private System.Windows.Forms.Button cmdReadTadFromFile;
        private System.Windows.Forms.Button cmdWriteTadtoModule;
        private System.Windows.Forms.Button cmdReadTadFromModule;
        private System.Windows.Forms.Button cmdFill;
        private System.Windows.Forms.TextBox txtAdvFill;
        private System.Windows.Forms.Button cmdConfirmTable;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txtConfirmationValue;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtMod;
        private System.Windows.Forms.TextBox txtVersion;
        private System.Windows.Forms.ProgressBar pgbLoad;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.OpenFileDialog dlgOpen;
        private System.Windows.Forms.SaveFileDialog dlgSave;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ToolTip toolTipFrmAdvance;
        private System.Windows.Forms.MenuStrip menuStrip1;

        /// <summary>
        /// Static, so it is shared by every instance; frmAdvance_Load attaches the handler and
        /// starts it at a 200 ms interval.
        /// </summary>
        private static System.Windows.Forms.Timer tmrUpdateCursor = new System.Windows.Forms.Timer();

        /// <summary>
        /// Added to the confirmation sum. It starts at 99, is set to 0 by the read-from-file
        /// button, and is replaced by the value on any file line after index 81.
        /// </summary>
        private static uint confKey = 99;
        /// <summary>
        /// While true, MarkWriteButton leaves the button colour alone, so bulk changes made by code
        /// (grid setup, module read) do not mark the table as changed.
        /// </summary>
        private static bool doNotMark = false;

		/// <summary>
		/// When true, the next Activated event reads the table from the module; FormClosed sets it
		/// back to true.
		/// </summary>
		public static bool firstActivated = true;

        /// <summary>
        /// Pressure and rpm seen on the previous timer tick; the green cell is recomputed only when
        /// one of them differs.
        /// </summary>
        private static uint lastMap=0;
        private static uint lastRpm = 0;
		#endregion

        /// <summary>
        /// Builds and shows a modal OK/Cancel prompt with one text box. value is the initial text
        /// on entry and the text box contents on return, for either button. Closing the window by
        /// its title bar also ends ShowDialog with Cancel.
        /// </summary>
        public static DialogResult InputBox(string title, string promptText, ref string value)
        {
           Form form = new Form();
           Label label = new Label();
           TextBox textBox = new TextBox();
           Button buttonOk = new Button();
           Button buttonCancel = new Button();

           form.Text = title;
           label.Text = promptText;
           textBox.Text = value;
           buttonOk.Text = "OK";
           buttonCancel.Text = "Cancel";
           buttonOk.DialogResult = DialogResult.OK;
           buttonCancel.DialogResult = DialogResult.Cancel;

           label.SetBounds(9, 20, 270, 47);
           textBox.SetBounds(12, 75, 180, 20);
           buttonOk.SetBounds(228, 120, 75, 23);
           buttonCancel.SetBounds(309, 120, 75, 23);

           label.AutoSize = false;
           textBox.Anchor = textBox.Anchor | AnchorStyles.Right;
           buttonOk.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
           buttonCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;

           form.ClientSize = new Size(396, 149);
           form.Controls.AddRange(new Control[] { label, textBox, buttonOk, buttonCancel });
           // Widens the dialog to fit the label but never below 300: the label ends at 9 + 270 =
           // 279, plus 10 gives 289, so the width becomes 300.
           form.ClientSize = new Size(Math.Max(300, label.Right + 10), form.ClientSize.Height);
           form.FormBorderStyle = FormBorderStyle.FixedDialog;
           form.StartPosition = FormStartPosition.CenterScreen;
           form.MinimizeBox = false;
           form.MaximizeBox = false;
           form.AcceptButton = buttonOk;
           form.CancelButton = buttonCancel;

           DialogResult dialogResult = form.ShowDialog();
           // The text is read before Dispose because the controls cannot be used after the form is
           // disposed.
           value = textBox.Text;
           form.Dispose();
           return dialogResult;
        }

		#region Constructor
		public frmAdvance(frmMain frmMainRef, frmDTC frmDtcRef)
		{
			InitializeComponent();

            myFrmMainRef = frmMainRef;
			myFrmDtcRef = frmDtcRef;
			// The grid is built here, not on first show, so a program update can fill and write it
			// at every access level, also when the window was never opened.
			frmAdvance_Load(this, EventArgs.Empty);

		}
		#endregion

        #region Methods

        /// <summary>
        /// Returns the angle limit used for body cells. The reduced limit applies only when the
        /// main form's checkbox is both enabled and checked; a checked but disabled box gives
        /// General.MAX_ANGLE.
        /// </summary>
        private uint GetMaxAngle()
        {
            uint maxAngle;
            if (myFrmMainRef.chkReducedAdvance.Enabled && myFrmMainRef.chkReducedAdvance.Checked == true)
            {
                maxAngle = General.MAX_RED_ANGLE;
            }
            else
            {
                maxAngle = General.MAX_ANGLE;
            }
            return(maxAngle);
        }

		/// <summary>
		/// Re-arms the automatic module read. FormClosing cancels user closes, so this runs only on
		/// other close reasons.
		/// </summary>
		private void frmAdvance_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			firstActivated = true;
		}

		/// <summary>
		/// Sets up the 9 by 9 grid: no resizing or reordering, headers hidden, blue axis row and
		/// column, and every cell except the corner set to 0 with a large bold font. doNotMark is
		/// held true meanwhile so these changes do not mark the write button. The designer code
		/// does not attach this to the Load event; it runs from the constructor.
		/// </summary>
		private void frmAdvance_Load(System.Object sender, System.EventArgs e)
		{
            byte r, c;

			doNotMark = true;

			dgrAdvance.AllowUserToOrderColumns = false;
			dgrAdvance.AllowUserToResizeColumns = false;
			dgrAdvance.AllowUserToResizeRows = false;

			dgrAdvance.RowHeadersVisible = false;
			dgrAdvance.ColumnHeadersVisible = false;

			// 1 + 8 rows and columns; with 60 px columns and 30 px rows the grid comes out at 9 ×
			// 60 + 5 = 545 by 9 × 30 + 5 = 275.
			dgrAdvance.RowCount = 1 + NR_ADV_ROW;
			dgrAdvance.ColumnCount = 1 + NR_ADV_COL;

			dgrAdvance.Width = 60 * (1 + NR_ADV_COL) + 5;
			dgrAdvance.Height = 30 * (1 + NR_ADV_ROW) + 5;

			dgrAdvance.SelectionMode = DataGridViewSelectionMode.CellSelect;

			//adjust design: cell size, cell color
			dgrAdvance.Rows[0].Cells[0].ReadOnly = true;

			// The fixed 9 in these loops is 1 + NR_ADV_COL and 1 + NR_ADV_ROW; it must change with
			// those constants.
			for(c = 0; c < 9; c++)
			{
				dgrAdvance.Columns[c].Width = 60;
				dgrAdvance.Rows[0].Cells[c].Style.BackColor = Color.LightBlue;
			}

			for(r = 0; r < 9; r++)
			{
				dgrAdvance.Rows[r].Height = 30;
				dgrAdvance.Rows[r].Cells[0].Style.BackColor = Color.LightBlue;
			}

			for(c = 0; c < 9; c++)
			{
				for(r = 0; r < 9; r++)
				{
					// Only the read-only corner cell [0,0] is left without a value.
					if((r != 0) | (c != 0))
					{
						dgrAdvance.Rows[r].Cells[c].Value = 0;
					}
					dgrAdvance.Rows[r].Cells[c].Style.Font = new Font(dgrAdvance.DefaultCellStyle.Font.FontFamily, 18, System.Drawing.FontStyle.Bold);
					dgrAdvance.Rows[r].Cells[c].Style.Alignment = DataGridViewContentAlignment.BottomRight;
				}
			}

			pgbLoad.Visible = false;
            // Each construction adds another Tick handler to the shared static timer.
            tmrUpdateCursor.Tick+=new EventHandler(tmrUpdateCursorHandler);
            tmrUpdateCursor.Interval=200;
            tmrUpdateCursor.Enabled=true;

			doNotMark = false;
		}

		/// <summary>
		/// Sends one field to the module and waits for its echo. ret receives the reply text and is
		/// the empty string on a timeout. Returns true only when a reply arrived within about 100 ×
		/// 10 ms.
		/// </summary>
		public static bool WriteOneTad(int index, int val, ref String ret)
		{
			ret = "";

			// Index takes two digits and value three, so index 5 with value 12 becomes
			// "*<T05012#".
			SerialCom.WriteCommand("*<T" + index.ToString("00") + val.ToString("000") + "#");

			uint i = 100;
			do
			{
				Thread.Sleep(10);
				i--;
			}
			while((i > 0) && (SerialCom.AdvanceReceived(ref ret) == false));

			// The poll stops with i at 0 only after the last wait without a reply, because the (i
			// > 0) test skips AdvanceReceived then; a nonzero i therefore means a reply was seen.
			return i != 0;
		}

		/// <summary>
		/// Sends the confirmation command and waits up to about one second for the module's
		/// confirmation reply. Returns false if the alternate link could not be obtained or no
		/// reply came.
		/// </summary>
		public bool WriteConfirmationMarker()
		{
			String ret = "";
			bool success = false;
			if(SerialCom.RequestForAltComs(true))
			{
				SerialCom.WriteCommand("*<Q00000#");
				uint i = 100;
				do
				{
					Thread.Sleep(10);
					i--;
				}
				while((i > 0) && (SerialCom.ConfirmationReceived(ref ret) == false));

				if(i != 0)
				{
					success = true;
				}
			}
			// Released in every case, including when the request was refused.
			SerialCom.RequestForAltComs(false);

			return success;
		}

		/// <summary>
		/// Recomputes a checksum from the shown table and compares it with the typed confirmation
		/// value; only on a match is table zero selected, the table written and the marker sent.
		/// WriteTadtoModule and WriteConfirmationMarker are joined with &amp;&amp;, so the marker
		/// is sent only after a fully successful write.
		/// </summary>
		private void cmdConfirmTable_Click(System.Object sender, System.EventArgs e)
		{
			if(MessageBox.Show("Are you sure to confirm table 0?\r\n(Contents will be verified first)", "Confirm Table", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				String mapValue;
				uint r=0, c=0, keyVal=0, tableVal=0;
				// Sums every cell except the corner: body angles and rpm axis values as displayed,
				// pressure axis terms taken from the tooltips.
				for(r = 0; r <= NR_ADV_ROW; r++)
				{
					for(c = 0; c <= NR_ADV_COL; c++)
					{
						if((c != 0) || (r != 0))
						{
							if(r == 0)
							{
								// The MAP axis term comes from the tooltip, not the cell value.
								// The tooltip must end in the two characters "mV" and hold an
								// unsigned number before them. As in RefreshMap, a cell with no
								// tooltip yet (no table read or typed) is skipped.
								if(dgrAdvance.Rows[(int)r].Cells[(int)c].ToolTipText.Length == 0)
								{
									continue;
								}
								mapValue = dgrAdvance.Rows[(int)r].Cells[(int)c].ToolTipText.Substring(0, dgrAdvance.Rows[(int)r].Cells[(int)c].ToolTipText.Length -2);
								// A tooltip of "1230mV" loses its last two characters to give
								// "1230", which adds 1230 / 10 = 123, the raw module value.
								tableVal += uint.Parse(mapValue) / 10;
							}
							else
							{
								// Body and rpm axis cells are added as shown; cells filled by
								// cmdFill hold strings, so ToString and Parse cover both stored
								// types.
								tableVal += uint.Parse(dgrAdvance.Rows[(int)r].Cells[(int)c].Value.ToString());
							}
						}
					}
				}
				// The sum is 64 angles + 8 rpm values + 8 module pressure values + confKey, all
				// unsigned.
				tableVal += confKey;

				// An empty box is written back as "0"; text that does not parse counts as 0
				// without changing the box.
				if(string.IsNullOrEmpty(txtConfirmationValue.Text))
				{
					txtConfirmationValue.Text = "0";
				}
				try
				{
					keyVal = uint.Parse(txtConfirmationValue.Text);
				}
				catch
				{
					keyVal = 0;
				}

				// Any difference, including a table that was edited after it was read, stops the
				// confirmation before anything is sent.
				if(tableVal != keyVal)
				{
					MessageBox.Show("The displayed table does not match the confirmation value \r\nand will not be made permanent \r\nCheck if the correct table is loaded and the confirmation value is correct", "Confirm Table", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				else
				{
					// Order matters here: table zero is selected first, then the whole grid is
					// written, and only after a complete write is the confirmation marker sent.
					if(myFrmMainRef.SetToTableZero())
					{
						if(WriteTadtoModule() && WriteConfirmationMarker())
						{
							MessageBox.Show("Table 0 made permanent", "Confirm Table", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
						else
						{
							MessageBox.Show("Table 0 could not be made permanent", "Confirm Table", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
					else
					{
						MessageBox.Show("Could not set to table 0. Table not made permanent", "Confirm Table", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
				}
			}
		}

		private static void MsgFldEmpty()
		{
			MessageBox.Show("Field may not be empty", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private static void MsgFldOutOfRange(uint min, uint max)
		{
			MessageBox.Show("Field value out of range (" + min.ToString() + "..." + max.ToString() + ")", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private static void MsgFldIllegal()
		{
			MessageBox.Show("Illegal data entered in field", "", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Checks an edited cell by its position and, when it passes, writes the tooltip that the
		/// confirm, file and refresh paths rely on. Setting e.Cancel keeps the cell in edit mode.
		/// Empty text, a value above the limit, or text that does not parse (negative numbers
		/// included) each show a message.
		/// </summary>
		private void dgrAdvance_CellValidating(System.Object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
		{
			if((e.RowIndex == 0) && (e.ColumnIndex > 0))
			{
				try
				{
                    if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                    {
                        MsgFldEmpty();
                        e.Cancel = true;
                    }
                    else if (uint.Parse(e.FormattedValue.ToString()) > General.MAX_TPS)
                    {
                        // Pressure axis cells in row 0 are limited to 0..General.MAX_TPS.
                        MsgFldOutOfRange(0, General.MAX_TPS);
                        e.Cancel = true;
                    }
				}
				catch
				{
					MsgFldIllegal();
					e.Cancel = true;
				}
				if(e.Cancel == false)
				{
					// The tooltip stores ten times the module voltage, so RefreshMap and the
					// confirm path can divide by 10 to get the module value back.
					dgrAdvance.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = (General.ConvertPressureToVoltage(uint.Parse(e.FormattedValue.ToString())) * 10).ToString() + "mV";
				}
			}
			else if((e.ColumnIndex == 0) && (e.RowIndex > 0))
			{
				try
				{
                    if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                    {
                        MsgFldEmpty();
                        e.Cancel = true;
                    }
                    else if (uint.Parse(e.FormattedValue.ToString()) > General.MAX_RPM)
                    {
                        MsgFldOutOfRange(0, General.MAX_RPM);
                        e.Cancel = true;
                    }
				}
				catch
				{
					MsgFldIllegal();
					e.Cancel = true;
				}
				if(e.Cancel == false)
				{
					// Axis values are RPM divided by ten; a value of 150 shows the tooltip
					// "1500RPM".
					dgrAdvance.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = (uint.Parse(e.FormattedValue.ToString()) * 10).ToString() + "RPM";
				}
			}
			else if((e.RowIndex != 0) || (e.ColumnIndex != 0))
			{
				// Body angles are parsed as bytes, so anything above 255 lands in the catch as
				// illegal rather than as out of range.
				try
				{
                    if (string.IsNullOrEmpty(e.FormattedValue.ToString()))
                    {
                        MsgFldEmpty();
                        e.Cancel = true;
                    }
                    else if (byte.Parse(e.FormattedValue.ToString()) > GetMaxAngle())
                    {
                        MsgFldOutOfRange(0, GetMaxAngle());
                        e.Cancel = true;
                    }
				}
				catch
				{
					MsgFldIllegal();
					e.Cancel = true;
				}
				if(e.Cancel == false)
				{
					dgrAdvance.Rows[e.RowIndex].Cells[e.ColumnIndex].ToolTipText = e.FormattedValue.ToString() + '\u00b0';
				}
			}
		}

		/// <summary>
		/// Applies the body angle rules to the fill value, so cmdFill copies only an empty-free,
		/// in-range value once focus has left the box.
		/// </summary>
		private void txtAdvFill_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e)
		{
			try
			{
                if (string.IsNullOrEmpty(txtAdvFill.Text))
                {
                    MsgFldEmpty();
                    e.Cancel = true;
                }
                else if (byte.Parse(txtAdvFill.Text) > GetMaxAngle())
                {
                    MsgFldOutOfRange(0, GetMaxAngle());
                    e.Cancel = true;
                }
			}
			catch
			{
				MsgFldIllegal();
				e.Cancel = true;
			}
		}

		/// <summary>
		/// Copies the fill text into every body cell as a string; axis cells and tooltips are left
		/// unchanged. Each change raises CellValueChanged, which marks the write button.
		/// </summary>
		private void cmdFill_Click(System.Object sender, System.EventArgs e)
		{
            for (int c = 1; c <= NR_ADV_COL; c++)
            {
                for (int r = 1; r <= NR_ADV_ROW; r++)
                {
                    dgrAdvance.Rows[r].Cells[c].Value = txtAdvFill.Text;
                }
            }
		}

        private void dgrAdvance_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        /// <summary>
        /// Reads all fields from the module into the grid and the version and mod boxes. Returns
        /// false if the link was refused or any field timed out; on a timeout the loop stops and
        /// fields not yet read stay at 0.
        /// </summary>
        private bool ReadTadFromModule()
        {
            int i = 0;
            bool success = true;
            String tempStr = "";
            int nr_row = 0;
            int nr_col = 0;
            int val;
            bool outOfRangeMemMsgBox = false;
            DialogResult InRngRslt;
            bool doneUpdate=false;

            // Grid and boxes are zeroed first, so a failed read leaves zeros rather than the
            // previous table.
            myFrmDtcRef.Visible=false;
            doNotMark = true;

            for (nr_col = 0; nr_col < NR_ADV_COL + 1; nr_col++)
            {
                for (nr_row = 0; nr_row < NR_ADV_ROW + 1; nr_row++)
                {
                    if ((nr_row != 0) || (nr_col != 0))
                    {
                        dgrAdvance.Rows[nr_row].Cells[nr_col].Value = 0;
                    }
                }
            }
            txtVersion.Text = "0";
            txtMod.Text = "0";

            if (SerialCom.RequestForAltComs(true))
            {
                pgbLoad.Visible = true;

                for (i = 0; i < General.NR_ADV_FLDS; i++)
                {
                    outOfRangeMemMsgBox = false;
                    pgbLoad.Value = i;
                    // A read request sends 999 in the value position of the field's command, for
                    // example "*<T07999#" for index 7.
                    SerialCom.WriteCommand("*<T" + i.ToString("00") + "999#");

                    // Up to 100 waits of 10 ms, about one second per field.
                    uint time = 100;
                    do
                    {
                        Thread.Sleep(10);
                        time--;
                    }
                    while ((time > 0) && (SerialCom.AdvanceReceived(ref tempStr) == false));

                    if (time == 0)
                    {
                        success = false;
                        break;
                    }
                    else
                    {
                        try
                        {
                            // A reply that is not an integer becomes 0 and triggers the warning
                            // below.
                            val = int.Parse(tempStr);
                        }
                        catch
                        {
                            outOfRangeMemMsgBox = true;
                            val = 0;
                        }

                        // Indices 0..63 map row by row: i = 13 gives row 13 / 8 + 1 = 2 and column
                        // 13 - 8 + 1 = 6.
                        if (i < 64)
                        {
                            nr_row = i / 8 + 1;
                            nr_col = i - (i / 8) * 8 + 1;

                            // An angle above the current limit, for example after reduced advance
                            // is switched on, is shown selected and the user is asked for a
                            // replacement.
                            if ((val < 0) || (val > GetMaxAngle()))
                            {

                                dgrAdvance.Rows[nr_row].Cells[nr_col].Selected=true;
                                string Angle="0";

                                do 
                                {
                                    // Repeats until the entry parses and is in range, or the user
                                    // cancels. A non-numeric entry leaves val at its old
                                    // out-of-range value, so the prompt appears again.
                                    InRngRslt = InputBox("Advance Angle Value", "This coordinate contains an angle that is out of range. \r\n(Possibly because of reduced advance). \r\nEnter an angle that is in range of 0.." + Convert.ToString(GetMaxAngle()), ref Angle);
                                    try
                                    {
                                        val = int.Parse(Angle);
                                    }
                                    catch
                                    {
                                    }
                                    if ((val >= 0) && (val <= GetMaxAngle()))
                                    {
                                        break;
                                    }
                                } while (InRngRslt != DialogResult.Cancel);
                                if (InRngRslt == DialogResult.Cancel)
                                {
                                    val=0;
                                    outOfRangeMemMsgBox = true;
                                }
                                dgrAdvance.Rows[nr_row].Cells[nr_col].Selected=false;
                                doneUpdate=true;
                                Application.DoEvents(); 
                            }
                            // Angle tooltips carry a degree sign.
                            dgrAdvance.Rows[nr_row].Cells[nr_col].ToolTipText = val.ToString() + '\u00b0';
                       }
                        else if (i < 72)
                        {
                            // Index 64 maps to row 1 and index 71 to row 8 of column 0.
                            nr_row = i - 63;
                            nr_col = 0;

                            if ((val < 0) || (val > General.MAX_RPM))
                            {
                                val = 0;
                                outOfRangeMemMsgBox = true;
                            }
                            dgrAdvance.Rows[nr_row].Cells[nr_col].ToolTipText = (val * 10).ToString() + "RPM";
                        }
                        else if (i < 80)
                        {
                            // Index 72 maps to column 1 and index 79 to column 8 of row 0.
                            nr_row = 0;
                            nr_col = i - 71;
                            // The tooltip is set from the raw reply before conversion, so it keeps
                            // ten times the module value even if the converted pressure is
                            // replaced by 0 below.
                            dgrAdvance.Rows[nr_row].Cells[nr_col].ToolTipText = (val * 10).ToString() + "mV";

                            val = (int)(General.ConvertVoltageToPressure((uint)val));

                            if ((val < 0) || (val > General.MAX_TPS))
                            {
                                val = 0;
                                outOfRangeMemMsgBox = true;
                            }
                        }

                        // Version and mod go only to their text boxes; every other index writes
                        // the cell selected above.
                        if ((i >= 80) && (i < 82))
                        {
                            if (i == 80)
                            {
                                txtVersion.Text = val.ToString();
                            }
                            if (i == 81)
                            {
                                txtMod.Text = val.ToString();
                            }
                        }
                        else
                        {
                            dgrAdvance.Rows[nr_row].Cells[nr_col].Value = val;
                            if (doneUpdate)
                            {
                                doneUpdate = false;
                                dgrAdvance.Refresh();
                            }
                        }

                        // The warning appears once for each field that was flagged, not once per
                        // read.
                        if (outOfRangeMemMsgBox)
                        {
                            MessageBox.Show("Invalid advance values read from module, value set to 0", "Timing Advance", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        }
                    }
                }
            }
            else
            {
                success = false;
            }
            // Progress bar, link and doNotMark are restored whether the read succeeded or not.
            pgbLoad.Visible = false;
            SerialCom.RequestForAltComs(false);

            if (success == false)
            {
                MessageBox.Show("Could not read advance values from module (possibly reading DTC or parameter values)", "Timing Advance", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            doNotMark = false;

            return success;
        }

		/// <summary>
		/// The form is disabled while the blocking read runs, so no further clicks are accepted
		/// until it returns.
		/// </summary>
		private void cmdReadTadFromModule_Click(object sender, System.EventArgs e)
		{
			if(SerialCom.IsValidVersion())
			{
				this.Enabled=false;
				ReadTadFromModule();
				this.Enabled=true;
			}
			else
			{
				MessageBox.Show("Version unknown. Can not read advance values from module", "Write advance values", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Processes pending window messages, then on the first activation with a known module
		/// version reads the table once.
		/// </summary>
		private void frmAdvance_Activated(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			if((firstActivated == true) && (SerialCom.IsValidVersion() == true))
			{
				firstActivated = false;
				ReadTadFromModule(); 
			}
		}

		/// <summary>
		/// Writes every field in the shared order and checks each echo. Returns false if the link
		/// was refused, a cell or box did not parse, or a field timed out; the transfer stops at
		/// that field.
		/// </summary>
		public bool WriteTadtoModule()
		{
			int i;
			bool success = true;
			String ret = "";
			int nr_row = 0;
			int nr_col = 0;
			int val = 0;

			myFrmDtcRef.Visible=false;
			if(SerialCom.RequestForAltComs(true))
			{
				pgbLoad.Visible = true;

				for(i = 0; i < General.NR_ADV_FLDS; i++)
				{
					// The progress value is only set while i is within the bar's maximum of 81.
					if(i <= pgbLoad.Maximum)
					{
						pgbLoad.Value = i;
					}

					// Uses the same 0..81 order as the read path. The row and column counters are
					// reset at the start of each block and advanced after each entry.
					// A field that does not hold a whole number stops the transfer like a timeout.
					try
					{
						if((i >= 0) && (i < 64))
						{
							if(i == 0)
							{
								nr_row = 1;
								nr_col = 1;
							}
							val = int.Parse(dgrAdvance.Rows[nr_row].Cells[nr_col].Value.ToString());
							nr_col = nr_col + 1;
							if(nr_col >= 9)
							{
								nr_col = 1; nr_row = nr_row + 1;
							}
						}
						else if((i >= 64) && (i < 72))
						{
							if(i == 64)
							{
								nr_row = 1;
								nr_col = 0;
							}
							val = int.Parse(dgrAdvance.Rows[nr_row].Cells[nr_col].Value.ToString());
							nr_row = nr_row + 1;
						}
						else if((i >= 72) && (i < 80))
						{
							if(i == 72)
							{
								nr_row = 0;
								nr_col = 1;
							}
							// The pressure shown in row 0 is converted back to the module's
							// voltage value before sending; the read path does the reverse.
							val = (int)(General.ConvertPressureToVoltage(uint.Parse(dgrAdvance.Rows[nr_row].Cells[nr_col].Value.ToString())));
							nr_col = nr_col + 1;
						}
						else if((i >= 80) && (i < 82))
						{
							if(i == 80)
							{
								val = int.Parse(txtVersion.Text);
							}
							if(i == 81)
							{
								val = int.Parse(txtMod.Text);
							}
						}
					}
					catch
					{
						success = false;
						break;
					}

					// WriteOneTad sends the command and waits up to about one second for the
					// reply.
					if(WriteOneTad(i, val, ref ret) == false)
					{
						success = false;
						break;
					}

					// The echo must equal the value formatted as three digits; a mismatch shows a
					// message but the transfer goes on to the next field.
					if(ret != val.ToString("000")) 
					{
						MessageBox.Show("Compare error sent and received values", "Timing Advance", MessageBoxButtons.OK, MessageBoxIcon.Stop);
					}
				}
			}
			else
			{
				success = false;
			}
			pgbLoad.Visible = false;
			SerialCom.RequestForAltComs(false);

			if(success == false)
			{
				MessageBox.Show("Could not write advance values to module", "Timing Advance", MessageBoxButtons.OK, MessageBoxIcon.Stop);
			}

			return success;
		}

        /// <summary>
        /// Restores the normal colour after a module write attempt.
        /// </summary>
        private void ResetWriteButton()
        {
          cmdWriteTadtoModule.BackColor=SystemColors.Control;
        }

        /// <summary>
        /// A dark button means the grid has changed since the last module write, unless doNotMark
        /// is set.
        /// </summary>
        private void MarkWriteButton()
        {
          if (doNotMark == false)
          {
            cmdWriteTadtoModule.BackColor=SystemColors.ControlDark;
          }
        }

		/// <summary>
		/// The button colour is reset after every write attempt, whether or not it succeeded.
		/// </summary>
		private void cmdWriteTadtoModule_Click(System.Object sender, System.EventArgs e)
		{
			if(SerialCom.IsValidVersion())
			{
				this.Enabled=false;
				WriteTadtoModule();
				ResetWriteButton();
				this.Enabled=true;
			}
			else
			{
				MessageBox.Show("Version unknown. Can not write advance values to module", "Write advance values", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Saves the table to a .tad file: a header from General.WriteParameterFileHeader, then one
		/// line per field in the module order. A cell that does not parse throws into the catch,
		/// which closes the file and reports the error.
		/// </summary>
		private void cmdWriteTadToFile_Click(System.Object sender, System.EventArgs e)
		{
			int i;
			int val = 0;
			int nr_row = 0;
			int nr_col = 0;
			StreamWriter sw = null;

			dlgSave.CheckPathExists = true;
			dlgSave.Filter = "Advance files (*.tad) | *.tad";
			dlgSave.FilterIndex = 1;
			dlgSave.OverwritePrompt = true;

			try
			{
				if(dlgSave.ShowDialog() == DialogResult.OK)
				{
					sw = File.CreateText(dlgSave.FileName);

					General.WriteParameterFileHeader(ref sw, "Advance File", General.NR_ADV_FLDS);

					for(i = 0; i < General.NR_ADV_FLDS; i++)
					{
						if((i >= 0) && (i < 64))
						{
							if(i == 0)
							{
								nr_row = 1;
								nr_col = 1;
							}
							val = int.Parse(dgrAdvance.Rows[nr_row].Cells[nr_col].Value.ToString());
							nr_col = nr_col + 1;
							if(nr_col >= 9)
							{
								nr_col = 1; nr_row = nr_row + 1;
							}
						}
						else if((i >= 64) && (i < 72))
						{
							if(i == 64)
							{
								nr_row = 1;
								nr_col = 0;
							}
							val = int.Parse(dgrAdvance.Rows[nr_row].Cells[nr_col].Value.ToString());
							nr_row = nr_row + 1;
						}
						else if((i >= 72) && (i < 80))
						{
							if(i == 72)
							{
								nr_row = 0;
								nr_col = 1;
							}
							val = (int)(General.ConvertPressureToVoltage(uint.Parse(dgrAdvance.Rows[nr_row].Cells[nr_col].Value.ToString())));
							nr_col = nr_col + 1;
						}
						else if((i >= 80) && (i < 82))
						{
							if(i == 80)
							{
								val = int.Parse(txtVersion.Text);
							}
							if(i == 81)
							{
								val = int.Parse(txtMod.Text);
							}
						}

						// Lines are "number;value" with a 1-based number, so field 0 with value 12
						// is written as "1;12"; the pressure axis is stored as the module voltage
						// value.
						sw.Write((i + 1).ToString() + ";");
						sw.WriteLine(val.ToString());
					}
					sw.Close();

					MessageBox.Show("Timing Advance written do diskfile: " + dlgSave.FileName, "Timing Advance", MessageBoxButtons.OK, MessageBoxIcon.Information);
				}
			}
			catch (Exception e1)
			{
				// The partly written file stays on disk after an error.
				if(sw != null)
				{
					sw.Close();
				}
				MessageBox.Show("Error writing to disk " + e1.Message, "Timing Advance", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Returns true when the file's header fits and all its lines were read.
		/// </summary>
		public bool ReadTadFromFile(string name, bool verbose)
		{
			// Fields are placed by line order, not by the number before the semicolon. The grid is
			// not cleared first, so cells for missing lines keep their previous values.
			bool retVal = false;
			int nr=0, nr_row=0, nr_col=0;
			String inputLine="";
			String[] splitResult = new String[2];
			General.PAR_HEADER head = new General.PAR_HEADER();
			StreamReader sr = null;

			try
			{
				sr = File.OpenText(name);

				// A header that General.ReadParameterFileHeader rejects shows a message and loads
				// nothing.
				if(General.ReadParameterFileHeader(ref sr, ref head) == true)
				{
					// A different field count, version or variant only warns; loading continues.
					if((General.NR_ADV_FLDS != UInt32.Parse(head.numOfPar))
					   || (int.Parse(head.version) != SerialCom.ptoVersion)
					   || (int.Parse(head.variant) != SerialCom.ptoVariant))
					{
						MessageBox.Show("Advance File was created under version " + head.version + ", variantcode " + head.variant + ", and may not be fully compatible. Please check all values after load");
					}
					while((inputLine = sr.ReadLine()) != null)
					{
						splitResult = inputLine.Split(';');

						if(nr >= 0 && nr < 64)
						{
							if(nr == 0)
							{
								nr_row = 1;
								nr_col = 1;
							}
							// Body values are stored as integers, with a degree tooltip built from
							// the file text.
							dgrAdvance.Rows[nr_row].Cells[nr_col].Value = int.Parse(splitResult[1]);
							dgrAdvance.Rows[nr_row].Cells[nr_col].ToolTipText = splitResult[1] + "°";
							nr_col = nr_col + 1;
							if(nr_col >= NR_ADV_COL + 1)
							{
								nr_col = 1; nr_row = nr_row + 1;
							}
						}
						else if(nr >= 64 && nr < 72)
						{
							if(nr == 64)
							{
								nr_row = 1;
								nr_col = 0;
							}
							dgrAdvance.Rows[nr_row].Cells[nr_col].ToolTipText = (uint.Parse(splitResult[1]) * 10).ToString() + "RPM";
							dgrAdvance.Rows[nr_row].Cells[nr_col].Value = int.Parse(splitResult[1]);
							nr_row = nr_row + 1;
						}
						else if(nr >= 72 && nr < 80)
						{
							if(nr == 72)
							{
								nr_row = 0;
								nr_col = 1;
							}
							dgrAdvance.Rows[nr_row].Cells[nr_col].ToolTipText = (uint.Parse(splitResult[1]) * 10).ToString() + "mV";
							// The tooltip gets ten times the file value in mV, and the cell the
							// converted pressure, matching the module read path.
							dgrAdvance.Rows[nr_row].Cells[nr_col].Value = (int)General.ConvertVoltageToPressure(uint.Parse(splitResult[1]));
							nr_col = nr_col + 1;
						}
						else if(nr >= 80 && nr < 82)
						{
							if(nr == 80)
							{
								txtVersion.Text = splitResult[1];
							}
							if(nr == 81)
							{
								txtMod.Text = splitResult[1];
							}
						}
						else
						{
							// Any line after index 81 sets confKey, so the last such line wins.
							confKey = uint.Parse(splitResult[1]);
						}
						nr++;
					}
					// The success message appears only when verbose is false.
					if(verbose == false)
					{
						MessageBox.Show("Timing Advance read from diskfile: " + name, "Timing Advance", MessageBoxButtons.OK, MessageBoxIcon.Information);
					}
					retVal = true;
				}
				else
				{
					MessageBox.Show("Advance file not compatible. Check format (probably previous generation)");
				}
				sr.Close();
			}
			catch (Exception e1)
			{
				if(sr != null)
				{
					sr.Close();
				}
				MessageBox.Show("Error reading from disk " + e1.Message, "Timing Advance", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			return retVal;
		}

		/// <summary>
		/// confKey is cleared before the dialog, so a file without extra lines leaves it at 0, even
		/// if the dialog is cancelled.
		/// </summary>
		private void cmdReadTadFromFile_Click(System.Object sender, System.EventArgs e)
		{
			dlgOpen.CheckPathExists = true;
			dlgOpen.Filter = "Advance files (*.tad) | *.tad";
			dlgOpen.FilterIndex = 1;
            confKey = 0;

			if(dlgOpen.ShowDialog() == DialogResult.OK)
			{
				// The button is marked before loading, and the cell changes from the load mark it
				// as well.
				MarkWriteButton();
				
				ReadTadFromFile(dlgOpen.FileName, false);
			}
		}

		private void frmAdvance_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			// Closing by the user only hides the form, so the grid contents survive. An application
			// exit or shutdown closes it; FormClosed runs only when closing is not cancelled.
			if(e.CloseReason == CloseReason.UserClosing)
			{
				this.Hide();
				e.Cancel = true;
			}
		}

        /// <summary>
        /// On each tick while the form is visible, finds the body cell that matches the live
        /// pressure and rpm and colours it green; when either value is below the first axis value,
        /// the corner cell is coloured green instead.
        /// </summary>
        private void tmrUpdateCursorHandler(Object myObject, EventArgs myEventArgs)
        {
            UInt32 map, currRpm;
            int r, c;

            if (this.Visible == true)
            {
                // The map reading is divided by ten and converted, giving the same scale as the
                // pressure axis cells; rpm divided by ten matches the axis values.
                map = General.ConvertVoltageToPressure(SerialCom.GetMap() / 10);
                currRpm = SerialCom.GetRpm() / 10;

                // Nothing is repainted when neither value changed since the last tick.
                if ((lastMap != map) || (lastRpm != currRpm))
                {
                    // All body cells go back to the window colour before the new cell is marked.
                    for (c = 1; c < 9; c++)
                    {
                        for (r = 1; r < 9; r++)
                        {
                            if (dgrAdvance.Rows[r].Cells[c].Style.BackColor != SystemColors.Window)
                            {
                                dgrAdvance.Rows[r].Cells[c].Style.BackColor = SystemColors.Window;
                            }
                        }
                    }


                    // Compared against the first axis values, row 0 column 1 and row 1 column 0.
                    if ((map < Int32.Parse(dgrAdvance.Rows[0].Cells[1].Value.ToString())) || (currRpm < Int32.Parse(dgrAdvance.Rows[1].Cells[0].Value.ToString())))
                    {
                        dgrAdvance.Rows[0].Cells[0].Style.BackColor = Color.Green;
                    }
                    else
                    {
                        // Scans down from column 8 and stops at the first axis value strictly
                        // below the reading, ending at 1 if none is found. With axis values 20,
                        // 40, 60 in columns 1 to 3, a reading of 50 picks column 2, and 40 picks
                        // column 1.
                        for (c = 8; c > 1; c--)
                        {
                            if (map > Int32.Parse(dgrAdvance.Rows[0].Cells[c].Value.ToString()))
                            {
                                break;
                            }
                        }

                        for (r = 8; r > 1; r--)
                        {
                            if (currRpm > Int32.Parse(dgrAdvance.Rows[r].Cells[0].Value.ToString()))
                            {
                                break;
                            }
                        }

                        if (dgrAdvance.Rows[0].Cells[0].Style.BackColor != SystemColors.Window)
                        {
                            dgrAdvance.Rows[0].Cells[0].Style.BackColor = SystemColors.Window;
                        }
                        // The corner was reset above, so exactly one body cell is green in this
                        // branch.
                        if (dgrAdvance.Rows[r].Cells[c].Style.BackColor != Color.Green)
                        {
                            dgrAdvance.Rows[r].Cells[c].Style.BackColor = Color.Green;
                        }
                    }
                    dgrAdvance.Invalidate();
                }
                lastMap = map;
                lastRpm = currRpm;
            }
        }

        /// <summary>
        /// Any cell change, from typing, fill or file load, marks the write button unless doNotMark
        /// is set.
        /// </summary>
        private void dgrAdvance_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
          MarkWriteButton();
        }

		#endregion
          
        /// <summary>
        /// Recomputes the row 0 pressures from their mV tooltips, dividing by ten and converting,
        /// for example "1230mV" becomes 123 before conversion. Cells without a tooltip are skipped;
        /// a tooltip that does not parse ends the loop silently, leaving later columns unchanged.
        /// </summary>
        public void RefreshMap()
        {
            int nr_row = 0;
            try 
            {
                for (int nr_col = 1; nr_col < 9; nr_col++)
                {
                    if (dgrAdvance.Rows[nr_row].Cells[nr_col].ToolTipText.Length > 0)
                    {
                        String mapVoltage = dgrAdvance.Rows[nr_row].Cells[nr_col].ToolTipText.Replace("mV", "");
                        dgrAdvance.Rows[nr_row].Cells[nr_col].Value = General.ConvertVoltageToPressure(uint.Parse(mapVoltage) / 10).ToString();
                    }
                }
            }
		    catch
            {
            }
         }

		#region Windows Form Designer generated code
		/// <summary>
		/// Disposes the designer components container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Creates and lays out the controls and attaches the grid, button, text box and form event
		/// handlers. The Load event is not attached here. The progress bar maximum of 81 matches
		/// the highest field index.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAdvance));
			this.dgrAdvance = new System.Windows.Forms.DataGridView();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.txtAdvFill = new System.Windows.Forms.TextBox();
			this.cmdFill = new System.Windows.Forms.Button();
			this.cmdWriteTadToFile = new System.Windows.Forms.Button();
			this.cmdReadTadFromFile = new System.Windows.Forms.Button();
			this.cmdWriteTadtoModule = new System.Windows.Forms.Button();
			this.cmdReadTadFromModule = new System.Windows.Forms.Button();
			this.cmdConfirmTable = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.pgbLoad = new System.Windows.Forms.ProgressBar();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtMod = new System.Windows.Forms.TextBox();
			this.txtVersion = new System.Windows.Forms.TextBox();
			this.txtConfirmationValue = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.dlgOpen = new System.Windows.Forms.OpenFileDialog();
			this.dlgSave = new System.Windows.Forms.SaveFileDialog();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.toolTipFrmAdvance = new System.Windows.Forms.ToolTip(this.components);
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			((System.ComponentModel.ISupportInitialize)(this.dgrAdvance)).BeginInit();
			this.groupBox8.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dgrAdvance
			// 
			this.dgrAdvance.AllowUserToAddRows = false;
			this.dgrAdvance.AllowUserToDeleteRows = false;
			this.dgrAdvance.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgrAdvance.Location = new System.Drawing.Point(21, 66);
			this.dgrAdvance.Name = "dgrAdvance";
			this.dgrAdvance.Size = new System.Drawing.Size(545, 275);
			this.dgrAdvance.TabIndex = 0;
			this.dgrAdvance.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgrAdvance_CellValueChanged);
			this.dgrAdvance.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.dgrAdvance_PreviewKeyDown);
			this.dgrAdvance.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgrAdvance_CellValidating);
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.Add(this.txtAdvFill);
			this.groupBox8.Controls.Add(this.cmdFill);
			this.groupBox8.Controls.Add(this.cmdWriteTadToFile);
			this.groupBox8.Controls.Add(this.cmdReadTadFromFile);
			this.groupBox8.Controls.Add(this.cmdWriteTadtoModule);
			this.groupBox8.Controls.Add(this.cmdReadTadFromModule);
			this.groupBox8.Location = new System.Drawing.Point(581, 66);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(106, 388);
			this.groupBox8.TabIndex = 3;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Advance Values";
			// 
			// txtAdvFill
			// 
			this.txtAdvFill.Location = new System.Drawing.Point(21, 345);
			this.txtAdvFill.Name = "txtAdvFill";
			this.txtAdvFill.Size = new System.Drawing.Size(67, 20);
			this.txtAdvFill.TabIndex = 17;
			this.txtAdvFill.Text = "0";
			this.txtAdvFill.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTipFrmAdvance.SetToolTip(this.txtAdvFill, "Value used to fill the advance table with one value");
			this.txtAdvFill.Validating += new System.ComponentModel.CancelEventHandler(this.txtAdvFill_Validating);
			// 
			// cmdFill
			// 
			this.cmdFill.Location = new System.Drawing.Point(17, 290);
			this.cmdFill.Name = "cmdFill";
			this.cmdFill.Size = new System.Drawing.Size(72, 42);
			this.cmdFill.TabIndex = 16;
			this.cmdFill.Text = "Fill";
			this.toolTipFrmAdvance.SetToolTip(this.cmdFill, "Fills the advance table with advance value below");
			this.cmdFill.UseVisualStyleBackColor = true;
			this.cmdFill.Click += new System.EventHandler(this.cmdFill_Click);
			// 
			// cmdWriteTadToFile
			// 
			this.cmdWriteTadToFile.Location = new System.Drawing.Point(17, 218);
			this.cmdWriteTadToFile.Name = "cmdWriteTadToFile";
			this.cmdWriteTadToFile.Size = new System.Drawing.Size(72, 42);
			this.cmdWriteTadToFile.TabIndex = 15;
			this.cmdWriteTadToFile.Text = "Write To File";
			this.toolTipFrmAdvance.SetToolTip(this.cmdWriteTadToFile, "Writes advance values to a disk file");
			this.cmdWriteTadToFile.UseVisualStyleBackColor = true;
			this.cmdWriteTadToFile.Click += new System.EventHandler(this.cmdWriteTadToFile_Click);
			// 
			// cmdReadTadFromFile
			// 
			this.cmdReadTadFromFile.Location = new System.Drawing.Point(17, 158);
			this.cmdReadTadFromFile.Name = "cmdReadTadFromFile";
			this.cmdReadTadFromFile.Size = new System.Drawing.Size(72, 42);
			this.cmdReadTadFromFile.TabIndex = 14;
			this.cmdReadTadFromFile.Text = "Read From File";
			this.toolTipFrmAdvance.SetToolTip(this.cmdReadTadFromFile, "Reads advance values from a disk file");
			this.cmdReadTadFromFile.UseVisualStyleBackColor = true;
			this.cmdReadTadFromFile.Click += new System.EventHandler(this.cmdReadTadFromFile_Click);
			// 
			// cmdWriteTadtoModule
			// 
			this.cmdWriteTadtoModule.Location = new System.Drawing.Point(17, 81);
			this.cmdWriteTadtoModule.Name = "cmdWriteTadtoModule";
			this.cmdWriteTadtoModule.Size = new System.Drawing.Size(72, 42);
			this.cmdWriteTadtoModule.TabIndex = 13;
			this.cmdWriteTadtoModule.Text = "Write To Module";
			this.toolTipFrmAdvance.SetToolTip(this.cmdWriteTadtoModule, "Writes the current advance values to the PTO module");
			this.cmdWriteTadtoModule.UseVisualStyleBackColor = true;
			this.cmdWriteTadtoModule.Click += new System.EventHandler(this.cmdWriteTadtoModule_Click);
			// 
			// cmdReadTadFromModule
			// 
			this.cmdReadTadFromModule.Location = new System.Drawing.Point(17, 27);
			this.cmdReadTadFromModule.Name = "cmdReadTadFromModule";
			this.cmdReadTadFromModule.Size = new System.Drawing.Size(72, 42);
			this.cmdReadTadFromModule.TabIndex = 12;
			this.cmdReadTadFromModule.Text = "Read From Module";
			this.toolTipFrmAdvance.SetToolTip(this.cmdReadTadFromModule, "Reads the current advance values from the PTO module");
			this.cmdReadTadFromModule.UseVisualStyleBackColor = true;
			this.cmdReadTadFromModule.Click += new System.EventHandler(this.cmdReadTadFromModule_Click);
			// 
			// cmdConfirmTable
			// 
			this.cmdConfirmTable.Location = new System.Drawing.Point(335, 32);
			this.cmdConfirmTable.Name = "cmdConfirmTable";
			this.cmdConfirmTable.Size = new System.Drawing.Size(72, 42);
			this.cmdConfirmTable.TabIndex = 16;
			this.cmdConfirmTable.Text = "Confirm Table";
			this.toolTipFrmAdvance.SetToolTip(this.cmdConfirmTable, "Make this table permanent available in the PTO module");
			this.cmdConfirmTable.UseVisualStyleBackColor = true;
			this.cmdConfirmTable.Click += new System.EventHandler(this.cmdConfirmTable_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.pgbLoad);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.txtMod);
			this.groupBox1.Controls.Add(this.txtVersion);
			this.groupBox1.Controls.Add(this.txtConfirmationValue);
			this.groupBox1.Controls.Add(this.cmdConfirmTable);
			this.groupBox1.Location = new System.Drawing.Point(21, 356);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(545, 98);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Table Information";
			// 
			// pgbLoad
			// 
			this.pgbLoad.Location = new System.Drawing.Point(148, 42);
			this.pgbLoad.Maximum = 81;
			this.pgbLoad.Name = "pgbLoad";
			this.pgbLoad.Size = new System.Drawing.Size(156, 19);
			this.pgbLoad.TabIndex = 23;
			this.pgbLoad.Visible = false;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(432, 29);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(93, 13);
			this.label4.TabIndex = 22;
			this.label4.Text = "Confirmation Code";
			this.toolTipFrmAdvance.SetToolTip(this.label4, "Value needed to make this table permanent");
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(14, 65);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(31, 13);
			this.label3.TabIndex = 21;
			this.label3.Text = "Mod:";
			this.toolTipFrmAdvance.SetToolTip(this.label3, "Current sub version of this table");
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(14, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(45, 13);
			this.label1.TabIndex = 20;
			this.label1.Text = "Version:";
			this.toolTipFrmAdvance.SetToolTip(this.label1, "Current version of this table");
			// 
			// txtMod
			// 
			this.txtMod.Location = new System.Drawing.Point(67, 65);
			this.txtMod.Name = "txtMod";
			this.txtMod.Size = new System.Drawing.Size(40, 20);
			this.txtMod.TabIndex = 19;
			this.txtMod.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTipFrmAdvance.SetToolTip(this.txtMod, "Current sub version of this table");
			// 
			// txtVersion
			// 
			this.txtVersion.Location = new System.Drawing.Point(67, 32);
			this.txtVersion.Name = "txtVersion";
			this.txtVersion.Size = new System.Drawing.Size(40, 20);
			this.txtVersion.TabIndex = 18;
			this.txtVersion.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTipFrmAdvance.SetToolTip(this.txtVersion, "Current version of this table");
			// 
			// txtConfirmationValue
			// 
			this.txtConfirmationValue.Location = new System.Drawing.Point(435, 54);
			this.txtConfirmationValue.Name = "txtConfirmationValue";
			this.txtConfirmationValue.Size = new System.Drawing.Size(67, 20);
			this.txtConfirmationValue.TabIndex = 17;
			this.txtConfirmationValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.toolTipFrmAdvance.SetToolTip(this.txtConfirmationValue, "Value needed to make this table permanent");
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new System.Drawing.Point(16, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(66, 29);
			this.label2.TabIndex = 6;
			this.label2.Text = "RPM";
			// 
			// dlgOpen
			// 
			this.dlgOpen.FileName = "openFileDialog1";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new System.Drawing.Point(130, 32);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(64, 29);
			this.label5.TabIndex = 7;
			this.label5.Text = "MAP";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new System.Drawing.Point(190, 41);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(55, 20);
			this.label6.TabIndex = 8;
			this.label6.Text = "kPa-->";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new System.Drawing.Point(73, 41);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(34, 20);
			this.label7.TabIndex = 9;
			this.label7.Text = "x10";
			// 
			// menuStrip1
			// 
			this.menuStrip1.Location = new System.Drawing.Point(0, 0);
			this.menuStrip1.Name = "menuStrip1";
			this.menuStrip1.Size = new System.Drawing.Size(697, 24);
			this.menuStrip1.TabIndex = 10;
			this.menuStrip1.Text = "menuStrip1";
			// 
			// frmAdvance
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(697, 467);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox8);
			this.Controls.Add(this.dgrAdvance);
			this.Controls.Add(this.menuStrip1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmAdvance";
			this.Text = "Advance";
			this.Activated += new System.EventHandler(this.frmAdvance_Activated);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAdvance_FormClosed);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAdvance_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.dgrAdvance)).EndInit();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
