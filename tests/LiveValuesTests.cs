/*
 * Checks the online status and the meters fed by the poll cycle. One test clears PTO_MODULE and
 * waits for the offline status. The other waits until every field the poll fills shows the
 * simulated module's values, then switches the MAP meter between mV and kPa.
 */
using System;
using PTO_Servicetool;
using Xunit;

namespace PTO_Servicetool.Tests
{
    public class LiveValuesTests
    {
        [Fact]
        public void StartWithoutAdapterShowsOffLine()
        {
            App.Run(() =>
            {
                // Without PTO_MODULE no adapter is found, and the status names that reason.
                Environment.SetEnvironmentVariable("PTO_MODULE", null);
                App.WaitFor(() => App.Status == "OFF LINE (No PDT found)");
                Assert.Equal("-", App.Main.txtVersion.Text);
            });
        }

        [Fact]
        public void PollCycleShowsModuleValuesOnMeters()
        {
            App.Run(() =>
            {
                frmMain main = App.Attached();
                // Each value arrives in its own step of the poll cycle.
                App.WaitFor(() => main.txtVersion.Text == "1.09" && main.txtSoftVar.Text == "1.00"
                    && main.txtBoardTemp.Text == "35" && main.txtToothGapRatio.Text == "2.50"
                    && main.txtSysState.Text == "OPTIMIZING" && main.txtDtcCode.Text == "TOOTH ERR"
                    && main.txtCurAdvance.Text == "12.5" && main.handItem1.Value == 1500 && main.handItem2.Value == 2500);
                Assert.Equal("ON LINE (PDT T0815 found)", App.Status);

                // A click on the MAP meter switches it to kPa, and the reading follows.
                App.Call(main, "SetupMapMeter", main.mtrTPS, EventArgs.Empty);
                // The 2500 mV reading is passed in 10 mV, hence 250.
                App.WaitFor(() => main.handItem2.Value == General.ConvertVoltageToPressure(250));
                Assert.Equal("MAP (kPa)", main.captionItem2.Text);
                App.Call(main, "SetupMapMeter", main.mtrTPS, EventArgs.Empty);
                App.WaitFor(() => main.handItem2.Value == 2500);
            });
        }
    }
}
