using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Tests.ControlSettings;

namespace Tests
{
    public class ControlModuleApplyTests
    {
        /// <summary>
        /// A single Apply has to hand the driver its corners, give the system the pointer values
        /// twice and then send the driver commands. The whole call list is compared, so reordering
        /// any of Apply's steps fails this test.
        /// </summary>
        [Fact]
        public void ApplyHandsDriverAndSystemTheSettingsStoresThemReadsTheCustomFileStartsTheHelperAndWaitsForAChange()
        {
            var stored = Stored();
            // Four boxes load checked. The last of them is unchecked again before Apply, so the
            // stored values show that Apply reads the boxes as they are now, not the flags Load
            // read.
            stored["-1019251967"] = On;
            stored["-1019251892"] = On;
            stored["-1019252093"] = On;
            stored["-1019252065"] = On;
            using (var control = new ControlFormInProcess(stored))
            {
                // Without stored defaults, Apply shows a message for each one it misses (see the
                // test further down).
                ControlFormInProcess.StoreDefaults();
                control.Get<CheckBox>("checkBoxUseTriggerAreaToolTraySupport").Checked = false;
                // This process maps no Windows paths (no MONO_IOMAP): the custom file lies at the
                // path the code names, backslash and all (a helper's start maps its path).
                File.WriteAllLines(control.InstallFolder + @"\Key_44_CustomSlot.txt", new[] { "program", "arguments" });
                var apply = control.Get<Button>("buttonApplication");
                // Only the first slot changes. The other slots are expected to keep the names from
                // ActionNames index 1 onward.
                control.Get<ComboBox>("comboBoxTopLeft").SelectedIndex = 9;

                string[] calls = control.CallsOf(control.Apply);

                // The system pair runs twice, first for the touchpad settings and then for the
                // pointer values. Only the middle threshold differs between the two.
                Assert.Equal(new[]
                {
                    "ConfigureDevice64(1, 0, 0, 1, 0, 0, 0, 0)",
                    "SystemParametersInfo(113, 0, 7, 0)", "SystemParametersInfo(4, 0, [20 2 2], 0)", "SetDoubleClickTime(300)",
                    "SystemParametersInfo(30, 2, 0, 0)", "SystemParametersInfo(29, 2, 0, 0)",
                    "SystemParametersInfo(113, 0, 7, 0)", "SystemParametersInfo(4, 0, [20 21 2], 0)", "SetDoubleClickTime(300)",
                    "CheckDriver64()", "SendCommand64(0)", "SendCommand64(205)", "SendCommand64(300)", "SendCommand64(201)", "SendCommand64(400)",
                    "SendCommand64(801)", "SendCommand64(601)", "SendCommand64(661)",
                }, calls);
                // The fifth 'x'-separated field is the level's accel code. Here it is 7, the same
                // as the speed in the calls above.
                Assert.Equal("5x1x0x0x7x7", ControlFormInProcess.Stored(ControlFormInProcess.DefaultsKey, "Apply_Settings"));
                Assert.Equal(new[] { ActionNames[9] }.Concat(ActionNames.Skip(1)), AppliedSlotNames.Select(name => ControlFormInProcess.Stored(ControlFormInProcess.DriverKey, name)));
                Assert.Equal(new[] { "-1", "0", "-1", "-1", "0" }, new[] { "OneFingerPanningEnabled", "Compatibility.U_Key", "HandLockEnabled", "Disable_Right_Click_Timeout", "UseTriggerAreaToolTraySupport" }.Select(name => ControlFormInProcess.Stored(ControlFormInProcess.DriverKey, name)));
                Assert.Equal(new[] { "program", "arguments" }, new[] { "CustomProgram44", "CustomArguments44" }.Select(control.Field));
                Assert.Contains("WS_Mouse.exe ", control.Helpers(2));
                // Apply waits for a change: a second click does nothing until a control changes.
                Assert.False(apply.Enabled);
                // With nothing changed, a second Apply makes no calls at all.
                Assert.Empty(control.CallsOf(control.Apply));
                // Any control's change enables Apply again.
                control.Get<CheckBox>("Chk_TimedAction").Checked = true;
                Assert.True(apply.Enabled);
            }
        }

