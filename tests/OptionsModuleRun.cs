using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// OptionsForm's registry names and values as the hidden-string stand-in gives them (the id as
    /// text), and the stored settings its Load needs to start without a message box.
    /// </summary>
    static class OptionsSettings
    {
        public const string SetupSwitch = "275653370";
        public const string LoadKey = "275654276";
        public const string ApplyKey = "275659183";
        public const string On = "275659373";
        public const string Off = "275660284";
        public const string Gestures = "275659570";
        public const string HelperOption = "275660335";
        public const string FirstStart = "275657565";
        public const string HelperFile = "275653665";
        public const string WelcomeMarker = "275647062";
        /// <summary>The ten action names of the edition in force; the last is the custom command.</summary>
        public static readonly string[] ActionNames = { "275656812", "275656829", "275656768", "275656790", "275657168", "275657123", "275657146", "275657096", "275657214", "275656878" };
        public static readonly string[] ActionSlots = { "275660585", "275660605", "275660545", "275660565", "275660569", "275660781", "275660785", "275660741", "275660745", "275660765" };
        static readonly string[] Thresholds = { "275659314", "275659510", "275659519", "275659456", "275659465", "275659474" };

        /// <summary>A gesture string in the six-part form OnApplyClick writes.</summary>
        public static readonly string GestureString = string.Join("275654983", Enumerable.Repeat("275659427", 6));

        /// <summary>First start done, the helper option on, thresholds, a gesture string and every binding.</summary>
        public static Dictionary<string, string> Stored()
        {
            var values = new Dictionary<string, string> { [FirstStart] = "275659427", [HelperOption] = On, [Gestures] = GestureString, ["275660376"] = On, ["275660628"] = On };
            for (int i = 0; i < Thresholds.Length; i++)
                values[Thresholds[i]] = (10 * (i + 1)).ToString();
            for (int i = 0; i < ActionSlots.Length; i++)
                values[ActionSlots[i]] = ActionNames[i];
            return values;
        }
    }

    /// <summary>
    /// OptionsModule.exe copied into a run's folder (so that its install folder, the folder it runs
    /// from, lies there too), with the driver answering and the current user's registry kept there.
    /// </summary>
    sealed class OptionsModuleRun : IDisposable
    {
        public readonly ProgramRun Run = new ProgramRun();
        public readonly string Program;

        public OptionsModuleRun()
        {
            Program = Run.Install("OptionsModule.exe");
            Run.Environment["TRACKPAD_STUB_DRIVER"] = "1";
        }

        /// <summary>A small executable at the path given that notes its start in the run's helpers log.</summary>
        public void Helper(string path) => ProgramRun.MakeHelper(Run.PathOf(path), Run.HelpersLog);

        /// <summary>A path next to the program's folder: its install folder joined with a hidden string.</summary>
        public string Installed(string name) => "app" + name;

        /// <summary>Waits until a running program has stored the value given (Mono writes its registry files a little later).</summary>
        public bool Stores(string key, string name, string value)
        {
            for (int i = 0; i < 40; i++)
            {
                try
                {
                    if (Run.Values("LocalMachine", key).TryGetValue(name, out string stored) && stored == value)
                        return true;
                }
                catch (System.Xml.XmlException)
                {
                }
                Thread.Sleep(250);
            }
            return false;
        }

        public void Dispose() => Run.Dispose();
    }

    /// <summary>
    /// An OptionsForm in the test process, loaded from stored settings (see InProcessForm): the
    /// two settings keys are emptied for each form.
    /// </summary>
    sealed class OptionsFormInProcess : InProcessForm<OptionsForm>
    {
        public OptionsFormInProcess(Dictionary<string, string> stored, Action<string> files = null)
            : base(new[] { OptionsSettings.LoadKey, OptionsSettings.ApplyKey }, stored, files, "installDirectory")
        {
        }

        /// <summary>Clicks Apply, which checks the driver again.</summary>
        public void Apply() => WithDriver(Get<Button>("applyButton").PerformClick);
    }
}
