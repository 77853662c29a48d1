/*
 * Tests the main window's parameter page against the simulated module: automatic and manual reads,
 * writes, the DTC mask bits, variant-dependent reads, and read and write errors. It also covers
 * the immediate write of the advance switch, the marking of the write button, and parameter files
 * with their header check. Several field-to-parameter links can be traced: nudAdvanceOn is
 * parameter 2, txtParVer parameter 15, txtParMod parameter 16, and reduced advance parameter 22.
 * Tests that change the module or fields put back the default module in finally, so the shared
 * window stays usable.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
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

                // Only MAP lower limit detection switched off: its own mask bit is sent. Version
                // 1.09 exchanges 22 parameters, reduced advance the last.
                advanceOn.Value = 2000;
                mapLower.Checked = false;
                main.chkReducedAdvance.Checked = true;
                Assert.True(main.WritePartoModule());
                // Reduced advance goes out as parameter 22, the last of the 22 that version 1.09
                // exchanges.
                Assert.Equal(1, App.Stored('P', 22));

                advanceOn.Value = 1000;
                mapLower.Checked = true;
                // The read must undo the local edits, and the other three DTC boxes must stay
                // checked. This shows the write changed only the MAP lower limit bit.
                Assert.True((bool)App.Call(main, "ReadParFromModule"));
                Assert.Equal(2000, advanceOn.Value);
                Assert.False(mapLower.Checked);
                Assert.True(badTooth.Checked);
                Assert.True(temp.Checked);
                Assert.True(mapUpperDtc.Checked);
                main.chkReducedAdvance.Checked = false;
            });
        }

        [Fact]
        public void ReadFollowsTheModulesVariant()
        {
            App.Run(() =>
            {
                // A variant 2.00 module at version 1.05: one tooth geometry, the pulse field is a
                // tooth distance of 0..30, and 21 parameters are exchanged.
                frmMain main = App.Attached(true, new Dictionary<string, int> { { "S02", 105 }, { "S11", 200 }, { "P18", 25 }, { "P22", 1 } });
                try
                {
                    // The variant takes effect through the connection, so this waits until the
                    // tooth choice has narrowed to one entry.
                    App.WaitFor(() => main.cmbToothCnt.Items.Count == 1);
                    main.chkReducedAdvance.Checked = false;
                    App.Call(main, "cmdReadParFromModule_Click", null, EventArgs.Empty);
                    Assert.Equal("36", main.cmbToothCnt.Text);
                    Assert.Equal(25, App.Field<NumericUpDown>(main, "nudPrmPulsesPerRev").Value);
                    Assert.False(main.chkReducedAdvance.Checked);
                }
                finally
                {
                    // Reconnecting to the default module restores the tooth choices and the
                    // 22-parameter exchange for later tests.
                    App.Attached(true);
                }
            });
        }

        [Fact]
        public void ReadErrorsPutZeroOrStopTheRead()
        {
            App.Run(() =>
            {
                frmMain main = App.Main;
                TextBox version = App.Field<TextBox>(main, "txtParVer");
                TextBox mod = App.Field<TextBox>(main, "txtParMod");
                NumericUpDown advanceOn = App.Field<NumericUpDown>(main, "nudAdvanceOn");
                try
                {
                    // The module answers "-050" for parameter 15: no number. The automatic read puts
                    // 0 and stops before parameter 16.
                    mod.Text = "77";
                    advanceOn.Value = 1000;
                    List<string> messages = App.Answering(() => App.Attached(true, new Dictionary<string, int> { { "P15", -50 } }));
                    Assert.Equal(new[] { "Invalid parameter values read from module, value set to 0" }, messages);
                    // Parameter 2 was read before the failure and still takes the module's 1500.
                    Assert.Equal(1500, advanceOn.Value);
                    Assert.Equal("0", version.Text);
                    Assert.Equal("77", mod.Text);

                    // A module that stops answering fails the read, and no automatic read follows.
                    Environment.SetEnvironmentVariable("PTO_MODULE", null);
                    messages = App.Answering(() => App.Call(main, "cmdReadParFromModule_Click", null, EventArgs.Empty));
                    Assert.StartsWith("Could not read parameter values from module", messages[0]);
                    // The failed read leaves the flag that suppresses further automatic reads.
                    Assert.True(main.readParBlocked);
                }
                finally
                {
                    // Clearing the flag before reconnecting lets the automatic read refill the
                    // fields.
                    main.readParBlocked = false;
                    App.Attached(true);
                }
            });
        }

        [Fact]
        public void AdvanceSwitchIsWrittenAtOnceOtherEditsMarkTheWriteButton()
        {
            App.Run(() =>
            {
                frmMain main = App.Attached();
                Button write = App.Field<Button>(main, "cmdWriteParToModule");
                RadioButton on = App.Field<RadioButton>(main, "optAdvanceOn");
                RadioButton off = App.Field<RadioButton>(main, "optAdvanceOff");
                NumericUpDown advanceOn = App.Field<NumericUpDown>(main, "nudAdvanceOn");
                // A successful write leaves the write button unmarked, which is the starting point
                // for the checks below.
                Assert.True(main.WritePartoModule());
                Assert.Equal(SystemColors.Control, write.BackColor);

                // What a click on the switch does.
                off.Checked = true;
                // The switch handler writes parameter 1 at once, so the write button stays
                // unmarked.
                App.Call(main, "ParameterEvent", off, EventArgs.Empty);
                Assert.Equal(0, App.Stored('P', 1));
                Assert.Equal(SystemColors.Control, write.BackColor);

                int stored = App.Stored('P', 2);
                // Any other edit only marks the write button; parameter 2 in the module is
                // unchanged.
                advanceOn.Value += 100;
                Assert.Equal(SystemColors.ControlDark, write.BackColor);
                Assert.Equal(stored, App.Stored('P', 2));

                on.Checked = true;
                App.Call(main, "ParameterEvent", on, EventArgs.Empty);
                Assert.Equal(1, App.Stored('P', 1));
            });
        }

        [Fact]
        public void WriteErrorsStopTheWrite()
        {
            App.Run(() =>
            {
                frmMain main = App.Attached();
                TextBox version = App.Field<TextBox>(main, "txtParVer");
                TextBox mod = App.Field<TextBox>(main, "txtParMod");
                try
                {
                    // 999 asks the module for its value, so the echo differs and parameter 16 is
                    // not sent.
                    int stored = App.Stored('P', 16);
                    version.Text = "999";
                    mod.Text = (stored + 1).ToString();
                    List<string> messages = App.Answering(() => main.WritePartoModule());
                    Assert.StartsWith("Compare error sent and received values", messages[0]);
                    // The compare failure stops the write before parameter 16 is sent, so the
                    // module keeps its value.
                    Assert.Equal(stored, App.Stored('P', 16));

                    // A version that is no number ends the write as a failure.
                    version.Text = "";
                    bool written = true;
                    messages = App.Answering(() => written = main.WritePartoModule());
                    Assert.False(written);
                    Assert.Equal(new[] { "Could not write parameter to module" }, messages);
                    // The window is enabled again after a failed write.
                    Assert.True(main.Enabled);

                    // Without a module the write fails with the same single message.
                    Environment.SetEnvironmentVariable("PTO_MODULE", null);
                    written = true;
                    messages = App.Answering(() => written = main.WritePartoModule());
                    Assert.False(written);
                    Assert.Equal(new[] { "Could not write parameter to module" }, messages);
                }
                finally
                {
                    // Reconnecting and reading again puts the module's values back into the
                    // fields.
                    App.Attached();
                    App.Call(main, "ReadParFromModule");
                }
            });
        }

        [Fact]
        public void ParameterFileIsWrittenAndReadBack()
        {
            App.Run(() =>
            {
                frmMain main = App.Attached();
                NumericUpDown advanceOn = App.Field<NumericUpDown>(main, "nudAdvanceOn");
                CheckBox mapLower = App.Field<CheckBox>(main, "chkDtcNonFatalMapLowerLimit");
                string file = Path.Combine(App.Dir, "fields.par");
                File.Delete(file);

                advanceOn.Value = 2300;
                mapLower.Checked = false;
                List<string> messages = App.Answering(() => App.Call(main, "cmdWriteParToFile_Click", null, EventArgs.Empty), DialogResult.OK, file);
                Assert.Equal(new[] { "Parameters written do diskfile: " + file }, messages);
                // Five header lines plus one line for each of the 22 parameters.
                Assert.Equal(5 + 22, File.ReadAllLines(file).Length);

                advanceOn.Value = 1000;
                mapLower.Checked = true;
                // Unmarking the button first shows that the file read itself marks it.
                App.Call(main, "ResetWriteButton");
                messages = App.Answering(() => App.Call(main, "cmdReadParFromFile_Click", null, EventArgs.Empty), DialogResult.OK, file);
                Assert.Equal(new[] { "Parameters read from diskfile: " + file }, messages);
                Assert.Equal(2300, advanceOn.Value);
                Assert.False(mapLower.Checked);
                // The values are not in the module yet.
                Assert.Equal(SystemColors.ControlDark, App.Field<Button>(main, "cmdWriteParToModule").BackColor);
            });
        }

        [Fact]
        public void ParameterFileHeaderIsChecked()
        {
            App.Run(() =>
            {
                frmMain main = App.Attached();
                NumericUpDown advanceOn = App.Field<NumericUpDown>(main, "nudAdvanceOn");
                advanceOn.Value = 1000;

                string noHeader = Path.Combine(App.Dir, "noheader.par");
                // A file that starts straight with values has no header, so it is refused and the
                // field keeps 1000.
                File.WriteAllLines(noHeader, new[] { "1;1", "2;23" });
                List<string> messages = App.Answering(() => Assert.False(main.ReadParFromFile(noHeader, true)));
                Assert.Equal(new[] { "Paramterfile not compatible. Check format (probably previous generation)" }, messages);
                Assert.Equal(1000, advanceOn.Value);

                // A file from another version only warns, and its values are loaded.
                string older = Path.Combine(App.Dir, "older.par");
                // The header is a title, a date line, the version, the variant code, and the
                // parameter count. The value 23 for parameter 2 gives 2300 in the field.
                File.WriteAllLines(older, new[] { "PTO Version 1.0 Parameter File", "today", "105", "100", "21", "1;1", "2;23" });
                messages = App.Answering(() => Assert.True(main.ReadParFromFile(older, true)));
                Assert.StartsWith("Parameterlist was created under version 105, variantcode 100", messages[0]);
                Assert.Equal(2300, advanceOn.Value);

                string broken = Path.Combine(App.Dir, "broken.par");
                // A value line without a semicolon fails the whole read.
                File.WriteAllLines(broken, new[] { "PTO Version 1.0 Parameter File", "today", "109", "100", "22", "1;1", "2" });
                messages = App.Answering(() => Assert.False(main.ReadParFromFile(broken, true)));
                Assert.StartsWith("Error reading from disk", messages[0]);
            });
        }
    }
}
