/*
 * Shows an info dialog whose version label is filled at construction from the running assembly's
 * version; OK, also the Accept and Cancel button, closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace PTO_Servicetool
{
    partial class frmAboutBox1 : Form
    {
        public frmAboutBox1()
        {
            InitializeComponent();
            // The same assembly version that General.WriteParameterFileHeader puts into file headers.
            this.labelVersion.Text = string.Format("Version {0}", Assembly.GetExecutingAssembly().GetName().Version.ToString());
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
