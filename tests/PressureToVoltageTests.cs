/*
 * Tests the linear conversion between MAP voltage and pressure and the window that sets its two
 * coordinates. Voltages are in 10 mV and pressures in kPa, held in the static General.VoltToPress.
 * Each test saves that value and puts it back in finally, because other tests and the advance grid
 * depend on it. The last test shows that the MAP axis keeps its pressure when the settings are
 * closed without Set. With Set, the axis voltage stays and is read with the new coordinates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using PTO_Servicetool;
using Xunit;

namespace PTO_Servicetool.Tests
{
    public class PressureToVoltageTests
    {
        [Fact]
        public void ConversionIsLinearThroughTheCoordinates()
        {
            App.Run(() =>
            {
                General.VOLT_TO_PRESS saved = General.VoltToPress;
                try
                {
                    // 500 mV = 0 kPa, 4500 mV = 1000 kPa (voltages in 10 mV).
                    General.VoltToPress.frstVoltCoord = 50;
                    General.VoltToPress.secondVoltCoord = 450;
                    General.VoltToPress.frstPressCoord = 0;
                    General.VoltToPress.secondPressCoord = 1000;
                    // 2500 mV lies 2000 mV above 500 mV, half of the 4000 mV span, so the result
                    // is 500 kPa.
                    Assert.Equal(500u, General.ConvertVoltageToPressure(250));
                    // 550 mV is 50 mV into the span, which is 12.5 kPa, and the result is rounded
                    // up to 13.
                    Assert.Equal(13u, General.ConvertVoltageToPressure(55));
                    // 500 kPa is half the range, 2500 mV, returned as 250.
                    Assert.Equal(250u, General.ConvertPressureToVoltage(500));
                    // Below the first coordinate the pressure stops at 0.
                    Assert.Equal(0u, General.ConvertVoltageToPressure(20));

                    // A falling sensor, 500 mV = 1000 kPa and 4500 mV = 0 kPa, given in either order.
                    General.VoltToPress.frstPressCoord = 1000;
                    General.VoltToPress.secondPressCoord = 0;
                    // With pressure falling, 1000 mV is an eighth of the span: 1000 - 125 = 875
                    // kPa.
                    Assert.Equal(875u, General.ConvertVoltageToPressure(100));
                    General.VoltToPress.frstVoltCoord = 450;
                    General.VoltToPress.secondVoltCoord = 50;
                    General.VoltToPress.frstPressCoord = 0;
                    General.VoltToPress.secondPressCoord = 1000;
                    // With the voltages swapped, 125 kPa lies an eighth of the span from 4500 mV:
                    // 4500 - 500 = 4000 mV, returned as 400.
                    Assert.Equal(400u, General.ConvertPressureToVoltage(125));
                }
                finally
                {
                    General.VoltToPress = saved;
                }
            });
        }

        [Fact]
        public void SetRefusesValuesOutOfRangeOrOutOfOrder()
        {
            App.Run(() =>
            {
                General.VOLT_TO_PRESS saved = General.VoltToPress;
                frmVoltageToPressure settings = new frmVoltageToPressure(App.Field<frmAdvance>(App.Main, "formAdv"));
                settings.Show();
                // Fills all four boxes and presses Set, returning the messages shown.
                Func<string, string, string, string, List<string>> set = (volt1, volt2, press1, press2) =>
                {
                    App.Field<TextBox>(settings, "txtFrstVoltCoordinate").Text = volt1;
                    App.Field<TextBox>(settings, "txtSecondVoltCoordinate").Text = volt2;
                    App.Field<TextBox>(settings, "txtFrstPressCoordinate").Text = press1;
                    App.Field<TextBox>(settings, "txtSecondPressCoordinate").Text = press2;
                    return App.Answering(() => App.Call(settings, "cmdSet_Click", null, EventArgs.Empty));
                };
                try
                {
                    // A voltage of 501 and a pressure of 301 are refused; the order checks come
                    // after the range checks.
                    Assert.Equal(new[] { "Invalid value for this field" }, set("501", "465", "20", "250"));
                    Assert.Equal(new[] { "Invalid value for this field" }, set("40", "465", "20", "301"));
                    Assert.Equal(new[] { "First voltage coordinate value must smaller than second" }, set("300", "200", "20", "250"));
                    Assert.Equal(new[] { "First pressure coordinate value must smaller than second" }, set("40", "465", "250", "20"));
                    // A refused Set leaves the settings window open.
                    Assert.False(settings.IsDisposed);
                    // Nothing of a refused set is stored.
                    Assert.Equal(saved, General.VoltToPress);
                }
                finally
                {
                    General.VoltToPress = saved;
                    settings.Close();
                }
            });
        }

        [Fact]
        public void MapAxisKeepsItsPressureThroughVoltageSettings()
        {
            App.Run(() =>
            {
                frmAdvance adv = App.Field<frmAdvance>(App.Main, "formAdv");
                DataGridView grid = App.Field<DataGridView>(adv, "dgrAdvance");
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
                    // The value is entered like typing, so the cell gets its voltage tooltip from
                    // the default coordinates.
                    App.EnterCell(adv, 1, 0, "100");
                    frmVoltageToPressure settings = new frmVoltageToPressure(adv);
                    settings.Show();
                    settings.Close();
                    // Closing without Set leaves the pressure in the cell untouched.
                    Assert.Equal("100", grid.Rows[0].Cells[1].Value.ToString());

                    // Set stores new coordinates, and the axis is converted with them.
                    settings = new frmVoltageToPressure(adv);
                    settings.Show();
                    App.Field<TextBox>(settings, "txtFrstVoltCoordinate").Text = "0";
                    App.Field<TextBox>(settings, "txtSecondVoltCoordinate").Text = "500";
                    App.Field<TextBox>(settings, "txtFrstPressCoordinate").Text = "0";
                    App.Field<TextBox>(settings, "txtSecondPressCoordinate").Text = "250";
                    App.Call(settings, "cmdSet_Click", null, EventArgs.Empty);
                    // Set stores the coordinates and closes the window.
                    Assert.True(settings.IsDisposed);
                    Assert.Equal(500u, General.VoltToPress.secondVoltCoord);
                    // 100 kPa was 1880 mV; on 0..5000 mV = 0..250 kPa that is 94 kPa.
                    Assert.Equal("1880mV", grid.Rows[0].Cells[1].ToolTipText);
                    // 1880 mV on 0 to 5000 mV for 0 to 250 kPa gives 1880 / 20 = 94 kPa.
                    Assert.Equal("94", grid.Rows[0].Cells[1].Value.ToString());
                }
                finally
                {
                    General.VoltToPress = saved;
                }
            });
        }
    }
}
