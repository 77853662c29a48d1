using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace PTO_Servicetool
{
    /// <summary>
    /// Shows the module's stored trouble codes as text. While visible and connected it re-reads them
    /// on a timer, which is why the other windows hide it before a transfer.
    /// </summary>
    public partial class frmDTC : Form
    {
        TextBox[] txtDtc = new TextBox[General.NR_DTC_FLDS];

        public frmDTC()
        {
            InitializeComponent();
            for (int i = 0; i < General.NR_DTC_FLDS; i++)
            {
                Label lbl = new Label();
                lbl.Text = (i + 1).ToString() + ":";
                lbl.Location = new Point(15, 25 + i * 26);
                lbl.Size = new Size(30, 20);
                txtDtc[i] = new TextBox();
                txtDtc[i].ReadOnly = true;
                txtDtc[i].Location = new Point(50, 22 + i * 26);
                txtDtc[i].Size = new Size(130, 20);
                grpDtc.Controls.Add(lbl);
                grpDtc.Controls.Add(txtDtc[i]);
            }
        }

        /// <summary>
        /// Reads the NR_DTC_FLDS stored codes with "*<Fnn999#". A code past dtcErrStr shows an
        /// empty field. A missing reply ends the read with a message and returns false.
        /// </summary>
        public bool ReadDtcFromModule()
        {
            bool retVal = true;
            string sReturn = "";
            uint code;
            if (SerialCom.RequestForAltComs(true))
            {
                for (int index = 0; index < General.NR_DTC_FLDS; index++)
                {
                    SerialCom.WriteCommand("*<F" + index.ToString("00") + "999#");
                    uint timeout = 100;
                    do
                    {
                        Thread.Sleep(10);
                        timeout--;
                    } while ((timeout > 0) && (SerialCom.DtcReceived(ref sReturn) == false));
                    if (timeout == 0)
                    {
                        retVal = false;
                        break;
                    }
                    if (UInt32.TryParse(sReturn, out code) && (code < General.dtcErrStr.Length))
                        txtDtc[index].Text = General.dtcErrStr[code];
                    else
                        txtDtc[index].Text = "";
                }
            }
            else
                retVal = false;
            SerialCom.RequestForAltComs(false);
            if (retVal == false)
                MessageBox.Show("Could not read trouble codes from module (possibly reading parameter or advance values)", "Trouble Codes", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return retVal;
        }

        private void tmrDtc_Tick(object sender, EventArgs e)
        {
            if (this.Visible && SerialCom.IsValidVersion())
            {
                // Stopped during the read, so a message box cannot let reads pile up.
                tmrDtc.Enabled = false;
                ReadDtcFromModule();
                tmrDtc.Enabled = true;
            }
        }

        private void frmDTC_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing by the user only hides the form, so the menu can show it again. An
            // application exit or shutdown closes it.
            if (e.CloseReason == CloseReason.UserClosing)
            {
                this.Hide();
                e.Cancel = true;
            }
        }
    }
}
