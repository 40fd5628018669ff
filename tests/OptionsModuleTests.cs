using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Tests.OptionsSettings;

namespace Tests
{
    public class OptionsModuleTests
    {
        /// <summary>
        /// Helpers started before setup; RunSetup hands each name to options.Helper so setup finds
        /// them running.
        /// </summary>
        static readonly string[] SetupHelpers = { "275657118", "275657899", "275657867" };

        static void RunSetup(OptionsModuleRun options)
        {
            foreach (string helper in SetupHelpers)
                options.Helper(helper);
            // The installed helper is started as well; the first test expects it under an "app"
            // prefix in Helpers.
            options.Helper(options.Installed("275658061"));
            // Both leftover files exist before setup; the first test asserts setup removes them.
            options.Run.WriteFile("275657309", "leftover");
            options.Run.WriteFile("275657236", "leftover");
            // Setup must exit with code 0, or every test built on RunSetup fails here.
            Assert.Equal(0, options.Run.Run(options.Program, SetupSwitch));
        }

        [Fact]
        public void SetupWritesTheDefaultsAndBindingsStartsItsHelpersAndExits()
        {
            using (var options = new OptionsModuleRun())
            {
                RunSetup(options);
                Assert.False(File.Exists(options.Run.PathOf("275657309")) || File.Exists(options.Run.PathOf("275657236")));
                // Sorted ordinally so the order the helpers started in does not matter; each entry
                // is a name, a space and an argument that may be empty.
                Assert.Equal(new[] { "275657118 275657312", "275657867 ", "275657899 275657862", "app275658061 " }, options.Run.Helpers.OrderBy(s => s, System.StringComparer.Ordinal));
                var stored = options.Run.Values("LocalMachine", ApplyKey);
                Assert.Equal(On, stored["275660705"]);
                Assert.Equal(Off, stored[HelperOption]);
                // Each ActionSlot must hold the ActionNames entry at this index; indices 5 and 7
                // each appear twice, so two pairs of slots share one default.
                Assert.Equal(new[] { 1, 2, 6, 4, 8, 5, 5, 7, 7, 3 }.Select(i => ActionNames[i]), ActionSlots.Select(slot => stored[slot]));
                Assert.Equal("0", options.Run.Values("CurrentUser", "275657519")["275657677"]);
                Assert.Equal("275659306", options.Run.Values("CurrentUser", "275657419")["275657391"]);
            }
        }

        [Fact]
        public void AfterSetupTheWindowLoadsTheSettingsTellsDriverAndSystemAndShowsTheTrialTitle()
        {
            using (var options = new OptionsModuleRun())
            {
                RunSetup(options);
                // Load reads the settings under another hidden name than setup writes them: give
                // it setup's values there, with a gesture string long enough to index.
                var stored = options.Run.Values("LocalMachine", ApplyKey);
                stored[Gestures] = GestureString;
                options.Run.Store("LocalMachine", LoadKey, stored);
                // The marker file exists, with empty content, before the program starts.
                options.Run.WriteFile(WelcomeMarker, "");
                options.Helper(options.Installed(HelperFile));
                using (var process = options.Run.Start(options.Program))
                {
                    // The title pattern is anchored with ^, so only a window whose title starts
                    // with this text counts.
                    bool shown = ProgramRun.WaitForWindow("^275658037" + "1" + "275658212" + "1" + "275658212" + "1970" + "275658220");
                    // FirstStart is only polled once the window has shown, so a missing window
                    // does not add a second wait.
                    bool firstStartDone = shown && options.Stores(LoadKey, FirstStart, "275659427");
                    // The process is killed before the asserts so a failing assert does not leave
                    // it running.
                    process.Kill();
                    Assert.True(shown, "no window with the trial title: " + options.Run.Errors);
                    Assert.True(firstStartDone);
                }
                var calls = options.Run.Calls;
                // Index 1: installing the hook must be the second call; 13 is the low-level
                // keyboard hook id.
                Assert.Equal("SetWindowsHookEx(13)", calls[1]);
                Assert.Contains("SystemParametersInfo(4, 0, [275657583 275657584 2], 0)", calls);
                Assert.Contains("SetDoubleClickTime(300)", calls);
                // Configuring the device must be the last call made during load.
                Assert.Equal("ConfigureDevice64(1, 0, 0, 1, 0, 1, 0, 0)", calls.Last());
                // The helper starts asynchronously: poll up to 40 × 250 ms = 10 s before
                // asserting.
                for (int i = 0; i < 40 && !options.Run.Helpers.Contains("app" + HelperFile + " "); i++)
                    Thread.Sleep(250);
                Assert.Contains("app" + HelperFile + " ", options.Run.Helpers);
            }
        }