        /// <summary>
        /// Both system calls must carry the user's own values, not the stored defaults.
        /// </summary>
        [Fact]
        public void ApplyWithTheTouchpadSettingsAndPointerValuesOffHandsTheSystemTheUsersOwnThresholdsAndAcceleration()
        {
            using (var run = new ProgramRun())
            {
                string program = run.Install();
                var stored = Stored();
                stored["-1019251885"] = Off;
                stored["-1019251872"] = On;
                run.Store("LocalMachine", LoadKey, stored);
                run.Store("LocalMachine", ControlFormInProcess.DefaultsKey, ControlFormInProcess.Defaults);
                // These three numbers are expected back unchanged as [6 10 1] in both calls.
                run.Store("CurrentUser", @"Control Panel\Desktop", new Dictionary<string, string> { ["MouseThreshold1"] = "6", ["MouseThreshold2"] = "10", ["MouseSpeed"] = "1", ["WheelScrollLines"] = "3" });
                // The calls read below are the ones the stub driver selected here records.
                run.Environment["TRACKPAD_STUB_DRIVER"] = "1";
                using (var process = run.Start(program))
                {
                    try
                    {
                        // The anchors make the title match exactly, not just contain the text.
                        Assert.True(ProgramRun.WaitForWindow("^" + TrialTitle + "$"), "the settings window did not show: " + run.Errors);
                        // The touchpad settings box off, then Apply (its text is hidden: its id).
                        Assert.True(ProgramRun.ClickWindow("checkBoxSynapticsSettings"));
                        Assert.True(ProgramRun.ClickWindow("363735569"));
                        // 661 ends Apply's command list (see the first test). This polls at most
                        // 40 × 250 ms = 10 s for the second one.
                        for (int i = 0; i < 40 && run.Calls.Count(call => call == "SendCommand64(661)") < 2; i++)
                            Thread.Sleep(250);
                        // Once where the touchpad settings are off, once where the pointer values are.
                        Assert.Equal(new[] { "SystemParametersInfo(4, 0, [6 10 1], 0)", "SystemParametersInfo(4, 0, [6 10 1], 0)" }, run.Calls.Where(call => call.StartsWith("SystemParametersInfo(4,")));
                    }
                    finally
                    {
                        // Killing the process keeps a failed run from leaving the window open
                        // after the test.
                        if (!process.HasExited)
                            process.Kill();
                    }
                }
            }
        }

        [Fact]
        public void TheActivationRowPutsThePlaceholderBackRefusesAndCountsWrongKeysAndClosesPastTheLimit()
        {
            const string Placeholder = "Enter Licence Key";
            using (var control = new ControlFormInProcess(Stored()))
            {
                var key = control.Get<TextBox>("textBoxApp");
                var activate = control.Get<Button>("buttonListNewTouchpadDevices");
                // An empty key shows no message and brings the placeholder back.
                key.Text = "";
                Assert.Empty(ControlFormInProcess.AnsweringMessageBoxes(activate.PerformClick));
                Assert.Equal(Placeholder, key.Text);
                key.Text = "1234-5678";
                // The other button also resets the row to the placeholder.
                control.Get<Button>("buttonActiveApp").PerformClick();
                Assert.Equal(Placeholder, key.Text);
                // A wrong key and two malformed ones (too short, not hex) are refused and counted.
                foreach (string wrong in new[] { "0000-0000-0000-0000", "ABC", "WXYZ-WXYZ-WXYZ-WXYZ" })
                {
                    key.Text = wrong;
                    Assert.Equal(new[] { "Invalid Key!" }, ControlFormInProcess.AnsweringMessageBoxes(activate.PerformClick));
                    Assert.Equal(Placeholder, key.Text);
                }
                // Each refused key adds one to this count: three tries, three.
                Assert.Equal(3, control.Field("win3"));
                Assert.True(control.Form.Visible);
                // Past the limit of 500 attempts the window closes (to the tray, as a first close does).
                control.SetField("win3", 501);
                key.Text = "0000-0000-0000-0000";
                Assert.Equal(new[] { "You Have Tried more than Recommended. Please Contact Me!" }, ControlFormInProcess.AnsweringMessageBoxes(activate.PerformClick));
                Assert.False(control.Form.Visible);
            }
        }

