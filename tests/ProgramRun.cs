using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace Tests
{
    /// <summary>
    /// Runs one of the programs under Mono in a fresh folder, with the native stand-in's log, and
    /// can press the OK button of a message box it shows (through xdotool on the test's display).
    /// </summary>
    sealed class ProgramRun : IDisposable
    {
        public readonly string Folder = Path.Combine(Path.GetTempPath(), "trackpad-test-" + Guid.NewGuid().ToString("N"));
        public readonly Dictionary<string, string> Environment = new Dictionary<string, string>();
        /// <summary>What the program wrote to its error stream.</summary>
        public readonly StringBuilder Errors = new StringBuilder();

        public ProgramRun()
        {
            Directory.CreateDirectory(Folder);
            Environment["TRACKPAD_STUB_LOG"] = Path.Combine(Folder, "calls.log");
            Environment["MONO_IOMAP"] = "all";
            Environment["MONO_REGISTRY_PATH"] = Path.Combine(Folder, "registry");
        }

        /// <summary>A path below the run's folder, for a Windows path the program uses (backslashes, with MONO_IOMAP).</summary>
        public string PathOf(string windowsPath) => Path.Combine(Folder, windowsPath.Replace('\\', '/'));

        public void WriteFile(string windowsPath, string text)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(PathOf(windowsPath)));
            File.WriteAllText(PathOf(windowsPath), text);
        }

        public string[] Calls => File.Exists(Environment["TRACKPAD_STUB_LOG"]) ? File.ReadAllLines(Environment["TRACKPAD_STUB_LOG"]) : new string[0];

        public Process Start(string program, params string[] arguments)
        {
            var info = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, program) + "\" " + string.Join(" ", arguments))
            {
                WorkingDirectory = Folder,
                UseShellExecute = false,
                RedirectStandardError = true,
            };
            foreach (var pair in Environment)
                info.EnvironmentVariables[pair.Key] = pair.Value;
            var process = Process.Start(info);
            process.ErrorDataReceived += (sender, line) => { lock (Errors) Errors.AppendLine(line.Data); };
            process.BeginErrorReadLine();
            return process;
        }

        /// <summary>Runs the program to its end; fails when it is still running after the time given.</summary>
        public int Run(string program, params string[] arguments)
        {
            using (var process = Start(program, arguments))
            {
                if (!process.WaitForExit(60000))
                {
                    process.Kill();
                    throw new TimeoutException(program + " did not exit: " + Errors);
                }
                return process.ExitCode;
            }
        }

        /// <summary>Waits for a window whose title is the text given, and clicks it (a message box's OK button is such a window).</summary>
        public static bool ClickWindow(string title, int seconds = 30)
        {
            string id = FindWindow("^" + title + "$", seconds);
            if (id != null)
                Xdotool("mousemove --window " + id + " 5 5 click 1");
            return id != null;
        }

        /// <summary>Waits for a visible window whose title matches the pattern given (as xdotool reads it).</summary>
        public static bool WaitForWindow(string titlePattern, int seconds = 30) => FindWindow(titlePattern, seconds) != null;

        static string FindWindow(string titlePattern, int seconds)
        {
            for (int i = 0; i < seconds * 4; i++)
            {
                string id = Xdotool("search --onlyvisible --name \"" + titlePattern + "\"").Split('\n')[0].Trim();
                if (id.Length > 0)
                    return id;
                Thread.Sleep(250);
            }
            return null;
        }

        /// <summary>
        /// Copies the program given, with what it loads, into app/ below the run's folder (its
        /// install folder then lies there, and the files it looks for beside it), gives the run
        /// its own per-user registry (HOME), and puts each helper given (a path below the run's
        /// folder) there as a small executable that logs its name and arguments to HelpersLog.
        /// Returns the program's path.
        /// </summary>
        public string Install(string program, params string[] helpers)
        {
            string app = Path.Combine(Folder, "app");
            Directory.CreateDirectory(app);
            foreach (string file in new[] { program, program + ".config" }.Concat(ProgramFiles))
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(app, file));
            foreach (string helper in helpers)
                MakeHelper(PathOf(helper), HelpersLog);
            Environment["HOME"] = Folder;
            return Path.Combine(app, program);
        }

        static readonly string[] ProgramFiles =
        {
            "Stubs.dll", "System.Resources.Extensions.dll", "System.Memory.dll", "System.Buffers.dll",
            "System.Numerics.Vectors.dll", "System.Runtime.CompilerServices.Unsafe.dll", "libtrackpadstub.so",
        };

        public string HelpersLog => Path.Combine(Folder, "helpers.log");

        public string[] Helpers => File.Exists(HelpersLog) ? File.ReadAllLines(HelpersLog) : new string[0];

        /// <summary>A small executable at the path given that logs its name and arguments to the log given.</summary>
        public static void MakeHelper(string path, string log)
        {
            File.WriteAllText(path, "#!/bin/sh\necho \"$(basename \"$0\") $*\" >> '" + log + "'\n");
            using (var chmod = Process.Start("chmod", "+x \"" + path + "\""))
                chmod.WaitForExit();
        }

        public static string Xdotool(string arguments)
        {
            using (var process = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output;
            }
        }

        public void Dispose()
        {
            try { Directory.Delete(Folder, true); } catch (IOException) { }
        }
    }
}
