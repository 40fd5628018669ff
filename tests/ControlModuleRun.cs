using System;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;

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
    /// Installs ControlModule in a run's folder (app/), as its helpers and custom files are looked
    /// for beside its install folder, and gives the run its own per-user registry (HOME).
    /// </summary>
    static class ControlModuleRun
    {
        /// <summary>The program's path, installed with the helpers given (see ProgramRun.Install).</summary>
        public static string Install(this ProgramRun run, params string[] helpers) => run.Install("ControlModule.exe", helpers);

        /// <summary>The values file of a LocalMachine key in the run's registry.</summary>
        public static string MachineValues(this ProgramRun run, string key) => Path.Combine(run.Folder, "registry", "LocalMachine", key, "values.xml");

        /// <summary>Stores string values under a LocalMachine key, in Mono's registry file format.</summary>
        public static void StoreValues(this ProgramRun run, string key, string values)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(run.MachineValues(key)));
            File.WriteAllText(run.MachineValues(key), values);
        }

        public static string SetValue(string values, string name, string value) =>
            Regex.Replace(values, "(<value name=\"" + name + "\"\\s+type=\"string\">)[^<]*(</value>)", "${1}" + value + "${2}");
    }
}
