/*
 * Runs ControlModule.exe as its own process in a run folder and checks it in three ways: setup
 * mode, which stores values and starts helpers; a start after setup, which loads those values into
 * the window and driver calls; and a start with nothing stored, which only shows the driver
 * message. ProgramRun installs the program beside helpers that log their starts, records the
 * driver and system calls, and shows the registry key files.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;
using static Tests.ControlSettings;

namespace Tests
{
    public class ControlModuleTests
    {
        // The helpers setup starts (the last beside the install folder app/), and the one Load starts.
        static readonly string[] SetupHelpers = { "-1019248714", "-1019249516", "app-1019249664" };
        const string LoadHelper = "app-1019253658";

        /// <summary>
        /// Reads the text of the string value with this name from a key file; a name that is not
        /// there gives an empty string, so the assertion then fails.
        /// </summary>
        static string ValueOf(string values, string name) =>
            Regex.Match(values, "<value name=\"" + name + "\"\\s+type=\"string\">([^<]*)</value>").Groups[1].Value;

        [Fact]
        public void SetupWritesTheDefaultsAndActionNamesStartsItsHelpersAndExits()
        {
            using (var run = new ProgramRun())
            {
                string program = run.Install(SetupHelpers);
                Assert.True(run.Run(program, SetupSwitch) == 0, run.Errors.ToString());
                // The helpers run on their own, so their lines come in any order.
                Assert.Equal(new[] { "-1019248714 -1019248712", "-1019249516 ", "app-1019249664 " }, run.Helpers.OrderBy(line => line));
                string values = File.ReadAllText(run.KeyFile("LocalMachine", SetupKey));
                // The exact count of values setup writes, so any value added or dropped fails the
                // test.
                Assert.Equal(46, Regex.Matches(values, "<value ").Count);
                Assert.Equal("-1019251180", ValueOf(values, "-1019251885"));
                // The ten slots get names of the action list, e.g. the first slot its second name.
                Assert.Equal("-1019252244", ValueOf(values, "-1019252142"));
                // The last slot gets the fourth action name (index 3).
                Assert.Equal("-1019252647", ValueOf(values, "-1019252282"));
            }
        }

        [Fact]
        public void StartAfterSetupLoadsTheStoredSettingsIntoTheWindowAndTheDriver()
        {
            using (var run = new ProgramRun())
            {
                // Adds Load's helper to setup's helpers and stores setup's values under Load's key
                // with the driver answering.
                string program = run.SetUpForLoad(SetupHelpers.Concat(new[] { LoadHelper }).ToArray(), new Dictionary<string, string>());
                // Setup already logged its helpers' starts; removing the log leaves only what this
                // start runs.
                File.Delete(run.HelpersLog);
                using (var process = run.Start(program))
                {
                    try
                    {
                        // The stored first-run marker is setup's value, not FirstRunDone, so the
                        // message shows first.
                        Assert.True(ProgramRun.ClickWindow("OK"), "the first-run message did not show: " + string.Join(" | ", run.Calls) + run.Errors);
                        Assert.True(ProgramRun.WaitForWindow("^" + TrialTitle + "$"), "the settings window did not show");
                        // Waits up to 30 seconds (120 waits of 250 ms) for the twelve calls Load
                        // makes.
                        for (int i = 0; i < 120 && run.Calls.Length < 12; i++)
                            Thread.Sleep(250);
                        // The order is checked too; [11 12 2] holds the first two threshold
                        // numbers stored by SetThresholds.
                        Assert.Equal(new[]
                        {
                            "GetModuleHandle(ControlModule.exe)", "SetWindowsHookEx(13)", "CheckDriver64()",
                            "SystemParametersInfo(30, 2, 0, 0)", "SystemParametersInfo(29, 2, 0, 0)",
                            "SendCommand64(0)", "SendCommand64(801)", "SendCommand64(661)",
                            "SystemParametersInfo(113, 0, 7, 0)", "SystemParametersInfo(4, 0, [11 12 2], 0)", "SetDoubleClickTime(300)",
                            "ConfigureDevice64(1, 0, 0, 1, 0, 1, 0, 0)",
                        }, run.Calls.Take(12));
                        Assert.Equal(new[] { LoadHelper + " " }, run.Helpers);
                        // A stored action name missing from the combos would throw in Load.
                        Assert.DoesNotContain("Exception", run.Errors.ToString());
                    }
                    finally
                    {
                        // The program stays open after loading, so it is ended here.
                        if (!process.HasExited)
                            process.Kill();
                    }
                }
            }
        }

        [Fact]
        public void StartWithNothingStoredAndNoDriverShowsTheDriverMessageAndExits()
        {
            using (var run = new ProgramRun())
            {
                // No helpers, no stored values and no driver answer, so the driver check fails.
                string program = run.Install();
                using (var process = run.Start(program))
                {
                    Assert.True(ProgramRun.WaitForWindow("^-1019256485$"), "the driver message did not show");
                    Assert.True(ProgramRun.ClickWindow("OK"));
                    // The code exits with 0 here; Mono may end it with 1 when, at exit, the message
                    // box's finalizer lays out the window after its font was finalized.
                    Assert.True(process.WaitForExit(30000), "the program did not exit");
                }
                // Nothing after CheckDriver64 runs once the check fails.
                Assert.Equal(new[] { "GetModuleHandle(ControlModule.exe)", "SetWindowsHookEx(13)", "CheckDriver64()" }, run.Calls);
            }
        }
    }
}