        [Fact]
        public void WithoutTheDriverTheStartShowsItsMessageAndEnds()
        {
            using (var options = new OptionsModuleRun())
            {
                // With this variable at "0" the start must stop after CheckDriver64 and exit with
                // code 0.
                options.Run.Environment["TRACKPAD_STUB_DRIVER"] = "0";
                using (var process = options.Run.Start(options.Program))
                {
                    // The box must be dismissed, or the process never reaches WaitForExit's 30 s
                    // limit.
                    Assert.True(ProgramRun.ClickWindow("OK"), "the message box did not show");
                    Assert.True(process.WaitForExit(30000));
                    Assert.Equal(0, process.ExitCode);
                }
                Assert.Equal("CheckDriver64()", options.Run.Calls.Last());
            }
        }

        [Fact]
        public void LoadShowsTheStoredValuesFillsTheCombosAndReadsTheCustomCommands()
        {
            var stored = Stored();
            stored["275660176"] = On;
            stored["275660403"] = On;
            stored["275660363"] = On;
            stored["275660249"] = "275660164";
            stored["275660705"] = Off;
            stored["275660633"] = On;
            stored[ActionSlots[0]] = ActionNames[9];
            // Before the form loads, this writes the custom-command file into the install folder:
            // command and parameters on two CRLF-separated lines.
            using (var form = new OptionsFormInProcess(stored, folder => File.WriteAllText(folder + "275654810", "notepad\r\n-x\r\n")))
            {
                Assert.True(form.Get<CheckBox>("rightCornerCheckBox").Checked);
                Assert.True(form.Get<CheckBox>("boostCheckBox").Checked);
                Assert.True(form.Get<CheckBox>("reverseScrollCheckBox").Checked);
                Assert.True(form.Get<CheckBox>("detailCheckBox").Checked);
                Assert.True(form.Get<CheckBox>("tapOffCheckBox").Checked);
                Assert.False(form.Get<TrackBar>("sensitivityTrackBar").Enabled);
                Assert.Equal("275660207", form.Get<ComboBox>("modeComboBox").Text);
                // Every action combo gets the full ActionNames list in order; combo 4 stands for
                // all of them.
                Assert.Equal(ActionNames, form.Get<ComboBox>("actionComboBox4").Items.Cast<string>());
                Assert.Equal(ActionNames[9], form.Get<ComboBox>("actionComboBox1").SelectedItem);
                Assert.Equal(ActionNames[4], form.Get<ComboBox>("actionComboBox5").SelectedItem);
                Assert.Equal(new[] { "notepad", "-x" }, new[] { form.Field("customCommand1"), form.Field("customParameters1") });
                Assert.True(((System.Windows.Forms.Timer)form.Field("statusTimer")).Enabled);
                Assert.Contains("SendCommand64(801)", form.Calls);
            }
        }

        [Fact]
        public void TheKeyboardHookTellsTheDriverTheClickModesCommandAndPassesEveryKeyOn()
        {
            var stored = Stored();
            stored["275660249"] = "275660164";
            using (var form = new OptionsFormInProcess(stored))
            {
                // Calls made while loading are skipped; only the hook's calls are compared.
                int before = form.Calls.Length;
                // 160 is left Shift and 65 is A; both arrive as key-down (256).
                OptionsFormInProcess.KeyDown(160);
                OptionsFormInProcess.KeyDown(65);
                // Only Shift sends command 600, and only after passing the key on; every key goes
                // to CallNextHookEx.
                Assert.Equal(new[] { "CallNextHookEx(0, 256)", "SendCommand64(600)", "CallNextHookEx(0, 256)" }, form.Calls.Skip(before));
            }
        }

