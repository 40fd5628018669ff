/*
 * Sets up the main form at startup. It builds the list of action names and a table from each name
 * to its handler, handles the install switch, checks the driver, and restores saved registry
 * settings into controls, driver commands and system parameters. Started with the one install
 * argument, RunInstallSetup writes default settings and ends the process instead. Otherwise
 * MainFormLoad reads a toggle string and, unless its first character is the off flag, hands it to
 * ApplyStoredToggles along with the individual stored values. After that, ten combo boxes are
 * filled from actionNames, set to their stored actions and bound to handlers. actionNames is
 * shared state that RunInstallSetup and FillWithActionNames need built first, and
 * OpenStoredSettings gives a fresh HKLM accessor on each call.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;

public sealed partial class MainForm2 : Form
{
    /// <summary>
    /// Runs startup in a fixed order. Action tables come first, because both the install path and
    /// the combo boxes depend on actionNames. Driver and Reg state follow, then stored settings
    /// into controls, and last the slot bindings. Several branches end the process with
    /// Environment.Exit(0), so later steps never run in those cases.
    /// </summary>
    private void MainFormLoad(object sender, EventArgs e)
    {
        int[] nameIds;
        // extendedActionSet is tested before alternateActionSet, so when both are set the
        // twelve-name extended list wins. The other two lists hold ten names each, which matches
        // the handler count built below: ten, plus two more only in the extended set.
        if (extendedActionSet)
        {
            nameIds = new int[]
            {
                -1019252259, -1019252244, -1019252239, -1019252473, -1019252449, -1019252432,
                -1019252398, -1019252373, -1019252602, -1019252570, -1019252548, -1019252523
            };
        }
        else if (alternateActionSet)
        {
            nameIds = new int[]
            {
                -1019252259, -1019252244, -1019252239, -1019252506, -1019252488,
                -1019252718, -1019252694, -1019252373, -1019252665, -1019252570
            };
        }
        else
        {
            nameIds = new int[]
            {
                -1019252259, -1019252244, -1019252239, -1019252647, -1019252632,
                -1019248763, -1019248750, -1019248736, -1019252665, -1019252570
            };
        }

        // Positions in actionNames matter elsewhere. Index 9 marks the custom action, and the same
        // id sits at index 9 in all three lists. RunInstallSetup also stores default actions by
        // index into this list.
        actionNames = new ArrayList();
        foreach (int nameId in nameIds)
        {
            actionNames.Add(ResourceStrings.Get(nameId));
        }

        // Handlers are paired with names purely by position: handlers[i] is registered under
        // actionNames[i]. Reordering either list changes which handler a stored action name runs.
        List<ItemAction> handlers = new List<ItemAction>();
        handlers.Add(new ItemAction(OnFormClick));
        handlers.Add(new ItemAction(ToggleAdvancedControls));
        handlers.Add(new ItemAction(OnTrackBarAccelMouseMoveOnScroll));
        handlers.Add(new ItemAction(EnableSaveOnCheckBoxScrollChanged));
        handlers.Add(new ItemAction(EnableSaveOnTrackBarScrollChanged));
        handlers.Add(new ItemAction(EnableSaveOnTrackBarMaxMouseMoveDistChanged));
        handlers.Add(new ItemAction(EnableSaveOnTrackBarAccelMouseMoveTimeChanged));
        handlers.Add(new ItemAction(HideToTrayOnClose));
        handlers.Add(new ItemAction(OnSecondaryOptionChanged));
        handlers.Add(new ItemAction(ValidateLicenseKey));
        if (extendedActionSet)
        {
            handlers.Add(new ItemAction(CheckDisplayScaling));
            handlers.Add(new ItemAction(ShowHelpMessage));
        }
        // The loop runs to handlers.Count, not actionNames.Count, so actionNames must hold at
        // least as many entries. In each action set the two counts are equal (12 and 12, or 10 and
        // 10).
        for (int index = 0; index < handlers.Count; index++)
        {
            Slots.Add(actionNames[index].ToString(), handlers[index]);
        }

        // GetCommandLineArgs puts the executable path at index 0, so Length == 2 means exactly one
        // user argument, and it must equal the install switch string. RunInstallSetup ends the
        // process, so nothing below runs on that path.
        string[] arguments = Environment.GetCommandLineArgs();
        if (arguments.Length == 2 && arguments[1] == ResourceStrings.Get(-1019253468))
        {
            RunInstallSetup();
        }

        string enabledValue = ResourceStrings.Get(-1019251180);

        // Only the extended set reads this stored flag. If it equals the enabled value, a failed
        // driver check in a 64-bit process later takes the one-time retry branch instead of a
        // plain warning.
        if (extendedActionSet && OpenStoredSettings().Read(ResourceStrings.Get(-1019251199)) == enabledValue)
        {
            driverRetryPending = true;
        }

        // The delegate is held in a field so it stays reachable for the life of the form. A
        // delegate referenced only by a local could be reclaimed by the garbage collector after
        // this method returns.
        keyboardHookCallback = new HookTarget(KeyboardHookCallback);
        hook = InstallKeyboardHook(keyboardHookCallback);

        // When Reg is false, the title shows the trial expiry as prefix, month, separator, day,
        // separator, year, suffix. int.ToString adds no zero padding, so a fifth day shows as "5".
        // Otherwise the new-device button is disabled and its text changed.
        if (!Reg)
        {
            DateTime expiry = ConvertUnixTime(trialExpiry);
            string separator = ResourceStrings.Get(-1019249575);
            Text = string.Concat(new string[]
            {
                ResourceStrings.Get(-1019249624),
                expiry.Month.ToString(),
                separator,
                expiry.Day.ToString(),
                separator,
                expiry.Year.ToString(),
                ResourceStrings.Get(-1019249567)
            });
        }
        else
        {
            buttonListNewTouchpadDevices.Enabled = false;
            buttonListNewTouchpadDevices.Text = ResourceStrings.Get(-1019249559);
        }

        // IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one, so the check function is
        // chosen by process bitness.
        bool driverReady = IntPtr.Size == 4 ? Check_for_Inertia() : Check_for_Inertia64();
        if (!driverReady)
        {
            // There are three outcomes when the check fails. A 32-bit process, or any process
            // outside the extended set, shows the error and exits. A 64-bit extended process with
            // driverRetryPending starts a hidden helper, writes a value and exits. A 64-bit
            // extended process without that flag shows the same error but keeps loading.
            if (IntPtr.Size == 4 || !extendedActionSet)
            {
                MessageBox.Show(ResourceStrings.Get(-1019251362), ResourceStrings.Get(-1019256485));
                Close();
                Environment.Exit(0);
            }
            else if (driverRetryPending)
            {
                new Process { StartInfo = { FileName = ResourceStrings.Get(-1019249542), WindowStyle = ProcessWindowStyle.Hidden } }.Start();
                // The value written is the id ApplyStoredToggles calls disabledValue. It goes
                // under the value name driverRetryPending was read from, in an HKLM key opened
                // directly rather than through OpenStoredSettings.
                Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251199), ResourceStrings.Get(-1019251785), RegistryValueKind.String);
                MessageBox.Show(ResourceStrings.Get(-1019249731), ResourceStrings.Get(-1019250086), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Environment.Exit(0);
            }
            else
            {
                MessageBox.Show(ResourceStrings.Get(-1019251362), ResourceStrings.Get(-1019256485));
            }
        }

        // This runs before ApplyStoredToggles, which reads checkBoxSubOption to decide whether to
        // set pointer speed. The scroll trackbar enabled here may be switched off again just
        // below.
        bool enabled = OpenStoredSettings().Read(ResourceStrings.Get(-1019251885)) == enabledValue;
        checkBoxSubOption.Checked = enabled;
        trackBarScroll.Enabled = enabled;
        checkBoxScroll.Enabled = enabled;

        // Only index 0 of the toggle string is read here, so it must be non-null and non-empty.
        // When the toggles are applied, ApplyStoredToggles also reads up to index 10, so eleven
        // characters are then needed. The off branch disables trackBarScroll regardless of the
        // value set above.
        string toggles = OpenStoredSettings().Read(ResourceStrings.Get(-1019251390));
        if (toggles[0].ToString() == ResourceStrings.Get(-1019250959))
        {
            checkBoxSynapticsSettings.Checked = false;
            trackBarScroll.Enabled = false;
            trackBarMaxMouseMoveDist.Enabled = false;
            trackBarAccelMouseMoveTime.Enabled = false;
            trackBarAccelMouseMoveOn.Enabled = false;
        }
        else
        {
            ApplyStoredToggles(toggles);
        }

        Utility.ModifyRegistry.ModifyRegistry settings = OpenStoredSettings();
        // The defaults table in RunInstallSetup pairs this value name with this value. The first
        // load that finds it overwrites it with another value, so the message shows once. It then
        // shows the text for the active action set and shows the form.
        if (settings.Read(ResourceStrings.Get(-1019248905)) == ResourceStrings.Get(-1019251142))
        {
            settings.Write(ResourceStrings.Get(-1019248905), ResourceStrings.Get(-1019251267));
            string firstRunMessage;
            if (extendedActionSet)
            {
                firstRunMessage = ResourceStrings.Get(-1019250055);
            }
            else if (alternateActionSet)
            {
                firstRunMessage = ResourceStrings.Get(-1019263010);
            }
            else
            {
                firstRunMessage = ResourceStrings.Get(-1019263658);
            }
            MessageBox.Show(firstRunMessage, ResourceStrings.Get(-1019256485), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            base.Show();
            firstRunShown = true;
        }

        // The checkbox is true exactly when ApplyStoredToggles ran, since that method checks it
        // and the off branch above unchecks it, so this write happens only on the applied path.
        if (checkBoxSynapticsSettings.Checked)
        {
            settings.Write(ResourceStrings.Get(-1019252796), ResourceStrings.Get(-1019251142));
        }

        // The driver call takes the five corner checkboxes as ApplyStoredToggles restored them, or
        // as they were when the toggles were off; the other three arguments are fixed. The same
        // five values are then copied into the corner fields.
        if (IntPtr.Size == 4)
        {
            DisableMouseSynaptics(checkBoxOneFingerPanning.Checked, checkBoxSearchCtrl.Checked, checkBoxUKey.Checked, true, false, checkBoxStopAcceleratorProcess.Checked, checkBoxPanningSlider.Checked, false);
        }
        else
        {
            DisableMouseSynaptics64(checkBoxOneFingerPanning.Checked, checkBoxSearchCtrl.Checked, checkBoxUKey.Checked, true, false, checkBoxStopAcceleratorProcess.Checked, checkBoxPanningSlider.Checked, false);
        }
        MiddleBlockCorner = checkBoxOneFingerPanning.Checked;
        RightBlockCorner = checkBoxSearchCtrl.Checked;
        LeftBlockCorner = checkBoxUKey.Checked;
        BottomBlockCorner = checkBoxStopAcceleratorProcess.Checked;
        CenterBlockCorner = checkBoxPanningSlider.Checked;

        // The resend timer starts only after the driver call and the corner fields are set.
        timerResendDriverOptions.Enabled = true;
        timerResendDriverOptions.Start();

        // Every combo box gets the same string objects from actionNames. The reference comparisons
        // against customAction below rely on this.
        FillWithActionNames(comboBoxTopLeft.Items);
        FillWithActionNames(comboBoxHoldLeftApp.Items);
        FillWithActionNames(comboBoxHoldLeftMain.Items);
        FillWithActionNames(comboBoxTopMiddle.Items);
        FillWithActionNames(comboBoxHoldLeftMacro.Items);
        FillWithActionNames(comboBoxHoldRightMain.Items);
        FillWithActionNames(comboBoxSpecialMiddle.Items);
        FillWithActionNames(comboBoxHoldRightMacro.Items);
        FillWithActionNames(comboBoxSpecialLeft.Items);
        FillWithActionNames(comboBoxSpecialApp.Items);

        // Setting SelectedItem finds the stored string among the items by equality and then
        // exposes the list's own item, so SelectedItem becomes the actionNames instance. Each
        // stored value must match one of the names; otherwise SelectedItem is null and the
        // ToString calls below throw.
        comboBoxTopLeft.SelectedItem = settings.Read(ResourceStrings.Get(-1019252142));
        comboBoxHoldLeftApp.SelectedItem = settings.Read(ResourceStrings.Get(-1019252122));
        comboBoxHoldLeftMain.SelectedItem = settings.Read(ResourceStrings.Get(-1019252118));
        comboBoxTopMiddle.SelectedItem = settings.Read(ResourceStrings.Get(-1019252098));
        comboBoxHoldLeftMacro.SelectedItem = settings.Read(ResourceStrings.Get(-1019252350));
        comboBoxHoldRightMain.SelectedItem = settings.Read(ResourceStrings.Get(-1019252330));
        comboBoxSpecialMiddle.SelectedItem = settings.Read(ResourceStrings.Get(-1019252326));
        comboBoxHoldRightMacro.SelectedItem = settings.Read(ResourceStrings.Get(-1019252306));
        comboBoxSpecialLeft.SelectedItem = settings.Read(ResourceStrings.Get(-1019252302));
        comboBoxSpecialApp.SelectedItem = settings.Read(ResourceStrings.Get(-1019252282));

        // Slot numbers do not follow the combo box order. Each slot field gets the handler
        // registered under the chosen name. For example, if comboBoxTopLeft holds actionNames[1],
        // Slot5 gets ToggleAdvancedControls.
        Slot5 = Slots[comboBoxTopLeft.SelectedItem.ToString()];
        Slot3 = Slots[comboBoxHoldLeftApp.SelectedItem.ToString()];
        Slot1 = Slots[comboBoxHoldLeftMain.SelectedItem.ToString()];
        Slot6 = Slots[comboBoxTopMiddle.SelectedItem.ToString()];
        Slot4 = Slots[comboBoxHoldLeftMacro.SelectedItem.ToString()];
        Slot2 = Slots[comboBoxHoldRightMain.SelectedItem.ToString()];
        Slot11 = Slots[comboBoxSpecialMiddle.SelectedItem.ToString()];
        Slot9 = Slots[comboBoxHoldRightMacro.SelectedItem.ToString()];
        Slot7 = Slots[comboBoxSpecialLeft.SelectedItem.ToString()];
        Slot10 = Slots[comboBoxSpecialApp.SelectedItem.ToString()];

        // The == here is object reference equality. It holds because SelectedItem is the same
        // instance taken from actionNames through the combo items. For each combo box set to the
        // custom action, the program and arguments are loaded from that box's own file in
        // AppDirectory into its numbered pair of fields.
        object customAction = actionNames[9];
        if (comboBoxTopLeft.SelectedItem == customAction)
        {
            ReadCustomAction(AppDirectory + ResourceStrings.Get(-1019254917), ref CustomProgram44, ref CustomArguments44);
        }
        if (comboBoxHoldLeftApp.SelectedItem == customAction)
        {
            ReadCustomAction(AppDirectory + ResourceStrings.Get(-1019255052), ref CustomProgram35, ref CustomArguments35);
        }
        if (comboBoxHoldLeftMain.SelectedItem == customAction)
        {
            ReadCustomAction(AppDirectory + ResourceStrings.Get(-1019255204), ref CustomProgram34, ref CustomArguments34);
        }
        if (comboBoxTopMiddle.SelectedItem == customAction)
        {
            ReadCustomAction(AppDirectory + ResourceStrings.Get(-1019255354), ref CustomProgram45, ref CustomArguments45);
        }
        if (comboBoxHoldLeftMacro.SelectedItem == customAction)
        {
            ReadCustomAction(AppDirectory + ResourceStrings.Get(-1019255517), ref CustomProgram25, ref CustomArguments25);
        }
        if (comboBoxHoldRightMain.SelectedItem == customAction)
        {
            ReadCustomAction(AppDirectory + ResourceStrings.Get(-1019255659), ref CustomProgram55, ref CustomArguments55);
        }
        if (comboBoxSpecialMiddle.SelectedItem == customAction)
        {
            ReadCustomAction(AppDirectory + ResourceStrings.Get(-1019255554), ref CustomProgram40, ref CustomArguments40);
        }
        if (comboBoxHoldRightMacro.SelectedItem == customAction)
        {
            ReadCustomAction(AppDirectory + ResourceStrings.Get(-1019255706), ref CustomProgram30, ref CustomArguments30);
        }
        if (comboBoxSpecialLeft.SelectedItem == customAction)
        {
            ReadCustomAction(AppDirectory + ResourceStrings.Get(-1019255864), ref CustomProgram20, ref CustomArguments20);
        }
        if (comboBoxSpecialApp.SelectedItem == customAction)
        {
            ReadCustomAction(AppDirectory + ResourceStrings.Get(-1019256011), ref CustomProgram50, ref CustomArguments50);
        }
    }

    /// <summary>
    /// Writes a full set of default settings, starts helper processes and ends the process, so it
    /// never returns to MainFormLoad. It must run after actionNames is built, because default
    /// actions are stored by their names.
    /// </summary>
    private void RunInstallSetup()
    {
        AppState.InstallMode = true;
        new Process { StartInfo = { FileName = ResourceStrings.Get(-1019248714), WindowStyle = ProcessWindowStyle.Hidden, Arguments = ResourceStrings.Get(-1019248712) } }.Start();

        // Each leftover file is deleted only if it exists, so an absent file is skipped without
        // error.
        foreach (string leftover in new string[] { ResourceStrings.Get(-1019248649), ResourceStrings.Get(-1019248852) })
        {
            if (File.Exists(leftover))
            {
                File.Delete(leftover);
            }
        }

        string enabledValue = ResourceStrings.Get(-1019251180);
        Utility.ModifyRegistry.ModifyRegistry storedSettings = OpenStoredSettings();
        // Runs only in the extended set, when one stored flag is not the enabled value and another
        // stored value exists. It then writes the enabled value under the retry value name that
        // MainFormLoad reads into driverRetryPending. This check reads stored settings before the
        // defaults below are written.
        if (extendedActionSet && storedSettings.Read(ResourceStrings.Get(-1019248806)) != enabledValue && storedSettings.Read(ResourceStrings.Get(-1019251134)) != null)
        {
            Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251199), enabledValue, RegistryValueKind.String);
        }

        RegistryKey userKey = Registry.CurrentUser.CreateSubKey(ResourceStrings.Get(-1019248787));
        userKey.SetValue(ResourceStrings.Get(-1019249023), ResourceStrings.Get(-1019251142), RegistryValueKind.String);
        userKey.SetValue(ResourceStrings.Get(-1019248994), ResourceStrings.Get(-1019251142), RegistryValueKind.String);

        // Each row pairs a value name id with a value id, and all 36 rows are written as strings
        // into the HKLM key below. Only one row depends on the action set: the one read back as
        // checkBoxRestoreCustomScrollValues gets the enabled value in the extended set and the
        // disabled value otherwise. The six threshold rows that ReadStoredNumber reads later must
        // resolve to unsigned integer text.
        int[,] defaults =
        {
            { -1019251390, -1019248969 },
            { -1019251134, -1019248959 },
            { -1019251322, -1019248952 },
            { -1019251319, -1019248941 },
            { -1019251312, -1019248934 },
            { -1019251301, -1019248952 },
            { -1019251294, -1019248915 },
            { -1019248905, -1019251142 },
            { -1019251805, -1019251785 },
            { -1019251885, -1019251180 },
            { -1019251916, -1019251785 },
            { -1019252278, -1019251180 },
            { -1019251912, -1019251785 },
            { -1019251758, -1019251785 },
            { -1019251967, -1019251180 },
            { -1019251957, -1019251785 },
            { -1019251949, -1019251785 },
            { -1019251923, -1019251785 },
            { -1019251942, -1019251180 },
            { -1019251892, -1019251180 },
            { -1019251872, extendedActionSet ? -1019251180 : -1019251785 },
            { -1019251843, -1019251180 },
            { -1019252093, -1019251785 },
            { -1019252075, -1019251785 },
            { -1019252065, -1019251180 },
            { -1019252050, -1019251180 },
            { -1019252039, -1019251180 },
            { -1019252024, -1019251180 },
            { -1019251995, -1019251180 },
            { -1019251974, -1019251180 },
            { -1019252203, -1019251180 },
            { -1019252188, -1019251180 },
            { -1019251978, -1019251180 },
            { -1019252169, -1019251180 },
            { -1019252165, -1019251785 },
            { -1019252145, -1019251785 }
        };
        RegistryKey settingsKey = Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986));
        for (int row = 0; row < defaults.GetLength(0); row++)
        {
            settingsKey.SetValue(ResourceStrings.Get(defaults[row, 0]), ResourceStrings.Get(defaults[row, 1]), RegistryValueKind.String);
        }

        // Default combo actions are stored by index into actionNames, under the same ten value
        // names MainFormLoad reads for the combo boxes. Every index is below 10, so it is valid in
        // all three lists, and none is 9, so no combo starts on the custom action. The third row
        // uses 4 only when alternateActionSet is set without extendedActionSet, and 6 otherwise.
        int[,] defaultActions =
        {
            { -1019252142, 1 },
            { -1019252122, 2 },
            { -1019252118, alternateActionSet && !extendedActionSet ? 4 : 6 },
            { -1019252098, 4 },
            { -1019252350, 8 },
            { -1019252330, 5 },
            { -1019252326, 6 },
            { -1019252306, 7 },
            { -1019252302, 7 },
            { -1019252282, 3 }
        };
        for (int row = 0; row < defaultActions.GetLength(0); row++)
        {
            // The stored text is the action name itself, which MainFormLoad later looks up in
            // Slots.
            settingsKey.SetValue(ResourceStrings.Get(defaultActions[row, 0]), actionNames[defaultActions[row, 1]].ToString(), RegistryValueKind.String);
        }

        Registry.CurrentUser.CreateSubKey(ResourceStrings.Get(-1019249151)).SetValue(ResourceStrings.Get(-1019249049), 0, RegistryValueKind.DWord);
        if (alternateActionSet)
        {
            Registry.CurrentUser.CreateSubKey(ResourceStrings.Get(-1019249038)).SetValue(ResourceStrings.Get(-1019249217), 0, RegistryValueKind.DWord);
        }

        // The first Write happens before BaseRegistryKey is assigned, so it goes under whatever
        // base key ModifyRegistry uses by default. Only the second write is under
        // HKEY_CURRENT_USER.
        Utility.ModifyRegistry.ModifyRegistry startupSettings = new Utility.ModifyRegistry.ModifyRegistry();
        startupSettings.SubKey = ResourceStrings.Get(-1019249194);
        startupSettings.Write(ResourceStrings.Get(-1019249406), Application.StartupPath + ResourceStrings.Get(-1019249381));
        startupSettings.BaseRegistryKey = Registry.CurrentUser;
        startupSettings.SubKey = ResourceStrings.Get(-1019249338);
        startupSettings.Write(ResourceStrings.Get(-1019249287), 0);

        // The helper is chosen by process bitness and runs hidden. The second process starts with
        // a normal window from AppDirectory before this instance closes and exits with code 0.
        string helperPath = IntPtr.Size == 8 ? ResourceStrings.Get(-1019249516) : ResourceStrings.Get(-1019249457);
        new Process { StartInfo = { FileName = helperPath, WindowStyle = ProcessWindowStyle.Hidden } }.Start();
        new Process { StartInfo = { FileName = AppDirectory + ResourceStrings.Get(-1019249664), WindowStyle = ProcessWindowStyle.Normal } }.Start();
        Close();
        Environment.Exit(0);
    }

    /// <summary>
    /// Works in three passes: control state from the toggle string, driver commands from the same
    /// flags, then the named registry values. The caller must pass at least eleven characters; this
    /// method reads the characters at 2, 4, 6, 8 and 10. A character matching none of the compared
    /// strings leaves that control and command untouched.
    /// </summary>
    private void ApplyStoredToggles(string toggles)
    {
        string enabledValue = ResourceStrings.Get(-1019251180);
        string disabledValue = ResourceStrings.Get(-1019251785);
        string offFlag = ResourceStrings.Get(-1019250959);

        SystemParametersInfo(30u, 2u, 0u, 0u);
        SystemParametersInfo(29u, 2u, 0u, 0u);
        checkBoxSynapticsSettings.Checked = true;
        trackBarMaxMouseMoveDist.Enabled = true;
        trackBarAccelMouseMoveTime.Enabled = true;
        trackBarAccelMouseMoveOn.Enabled = true;

        // The sensitivity flag drives trackBarAccelMouseMoveTime and a driver command sent later.
        // One value gives position 2 and command 205, another position 1 and command 206, and a
        // third position 3 and command 204.
        string sensitivityFlag = toggles[2].ToString();
        if (sensitivityFlag == ResourceStrings.Get(-1019251259))
        {
            trackBarAccelMouseMoveTime.Value = 2;
        }
        if (sensitivityFlag == ResourceStrings.Get(-1019251251))
        {
            trackBarAccelMouseMoveTime.Value = 1;
        }
        if (sensitivityFlag == ResourceStrings.Get(-1019251243))
        {
            trackBarAccelMouseMoveTime.Value = 3;
        }

        // checkBoxPanelTen is assigned outright, so any other character clears it. The same flag
        // later picks command 300 for the off flag, 303 for the value that checks the box, or 306
        // for a third value.
        string tapFlag = toggles[4].ToString();
        checkBoxPanelTen.Checked = tapFlag == ResourceStrings.Get(-1019251275);

        // toggles[8] and toggles[10] share one mapping, from three values to positions 2, 1 and 3.
        // trackBarScroll then sets the pointer speed step and trackBarMaxMouseMoveDist the
        // double-click time, further down.
        string levelFlag = toggles[8].ToString();
        if (levelFlag == ResourceStrings.Get(-1019251267))
        {
            trackBarScroll.Value = 2;
        }
        if (levelFlag == ResourceStrings.Get(-1019251142))
        {
            trackBarScroll.Value = 1;
        }
        if (levelFlag == ResourceStrings.Get(-1019251275))
        {
            trackBarScroll.Value = 3;
        }

        string doubleClickFlag = toggles[10].ToString();
        if (doubleClickFlag == ResourceStrings.Get(-1019251267))
        {
            trackBarMaxMouseMoveDist.Value = 2;
        }
        if (doubleClickFlag == ResourceStrings.Get(-1019251142))
        {
            trackBarMaxMouseMoveDist.Value = 1;
        }
        if (doubleClickFlag == ResourceStrings.Get(-1019251275))
        {
            trackBarMaxMouseMoveDist.Value = 3;
        }

        // ScrollModeCustom is sent first, so every flag-specific command follows it.
        SendDriverCommand(ScrollModeCustom);
        if (sensitivityFlag == ResourceStrings.Get(-1019251259))
        {
            SendDriverCommand(205);
        }
        if (sensitivityFlag == ResourceStrings.Get(-1019251251))
        {
            SendDriverCommand(206);
        }
        if (sensitivityFlag == ResourceStrings.Get(-1019251243))
        {
            SendDriverCommand(204);
        }
        if (tapFlag == offFlag)
        {
            SendDriverCommand(300);
        }
        if (tapFlag == ResourceStrings.Get(-1019251275))
        {
            SendDriverCommand(303);
        }
        if (tapFlag == ResourceStrings.Get(-1019251251))
        {
            SendDriverCommand(306);
        }

        Utility.ModifyRegistry.ModifyRegistry settings = OpenStoredSettings();
        // Each threshold falls back to its default when the stored text is null or empty, with one
        // message box per missing value, so up to six can appear. The normal pair defaults to 5
        // and 6, the slow pair to 40 and 50, and the fast pair to 60 and 80.
        uint normalThreshold1 = ReadStoredNumber(settings, -1019251134, 5u);
        uint normalThreshold2 = ReadStoredNumber(settings, -1019251322, 6u);
        uint slowThreshold1 = ReadStoredNumber(settings, -1019251319, 40u);
        uint slowThreshold2 = ReadStoredNumber(settings, -1019251312, 50u);
        uint fastThreshold1 = ReadStoredNumber(settings, -1019251301, 60u);
        uint fastThreshold2 = ReadStoredNumber(settings, -1019251294, 80u);

        // Some checkboxes are only ever set true here and keep their prior state when the value is
        // not enabled. Others are assigned the comparison result directly and are cleared on any
        // other value.
        if (settings.Read(ResourceStrings.Get(-1019251805)) == enabledValue)
        {
            checkBoxScroll.Checked = true;
        }
        if (settings.Read(ResourceStrings.Get(-1019251916)) == enabledValue)
        {
            checkBoxInvertScrollingDirectionX.Checked = true;
        }
        DisableOnBattery = settings.Read(ResourceStrings.Get(-1019252278)) == enabledValue;
        checkBoxDisableOnBattery.Checked = DisableOnBattery;
        if (settings.Read(ResourceStrings.Get(-1019251912)) == enabledValue)
        {
            checkBoxEnableLogging.Checked = true;
        }
        if (settings.Read(ResourceStrings.Get(-1019251892)) == enabledValue)
        {
            checkBoxHandLock.Checked = true;
        }
        checkBoxRestoreCustomScrollValues.Checked = settings.Read(ResourceStrings.Get(-1019251872)) == enabledValue;
        if (settings.Read(ResourceStrings.Get(-1019251843)) == enabledValue)
        {
            checkBoxCtrlKey.Checked = true;
        }
        checkBoxDisableRightClickTimeout.Checked = settings.Read(ResourceStrings.Get(-1019252093)) == enabledValue;
        checkBoxUseHKCUMouseValues.Checked = settings.Read(ResourceStrings.Get(-1019252075)) == enabledValue;

        // When the value is not enabled, only the menu check is cleared; the four timing fields
        // keep their current values.
        if (settings.Read(ResourceStrings.Get(-1019251978)) == enabledValue)
        {
            toolStripMenuTiming.Checked = true;
            timingBase = 5400;
            timingDelay = 5000;
            timingLow = 60551;
            timingHigh = 60992;
        }
        else
        {
            toolStripMenuTiming.Checked = false;
        }

        // Both force fields are set in either branch: 13 and -13 when enabled, 9 and -9 otherwise.
        if (settings.Read(ResourceStrings.Get(-1019252165)) == enabledValue)
        {
            checkBoxKeyboardLayoutAltTab.Checked = true;
            FORCE_LOWCUR = 13;
            FORCE_HIGHCUR = -13;
        }
        else
        {
            checkBoxKeyboardLayoutAltTab.Checked = false;
            FORCE_LOWCUR = 9;
            FORCE_HIGHCUR = -9;
        }

        UseTriggerAreaToolTraySupport = settings.Read(ResourceStrings.Get(-1019252065)) == enabledValue;
        checkBoxUseTriggerAreaToolTraySupport.Checked = UseTriggerAreaToolTraySupport;
        UseLeftEdgePanningSupport = settings.Read(ResourceStrings.Get(-1019252050)) == enabledValue;
        checkBoxUseLeftEdgePanningSupport.Checked = UseLeftEdgePanningSupport;
        UseRightEdgePanningSupport = settings.Read(ResourceStrings.Get(-1019252039)) == enabledValue;
        checkBoxUseRightEdgePanningSupport.Checked = UseRightEdgePanningSupport;
        UseBottomEdgePanningSupport = settings.Read(ResourceStrings.Get(-1019252024)) == enabledValue;
        checkBoxUseBottomEdgePanningSupport.Checked = UseBottomEdgePanningSupport;
        UseRightClickToolSupport = settings.Read(ResourceStrings.Get(-1019251995)) == enabledValue;
        checkBoxUseRightClickToolSupport.Checked = UseRightClickToolSupport;
        UseDoubleClickOneFingerPanSupport = settings.Read(ResourceStrings.Get(-1019251974)) == enabledValue;
        checkBoxUseDoubleClickOneFingerPanSupport.Checked = UseDoubleClickOneFingerPanSupport;
        UseClickWhileTapTooSupport = settings.Read(ResourceStrings.Get(-1019252203)) == enabledValue;
        checkBoxUseClickWhileTapTooSupport.Checked = UseClickWhileTapTooSupport;
        UseMacPanningSupport = settings.Read(ResourceStrings.Get(-1019252188)) == enabledValue;
        checkBoxUseMacPanningSupport.Checked = UseMacPanningSupport;
        UseReverseWheelMode = settings.Read(ResourceStrings.Get(-1019252169)) == enabledValue;
        checkBoxUseReverseWheelMode.Checked = UseReverseWheelMode;

        // Mouse_Factor follows the invert checkbox restored a few lines earlier: 1.5 when checked,
        // 1 otherwise.
        Mouse_Factor = checkBoxInvertScrollingDirectionX.Checked ? 1.5 : 1d;

        SendDriverCommand(checkBoxHandLock.Checked ? 801 : 800);

        // With the restore option off, a helper process starts hidden; with it on, processes with
        // the given name are ended instead.
        if (!checkBoxRestoreCustomScrollValues.Checked)
        {
            new Process { StartInfo = { FileName = AppDirectory + ResourceStrings.Get(-1019253658), WindowStyle = ProcessWindowStyle.Hidden } }.Start();
        }
        else
        {
            KillProcessesByName(ResourceStrings.Get(-1019251018));
        }

        string storedClickMode = settings.Read(ResourceStrings.Get(-1019251758));
        if (storedClickMode == enabledValue)
        {
            checkBoxHoldLeft.Checked = true;
            // The click mode is stored as enabled, a second value, or disabled. Any other stored
            // value leaves the checkbox, the text and clickMode untouched.
            comboBoxHoldLeft.Text = comboBoxHoldLeft.Items[0].ToString();
            clickMode = 1;
        }
        if (storedClickMode == ResourceStrings.Get(-1019251713))
        {
            checkBoxHoldLeft.Checked = true;
            comboBoxHoldLeft.Text = comboBoxHoldLeft.Items[1].ToString();
            clickMode = 2;
        }
        // The disabled case resets the checkbox and the text but leaves clickMode as it was.
        if (storedClickMode == disabledValue)
        {
            checkBoxHoldLeft.Checked = false;
            comboBoxHoldLeft.Text = comboBoxHoldLeft.Items[0].ToString();
        }

        // MainFormLoad passes these five checkboxes to the driver call and copies them into the
        // corner fields after this method returns.
        checkBoxOneFingerPanning.Checked = settings.Read(ResourceStrings.Get(-1019251967)) == enabledValue;
        checkBoxSearchCtrl.Checked = settings.Read(ResourceStrings.Get(-1019251957)) == enabledValue;
        checkBoxUKey.Checked = settings.Read(ResourceStrings.Get(-1019251949)) == enabledValue;
        checkBoxPanningSlider.Checked = settings.Read(ResourceStrings.Get(-1019251923)) == enabledValue;
        checkBoxStopAcceleratorProcess.Checked = settings.Read(ResourceStrings.Get(-1019251942)) == enabledValue;

        // The two layout checkboxes are always set opposite to each other. SynDaemonAction follows
        // checkBoxMainLayout, and command 660 or 661 is sent to match.
        if (settings.Read(ResourceStrings.Get(-1019252145)) == enabledValue)
        {
            checkBoxModeTwo.Checked = true;
            checkBoxMainLayout.Checked = false;
            SynDaemonAction = false;
            SendDriverCommand(660);
        }
        else
        {
            checkBoxModeTwo.Checked = false;
            checkBoxMainLayout.Checked = true;
            SynDaemonAction = true;
            SendDriverCommand(661);
        }

        // checkBoxSubOption and checkBoxScroll were both set earlier, so the speed depends on
        // both. Example: trackBarScroll at 3 with checkBoxScroll checked calls
        // ApplyPointerSpeed(13, fastThreshold1, fastThreshold2), which is 13, 60, 80 when both
        // fast values were missing. A position outside 1 to 3 applies nothing.
        if (checkBoxSubOption.Checked)
        {
            if (trackBarScroll.Value == 1)
            {
                ApplyPointerSpeed(checkBoxScroll.Checked ? 9u : 5u, slowThreshold1, slowThreshold2);
            }
            if (trackBarScroll.Value == 3)
            {
                ApplyPointerSpeed(checkBoxScroll.Checked ? 13u : 9u, fastThreshold1, fastThreshold2);
            }
            if (trackBarScroll.Value == 2)
            {
                ApplyPointerSpeed(checkBoxScroll.Checked ? 11u : 7u, normalThreshold1, normalThreshold2);
            }
        }

        // Maps trackBarMaxMouseMoveDist to double-click times: position 1 gives 400, 2 gives 300
        // and 3 gives 200. For example, toggles[10] equal to the value for position 1 yields 400.
        if (trackBarMaxMouseMoveDist.Value == 2)
        {
            SetDoubleClickTime(300u);
        }
        if (trackBarMaxMouseMoveDist.Value == 1)
        {
            SetDoubleClickTime(400u);
        }
        if (trackBarMaxMouseMoveDist.Value == 3)
        {
            SetDoubleClickTime(200u);
        }

        // This runs last, so the off flag overrides earlier work. It resets
        // trackBarAccelMouseMoveTime to 2 and disables it, even though a sensitivity command for
        // the stored flag was already sent. The other recognised value checks the box and sends
        // 401; any other character changes nothing.
        string modeFlag = toggles[6].ToString();
        if (modeFlag == offFlag)
        {
            checkBoxSecondaryOption.Checked = false;
            SendDriverCommand(201);
            SendDriverCommand(400);
            trackBarAccelMouseMoveTime.Value = 2;
            trackBarAccelMouseMoveTime.Enabled = false;
        }
        if (modeFlag == ResourceStrings.Get(-1019251142))
        {
            checkBoxSecondaryOption.Checked = true;
            SendDriverCommand(401);
        }
    }

    /// <summary>
    /// Passes the speed in one SystemParametersInfo call. A second call passes a three-element
    /// array: the two thresholds plus a fixed third value of 2.
    /// </summary>
    private void ApplyPointerSpeed(uint speed, uint threshold1, uint threshold2)
    {
        SystemParametersInfo(113u, 0u, speed, 0u);
        SystemParametersInfo(4u, 0u, new uint[] { threshold1, threshold2, 2u }, 0u);
    }

    /// <summary>
    /// Clears the list first, so calling it again does not duplicate names. It then adds the same
    /// string instances held in actionNames.
    /// </summary>
    private void FillWithActionNames(IList items)
    {
        items.Clear();
        foreach (string name in actionNames)
        {
            items.Add(name);
        }
    }

    /// <summary>
    /// Builds a new accessor on every call, based at HKEY_LOCAL_MACHINE with one fixed subkey, so
    /// callers share no instance.
    /// </summary>
    private static Utility.ModifyRegistry.ModifyRegistry OpenStoredSettings()
    {
        Utility.ModifyRegistry.ModifyRegistry settings = new Utility.ModifyRegistry.ModifyRegistry();
        settings.BaseRegistryKey = Registry.LocalMachine;
        settings.SubKey = ResourceStrings.Get(-1019254291);
        return settings;
    }

    /// <summary>
    /// Null or empty text shows a message and returns the fallback. Any other text goes straight to
    /// Convert.ToUInt32: "45" gives 45, non-numeric text throws FormatException, and a negative
    /// value or one above uint.MaxValue throws OverflowException.
    /// </summary>
    private static uint ReadStoredNumber(Utility.ModifyRegistry.ModifyRegistry settings, int nameId, uint fallback)
    {
        string stored = settings.Read(ResourceStrings.Get(nameId));
        if (stored != null && stored != string.Empty)
        {
            return Convert.ToUInt32(stored);
        }
        MessageBox.Show(ResourceStrings.Get(-1019251115));
        return fallback;
    }

    /// <summary>
    /// A missing file leaves both ref values as they were. Otherwise the first line becomes the
    /// target and the second the arguments. A one-line file sets arguments to null, since ReadLine
    /// returns null at end of stream.
    /// </summary>
    private static void ReadCustomAction(string path, ref string target, ref string arguments)
    {
        if (!File.Exists(path))
        {
            return;
        }
        using (TextReader reader = new StreamReader(path))
        {
            target = reader.ReadLine();
            arguments = reader.ReadLine();
        }
    }
}
