using System;
using System.IO;
using System.Windows.Forms;

namespace PTO_Servicetool
{
    /// <summary>
    /// Programs a module from a parameter file (*.par) and an advance file (*.tad), through the
    /// file and module transfers of the main and advance windows.
    /// </summary>
    public partial class frmProgram : Form
    {
        private frmMain myFrmMainRef;
        private frmAdvance myFrmAdvRef;

        public frmProgram(frmMain frmMainRef, frmAdvance frmAdvRef)
        {
            InitializeComponent();
            myFrmMainRef = frmMainRef;
            myFrmAdvRef = frmAdvRef;
        }

        private static string PickFile(string filter)
        {
            OpenFileDialog dlgOpen = new OpenFileDialog();
            dlgOpen.CheckPathExists = true;
            dlgOpen.Filter = filter;
            dlgOpen.FilterIndex = 1;
            return (dlgOpen.ShowDialog() == DialogResult.OK) ? dlgOpen.FileName : null;
        }

        private void cmdSelectPar_Click(object sender, EventArgs e)
        {
            txtParFile.Text = PickFile("Advance files (*.par) | *.par") ?? txtParFile.Text;
        }

        private void cmdSelectTad_Click(object sender, EventArgs e)
        {
            txtTadFile.Text = PickFile("Advance files (*.tad) | *.tad") ?? txtTadFile.Text;
        }

        /// <summary>
        /// Loads and writes the parameters first, then the advance table. Returns the message that
        /// tells whether the update succeeded or which part failed.
        /// </summary>
        public string ProgramModule(string parFile, string tadFile)
        {
            if (!File.Exists(parFile))
                return "No parameter file (*.par) selected";
            if (!File.Exists(tadFile))
                return "No advance file (*.tad) selected";
            if (!myFrmMainRef.ReadParFromFile(parFile, true) || !myFrmMainRef.WritePartoModule())
                return "Program update failed: parameters not written to module";
            if (!myFrmAdvRef.ReadTadFromFile(tadFile, true) || !myFrmAdvRef.WriteTadtoModule())
                return "Program update failed: advance values not written to module";
            return "Program update succeeded";
        }

        private void cmdProgram_Click(object sender, EventArgs e)
        {
            if (SerialCom.IsValidVersion())
            {
                this.Enabled = false;
                string result = ProgramModule(txtParFile.Text, txtTadFile.Text);
                this.Enabled = true;
                MessageBox.Show(result, "Program Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
                MessageBox.Show("Version unknown. Can not program module", "Program Update", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