        [Fact]
        public void ApplyWritesEverySettingTellsDriverAndSystemStartsTheHelperAndWaitsForAChange()
        {
            using (var form = new OptionsFormInProcess(Stored(), folder => ProgramRun.MakeHelper(folder + HelperFile, folder + "started.txt")))
            {
                form.Get<CheckBox>("leftCornerCheckBox").Checked = true;
                form.Get<CheckBox>("featureCheckBoxC").Checked = true;
                form.Get<CheckBox>("helperOffCheckBox").Checked = false;
                form.Get<ComboBox>("actionComboBox2").SelectedItem = ActionNames[7];
                // CallsOf records only the calls made during Apply.
                var calls = form.CallsOf(form.Apply);

                Assert.Equal(On, OptionsFormInProcess.Stored(ApplyKey, "275660184"));
                Assert.Equal(On, OptionsFormInProcess.Stored(ApplyKey, "275660296"));
                Assert.Equal(Off, OptionsFormInProcess.Stored(ApplyKey, HelperOption));
                Assert.Equal(ActionNames[7], OptionsFormInProcess.Stored(ApplyKey, ActionSlots[1]));
                // Gestures are written under LoadKey, not ApplyKey, as one string joined by a
                // separator.
                Assert.Equal(string.Join("275654983", "275659306", "275659435", "275659144", "275659144", "275659427", "275659427"), OptionsFormInProcess.Stored(LoadKey, Gestures));
                // During Apply, configuring the device comes first, not last as in load.
                Assert.Equal("ConfigureDevice64(0, 0, 1, 1, 0, 0, 0, 0)", calls[0]);
                Assert.Contains("SystemParametersInfo(4, 0, [10 20 2], 0)", calls);
                Assert.Contains("SetDoubleClickTime(300)", calls);
                Assert.Equal("SendCommand64(660)", calls.Last());
                for (int i = 0; i < 40 && !File.Exists(form.InstallFolder + "started.txt"); i++)
                    Thread.Sleep(250);
                Assert.True(File.Exists(form.InstallFolder + "started.txt"), "the helper did not start");

                // After Apply the button stays disabled until a setting changes.
                Assert.False(form.Get<Button>("applyButton").Enabled);
                form.Get<CheckBox>("middleCornerCheckBox").Checked = true;
                Assert.True(form.Get<Button>("applyButton").Enabled);
            }
        }

        [Fact]
        public void AdvancedAndBasicStayExclusiveAndTheTogglesEnableTheirControls()
        {
            using (var form = new OptionsFormInProcess(Stored()))
            {
                CheckBox advanced = form.Get<CheckBox>("advancedCheckBox"), basic = form.Get<CheckBox>("basicCheckBox"), detail = form.Get<CheckBox>("detailCheckBox");
                Assert.True(advanced.Checked && !basic.Checked && detail.Enabled);
                // Unchecking advanced must check basic, set basicMode and disable detail.
                advanced.Checked = false;
                Assert.True(basic.Checked && !detail.Enabled);
                Assert.True((bool)form.Field("basicMode"));
                advanced.Checked = true;
                Assert.True(!basic.Checked && detail.Enabled && detail.Visible);
                detail.Checked = true;
                Assert.True((bool)form.Field("detailSelected"));

                // The level toggle enables or disables both the track bar and the option box
                // together.
                form.Get<CheckBox>("levelToggleBox").Checked = false;
                Assert.False(form.Get<TrackBar>("levelTrackBar").Enabled || form.Get<CheckBox>("levelOptionBox").Enabled);
                form.Get<CheckBox>("levelToggleBox").Checked = true;
                Assert.True(form.Get<TrackBar>("levelTrackBar").Enabled && form.Get<CheckBox>("levelOptionBox").Enabled);
            }
        }
    }
}
