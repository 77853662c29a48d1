using System.Windows.Forms;
using PTO_Servicetool;
using Xunit;

namespace PTO_Servicetool.Tests
{
    public class ParameterTests
    {
        [Fact]
        public void ParametersAreReadWrittenAndReadBack()
        {
            App.Run(() =>
            {
                frmMain main = App.Attached(true);
                NumericUpDown advanceOn = App.Field<NumericUpDown>(main, "nudAdvanceOn");
                NumericUpDown mapUpper = App.Field<NumericUpDown>(main, "nudMapUpperLimit");
                CheckBox badTooth = App.Field<CheckBox>(main, "chkDtcNonFatalBadTooth");
                CheckBox temp = App.Field<CheckBox>(main, "chkDtcNonFatalTemp");
                CheckBox mapLower = App.Field<CheckBox>(main, "chkDtcNonFatalMapLowerLimit");
                CheckBox mapUpperDtc = App.Field<CheckBox>(main, "chkDtcNonFatalMapUpperLimit");

                // The automatic read after connecting fills the fields from the module.
                Assert.Equal(1500, advanceOn.Value);
                Assert.Equal(4500, mapUpper.Value);
                Assert.Equal("3", App.Field<TextBox>(main, "txtParVer").Text);
                Assert.True(mapLower.Checked);

                // Only MAP lower limit detection switched off: its own mask bit is sent.
                advanceOn.Value = 2000;
                mapLower.Checked = false;
                Assert.True(main.WritePartoModule());

                advanceOn.Value = 1000;
                mapLower.Checked = true;
                Assert.True((bool)App.Call(main, "ReadParFromModule"));
                Assert.Equal(2000, advanceOn.Value);
                Assert.False(mapLower.Checked);
                Assert.True(badTooth.Checked);
                Assert.True(temp.Checked);
                Assert.True(mapUpperDtc.Checked);
            });
        }
    }
}