        [Fact]
        public void TrayExitStopsTheBlockerRestoresThePointerSendsTheExitCommandsAndEndsWith0()
        {
            using (var run = new ProgramRun())
            {
                string program = run.InstallMenuClicker("toolStripMenuExit");
                var stored = Stored();
                stored["-1019251872"] = On;
                run.Store("LocalMachine", LoadKey, stored);
                // Exit restores from these values: multiplier 3, precision 10, and thresholds and
                // speed [6 7 1].
                run.Store("CurrentUser", @"SOFTWARE\AccuPoint", new Dictionary<string, string> { ["CursorMutiplier"] = "3", ["MouseTreshold1"] = "6", ["MouseTreshold2"] = "7", ["MouseSpeed"] = "1", ["MousePrecisionPoint"] = "10" });
                run.Environment["TRACKPAD_STUB_DRIVER"] = "1";
                string blockerPath = Path.Combine(run.Folder, "TrackPadBlockerService");
                // The sleep program runs under the blocker's file name, so exit finds it by that
                // name. Its 60 s outlasts the test unless exit stops it.
                File.Copy("/bin/sleep", blockerPath);
                using (var blocker = Process.Start(new ProcessStartInfo(blockerPath, "60") { UseShellExecute = false }))
                {
                    try
                    {
                        // Exit must end the program with code 0, not leave it running.
                        Assert.True(run.Run(program) == 0, run.Errors.ToString());
                        Assert.True(blocker.WaitForExit(10000), "the blocker still runs");
                    }
                    finally
                    {
                        if (!blocker.HasExited)
                            blocker.Kill();
                    }
                }
                // The last eight calls are the exit sequence, and the driver's 0 command comes
                // last.
                Assert.Equal(new[]
                {
                    "SystemParametersInfo(30, 4, 0, 0)", "SystemParametersInfo(29, 4, 0, 0)", "SetCursorMultiplier64(3)",
                    "SystemParametersInfo(113, 0, 10, 0)", "SystemParametersInfo(4, 0, [6 7 1], 0)",
                    "SendCommand64(601)", "SendCommand64(700)", "SendCommand64(0)",
                }, run.Calls.Skip(run.Calls.Length - 8));
            }
        }

        [Fact]
        public void AFirstCloseHidesTheWindowASecondRunsTheCleanupOfFormClosing()
        {
            using (var control = new ControlFormInProcess(Stored()))
            {
                // The first close makes no calls at all.
                Assert.Empty(control.CallsOf(control.Form.Close));
                Assert.False(control.Form.Visible);
                // The test process's user has no stored pointer values: they read as 0.
                Assert.Equal(new[]
                {
                    "SendCommand64(0)", "SystemParametersInfo(30, 4, 0, 0)", "SystemParametersInfo(29, 4, 0, 0)", "SetCursorMultiplier64(0)",
                    "SystemParametersInfo(113, 0, 0, 0)", "SystemParametersInfo(4, 0, [0 0 0], 0)", "UnhookWindowsHookEx()",
                }, control.CallsOf(control.Form.Close));
                // The second close goes through to disposal.
                Assert.True(control.Form.IsDisposed);
            }
        }

