using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

// The programs' tests click message boxes on one display: they run one at a time, so that no test
// answers another's message box.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace System.Runtime.CompilerServices
{
    [AttributeUsage(AttributeTargets.Method)]
    internal sealed class ModuleInitializerAttribute : Attribute
    {
    }
}

namespace Tests
{
    static class DisplayConnection
    {
        /// <summary>
        /// Keeps this test process connected to the display: an X server resets when its last
        /// client leaves, and a program started during that reset cannot open the display.
        /// </summary>
        [System.Runtime.CompilerServices.ModuleInitializer]
        internal static void Open()
        {
            if (!string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
                System.Windows.Forms.Screen.PrimaryScreen.ToString();
        }
    }

    /// <summary>
    /// ControlModule's stored settings as the hidden-string stand-in gives them (the id as text,
    /// stubs/HiddenStrings.cs): the setup switch, the key setup writes and the key Load reads, its
    /// on and off values, the first-run marker and its value once shown, the six pointer
    /// thresholds, the names of the ten action slots and the action names of the default set; and
    /// the window title of an unactivated copy whose trial ends at 0 (1/1/1970).
    /// </summary>
    static class ControlSettings
    {
        public const string SetupSwitch = "-1019253468";
        public const string SetupKey = "-1019250986";
        public const string LoadKey = "-1019254291";
        public const string On = "-1019251180";
        public const string Off = "-1019251785";
        public const string FirstRun = "-1019248905";
        public const string FirstRunDone = "-1019251267";
        public const string TrialTitle = "-10192496241-10192495751-10192495751970-1019249567";
        /// <summary>The action names of the default set; the last is the custom action.</summary>
        public static readonly string[] ActionNames = { "-1019252259", "-1019252244", "-1019252239", "-1019252647", "-1019252632", "-1019248763", "-1019248750", "-1019248736", "-1019252665", "-1019252570" };
        /// <summary>The ten combos, with the names Load reads their action from and Apply stores it under.</summary>
        public static readonly string[] Combos = { "comboBoxTopLeft", "comboBoxHoldLeftApp", "comboBoxHoldLeftMain", "comboBoxTopMiddle", "comboBoxHoldLeftMacro", "comboBoxHoldRightMain", "comboBoxSpecialMiddle", "comboBoxHoldRightMacro", "comboBoxSpecialLeft", "comboBoxSpecialApp" };
        public static readonly string[] SlotNames = { "-1019252142", "-1019252122", "-1019252118", "-1019252098", "-1019252350", "-1019252330", "-1019252326", "-1019252306", "-1019252302", "-1019252282" };
        public static readonly string[] AppliedSlotNames = { "Slot4", "Slot3", "Slot2", "Slot7", "Slot6", "Slot5", "UniversalCornerTap_6", "UniversalCornerTap_4", "UniversalCornerTap_2", "UniversalCornerTap_5" };
        /// <summary>The summary string as setup stores it (long enough for Load to index).</summary>
        public const string Summary = "-1019248969";
        static readonly string[] Thresholds = { "-1019251134", "-1019251322", "-1019251319", "-1019251312", "-1019251301", "-1019251294" };

        /// <summary>Sets the six pointer thresholds to the numbers 11 to 16.</summary>
        public static void SetThresholds(Dictionary<string, string> values)
        {
            for (int i = 0; i < Thresholds.Length; i++)
                values[Thresholds[i]] = (11 + i).ToString();
        }

        /// <summary>First start done, the pointer values on, numbers for the six thresholds, the summary and slot i set to action i.</summary>
        public static Dictionary<string, string> Stored()
        {
            var values = new Dictionary<string, string> { [FirstRun] = Off, ["-1019251885"] = On, ["-1019251390"] = Summary };
            SetThresholds(values);
            for (int i = 0; i < SlotNames.Length; i++)
                values[SlotNames[i]] = ActionNames[i];
            return values;
        }
    }

    /// <summary>
    /// Installs ControlModule in a run's folder (app/), as its helpers and custom files are looked
    /// for beside its install folder, and gives the run its own per-user registry (HOME).
    /// </summary>
    static class ControlModuleRun
    {
        /// <summary>The program's path, installed with the helpers given (see ProgramRun.Install).</summary>
        public static string Install(this ProgramRun run, params string[] helpers) => run.Install("ControlModule.exe", helpers);

        /// <summary>
        /// Installs ControlModule with the helpers given and runs its setup; then stores setup's
        /// values where Load reads them (under another name than setup writes), with numbers for
        /// the pointer thresholds and the changes given, and lets the driver answer. Returns the
        /// program's path.
        /// </summary>
        public static string SetUpForLoad(this ProgramRun run, string[] helpers, Dictionary<string, string> changes)
        {
            string program = run.Install(helpers);
            Assert.True(run.Run(program, ControlSettings.SetupSwitch) == 0, run.Errors.ToString());
            var values = run.Values("LocalMachine", ControlSettings.SetupKey);
            ControlSettings.SetThresholds(values);
            foreach (var change in changes)
                values[change.Key] = change.Value;
            run.Store("LocalMachine", ControlSettings.LoadKey, values);
            run.Environment["TRACKPAD_STUB_DRIVER"] = "1";
            return program;
        }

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
    }
}
