using System;
using System.Reflection;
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
                Assert.Equal(App.Module["T10"], grid.Rows[2].Cells[3].Value);
                Assert.Equal(App.Module["T64"], grid.Rows[1].Cells[0].Value);
                Assert.Equal((int)General.ConvertVoltageToPressure(60), grid.Rows[0].Cells[1].Value);
                Assert.Equal("600mV", grid.Rows[0].Cells[1].ToolTipText);
                Assert.Equal("2", App.Field<TextBox>(adv, "txtVersion").Text);

                App.Field<TextBox>(adv, "txtAdvFill").Text = "7";
                App.Call(adv, "cmdFill_Click", null, EventArgs.Empty);
                Assert.True(adv.WriteTadtoModule());
                grid.Rows[8].Cells[8].Value = 0;
                Assert.True((bool)App.Call(adv, "ReadTadFromModule"));
                for (int r = 1; r <= 8; r++)
                    for (int c = 1; c <= 8; c++)
                        Assert.Equal(7, grid.Rows[r].Cells[c].Value);
            });
        }

        [Fact]
        public void MapAxisKeepsItsPressureThroughVoltageSettings()
        {
            App.Run(() =>
            {
                frmAdvance adv = App.Field<frmAdvance>(App.Main, "formAdv");
                DataGridView grid = Grid(adv);
                General.VOLT_TO_PRESS saved = General.VoltToPress;
                try
                {
                    // The default coordinates: 400 mV = 20 kPa, 4650 mV = 250 kPa.
                    General.VoltToPress.frstVoltCoord = 40;
                    General.VoltToPress.secondVoltCoord = 465;
                    General.VoltToPress.frstPressCoord = 20;
                    General.VoltToPress.secondPressCoord = 250;
                    // Typing 100 into a MAP axis cell, then opening and closing the settings.
                    grid.Rows[0].Cells[1].Value = 100;
                    object args = Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                        BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { 1, 0, "100" }, null);
                    App.Call(adv, "dgrAdvance_CellValidating", grid, args);
                    frmVoltageToPressure settings = new frmVoltageToPressure(adv);
                    settings.Show();
                    settings.Close();
                    Assert.Equal("100", grid.Rows[0].Cells[1].Value.ToString());

                    // Set stores new coordinates, and the axis is converted with them.
                    settings = new frmVoltageToPressure(adv);
                    settings.Show();
                    App.Field<TextBox>(settings, "txtFrstVoltCoordinate").Text = "0";
                    App.Field<TextBox>(settings, "txtSecondVoltCoordinate").Text = "500";
                    App.Field<TextBox>(settings, "txtFrstPressCoordinate").Text = "0";
                    App.Field<TextBox>(settings, "txtSecondPressCoordinate").Text = "250";
                    App.Call(settings, "cmdSet_Click", null, EventArgs.Empty);
                    Assert.True(settings.IsDisposed);
                    Assert.Equal(500u, General.VoltToPress.secondVoltCoord);
                    // 100 kPa was 1880 mV; on 0..5000 mV = 0..250 kPa that is 94 kPa.
                    Assert.Equal("1880mV", grid.Rows[0].Cells[1].ToolTipText);
                    Assert.Equal("94", grid.Rows[0].Cells[1].Value.ToString());
                }
                finally
                {
                    General.VoltToPress = saved;
                }
            });
        }

        [Fact]
        public void ConfirmSelectsTableZeroAndSendsMarker()
        {
            App.Run(() =>
            {
                frmMain main = App.Attached();
                frmAdvance adv = App.Field<frmAdvance>(main, "formAdv");
                App.Field<RadioButton>(main, "optAtFixed6").Checked = true;
                Assert.True(main.WritePartoModule());

                Assert.True(main.SetToTableZero());
                Assert.True(adv.WriteConfirmationMarker());
                Assert.True((bool)App.Call(main, "ReadParFromModule"));
                Assert.True(App.Field<RadioButton>(main, "optAtUser").Checked);
            });
        }
    }
}
