using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Tests
{
    /// <summary>
    /// A MainForm2 in the test process, loaded from the settings its Load reads (under their
    /// hidden names, as the stand-in gives them), with the driver answering while it loads. The
    /// process keeps one registry and one stand-in log: the log is read from where this window
    /// started.
    /// </summary>
    sealed class ControlModuleWindow : IDisposable
    {
        static readonly string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "control-in-process");
        static readonly string Library;
        /// <summary>The window's install folder: Load starts its helper beside it.</summary>
        static readonly string InstallFolder = Path.Combine(Folder, "app");
        const string LoadKey = "-1019254291";
        const string On = "-1019251180";
        readonly string log = Environment.GetEnvironmentVariable("TRACKPAD_STUB_LOG");
        readonly int logStart;
        public readonly MainForm2 Form;

        static ControlModuleWindow()
        {
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
            Directory.CreateDirectory(Folder);
            if (Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") == null)
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Folder, "registry"));
            if (Environment.GetEnvironmentVariable("TRACKPAD_STUB_LOG") == null)
                Environment.SetEnvironmentVariable("TRACKPAD_STUB_LOG", Path.Combine(Folder, "calls.log"));
            // The runner shadow-copies ControlModule.exe and its config; Mono looks for the mapped
            // library next to the copy.
            Library = Path.Combine(Path.GetDirectoryName(typeof(MainForm2).Assembly.Location), "libtrackpadstub.so");
            if (!File.Exists(Library))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libtrackpadstub.so"), Library);
            ProgramRun.MakeHelper(InstallFolder + "-1019253658", Path.Combine(Folder, "helpers.log"));
        }

        /// <summary>
        /// The first start is done, the click mode and the first corner option are on, the six
        /// pointer thresholds are numbers and each slot holds an action name.
        /// </summary>
        static Dictionary<string, string> Stored()
        {
            var values = new Dictionary<string, string> { ["-1019251390"] = "-1019248969", ["-1019248905"] = "-1019251267", ["-1019251758"] = On, ["-1019251967"] = On };
            string[] thresholds = { "-1019251134", "-1019251322", "-1019251319", "-1019251312", "-1019251301", "-1019251294" };
            for (int i = 0; i < thresholds.Length; i++)
                values[thresholds[i]] = (11 + i).ToString();
            foreach (string slot in new[] { "-1019252142", "-1019252122", "-1019252118", "-1019252098", "-1019252350", "-1019252330", "-1019252326", "-1019252306", "-1019252302", "-1019252282" })
                values[slot] = "-1019252244";
            return values;
        }

        public ControlModuleWindow()
        {
            Registry.LocalMachine.DeleteSubKeyTree(LoadKey, false);
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(LoadKey))
                foreach (var value in Stored())
                    key.SetValue(value.Key, value.Value);
            logStart = AllCalls().Length;
            Form = new MainForm2();
            typeof(MainForm2).GetField("AppDirectory", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, InstallFolder);
            Environment.SetEnvironmentVariable("TRACKPAD_STUB_DRIVER", "1");
            try
            {
                Form.Show();
            }
            finally
            {
                Environment.SetEnvironmentVariable("TRACKPAD_STUB_DRIVER", null);
            }
            if (Get<object>("Slot10") == null)
                throw new InvalidOperationException("Load did not run to its end");
            Pump(() => Form.Opacity == 1);
        }

        string[] AllCalls() => File.Exists(log) ? File.ReadAllLines(log) : new string[0];

        /// <summary>The stand-in's log lines since this window started.</summary>
        public string[] Calls => AllCalls().Skip(logStart).ToArray();

        /// <summary>A field of the window: a control by its designer name, or a state field.</summary>
        public T Get<T>(string name) => (T)(typeof(MainForm2).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static)?.GetValue(Form)
            ?? typeof(MainForm2).GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form));

        /// <summary>Runs the window's messages (and so its timers) until the condition holds, or the seconds given pass.</summary>
        public static bool Pump(Func<bool> until, double seconds = 10)
        {
            for (DateTime end = DateTime.Now.AddSeconds(seconds); DateTime.Now < end; Thread.Sleep(20))
            {
                Application.DoEvents();
                if (until())
                    return true;
            }
            return false;
        }

        /// <summary>Raises an event the designer wires, through the control's own On-method.</summary>
        public static void Raise(object control, string onMethod) =>
            control.GetType().GetMethod(onMethod, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(EventArgs) }, null).Invoke(control, new object[] { EventArgs.Empty });

        /// <summary>
        /// Runs the action and presses the first button of each message box it shows; returns
        /// the messages' texts.
        /// </summary>
        public static List<string> Answering(Action action)
        {
            var texts = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        ((Button[])box.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box))[0].PerformClick();
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        /// <summary>
        /// Hands the installed keyboard hook a key-down of the key given, through the native
        /// stand-in's stub_deliver_key in the very library the window loaded.
        /// </summary>
        public static void KeyDown(uint virtualKey) =>
            Marshal.GetDelegateForFunctionPointer<DeliverKey>(dlsym(dlopen(Library, 2), "stub_deliver_key"))(0x100, virtualKey);

        delegate IntPtr DeliverKey(int message, uint virtualKey);

        [DllImport("libdl.so.2")]
        static extern IntPtr dlopen(string file, int mode);

        [DllImport("libdl.so.2")]
        static extern IntPtr dlsym(IntPtr library, string name);

        public void Dispose() => Form.Dispose();
    }
}
