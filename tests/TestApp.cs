using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using PTO_Servicetool;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PTO_Servicetool.Tests
{
    /// <summary>
    /// Runs every test body on one UI thread, which holds the one main form, shown as Program does.
    /// The module stand-in answers from a module file the tests write; PTO_MODULE attaches it.
    /// </summary>
    static class App
    {
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        static frmMain main;
        public static readonly string Dir = Path.Combine(Path.GetTempPath(), "pto_tests_" + Process.GetCurrentProcess().Id);
        public static readonly Dictionary<string, int> Module = new Dictionary<string, int>();
        static int moduleNr;

        public static string ModuleFile
        {
            get { return Path.Combine(Dir, "module" + moduleNr + ".txt"); }
        }

        static App()
        {
            Directory.CreateDirectory(Dir);
            DefaultModule();
            Thread ui = new Thread(() => { while (true) { Action a; if (work.TryTake(out a, 10)) a(); Application.DoEvents(); } });
            ui.IsBackground = true;
            ui.SetApartmentState(ApartmentState.STA);
            ui.Start();
        }

        static void DefaultModule()
        {
            Module.Clear();
            int[] pars = { 1, 15, 10, 1, 1, 2, 0, 0, 0, 0, 36, 0, 2, 2, 3, 1, 1, 2, 45, 5, 0, 0 };
            int[] system = { 150, 250, 109, 125, 3, 1, 35, 0, 0, 0, 250, 100 };
            int[] axes = { 80, 120, 160, 200, 250, 300, 400, 500, 60, 100, 150, 200, 250, 300, 350, 400, 2, 1 };
            for (int i = 0; i < pars.Length; i++) Module["P" + (i + 1).ToString("00")] = pars[i];
            for (int i = 0; i < system.Length; i++) Module["S" + i.ToString("00")] = system[i];
            for (int i = 0; i < 64; i++) Module["T" + i.ToString("00")] = i % 8 + i / 8;
            for (int i = 0; i < axes.Length; i++) Module["T" + (64 + i).ToString("00")] = axes[i];
            Module["F00"] = 1;
            Module["F01"] = 2;
            Module["F02"] = 2;
            WriteModule();
        }

        public static void WriteModule()
        {
            List<string> lines = new List<string> { "serial=T0815" };
            foreach (KeyValuePair<string, int> kv in Module) lines.Add(kv.Key + "=" + kv.Value);
            File.WriteAllLines(ModuleFile, lines);
        }

        /// <summary>Runs the body on the UI thread; it fails when the body fails or hangs.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            work.Add(() => { try { body(); } catch (Exception e) { error = e; } finally { done.Set(); } });
            if (!done.Wait(120000)) throw new TimeoutException("UI thread blocked (a message box?)");
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>Pumps messages until the condition holds, or fails after the timeout.</summary>
        public static void WaitFor(Func<bool> condition, int timeoutMs = 15000)
        {
            Stopwatch sw = Stopwatch.StartNew();
            while (!condition())
            {
                if (sw.ElapsedMilliseconds > timeoutMs) throw new TimeoutException("condition not met");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static frmMain Main
        {
            get
            {
                if (main == null)
                {
                    main = new frmMain();
                    main.Show();
                }
                return main;
            }
        }

        public static string Status
        {
            get { return Main.toolStripStatusLabel1.Text + " " + Main.toolStripStatusLabel2.Text; }
        }

        /// <summary>
        /// Attaches the module and waits until the automatic parameter read is done. Fresh plugs in
        /// another module with the default values and the change, which nothing has written to yet.
        /// </summary>
        public static frmMain Attached(bool fresh = false, Dictionary<string, int> change = null)
        {
            if (fresh)
            {
                Environment.SetEnvironmentVariable("PTO_MODULE", null);
                WaitFor(() => Status == "OFF LINE (No PDT found)");
                moduleNr++;
                DefaultModule();
                if (change != null)
                    foreach (KeyValuePair<string, int> kv in change)
                        Module[kv.Key] = kv.Value;
                WriteModule();
            }
            Environment.SetEnvironmentVariable("PTO_MODULE", ModuleFile);
            WaitFor(() => Status.StartsWith("ON LINE") && SerialCom.IsValidVersion() && !SerialCom.firstReadPar && Main.Enabled);
            return Main;
        }

        /// <summary>Writes a .par or .tad file as the tool does: its header, then one "index;value" a line.</summary>
        public static string WriteFile(string name, string kind, int[] values)
        {
            string path = Path.Combine(Dir, name);
            StreamWriter file = File.CreateText(path);
            General.WriteParameterFileHeader(ref file, kind, (uint)values.Length);
            for (int i = 0; i < values.Length; i++)
                file.WriteLine((i + 1) + ";" + values[i]);
            file.Close();
            return path;
        }

        /// <summary>
        /// What the module holds at a parameter ('P') or table ('T') index: 999 in the value field
        /// asks for the stored value instead of writing it.
        /// </summary>
        public static int Stored(char type, int index)
        {
            string ret = "";
            SerialCom.RequestForAltComs(true);
            bool answered = (type == 'P') ? frmMain.WriteOnePar((uint)index, 999, ref ret) : frmAdvance.WriteOneTad(index, 999, ref ret);
            SerialCom.RequestForAltComs(false);
            Assert.True(answered);
            return int.Parse(ret);
        }

        /// <summary>
        /// Runs the body while a timer answers what it opens, as a user would: each message box with
        /// the answer, each file dialog with the file. Returns the texts of the messages.
        /// </summary>
        public static List<string> Answering(Action body, DialogResult answer = DialogResult.OK, string file = null)
        {
            List<string> messages = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 50;
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.DialogResult == DialogResult.None).ToList())
                {
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add(Field<string>(f, "msgbox_text"));
                        f.DialogResult = answer;
                    }
                    else if (f.AcceptButton != null && file != null)
                    {
                        // The file dialog: its editable combo box takes the file name.
                        Controls(f).OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = file;
                        ((Button)f.AcceptButton).PerformClick();
                    }
                }
            };
            timer.Start();
            try
            {
                body();
            }
            finally
            {
                timer.Dispose();
            }
            return messages;
        }

        static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control inner in Controls(c))
                    yield return inner;
            }
        }

        /// <summary>What the grid does when typed text leaves a cell of the advance table.</summary>
        public static DataGridViewCellValidatingEventArgs EnterCell(frmAdvance adv, int column, int row, string text)
        {
            DataGridViewCellValidatingEventArgs args = (DataGridViewCellValidatingEventArgs)Activator.CreateInstance(typeof(DataGridViewCellValidatingEventArgs),
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { column, row, text }, null);
            Call(adv, "dgrAdvance_CellValidating", Field<DataGridView>(adv, "dgrAdvance"), args);
            return args;
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return m.Invoke(target, args);
        }

        public static T Field<T>(object target, string name)
        {
            return (T)target.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }
    }
}
