/*
 * Programs a parameter file and an advance table file into the module through frmProgram, then
 * reads both back through the main and advance forms and checks the values they show.
 * App.WriteFile gives both files the tool's header. Before that, a call with no parameter path and
 * a call with a headerless table file must each be refused.
 */
using System.IO;
using System.Windows.Forms;
using PTO_Servicetool;
using Xunit;

namespace PTO_Servicetool.Tests
{
    public class ProgramUpdateTests
    {
        [Fact]
        public void FilesAreProgrammedIntoTheModule()
        {
            App.Run(() =>
            {
                frmMain main = App.Attached();
                frmAdvance adv = App.Field<frmAdvance>(main, "formAdv");
                int[] pars = { 1, 25, 10, 1, 1, 2, 0, 0, 0, 0, 36, 0, 2, 2, 4, 2, 1, 2, 40, 5, 0, 0 };
                // The 82 table entries are 64 cells of 9, two runs of 8 axis values (100 to 450
                // and 80 to 360), then two trailing values.
                int[] table = new int[82];
                for (int i = 0; i < 64; i++) table[i] = 9;
                for (int i = 64; i < 72; i++) table[i] = 100 + 50 * (i - 64);
                for (int i = 72; i < 80; i++) table[i] = 80 + 40 * (i - 72);
                table[80] = 5;
                table[81] = 3;
                string par = App.WriteFile("update.par", "Parameter File", pars);
                string tad = App.WriteFile("update.tad", "Advance File", table);

                frmProgram program = new frmProgram(main, adv);
                Assert.Equal("No parameter file (*.par) selected", program.ProgramModule("", tad));
                // A table file of the previous generation, without a header, is not programmed.
                string old = Path.Combine(App.Dir, "old.tad");
                File.WriteAllLines(old, new[] { "1;9", "2;9" });
                string result = null;
                // Answering closes the incompatibility message box and returns its text, while
                // result keeps what ProgramModule returned.
                Assert.Equal(new[] { "Advance file not compatible. Check format (probably previous generation)" }, App.Answering(() => result = program.ProgramModule(par, old)));
                Assert.Equal("Program update failed: advance values not written to module", result);
                Assert.Equal("Program update succeeded", program.ProgramModule(par, tad));

                NumericUpDown advanceOn = App.Field<NumericUpDown>(main, "nudAdvanceOn");
                // This value differs from the expected one, so ReadParFromModule must overwrite it
                // to pass.
                advanceOn.Value = 1000;
                Assert.True((bool)App.Call(main, "ReadParFromModule"));
                Assert.Equal(2500, advanceOn.Value);
                Assert.Equal(4000, App.Field<NumericUpDown>(main, "nudMapUpperLimit").Value);
                Assert.Equal("4", App.Field<TextBox>(main, "txtParVer").Text);

                Assert.True((bool)App.Call(adv, "ReadTadFromModule"));
                DataGridView grid = App.Field<DataGridView>(adv, "dgrAdvance");
                Assert.Equal(9, grid.Rows[8].Cells[8].Value);
                // Row 8, column 0 holds the last value of the first axis run: table[71] = 100 + 50
                // * 7 = 450.
                Assert.Equal(450, grid.Rows[8].Cells[0].Value);
                Assert.Equal("5", App.Field<TextBox>(adv, "txtVersion").Text);
            });
        }
    }
}
