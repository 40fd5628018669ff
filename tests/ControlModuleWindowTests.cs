using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Tests.ControlFormInProcess;
using static Tests.InProcessForm;

namespace Tests
{
    /// <summary>The settings window's jobs, run through its controls and the events its designer wires.</summary>
    public class ControlModuleWindowTests
    {
        /// <summary>
        /// The first start is done, the click mode and the first corner option are on, the six
        /// pointer thresholds are numbers and each slot holds an action name.
        /// </summary>
        static Dictionary<string, string> Stored()
        {
            var values = new Dictionary<string, string> { ["-1019251390"] = ControlSettings.Summary, [ControlSettings.FirstRun] = ControlSettings.FirstRunDone, ["-1019251758"] = ControlSettings.On, ["-1019251967"] = ControlSettings.On };
            // The six pointer thresholds are stored as numbers.
            ControlSettings.SetThresholds(values);
            foreach (string slot in ControlSettings.SlotNames)
                values[slot] = ControlSettings.ActionNames[1];
            return values;
        }

        [Fact]
        public void TheWindowHidesToTheTrayComesBackByTheIconAndTheMenuAndGrowsAndShrinksWithItsTimers()
        {
            using (var window = new ControlFormInProcess(Stored()))
            {
                MainForm2 form = window.Form;
                window.Get<Button>("buttonHideToTray").PerformClick();
                Assert.False(form.Visible);
                // NotifyIcon offers no PerformClick, so its double-click handler is raised by
                // name.
                Raise(window.Get<NotifyIcon>("notifyIconTrayIcon"), "OnDoubleClick");
                Assert.True(form.Visible);
                // The first close while the window is open only hides it.
                form.Close();
                Assert.False(form.Visible || form.IsDisposed);
                window.Get<ToolStripMenuItem>("toolStripMenuMainWindowOpen").PerformClick();
                Assert.True(form.Visible);

                window.Get<Button>("buttonShowUiTutorial").PerformClick();
                // The grow timer stops itself once the window reaches its full height.
                Assert.True(Pump(() => !window.Get<Timer>("timerGrowWindow").Enabled));
                Assert.Equal(698, form.Height);
                window.Get<Button>("buttonActiveApp").PerformClick();
                Assert.True(Pump(() => !window.Get<Timer>("timerAnimationMainForm").Enabled));
                // The shrink timer brings the height back to 661.
                Assert.Equal(661, form.Height);

                // The menu opens at the cursor, so a known position is set first.
                Cursor.Position = new Point(200, 150);
                var menu = window.Get<ContextMenuStrip>("contextMenuStripMain");
                window.Get<Button>("buttonShowMenu").PerformClick();
                Assert.True(menu.Visible);
                Assert.Equal(new Point(200, 150), menu.Location);
                Raise(window.Get<ToolStripMenuItem>("toolStripMenuHideMenu"), "OnClick");
                Assert.False(menu.Visible);
            }
        }

        [Fact]
        public void PresetBoxesStayCheckedAndTheDisabledGroupLocksItsControlsEachEnablingSave()
        {
            using (var window = new ControlFormInProcess(Stored()))
            {
                var save = window.Get<Button>("SaveSettings");
                // Both names refer to one button.
                Assert.Same(window.Get<Button>("buttonApplication"), save);
                var preset = window.Get<CheckBox>("checkBoxPresetTwo");
                // Save is disabled first, so its being enabled again proves that the change
                // enabled it.
                save.Enabled = false;
                // The preset box checks itself again. Its message may show more than once, so only
                // that one text is compared.
                Assert.Equal("363744768", AnsweringMessageBoxes(() => preset.Checked = false).Distinct().Single());
                Assert.True(preset.Checked && save.Enabled);

                string[] group =
                {
                    "checkBoxPresetNine", "comboBoxSpecialLeft", "buttonRunItemNine", "checkBoxPresetOne", "comboBoxSpecialApp",
                    "buttonRunItemTen", "checkBoxPresetThree", "comboBoxHoldRightMacro", "buttonRunItemEight", "checkBoxPresetFive",
                    "comboBoxHoldRightMain", "buttonRunItemSix", "checkBoxPresetFour", "comboBoxSpecialMiddle", "buttonRunItemSeven",
                };
                save.Enabled = false;
                // Checking the box locks all fifteen controls of the group, and unchecking it
                // unlocks them.
                window.Get<CheckBox>("checkBoxDisabledGroup").Checked = true;
                Assert.True(save.Enabled && window.Get<bool>("GroupDisabled"));
                Assert.DoesNotContain(group, name => window.Get<Control>(name).Enabled);
                window.Get<CheckBox>("checkBoxDisabledGroup").Checked = false;
                Assert.False(window.Get<bool>("GroupDisabled"));
                Assert.All(group, name => Assert.True(window.Get<Control>(name).Enabled));
            }
        }

