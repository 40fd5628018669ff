using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// A MainForm2 in the test process, loaded from stored settings (see InProcessForm): the keys
    /// the form reads and Apply writes are emptied for each form, and the helpers Load and Apply
    /// start (beside and in the install folder) note their starts.
    /// </summary>
    sealed class ControlFormInProcess : InProcessForm<MainForm2>
    {
        public const string DefaultsKey = @"SOFTWARE\WS_Trackpad";
        public const string DriverKey = @"SOFTWARE\Synaptics\SynTPEnh";

        /// <summary>
        /// Stores the values given where Load reads them and shows the form; fails when Load
        /// stops early, and waits for the window to show in full.
        /// </summary>
        public ControlFormInProcess(Dictionary<string, string> stored)
            : base(new[] { ControlSettings.LoadKey, DefaultsKey, DriverKey }, stored, MakeHelpers, "AppDirectory")
        {
            if (Get<object>("Slot10") == null)
                throw new InvalidOperationException("Load did not run to its end");
            Pump(() => Form.Opacity == 1);
        }

        static void MakeHelpers(string installFolder)
        {
            Directory.CreateDirectory(Path.Combine(installFolder, "Tools"));
            ProgramRun.MakeHelper(installFolder + "-1019253658", HelpersLogOf(installFolder));
            ProgramRun.MakeHelper(Path.Combine(installFolder, "Tools", "WS_Mouse.exe"), HelpersLogOf(installFolder));
        }

        static string HelpersLogOf(string installFolder) => installFolder + "-helpers.log";

        /// <summary>Apply's six stored defaults, given the numbers 20 to 25.</summary>
        public static Dictionary<string, string> Defaults => new[] { "FOUR_FINGER_SENSITIVITY_DEF", "THREE_FINGER_SENSITIVITY_DEF", "FOUR_FINGER_SMOOTHNESS_DEF", "THREE_FINGER_SMOOTHNESS_DEF", "INERTIA_SPEED_DEF", "INERTIA_SMOOTHNESS_DEF" }
            .Select((name, i) => new { name, value = (20 + i).ToString() }).ToDictionary(v => v.name, v => v.value);

        public static void StoreDefaults() => Store(DefaultsKey, Defaults);

        /// <summary>Clicks the Apply button, with the driver answering its check.</summary>
        public void Apply() => WithDriver(Get<Button>("buttonApplication").PerformClick);

        /// <summary>Waits for a helper to note its start.</summary>
        public string[] Helpers(int count)
        {
            string log = HelpersLogOf(InstallFolder);
            for (int i = 0; i < 40 && (!File.Exists(log) || File.ReadAllLines(log).Length < count); i++)
                Thread.Sleep(250);
            return File.Exists(log) ? File.ReadAllLines(log) : new string[0];
        }
    }
}
