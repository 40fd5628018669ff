using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Tests
{
    /// <summary>
    /// MainForm2's stored settings as the hidden-string stand-in gives them (the id as text): the
    /// key Load reads, its on and off values, the names of the ten action slots and the action
    /// names of the default set.
    /// </summary>
    static class ControlSettings
    {
        public const string LoadKey = "-1019254291";
        public const string On = "-1019251180";
        public const string Off = "-1019251785";
        /// <summary>The action names of the default set; the last is the custom action.</summary>
        public static readonly string[] ActionNames = { "-1019252259", "-1019252244", "-1019252239", "-1019252647", "-1019252632", "-1019248763", "-1019248750", "-1019248736", "-1019252665", "-1019252570" };
        /// <summary>The ten combos, with the names Load reads their action from and Apply stores it under.</summary>
        public static readonly string[] Combos = { "comboBoxTopLeft", "comboBoxHoldLeftApp", "comboBoxHoldLeftMain", "comboBoxTopMiddle", "comboBoxHoldLeftMacro", "comboBoxHoldRightMain", "comboBoxSpecialMiddle", "comboBoxHoldRightMacro", "comboBoxSpecialLeft", "comboBoxSpecialApp" };
        public static readonly string[] SlotNames = { "-1019252142", "-1019252122", "-1019252118", "-1019252098", "-1019252350", "-1019252330", "-1019252326", "-1019252306", "-1019252302", "-1019252282" };
        public static readonly string[] AppliedSlotNames = { "Slot4", "Slot3", "Slot2", "Slot7", "Slot6", "Slot5", "UniversalCornerTap_6", "UniversalCornerTap_4", "UniversalCornerTap_2", "UniversalCornerTap_5" };
        /// <summary>The summary string as setup stores it (long enough for Load to index).</summary>
        public const string Summary = "-1019248969";

        /// <summary>First start done, the pointer values on, numbers for the six thresholds, the summary and slot i set to action i.</summary>
        public static Dictionary<string, string> Stored()
        {
            var values = new Dictionary<string, string> { ["-1019248905"] = Off, ["-1019251885"] = On, ["-1019251390"] = Summary };
            string[] thresholds = { "-1019251134", "-1019251322", "-1019251319", "-1019251312", "-1019251301", "-1019251294" };
            for (int i = 0; i < thresholds.Length; i++)
                values[thresholds[i]] = (11 + i).ToString();
            for (int i = 0; i < SlotNames.Length; i++)
                values[SlotNames[i]] = ActionNames[i];
            return values;
        }
    }

    /// <summary>
    /// A MainForm2 in the test process, loaded from stored settings, with its install folder in a
    /// folder of the tests' output. The process keeps one registry (MONO_REGISTRY_PATH is read
    /// once): the keys the form reads and Apply writes are emptied for each form. The stand-in's
    /// log is the file TRACKPAD_STUB_LOG names.
    /// </summary>
    sealed class ControlFormInProcess : IDisposable
    {
        static readonly string Folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "control-apply-in-process");
        public const string DefaultsKey = @"SOFTWARE\WS_Trackpad";
        public const string DriverKey = @"SOFTWARE\Synaptics\SynTPEnh";
        public readonly string InstallFolder = Path.Combine(Folder, "install-" + Guid.NewGuid().ToString("N"));
        public readonly string HelpersLog;
        public readonly MainForm2 Form;

        static ControlFormInProcess()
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
            string shadow = Path.GetDirectoryName(typeof(MainForm2).Assembly.Location);
            if (!File.Exists(Path.Combine(shadow, "libtrackpadstub.so")))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "libtrackpadstub.so"), Path.Combine(shadow, "libtrackpadstub.so"));
        }

        /// <summary>
        /// Stores the values given where Load reads them and shows the form (Load runs); the
        /// helpers Load and Apply start (beside and in the install folder) note their starts.
        /// </summary>
        public ControlFormInProcess(Dictionary<string, string> stored)
        {
            foreach (string key in new[] { ControlSettings.LoadKey, DefaultsKey, DriverKey })
                Registry.LocalMachine.DeleteSubKeyTree(key, false);
            Store(ControlSettings.LoadKey, stored);
            Directory.CreateDirectory(InstallFolder);
            HelpersLog = InstallFolder + "-helpers.log";
            ProgramRun.MakeHelper(InstallFolder + "-1019253658", HelpersLog);
            Directory.CreateDirectory(Path.Combine(InstallFolder, "Tools"));
            ProgramRun.MakeHelper(Path.Combine(InstallFolder, "Tools", "WS_Mouse.exe"), HelpersLog);
            Form = new MainForm2();
            typeof(MainForm2).GetField("AppDirectory", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, InstallFolder);
            WithDriver(Form.Show);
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

        /// <summary>Apply's six stored defaults, given the numbers 20 to 25.</summary>
        public static void StoreDefaults() => Store(DefaultsKey, new[] { "FOUR_FINGER_SENSITIVITY_DEF", "THREE_FINGER_SENSITIVITY_DEF", "FOUR_FINGER_SMOOTHNESS_DEF", "THREE_FINGER_SMOOTHNESS_DEF", "INERTIA_SPEED_DEF", "INERTIA_SMOOTHNESS_DEF" }
            .Select((name, i) => new { name, value = (20 + i).ToString() }).ToDictionary(v => v.name, v => v.value));

        /// <summary>Clicks the Apply button, with the driver answering its check.</summary>
        public void Apply() => WithDriver(Get<Button>("buttonApplication").PerformClick);

        /// <summary>The driver answers only while the action runs, as the programs that tests start inherit this process's environment.</summary>
        static void WithDriver(Action action)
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

        static string[] AllCalls()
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

        public T Get<T>(string field) => (T)Field(field);

        public object Field(string name) => typeof(MainForm2).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        public void SetField(string name, object value) => typeof(MainForm2).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(Form, value);

        /// <summary>
        /// Runs the action and answers each message box it shows (closes it in the process, as
        /// its OK would); returns the boxes' texts.
        /// </summary>
        public static List<string> AnsweringMessageBoxes(Action action)
        {
            var texts = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(form => form.GetType().Name == "MessageBoxForm").ToList())
                    {
                        texts.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                        box.DialogResult = DialogResult.OK;
                    }
                };
                timer.Start();
                action();
            }
            return texts;
        }

        /// <summary>Waits for a helper to note its start.</summary>
        public string[] Helpers(int count)
        {
            for (int i = 0; i < 40 && (!File.Exists(HelpersLog) || File.ReadAllLines(HelpersLog).Length < count); i++)
                Thread.Sleep(250);
            return File.Exists(HelpersLog) ? File.ReadAllLines(HelpersLog) : new string[0];
        }

        public void Dispose() => Form.Dispose();
    }

    static class ControlModuleMenuRun
    {
        /// <summary>
        /// Installs ControlModule in the run's folder with a small program beside it (compiled
        /// here with mcs) that opens the settings window and, once it shows, clicks the menu
        /// item named (a field of MainForm2), as the tray icon's menu would; returns its path.
        /// </summary>
        public static string InstallMenuClicker(this ProgramRun run, string item)
        {
            string app = Path.GetDirectoryName(run.Install());
            string source = Path.Combine(run.Folder, "MenuClick.cs");
            File.WriteAllText(source,
                "using System.Reflection; using System.Windows.Forms;\n" +
                "static class MenuClick { [System.STAThread] static void Main() { var form = new MainForm2();\n" +
                "  form.Shown += delegate { ((ToolStripMenuItem)typeof(MainForm2).GetField(\"" + item + "\", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).PerformClick(); };\n" +
                "  Application.Run(form); } }\n");
            string program = Path.Combine(app, "MenuClick.exe");
            using (var mcs = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mcs", "-out:\"" + program + "\" -r:\"" + Path.Combine(app, "ControlModule.exe") + "\" -r:System.Windows.Forms.dll \"" + source + "\"") { UseShellExecute = false }))
                mcs.WaitForExit();
            return program;
        }

        /// <summary>Stores string values under a key of the run's registry (LocalMachine, or the current user's), in Mono's file format.</summary>
        public static void Store(this ProgramRun run, string hive, string key, Dictionary<string, string> values)
        {
            string folder = Path.Combine(run.Folder, hive == "CurrentUser" ? ".mono/registry" : "registry", hive, key.ToLowerInvariant().Replace('\\', '/'));
            Directory.CreateDirectory(folder);
            new System.Xml.Linq.XElement("values", values.Select(v => new System.Xml.Linq.XElement("value", new System.Xml.Linq.XAttribute("name", v.Key), new System.Xml.Linq.XAttribute("type", "string"), v.Value))).Save(Path.Combine(folder, "values.xml"));
        }
    }
}
