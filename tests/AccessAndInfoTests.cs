/*
 * Checks that marker files beside the executable raise the access level the main window shows, and
 * that the about box shows the product name and assembly version. The access test builds a main
 * form, runs only its load handler, and reads the stars in the title and the number of tab pages.
 * It adds ula.txt and then ul.txt, reloading a new form after each. It then deletes both files and
 * restores SerialCom.mtrTpsToggle, so the shared main window that later tests use keeps its state.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using PTO_Servicetool;
using Xunit;

namespace PTO_Servicetool.Tests
{
    public class AccessAndInfoTests
    {
        // A main form loaded as at start, never shown, so SerialCom stays with the shared one.
        static void AssertLevel(string stars, int pages)
        {
            frmMain form = new frmMain();
            // With this flag set, no automatic parameter read follows the load; the parameter
            // tests show a failed read leaves the same flag set.
            form.readParBlocked = true;
            App.Call(form, "frmMain_Load", form, EventArgs.Empty);
            Assert.Equal("PTO Service Tool" + stars, form.Text);
            Assert.Equal(pages, form.tabWindow.TabPages.Count);
            form.Dispose();
        }

        [Fact]
        public void MarkerFilesBesideTheExeGiveAccessLevels()
        {
            App.Run(() =>
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                bool mapToggle = SerialCom.mtrTpsToggle;
                try
                {
                    // No marker gives one star and one page, ula.txt alone three pages, and both
                    // files four pages with three stars.
                    AssertLevel(" *", 1);
                    File.WriteAllText(Path.Combine(dir, "ula.txt"), "");
                    AssertLevel(" * *", 3);
                    File.WriteAllText(Path.Combine(dir, "ul.txt"), "");
                    AssertLevel(" * * *", 4);
                }
                finally
                {
                    // File.Delete does not throw for a missing file, so this cleanup also works
                    // when an assertion fails before a file was written.
                    File.Delete(Path.Combine(dir, "ula.txt"));
                    File.Delete(Path.Combine(dir, "ul.txt"));
                    SerialCom.mtrTpsToggle = mapToggle;
                }
            });
        }

        [Fact]
        public void InfoShowsNameAndVersionAndOkCloses()
        {
            App.Run(() =>
            {
                frmAboutBox1 about = new frmAboutBox1();
                about.Show();
                Assert.Equal("PTO Service Tool", App.Field<Label>(about, "labelProductName").Text);
                // The label follows the main assembly's version number, so this holds for any
                // build of the program.
                Assert.Equal("Version " + typeof(frmMain).Assembly.GetName().Version, App.Field<Label>(about, "labelVersion").Text);
                App.Field<Button>(about, "okButton").PerformClick();
                // OK disposes the box rather than only hiding it.
                Assert.True(about.IsDisposed);
            });
        }
    }
}
