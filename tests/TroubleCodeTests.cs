/*
 * Opens the trouble code form on a freshly attached module and checks that its fields show the
 * texts for the codes stored in F00 to F02. It also checks that the fields follow later changes to
 * the module file and that the form can be closed and opened again.
 */
using System;
using System.Windows.Forms;
using PTO_Servicetool;
using Xunit;

namespace PTO_Servicetool.Tests
{
    public class TroubleCodeTests
    {
        [Fact]
        public void StoredCodesAreListedAndFollowTheModule()
        {
            App.Run(() =>
            {
                frmMain main = App.Attached(true);
                frmDTC dtc = App.Field<frmDTC>(main, "formDtc");
                TextBox[] codes = App.Field<TextBox[]>(dtc, "txtDtc");
                App.Call(main, "deviceTroubleCodesToolStripMenuItem_Click", null, EventArgs.Empty);
                // The fields fill after the menu click, so the test waits for the third field
                // before checking.
                App.WaitFor(() => codes[2].Text == "TEMP WARNING");
                Assert.Equal("TOOTH ERR", codes[0].Text);
                Assert.Equal("TEMP WARNING", codes[1].Text);
                Assert.Equal("NO ERROR", codes[9].Text);

                // A code past the text table shows an empty field.
                App.Module["F00"] = 3;
                App.Module["F02"] = 99;
                App.WriteModule();
                App.WaitFor(() => codes[0].Text == "MAP UPP LIM" && codes[2].Text == "");

                // The same form instance is shown again after Close.
                dtc.Close();
                Assert.False(dtc.Visible);
                App.Call(main, "deviceTroubleCodesToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(dtc.Visible);
                dtc.Hide();
            });
        }
    }
}
