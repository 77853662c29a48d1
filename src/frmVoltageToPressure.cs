/*
 * Lets the user edit the two voltage/pressure coordinate pairs held in General.VoltToPress. Load
 * copies the stored values into four text boxes, and Default Values refills the boxes with fixed
 * numbers without storing them. Set parses the boxes, checks their ranges and order, writes
 * General.VoltToPress and closes the form. However the form closes, it then calls RefreshMap on
 * the frmAdvance passed to the constructor.
 */
namespace PTO_Servicetool
{
    using System;
    using System.Windows.Forms;

    public partial class frmVoltageToPressure : Form
    {
        private frmAdvance myAdvanceRef;

        public frmVoltageToPressure(frmAdvance f)
        {
            this.InitializeComponent();
            this.myAdvanceRef = f;
        }

        private void cmdDefaults_Click(object sender, EventArgs e)
        {
            // Only the text boxes change here; nothing is stored until Set succeeds.
            this.txtFrstVoltCoordinate.Text = "40";
            this.txtSecondVoltCoordinate.Text = "465";
            this.txtFrstPressCoordinate.Text = "20";
            this.txtSecondPressCoordinate.Text = "250";
        }

        private void cmdSet_Click(object sender, EventArgs e)
        {
            uint value = 0;
            // Names the box being checked so the outer catch can focus it: 1 and 2 are the first
            // and second voltage boxes, 3 and 4 the first and second pressure boxes. Parsing runs
            // in the order 1, 3, 2, 4.
            byte field = 1;
            // The values are checked in a copy, and only stored when all of them pass.
            General.VOLT_TO_PRESS entered = General.VoltToPress;
            try
            {
                // Any failure in this block gives the same message, with field still naming the
                // failing box: empty or non-numeric text, a negative or out-of-range number, or a
                // value over the limit (500 for voltages, 300 for pressures).
                try
                {
                    field = 1;
                    value = uint.Parse(this.txtFrstVoltCoordinate.Text);
                    if (value > 500)
                    {
                        throw new ArgumentException();
                    }
                    entered.frstVoltCoord = value;
                    field = 3;
                    value = uint.Parse(this.txtFrstPressCoordinate.Text);
                    if (value > 300)
                    {
                        throw new ArgumentException();
                    }
                    entered.frstPressCoord = value;
                    field = 2;
                    value = uint.Parse(this.txtSecondVoltCoordinate.Text);
                    if (value > 500)
                    {
                        throw new ArgumentException();
                    }
                    entered.secondVoltCoord = value;
                    field = 4;
                    value = uint.Parse(this.txtSecondPressCoordinate.Text);
                    if (value > 300)
                    {
                        throw new ArgumentException();
                    }
                    entered.secondPressCoord = value;
                }
                catch
                {
                    throw new ArgumentException("Invalid value for this field");
                }
                // Only a strictly larger first value is rejected, so equal coordinates such as 40
                // and 40 pass.
                field = 1;
                if (entered.frstVoltCoord > entered.secondVoltCoord)
                {
                    throw new ArgumentException("First voltage coordinate value must smaller than second");
                }
                field = 3;
                if (entered.frstPressCoord > entered.secondPressCoord)
                {
                    throw new ArgumentException("First pressure coordinate value must smaller than second");
                }
                // Reached only after all four fields and both order checks pass; Close then raises
                // FormClosed, which refreshes the map.
                General.VoltToPress = entered;
                this.Close();
            }
            catch (Exception exception)
            {
                // Focus returns to the failing box before the message is shown.
                switch (field)
                {
                    case 1:
                        this.txtFrstVoltCoordinate.Focus();
                        break;

                    case 2:
                        this.txtSecondVoltCoordinate.Focus();
                        break;

                    case 3:
                        this.txtFrstPressCoordinate.Focus();
                        break;

                    case 4:
                        this.txtSecondPressCoordinate.Focus();
                        break;
                }
                MessageBox.Show(exception.Message);
            }
        }

        private void frmVoltageToPressure_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs however the form is closed, so the map is refreshed even when nothing was set.
            this.myAdvanceRef.RefreshMap();
        }

        private void frmVoltageToPressure_Load(object sender, EventArgs e)
        {
            this.txtFrstVoltCoordinate.Text = General.VoltToPress.frstVoltCoord.ToString();
            this.txtSecondVoltCoordinate.Text = General.VoltToPress.secondVoltCoord.ToString();
            this.txtFrstPressCoordinate.Text = General.VoltToPress.frstPressCoord.ToString();
            this.txtSecondPressCoordinate.Text = General.VoltToPress.secondPressCoord.ToString();
        }

        /// <summary>
        /// Shared Enter handler for all four boxes: it selects the whole text, so typing replaces
        /// the old value.
        /// </summary>
        private void txtFrstVoltCoordinate_Enter(object sender, EventArgs e)
        {
            ((TextBox) sender).SelectionStart = 0;
            ((TextBox) sender).SelectionLength = ((TextBox) sender).Text.Length;
        }
    }
}