        [Fact]
        public void ApplyWithTheHelperBoxCheckedStopsTheHelperInsteadOfStartingIt()
        {
            using (var control = new ControlFormInProcess(Stored()))
            {
                ControlFormInProcess.StoreDefaults();
                string helper = Path.Combine(control.InstallFolder, "UncheckTrackpadCheckbox");
                // The sleep program runs under the helper's file name, so Apply can find and stop
                // it.
                File.Copy("/bin/sleep", helper);
                using (var running = Process.Start(new ProcessStartInfo(helper, "60") { UseShellExecute = false }))
                {
                    try
                    {
                        // With this box checked, Apply stops the helper instead of starting one.
                        control.Get<CheckBox>("checkBoxRestoreCustomScrollValues").Checked = true;
                        control.Apply();
                        Assert.True(running.WaitForExit(10000), "the helper still runs");
                    }
                    finally
                    {
                        if (!running.HasExited)
                            running.Kill();
                    }
                }
                Assert.Equal("-1", ControlFormInProcess.Stored(ControlFormInProcess.DriverKey, "Restore_Custom_Scroll_Values"));
            }
        }

        [Fact]
        public void ApplyShowsItsMessageForEachMissingStoredDefaultAndUsesItsOwn()
        {
            using (var control = new ControlFormInProcess(Stored()))
            {
                string[] calls = null;
                // Each message box is answered so that Apply runs on. The returned list holds
                // their texts.
                var messages = ControlFormInProcess.AnsweringMessageBoxes(() => calls = control.CallsOf(control.Apply));
                // There is one message for each of the six defaults Apply reads.
                Assert.Equal(6, messages.Count);
                Assert.All(messages, message => Assert.StartsWith("There was a problem reading a stored value.", message));
                // With nothing stored, Apply falls back on its own thresholds.
                Assert.Equal(new[] { "SystemParametersInfo(4, 0, [10 2 2], 0)", "SystemParametersInfo(4, 0, [10 15 2], 0)" }, calls.Where(call => call.StartsWith("SystemParametersInfo(4,")));
            }
        }

        // Pointer level positions 1, 2 and 3 give speeds 5, 7 and 9 (4 more when inverted), each with
        // its pair of stored defaults, and the summary's accel code.
        [Theory]
        [InlineData(1, false, "5", "[22 23 2]")]
        [InlineData(3, true, "13", "[24 25 2]")]
        public void ApplyHandsTheSystemThePointerSpeedAndDefaultsOfTheLevel(int level, bool inverted, string speed, string values)
        {
            using (var control = new ControlFormInProcess(Stored()))
            {
                ControlFormInProcess.StoreDefaults();
                control.Get<TrackBar>("trackBarScroll").Value = level;
                control.Get<CheckBox>("checkBoxScroll").Checked = inverted;
                string[] calls = control.CallsOf(control.Apply);
                // The level's pair appears in both passes: right after the corners call, and after
                // the first double-click time and the two calls that follow it.
                Assert.Equal(new[] { "SystemParametersInfo(113, 0, " + speed + ", 0)", "SystemParametersInfo(4, 0, " + values + ", 0)" }, calls.Skip(1).Take(2));
                Assert.Equal(new[] { "SystemParametersInfo(113, 0, " + speed + ", 0)", "SystemParametersInfo(4, 0, " + values + ", 0)" }, calls.Skip(6).Take(2));
                // The code is 5 at level 1 and 9 at level 3, whether inverted or not.
                Assert.Equal(level == 1 ? "5" : "9", ControlFormInProcess.Stored(ControlFormInProcess.DefaultsKey, "Apply_Settings").Split('x')[4]);
                Assert.Equal(inverted ? "-1" : "0", ControlFormInProcess.Stored(ControlFormInProcess.DriverKey, "ScrollDirection"));
            }
        }

