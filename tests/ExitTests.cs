/*
 * Runs the program's exit path last of all tests, since closing the shared main window ends the
 * program. The assembly attribute hands collection ordering to ExitLast, which moves the ExitTests
 * collection to the end. The exit test resets the stored settings, sets pressure coordinates, and
 * exits through the menu. It then checks that the window is disposed and the FTDI port is closed.
 * A fresh main form's load must bring those coordinates back from the saved settings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using FTD2XX_NET;
using PTO_Servicetool;
using Xunit;
using Xunit.Abstractions;

[assembly: TestCollectionOrderer("PTO_Servicetool.Tests.ExitLast", "PTO_Servicetool.Tests")]

namespace PTO_Servicetool.Tests
{
    /// <summary>Closing the shared main window ends the program, so that test runs last.</summary>
    public class ExitLast : ITestCollectionOrderer
    {
        public IEnumerable<ITestCollection> OrderTestCollections(IEnumerable<ITestCollection> testCollections)
        {
            // OrderBy on a bool puts false first and is stable. Every collection keeps its order,
            // except those whose name ends with ExitTests' full name, which move behind the rest.
            return testCollections.OrderBy(c => c.DisplayName.EndsWith(typeof(ExitTests).FullName));
        }
    }

    public class ExitTests
    {
        [Fact]
        public void ClosingTheMainWindowSavesSettingsAndClosesThePort()
        {
            App.Run(() =>
            {
                frmMain main = App.Attached();
                // The stored settings start from their defaults, so only this exit can store these.
                Properties.Settings.Default.Reset();
                General.VoltToPress.frstVoltCoord = 30;
                General.VoltToPress.secondVoltCoord = 480;
                General.VoltToPress.frstPressCoord = 10;
                General.VoltToPress.secondPressCoord = 260;
                App.Call(main, "exitToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.True(main.IsDisposed);
                // The port is a private static field of SerialCom, so it is read by reflection.
                FTDI port = (FTDI)typeof(SerialCom).GetField("myFtdiDevice", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
                Assert.False(port.IsOpen);

                // The next start reads the saved coordinates.
                General.VoltToPress = new General.VOLT_TO_PRESS();
                // Reload discards the in-memory settings and reads the stored ones written by the
                // exit.
                Properties.Settings.Default.Reload();
                frmMain next = new frmMain();
                next.readParBlocked = true;
                App.Call(next, "frmMain_Load", next, EventArgs.Empty);
                Assert.Equal(30u, General.VoltToPress.frstVoltCoord);
                Assert.Equal(480u, General.VoltToPress.secondVoltCoord);
                Assert.Equal(10u, General.VoltToPress.frstPressCoord);
                Assert.Equal(260u, General.VoltToPress.secondPressCoord);
                next.Dispose();
            });
        }
    }
}
