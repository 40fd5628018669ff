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
    /// What the programs' forms in the test process share. The process keeps one registry
    /// (MONO_REGISTRY_PATH is read once) and one stand-in log (the file TRACKPAD_STUB_LOG names),
    /// in a folder of the tests' output.
    /// </summary>
    abstract class InProcessForm
    {
        protected static readonly string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "in-process");

        static InProcessForm()
        {
            // The folder stays until the next test run, as the runner ends the process.
            if (Directory.Exists(Folder))
                Directory.Delete(Folder, true);
            Directory.CreateDirectory(Folder);
            if (Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH") == null)
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Folder, "registry"));
            if (Environment.GetEnvironmentVariable("TRACKPAD_STUB_LOG") == null)
                Environment.SetEnvironmentVariable("TRACKPAD_STUB_LOG", Path.Combine(Folder, "calls.log"));
        }

        public static void Store(string key, Dictionary<string, string> values)
        {
            using (RegistryKey created = Registry.LocalMachine.CreateSubKey(key))
                foreach (var value in values)
                    created.SetValue(value.Key, value.Value);
        }

        public static string Stored(string key, string name)
        {
            using (RegistryKey found = Registry.LocalMachine.OpenSubKey(key))
                return found?.GetValue(name) as string;
        }

        /// <summary>The driver answers only while the action runs, as the programs that tests start inherit this process's environment.</summary>
        protected static void WithDriver(Action action)
        {
            Environment.SetEnvironmentVariable("TRACKPAD_STUB_DRIVER", "1");
            try
            {
                action();
            }
            finally
            {
                Environment.SetEnvironmentVariable("TRACKPAD_STUB_DRIVER", null);
            }
        }

        protected static string[] AllCalls()
        {
            string log = Environment.GetEnvironmentVariable("TRACKPAD_STUB_LOG");
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }

        /// <summary>The stand-in's calls while the action runs.</summary>
        public string[] CallsOf(Action action)
        {
            int start = AllCalls().Length;
            action();
            return AllCalls().Skip(start).ToArray();
        }

        /// <summary>Runs the form's messages (and so its timers) until the condition holds, or the seconds given pass.</summary>
        protected delegate IntPtr DeliverKey(int message, uint virtualKey);

        [DllImport("libdl.so.2")]
        protected static extern IntPtr dlopen(string file, int mode);

        [DllImport("libdl.so.2")]
        protected static extern IntPtr dlsym(IntPtr library, string name);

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
        public static List<string> AnsweringMessageBoxes(Action action)
        {
            var texts = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToList())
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
    }

    /// <summary>
    /// A program's form in the test process, loaded from settings stored where its Load reads
    /// them, with its install folder in the tests' output and the driver answering while it
    /// shows: the keys given are emptied for each form, and the log is read from where this form
    /// started.
    /// </summary>
    abstract class InProcessForm<TForm> : InProcessForm, IDisposable where TForm : Form, new()
    {
        /// <summary>
        /// The native stand-in where Mono looks for the mapped library: next to the program's
        /// assembly, which the runner shadow-copies with its config.
        /// </summary>
        protected static readonly string Library = Path.Combine(Path.GetDirectoryName(typeof(TForm).Assembly.Location), "libtrackpadstub.so");
        public readonly string InstallFolder = Path.Combine(Folder, "install-" + Guid.NewGuid().ToString("N"));
        public readonly TForm Form;
        readonly int logStart;

        static InProcessForm()
        {
            if (!File.Exists(Library))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libtrackpadstub.so"), Library);
        }

        /// <summary>
        /// Empties the keys given and stores the values given under the first (where Load reads
        /// them), lets files put what the form looks for at its install folder, and shows the form
        /// (Load runs) with the field named set to its install folder.
        /// </summary>
        protected InProcessForm(string[] keys, Dictionary<string, string> stored, Action<string> files, string installFolderField)
        {
            foreach (string key in keys)
                Registry.LocalMachine.DeleteSubKeyTree(key, false);
            Store(keys[0], stored);
            files?.Invoke(InstallFolder);
            logStart = AllCalls().Length;
            Form = new TForm();
            SetField(installFolderField, InstallFolder);
            WithDriver(Form.Show);
        }

        /// <summary>The stand-in's log lines since this form started.</summary>
        public string[] Calls => AllCalls().Skip(logStart).ToArray();

        /// <summary>A field of the form (a control by its designer name, or a state field), or else a property.</summary>
        public object Field(string name)
        {
            FieldInfo field = typeof(TForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static);
            return field != null ? field.GetValue(Form) : typeof(TForm).GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public T Get<T>(string name) => (T)Field(name);

        public void SetField(string name, object value) => typeof(TForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, value);

        /// <summary>
        /// Hands the installed keyboard hook a key-down of the key given, through the native
        /// stand-in's stub_deliver_key in the very library the window loaded.
        /// </summary>
        public static void KeyDown(uint virtualKey) =>
            Marshal.GetDelegateForFunctionPointer<DeliverKey>(dlsym(dlopen(Library, 2), "stub_deliver_key"))(0x100, virtualKey);


        /// <summary>Disposes the form and runs its messages once, so that its window leaves the display before a started program shows its own.</summary>
        public void Dispose()
        {
            Form.Dispose();
            Application.DoEvents();
        }
    }
}