        // The flags Load reads, with the box each one shows in.
        static readonly string[,] Flags =
        {
            { "-1019251885", "checkBoxSubOption" }, { "-1019251805", "checkBoxScroll" }, { "-1019251916", "checkBoxInvertScrollingDirectionX" },
            { "-1019252278", "checkBoxDisableOnBattery" }, { "-1019251912", "checkBoxEnableLogging" }, { "-1019251892", "checkBoxHandLock" },
            { "-1019251872", "checkBoxRestoreCustomScrollValues" }, { "-1019251843", "checkBoxCtrlKey" }, { "-1019252093", "checkBoxDisableRightClickTimeout" },
            { "-1019252075", "checkBoxUseHKCUMouseValues" }, { "-1019252165", "checkBoxKeyboardLayoutAltTab" },
            { "-1019252065", "checkBoxUseTriggerAreaToolTraySupport" }, { "-1019252050", "checkBoxUseLeftEdgePanningSupport" }, { "-1019252039", "checkBoxUseRightEdgePanningSupport" },
            { "-1019252024", "checkBoxUseBottomEdgePanningSupport" }, { "-1019251995", "checkBoxUseRightClickToolSupport" }, { "-1019251974", "checkBoxUseDoubleClickOneFingerPanSupport" },
            { "-1019252203", "checkBoxUseClickWhileTapTooSupport" }, { "-1019252188", "checkBoxUseMacPanningSupport" }, { "-1019252169", "checkBoxUseReverseWheelMode" },
            { "-1019251967", "checkBoxOneFingerPanning" }, { "-1019251957", "checkBoxSearchCtrl" }, { "-1019251949", "checkBoxUKey" },
            { "-1019251923", "checkBoxPanningSlider" }, { "-1019251942", "checkBoxStopAcceleratorProcess" }, { "-1019252145", "checkBoxModeTwo" },
        };

        /// <summary>
        /// The two runs flip every flag, so each box is shown both checked and unchecked.
        /// </summary>
        [Theory]
        [InlineData(0)]
        [InlineData(1)]
        public void TheStoredFlagsSummaryAndActionNamesShowInTheControlsAtTheNextStart(int firstOff)
        {
            var stored = Stored();
            for (int i = 0; i < Flags.GetLength(0); i++)
                stored[Flags[i, 0]] = (i + firstOff) % 2 == 0 ? On : Off;
            for (int i = 0; i < SlotNames.Length; i++)
                stored[SlotNames[i]] = ActionNames[(i + 3 + firstOff) % 10];
            // The click mode flag is On in one run and another stored code in the other. The mode
            // combo shows a different entry for each.
            stored["-1019251758"] = firstOff == 0 ? On : "-1019251713";
            stored["-1019251978"] = firstOff == 0 ? On : Off;
            using (var control = new ControlFormInProcess(stored))
            {
                for (int i = 0; i < Flags.GetLength(0); i++)
                    Assert.True(control.Get<CheckBox>(Flags[i, 1]).Checked == ((i + firstOff) % 2 == 0), Flags[i, 1]);
                Assert.Equal(SlotNames.Select((name, i) => ActionNames[(i + 3 + firstOff) % 10]), Combos.Select(combo => control.Get<ComboBox>(combo).SelectedItem));
                Assert.Equal(firstOff == 0, control.Get<ToolStripMenuItem>("toolStripMenuTiming").Checked);
                // The click mode box reads checked for either stored code.
                Assert.True(control.Get<CheckBox>("checkBoxHoldLeft").Checked);
                // The click mode combo's two entries are hidden strings: they show as their ids.
                Assert.Equal(firstOff == 0 ? "363755075" : "363755180", control.Get<ComboBox>("comboBoxHoldLeft").Text);
                // Exactly one of the two mode boxes is checked after load.
                Assert.True(control.Get<CheckBox>("checkBoxMainLayout").Checked != control.Get<CheckBox>("checkBoxModeTwo").Checked);
                // A stored summary (not starting with the off code) turns the touchpad settings on.
                Assert.True(control.Get<CheckBox>("checkBoxSynapticsSettings").Checked && control.Get<TrackBar>("trackBarAccelMouseMoveTime").Enabled);
            }
        }
    }
}