        [Fact]
        public void TheTwoModesStayExclusiveAndOnlyTheSecondOpensTheLevelBox()
        {
            using (var window = new ControlFormInProcess(Stored()))
            {
                var save = window.Get<Button>("SaveSettings");
                CheckBox one = window.Get<CheckBox>("checkBoxMainLayout"), two = window.Get<CheckBox>("checkBoxModeTwo"), level = window.Get<CheckBox>("checkBoxLevel");
                save.Enabled = false;
                // Turning on the second mode clears the first and unlocks the level box.
                two.Checked = true;
                Assert.True(!one.Checked && level.Enabled && save.Enabled && !window.Get<bool>("ModeOneActive"));
                level.Checked = true;
                Assert.True(window.Get<bool>("LevelActive"));
                // Turning the first mode back on clears the second and locks the level box again.
                one.Checked = true;
                Assert.True(!two.Checked && !level.Enabled && window.Get<bool>("ModeOneActive"));
            }
        }

        [Fact]
        public void TheTimingIntervalAndKeyCodePresetsTheOptionItemsAndTheMasterSwitchSetTheirStatesAndEnableSave()
        {
            using (var window = new ControlFormInProcess(Stored()))
            {
                var save = window.Get<Button>("SaveSettings");
                // This helper disables Save, makes the change and reports whether the change
                // enabled Save again.
                Func<Action, bool> saves = change => { save.Enabled = false; change(); return save.Enabled; };

                Assert.True(saves(window.Get<ToolStripMenuItem>("toolStripMenuTiming").PerformClick));
                Assert.Equal(new[] { 5400, 5000, 60551, 60992 }, new[] { "timingBase", "timingDelay", "timingLow", "timingHigh" }.Select(window.Get<int>));
                Assert.True(saves(() => window.Get<CheckBox>("checkBoxIntervalPreset").Checked = true));
                Assert.Equal(25, window.Get<int>("intervalValue"));
                Assert.True(saves(() => window.Get<CheckBox>("checkBoxKeyboardLayoutAltTab").Checked = true));
                // The second value is the first one negated.
                Assert.Equal(new[] { 11, -11 }, new[] { window.Get<int>("Pt_perX"), window.Get<int>("Pt_perRevX") });

                // Each pair holds a menu item's name suffix and the field that mirrors its check.
                var items = new[] { "GraphicsOnTop:IsGraphChart", "MouseBasedScroll:MouseBasedScroll", "GraphAnimation:AnimateGraph", "OptionEight:OptionEight", "OptionNine:OptionNine", "OptionTen:OptionTen", "OptionEleven:OptionEleven", "OptionTwelve:OptionTwelve" };
                foreach (string[] pair in items.Select(item => item.Split(':')))
                {
                    var item = window.Get<ToolStripMenuItem>("toolStripMenu" + pair[0]);
                    Assert.True(saves(() => item.Checked = !item.Checked));
                    Assert.Equal(item.Checked, window.Get<bool>(pair[1]));
                }

                string[] locked = { "checkBoxSecondaryOption", "checkBoxScroll", "Chk_AdvancedCancel", "Chk_AdvancedPrecision", "checkBoxInvertScrollingDirectionX", "Chk_DynamicPointer", "checkBoxPanelEleven", "Chk_Precision", "trackBarScroll", "PCS_Pointer", "trackBarAccelMouseMoveTime", "PCS_ScrollSpeed", "checkBoxShowMonitoringStarted", "PCS_Dynamic" };
                var master = window.Get<CheckBox>("checkBoxScrollByRightFingerSwipe");
                // With the master off, all fourteen controls lock, ModeSwitch goes off and the
                // advanced box clears.
                Assert.True(saves(() => master.Checked = false));
                Assert.DoesNotContain(locked, name => window.Get<Control>(name).Enabled);
                Assert.False(window.Get<bool>("ModeSwitch") || window.Get<CheckBox>("Chk_AdvancedCancel").Checked);
                // This box is checked while it is locked, before the master comes back on.
                window.Get<CheckBox>("checkBoxShowMonitoringStarted").Checked = true;
                master.Checked = true;
                Assert.All(locked, name => Assert.True(window.Get<Control>(name).Enabled));
                Assert.True(window.Get<bool>("ModeSwitch") && window.Get<CheckBox>("Chk_AdvancedCancel").Checked);
            }
        }

