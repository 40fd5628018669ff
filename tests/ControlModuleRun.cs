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
        static readonly string[] Files =
        {
            "ControlModule.exe", "ControlModule.exe.config", "Stubs.dll", "System.Resources.Extensions.dll", "System.Memory.dll",
            "System.Buffers.dll", "System.Numerics.Vectors.dll", "System.Runtime.CompilerServices.Unsafe.dll", "libtrackpadstub.so",
        };

        /// <summary>The program's path. Each helper given is a small executable that logs its name and arguments to HelpersLog.</summary>
        public static string Install(this ProgramRun run, params string[] helpers)
        {
            string app = Path.Combine(run.Folder, "app");
            Directory.CreateDirectory(app);
            foreach (string file in Files)
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(app, file));
            foreach (string helper in helpers)
            {
                string path = Path.Combine(run.Folder, helper);
                File.WriteAllText(path, "#!/bin/sh\necho \"$(basename \"$0\") $*\" >> \"" + run.HelpersLog() + "\"\n");
                Process.Start("chmod", "+x \"" + path + "\"").WaitForExit();
            }
            run.Environment["HOME"] = run.Folder;
            return Path.Combine(app, "ControlModule.exe");
        }

        public static string HelpersLog(this ProgramRun run) => Path.Combine(run.Folder, "helpers.log");

        public static string[] Helpers(this ProgramRun run) => File.Exists(run.HelpersLog()) ? File.ReadAllLines(run.HelpersLog()) : new string[0];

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

        /// <summary>Waits for a visible window whose title is the text given.</summary>
        public static bool WaitForWindow(string title, int seconds = 30)
        {
            for (int i = 0; i < seconds * 4; i++)
            {
                using (var xdotool = Process.Start(new ProcessStartInfo("xdotool", "search --onlyvisible --name \"^" + title + "$\"") { UseShellExecute = false, RedirectStandardOutput = true }))
                {
                    string output = xdotool.StandardOutput.ReadToEnd();
                    xdotool.WaitForExit();
                    if (output.Trim().Length > 0)
                        return true;
                }
                Thread.Sleep(250);
            }
            return false;
        }
    }
}
