using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace vmlook.Tests
{
    /// <summary>
    /// What the program finds around it in a test: the four services in a folder of the service
    /// stand-in, a registry with the Run key, seting.ini beside the exe that runs the tests, and
    /// stubs/ on PATH.
    /// </summary>
    public static class Host
    {
        public static readonly string[] Names = { "VMAuthdService", "VMnetDHCP", "VMware NAT Service", "VMUSBArbService" };
        /// <summary>The seting.ini that ships beside the exe.</summary>
        public static readonly string Defaults = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seting.ini"));
        public static readonly string Root = Path.Combine(Path.GetTempPath(), "vmlook-tests-" + Process.GetCurrentProcess().Id);
        public static readonly string ServiceDir = Path.Combine(Root, "services");
        public static readonly string Ini = Path.Combine(Application.StartupPath, "seting.ini");

        static Host()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "cmd.exe"))) dir = Path.GetDirectoryName(dir);
            Environment.SetEnvironmentVariable("PATH", Path.Combine(dir, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("SERVICE_STATE_DIR", ServiceDir);
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
            Directory.CreateDirectory(Path.Combine(Root, "registry/LocalMachine/software/microsoft/windows/currentversion/run"));
        }

        /// <summary>Gives the four services these states, in Names' order; null leaves one out.</summary>
        public static void Services(params string[] states)
        {
            if (Directory.Exists(ServiceDir)) Directory.Delete(ServiceDir, true);
            Directory.CreateDirectory(ServiceDir);
            for (int i = 0; i < Names.Length; i++)
                if (states[i] != null) File.WriteAllText(Path.Combine(ServiceDir, Names[i]), states[i]);
        }

        public static string State(string name)
        {
            return File.ReadAllText(Path.Combine(ServiceDir, name)).Trim();
        }

        public static string[] States()
        {
            return Names.Select(State).ToArray();
        }

        /// <summary>
        /// Writes seting.ini (unless ini is null) and shows the main window as Application.Run
        /// does, which runs main_Load. Mono's Show would run it again when main_Load recreates
        /// the handle.
        /// </summary>
        public static main Start()
        {
            return Start(Defaults);
        }

        /// <summary>load, if given, runs after main_Load, within the window's Load.</summary>
        public static main Start(string ini, EventHandler load = null)
        {
            Stop();
            if (ini != null) File.WriteAllText(Ini, ini);
            started = new main();
            if (load != null) started.Load += load;
            started.Visible = true;
            return started;
        }

        private static main started;

        /// <summary>
        /// Hides the last started window and lets its pending messages through before disposing
        /// it: Mono would otherwise keep sending paint messages to the disposed window.
        /// </summary>
        public static void Stop()
        {
            if (started == null) return;
            started.Visible = false;
            Application.DoEvents();
            started.Dispose();
            started = null;
        }

        public static string Setting(string section, string key)
        {
            return new myini().IniReadValue(section, key, Ini);
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(target);
        }

        public static object Call(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>Runs a handler as its control does, with the form as sender.</summary>
        public static void Click(main form, string handler)
        {
            Call(form, handler, form, null);
        }

        /// <summary>Pumps this thread's messages until done holds or the seconds pass.</summary>
        public static bool Until(Func<bool> done, int seconds = 10)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        public static T Opened<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().FirstOrDefault();
        }

        /// <summary>Runs action, closing each message box that it shows; returns their captions.</summary>
        public static List<string> Answer(Action action)
        {
            List<string> captions = new List<string>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToArray())
                {
                    captions.Add(box.Text);
                    box.Close();
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Dispose(); }
            return captions;
        }

        /// <summary>Starts a process named vmware (a copy of sleep) that runs until it is killed.</summary>
        public static Process Vmware()
        {
            string exe = Path.Combine(Root, "vmware");
            if (!File.Exists(exe)) File.Copy("/bin/sleep", exe);
            return Process.Start(exe, "60");
        }
    }
}
