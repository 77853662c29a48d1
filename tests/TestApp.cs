using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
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
        /// another module with the default values, which nothing has written to yet.
        /// </summary>
        public static frmMain Attached(bool fresh = false)
        {
            if (fresh)
            {
                Environment.SetEnvironmentVariable("PTO_MODULE", null);
                WaitFor(() => Status == "OFF LINE (No PDT found)");
                moduleNr++;
                DefaultModule();
            }
            Environment.SetEnvironmentVariable("PTO_MODULE", ModuleFile);
            WaitFor(() => Status.StartsWith("ON LINE") && SerialCom.IsValidVersion() && !SerialCom.firstReadPar && Main.Enabled);
            return Main;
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
