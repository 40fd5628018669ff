using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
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
            for (int i = 0; i < seconds * 4; i++)
            {
                string id = Xdotool("search --onlyvisible --name \"^" + title + "$\"").Split('\n')[0].Trim();
                if (id.Length > 0)
                {
                    Xdotool("mousemove --window " + id + " 5 5 click 1");
                    return true;
                }
                Thread.Sleep(250);
            }
            return false;
        }

        static string Xdotool(string arguments)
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
