/*
 * Exercises the timing advance window against the simulated module. It reads the table, fills it,
 * writes it and reads it back, makes a file round trip, checks each cell's allowed range, confirms
 * a table with a code, and follows the live cursor. The grid's row 0 holds the MAP axis from
 * column 1, and column 0 holds the RPM axis from row 1. Rows 1 to 8 by columns 1 to 8 hold the 64
 * angles. The module keys T00 to T63 are the angles row by row, and T64 onward is the RPM axis.
 * Every test works on the one advance window owned by the shared main form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PTO_Servicetool;
using Xunit;

namespace PTO_Servicetool.Tests
{
    public class AdvanceTableTests
    {
        static DataGridView Grid(frmAdvance adv)
        {
            return App.Field<DataGridView>(adv, "dgrAdvance");
        }

        [Fact]
        public void TableIsReadFilledWrittenAndReadBack()
        {
            App.Run(() =>
            {
                frmMain main = App.Attached(true);
                frmAdvance adv = App.Field<frmAdvance>(main, "formAdv");
                DataGridView grid = Grid(adv);

                Assert.True((bool)App.Call(adv, "ReadTadFromModule"));
                // Angle index (row - 1) * 8 + (column - 1): row 2, column 3 gives 8 + 2 = 10.
                Assert.Equal(App.Module["T10"], grid.Rows[2].Cells[3].Value);
                Assert.Equal(App.Module["T64"], grid.Rows[1].Cells[0].Value);
                // The MAP axis comes from the module as a voltage in 10 mV, here 60. The cell
                // shows it as a pressure, and the tooltip keeps the voltage.
                Assert.Equal((int)General.ConvertVoltageToPressure(60), grid.Rows[0].Cells[1].Value);
                Assert.Equal("600mV", grid.Rows[0].Cells[1].ToolTipText);
                Assert.Equal("2", App.Field<TextBox>(adv, "txtVersion").Text);

                App.Field<TextBox>(adv, "txtAdvFill").Text = "7";
                App.Call(adv, "cmdFill_Click", null, EventArgs.Empty);
                Assert.True(adv.WriteTadtoModule());
                // Spoiling a cell after the write shows that the read below really restores the
                // values from the module.
                grid.Rows[8].Cells[8].Value = 0;
                Assert.True((bool)App.Call(adv, "ReadTadFromModule"));
                // All 64 angle cells must come back as the fill value 7.
                for (int r = 1; r <= 8; r++)
                    for (int c = 1; c <= 8; c++)
                        Assert.Equal(7, grid.Rows[r].Cells[c].Value);

                // A version that is no number ends the write as a failure.
                App.Field<TextBox>(adv, "txtVersion").Text = "x";
                bool written = true;
                Assert.Equal(new[] { "Could not write advance values to module" }, App.Answering(() => written = adv.WriteTadtoModule()));
                Assert.False(written);
            });
        }

        [Fact]
        public void TableFileIsWrittenAndReadBack()
        {
            App.Run(() =>
            {
                frmMain main = App.Attached();
                frmAdvance adv = App.Field<frmAdvance>(main, "formAdv");
                DataGridView grid = Grid(adv);
                TextBox version = App.Field<TextBox>(adv, "txtVersion");
                string file = Path.Combine(App.Dir, "table.tad");
                // Deleting first ensures the line count checked below comes from this write alone.
                File.Delete(file);

                Assert.True((bool)App.Call(adv, "ReadTadFromModule"));
                grid.Rows[3].Cells[5].Value = 11;
                grid.Rows[4].Cells[0].Value = 222;
                version.Text = "6";
                object pressure = grid.Rows[0].Cells[2].Value;
                // The file dialog is answered OK with this path, and the one message shown is
                // collected.
                List<string> messages = App.Answering(() => App.Call(adv, "cmdWriteTadToFile_Click", null, EventArgs.Empty), DialogResult.OK, file);
                Assert.Equal(new[] { "Timing Advance written do diskfile: " + file }, messages);
                // Five header lines, then one line for each of the 82 table entries.
                Assert.Equal(5 + 82, File.ReadAllLines(file).Length);

                // The fill overwrites every angle, including the 11 in row 3, so only the file
                // read can bring that value back.
                App.Call(adv, "cmdFill_Click", null, EventArgs.Empty);
                grid.Rows[4].Cells[0].Value = 0;
                grid.Rows[0].Cells[2].Value = 0;
                version.Text = "0";
                messages = App.Answering(() => App.Call(adv, "cmdReadTadFromFile_Click", null, EventArgs.Empty), DialogResult.OK, file);
                Assert.Equal(new[] { "Timing Advance read from diskfile: " + file }, messages);
                Assert.Equal(11, grid.Rows[3].Cells[5].Value);
                Assert.Equal(222, grid.Rows[4].Cells[0].Value);
                // The RPM tooltip is the axis value times ten: 222 becomes 2220 RPM.
                Assert.Equal("2220RPM", grid.Rows[4].Cells[0].ToolTipText);
                // The MAP axis passes through the file as voltage and is converted back, so its
                // pressure comes out the same.
                Assert.Equal(pressure, grid.Rows[0].Cells[2].Value);
                Assert.Equal("6", version.Text);
            });
        }

        [Fact]
        public void CellsTakeOnlyValuesInRange()
        {
            App.Run(() =>
            {
                frmMain main = App.Attached();
                frmAdvance adv = App.Field<frmAdvance>(main, "formAdv");
                DataGridView grid = Grid(adv);
                // Enters text into a cell as a user would. Exactly one message means the entry was
                // refused, and that message is returned. Otherwise the cell's new tooltip is
                // returned.
                Func<int, int, string, string> enter = (column, row, text) =>
                {
                    DataGridViewCellValidatingEventArgs args = null;
                    List<string> messages = App.Answering(() => args = App.EnterCell(adv, column, row, text));
                    Assert.Equal(args.Cancel, messages.Count == 1);
                    return args.Cancel ? messages[0] : grid.Rows[row].Cells[column].ToolTipText;
                };
                try
                {
                    Assert.Equal("Field may not be empty", enter(1, 1, ""));
                    Assert.Equal("Field value out of range (0...18)", enter(1, 1, "19"));
                    Assert.Equal("Illegal data entered in field", enter(1, 1, "x"));
                    Assert.Equal("18\u00b0", enter(1, 1, "18"));
                    // The RPM axis allows 0 to 700, the MAP axis 0 to 255, and the angles 0 to 18.
                    // A minus sign is refused as illegal rather than out of range.
                    Assert.Equal("Field value out of range (0...700)", enter(0, 1, "701"));
                    Assert.Equal("Field value out of range (0...255)", enter(1, 0, "256"));
                    Assert.Equal("Illegal data entered in field", enter(1, 0, "-5"));
                    Assert.Equal("Illegal data entered in field", enter(0, 1, "-5"));

                    // Reduced advance, which version 1.09 allows, limits the angles to 12, the
                    // fill value too.
                    main.chkReducedAdvance.Checked = true;
                    Assert.Equal("Field value out of range (0...12)", enter(1, 1, "13"));
                    Assert.Equal("12\u00b0", enter(1, 1, "12"));
                    App.Field<TextBox>(adv, "txtAdvFill").Text = "13";
                    CancelEventArgs fill = new CancelEventArgs();
                    Assert.Equal(new[] { "Field value out of range (0...12)" }, App.Answering(() => App.Call(adv, "txtAdvFill_Validating", null, fill)));
                    Assert.True(fill.Cancel);
                    App.Field<TextBox>(adv, "txtAdvFill").Text = "7.5";
                    fill = new CancelEventArgs();
                    Assert.Equal(new[] { "Illegal data entered in field" }, App.Answering(() => App.Call(adv, "txtAdvFill_Validating", null, fill)));
                    Assert.True(fill.Cancel);
                }
                finally
                {
                    // Restores the shared window, so later tests see normal limits and a fill
                    // value of 0.
                    main.chkReducedAdvance.Checked = false;
                    App.Field<TextBox>(adv, "txtAdvFill").Text = "0";
                }
            });
        }

        [Fact]
        public void ConfirmTableChecksTheCodeBeforeMakingTableZeroPermanent()
        {
            App.Run(() =>
            {
                frmMain main = App.Attached();
                frmAdvance adv = App.Field<frmAdvance>(main, "formAdv");
                TextBox code = App.Field<TextBox>(adv, "txtConfirmationValue");
                App.Field<RadioButton>(main, "optAtFixed6").Checked = true;
                // Writing with the fixed-6 option sets parameter 12 to 2. That is the value a
                // refused confirmation must leave in place.
                Assert.True(main.WritePartoModule());

                // A table file with the confirmation key 7 on the line after its 82 entries.
                int[] table = new int[82];
                for (int i = 0; i < 64; i++) table[i] = i % 5;
                for (int i = 64; i < 72; i++) table[i] = 100 + 50 * (i - 64);
                for (int i = 72; i < 80; i++) table[i] = 80 + 40 * (i - 72);
                table[80] = 4;
                table[81] = 1;
                string file = App.WriteFile("confirm.tad", "Advance File", table);
                File.AppendAllText(file, "83;7" + Environment.NewLine);
                adv.ReadTadFromFile(file, true);
                // Angles, RPM axis and MAP axis voltages (the tooltips' mV / 10), plus the key.
                int sum = 7;
                for (int i = 0; i < 80; i++) sum += table[i];

                code.Text = (sum + 1).ToString();
                // The first message is the question, answered Yes, so the result is the second.
                List<string> messages = App.Answering(() => App.Call(adv, "cmdConfirmTable_Click", null, EventArgs.Empty), DialogResult.Yes);
                Assert.StartsWith("The displayed table does not match the confirmation value", messages[1]);
                Assert.Equal(2, App.Stored('P', 12));

                code.Text = sum.ToString();
                messages = App.Answering(() => App.Call(adv, "cmdConfirmTable_Click", null, EventArgs.Empty), DialogResult.Yes);
                Assert.Equal("Table 0 made permanent", messages[1]);
                Assert.Equal(0, App.Stored('P', 12));
                Assert.Equal(table[13], App.Stored('T', 13));
                Assert.Equal(table[66], App.Stored('T', 66));

                // The module stops answering partway through the table and answers again before
                // the marker would go out: the table is not made permanent. The write's progress
                // shows where it is; the write before left it at 81.
                ProgressBar bar = App.Field<ProgressBar>(adv, "pgbLoad");
                // The wait ignores the value 81 left by the earlier write and acts only within 10
                // to 80. The 30 s limit, together with the Join below, keeps a missed window from
                // hanging the test.
                Thread unplug = new Thread(() =>
                {
                    Stopwatch sw = Stopwatch.StartNew();
                    while (!(bar.Value >= 10 && bar.Value < 80) && sw.ElapsedMilliseconds < 30000)
                        Thread.Sleep(1);
                    File.Move(App.ModuleFile, App.ModuleFile + ".off");
                    Thread.Sleep(500);
                    File.Move(App.ModuleFile + ".off", App.ModuleFile);
                });
                // A background thread cannot keep the test process alive if it is still waiting.
                unplug.IsBackground = true;
                unplug.Start();
                messages = App.Answering(() => App.Call(adv, "cmdConfirmTable_Click", null, EventArgs.Empty), DialogResult.Yes);
                Assert.True(unplug.Join(30000));
                // Skip(1) drops the Yes question; the failed write and the refusal follow it.
                Assert.Equal(new[] { "Could not write advance values to module", "Table 0 could not be made permanent" }, messages.Skip(1));

                // A window whose table was never read has no MAP axis voltages to sum.
                frmAdvance unread = new frmAdvance(main, App.Field<frmDTC>(main, "formDtc"));
                messages = App.Answering(() => App.Call(unread, "cmdConfirmTable_Click", null, EventArgs.Empty), DialogResult.Yes);
                Assert.StartsWith("The displayed table does not match the confirmation value", messages[1]);
                unread.Dispose();
            });
        }

        [Fact]
        public void CursorMarksTheCellOfTheLiveRpmAndMap()
        {
            App.Run(() =>
            {
                frmMain main = App.Attached(true);
                frmAdvance adv = App.Field<frmAdvance>(main, "formAdv");
                DataGridView grid = Grid(adv);
                try
                {
                    // Opens the advance window from the menu, which is what brings in the live
                    // cursor, as the live cursor checks here rely on it being shown.
                    App.Call(main, "timingAdvanceToolStripMenuItem_Click", null, EventArgs.Empty);
                    Assert.True((bool)App.Call(adv, "ReadTadFromModule"));
                    // 1500 RPM lies between the axis values 120 and 160 (x10); MAP 2500 mV equals the
                    // fifth axis value, and only a value below counts.
                    App.WaitFor(() => grid.Rows[2].Cells[4].Style.BackColor == Color.Green);

                    // Below the first RPM axis value the corner is marked.
                    App.Module["S00"] = 50;
                    App.WriteModule();
                    App.WaitFor(() => grid.Rows[0].Cells[0].Style.BackColor == Color.Green);
                    // Moving the cursor also clears the colour of the cell it leaves.
                    Assert.Equal(SystemColors.Window, grid.Rows[2].Cells[4].Style.BackColor);
                }
                finally
                {
                    // Restores the module's RPM and hides the window, so later tests start without
                    // a live cursor.
                    App.Module["S00"] = 150;
                    App.WriteModule();
                    adv.Hide();
                }
            });
        }
    }
}