        [Fact]
        public void AKeyDownWhileTheClickModeRunsPausesItRestartsItsTimerAndTellsTheDriver()
        {
            using (var window = new ControlFormInProcess(Stored()))
            {
                int before = window.Calls.Length;
                // Shift is passed on and changes nothing.
                ControlFormInProcess.KeyDown(160);
                // The hook passes the key on with CallNextHookEx.
                Assert.Equal(new[] { "CallNextHookEx(0, 256)" }, window.Calls.Skip(before));
                ControlFormInProcess.KeyDown(65);
                // The list is cumulative: Shift's pass-on, then the driver's pause command, then
                // the key's own pass-on.
                Assert.Equal(new[] { "CallNextHookEx(0, 256)", "SendCommand64(500)", "CallNextHookEx(0, 256)" }, window.Calls.Skip(before));
                Assert.False(window.Get<bool>("ModeSwitch"));
                // 700 ms after the last key the feature runs again.
                Assert.True(Pump(() => window.Get<bool>("ModeSwitch"), 3));
            }
        }

        [Fact]
        public void TheLogoTimerResendsTheStoredCornersAndTheShowTimerSendsItsCommandOnceItsBoxIsChecked()
        {
            using (var window = new ControlFormInProcess(Stored()))
            {
                // Load sends the corners once at startup.
                Assert.Contains("ConfigureDevice64(1, 0, 0, 1, 0, 0, 0, 0)", window.Calls);
                // The timer sends the values Load stored, not the box's state now.
                window.Get<CheckBox>("checkBoxOneFingerPanning").Checked = false;
                int before = window.Calls.Length;
                // The timer resends that same call, within 5 s.
                Assert.True(Pump(() => window.Calls.Skip(before).Contains("ConfigureDevice64(1, 0, 0, 1, 0, 0, 0, 0)"), 5));
                // The show timer sends nothing while its box is unchecked.
                Assert.DoesNotContain("SendCommand64(600)", window.Calls);
                window.Get<CheckBox>("Chk_TimedAction").Checked = true;
                Assert.True(Pump(() => window.Calls.Contains("SendCommand64(600)"), 3));
            }
        }

        [Fact]
        public void AboutAndHelpShowTheirTextAndTheHomepageAndSupportOpenTheirAddresses()
        {
            using (var window = new ControlFormInProcess(Stored()))
            {
                // About and Help both show the same hidden string.
                Assert.Equal(new[] { "363743365", "363743365" }, AnsweringMessageBoxes(() =>
                {
                    Raise(window.Get<ToolStripMenuItem>("toolStripMenuAbout"), "OnClick");
                    Raise(window.Get<ToolStripMenuItem>("toolStripMenuHelp"), "OnClick");
                }));

                // Mono opens an address by starting the program of that name found on PATH (its
                // fallback to xdg-open does not start one here): the opener logs each address.
                string openers = Path.Combine(Path.GetTempPath(), "trackpad-openers-" + Guid.NewGuid().ToString("N")), log = Path.Combine(openers, "opened.log");
                // The address is looked up on PATH as a relative path, so its scheme becomes a
                // folder and its host the program inside it.
                Directory.CreateDirectory(Path.Combine(openers, "http:"));
                ProgramRun.MakeHelper(Path.Combine(openers, "http:", "www.vendor-site.example"), log);
                // The second address is a hidden string, so it is looked up by its id.
                ProgramRun.MakeHelper(Path.Combine(openers, "363745224"), log);
                string path = Environment.GetEnvironmentVariable("PATH");
                // Putting the openers first on PATH makes them win over any program of the same
                // name.
                Environment.SetEnvironmentVariable("PATH", openers + ":" + path);
                try
                {
                    window.Get<Button>("buttonSave").PerformClick();
                    window.Get<ToolStripMenuItem>("toolStripMenuSupport").PerformClick();
                    Assert.True(Pump(() => File.Exists(log) && File.ReadAllLines(log).Length == 2));
                    // The two openers run as separate processes and may log in either order, so
                    // the lines are sorted before comparing.
                    Assert.Equal(new[] { "363745224 ", "www.vendor-site.example " }, File.ReadAllLines(log).OrderBy(line => line, StringComparer.Ordinal));
                }
                finally
                {
                    // PATH is restored and the folder removed even when an assertion fails.
                    Environment.SetEnvironmentVariable("PATH", path);
                    Directory.Delete(openers, true);
                }
            }
        }
    }
}
