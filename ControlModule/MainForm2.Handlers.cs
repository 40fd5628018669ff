/*
 * Handles the settings window's events. Most handlers mark settings unsaved through SaveSettings,
 * copy a control into a form field such as ModeSwitch or OptionEight, or enable and disable groups
 * of dependent controls. FormOpen records whether the window counts as shown: the tray handlers
 * set it true and the hide paths set it false, so closing a visible window only hides it. A
 * low-level keyboard hook sends key-downs to KeyboardHookCallback, which pauses the feature
 * through ModeSwitch, typingPauseTimer and SendDriverCommand while the user types. The exit and
 * closing paths reset the double-click area, reload pointer values saved in HKCU and send final
 * driver commands.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Utility.ModifyRegistry;
using Microsoft.Win32;

public sealed partial class MainForm2 : Form
{
    /// <summary>
    /// Enables or disables the advanced pointer and scroll controls as one group, following
    /// checkBoxScrollByRightFingerSwipe, and sets ModeSwitch to match. Enabling also checks
    /// Chk_AdvancedCancel and disabling clears it, so that box is never left checked while greyed
    /// out. PCS_Dynamic is enabled only when checkBoxShowMonitoringStarted is checked, the same
    /// rule OnAutoStartChanged applies. Disabling turns it off regardless.
    /// </summary>
    private void ToggleAdvancedControls(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
        if (checkBoxScrollByRightFingerSwipe.Checked == true)
        {
            checkBoxSecondaryOption.Enabled = true;
            checkBoxScroll.Enabled = true;
            Chk_AdvancedCancel.Enabled = true;
            Chk_AdvancedPrecision.Enabled = true;
            checkBoxInvertScrollingDirectionX.Enabled = true;
            Chk_DynamicPointer.Enabled = true;
            checkBoxPanelEleven.Enabled = true;
            Chk_Precision.Enabled = true;
            Chk_AdvancedCancel.Checked = true;
            trackBarScroll.Enabled = true;
            PCS_Pointer.Enabled = true;
            trackBarAccelMouseMoveTime.Enabled = true;
            PCS_ScrollSpeed.Enabled = true;
            checkBoxShowMonitoringStarted.Enabled = true;
            if (checkBoxShowMonitoringStarted.Checked == true)
            {
                PCS_Dynamic.Enabled = true;
            }
            // ModeSwitch is also written by KeyboardHookCallback, OnShutdownOptionChanged and
            // OnAutoStartChanged, so whichever handler ran last decides its value.
            ModeSwitch = true;
        }
        else
        {
            checkBoxScroll.Enabled = false;
            checkBoxSecondaryOption.Enabled = false;
            Chk_AdvancedCancel.Enabled = false;
            Chk_AdvancedPrecision.Enabled = false;
            checkBoxInvertScrollingDirectionX.Enabled = false;
            Chk_DynamicPointer.Enabled = false;
            checkBoxPanelEleven.Enabled = false;
            Chk_Precision.Enabled = false;
            Chk_AdvancedCancel.Checked = false;
            trackBarScroll.Enabled = false;
            PCS_Pointer.Enabled = false;
            trackBarAccelMouseMoveTime.Enabled = false;
            PCS_ScrollSpeed.Enabled = false;
            checkBoxShowMonitoringStarted.Enabled = false;
            PCS_Dynamic.Enabled = false;
            ModeSwitch = false;
        }
    }

    /// <summary>
    /// Only marks settings unsaved; the slider's value is not copied anywhere here, and the three
    /// handlers below do the same for their own sliders.
    /// </summary>
    private void EnableSaveOnTrackBarScrollChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void EnableSaveOnTrackBarMaxMouseMoveDistChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void EnableSaveOnTrackBarAccelMouseMoveTimeChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void EnableSaveOnTrackBarAccelMouseMoveOnChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    //Checks for customization of DPI
    private void CheckDisplayScaling(object sender, EventArgs e)
    {
        // A DpiX of 96 is the unscaled 100 percent setting. At 125 percent it reads 120 (96 ×
        // 1.25), which sends the user to DpiCheckForm instead of the main window. The using block
        // disposes the Graphics once the value is read.
        using (var graphics = this.CreateGraphics())
        {
            if (graphics.DpiX != 96)
            {
                // DpiCheckForm is shown modeless, so this handler returns at once and the grow
                // animation never starts on a scaled display.
                this.Hide();
                new DpiCheckForm().Show();
            }
            else
            {
                // At 96 DPI the window grows through timerGrowWindow. RefreshPreview stays
                // disabled until ValidateLicenseKey or ResetControlStates enables it.
                timerGrowWindow.Enabled = true;
                timerGrowWindow.Start();
                RefreshPreview.Enabled = false;
            }

        }
    }

    private void ShowDpiCheckDialog(object sender, EventArgs e)
    {
        // Clearing TopMost lets the modal DpiCheckForm sit above this window. ShowDialog blocks
        // until it closes, and TopMost is not set back afterward.
        TopMost = false;
        new DpiCheckForm().ShowDialog(this);
    }

    //minimize
    private void HideToTrayOnClose(object sender, EventArgs e)
    {
        // Hides rather than closes. FormOpen false tells OnFormShown and OnFormClosingCleanup that
        // the window is in the tray.
        this.Hide();
        FormOpen = false;
    }

    /// <summary>
    /// Kills the first running process whose name begins with name, then returns true at once, so
    /// further matches keep running. False means none matched. The prefix test is case-sensitive,
    /// and a short prefix also matches longer process names. Kill throws if the process cannot be
    /// ended, for example when access is denied.
    /// </summary>
    public static bool KillProcessesByName(string name)
    {
        foreach (Process proc in Process.GetProcesses())
        {
            if (proc.ProcessName.StartsWith(name))
            {
                proc.Kill();
                return true;
            }
        }
        return false;
    }

    //Close
    private void RestoreSettingsAndExit(object sender, EventArgs e)
    {
        // The window is hidden and FormOpen cleared before any system setting changes. The process
        // is ended last with Environment.Exit, so nothing after that call runs.
        this.Hide();
        FormOpen = false;
        // The return value is ignored, so exit continues whether or not such a process was
        // running.
        KillProcessesByName("TrackPadBlockerService");

        // SPI_SETDOUBLECLKHEIGHT (30) and SPI_SETDOUBLECLKWIDTH (29) set the double-click
        // rectangle to 4 by 4 pixels. An fWinIni of 0 means the change is neither written to the
        // user profile nor broadcast.
        SystemParametersInfo(30, 0x0004, 0, 0);
        SystemParametersInfo(29, 0x0004, 0, 0);

        ModifyRegistry registry = new ModifyRegistry();
        registry.BaseRegistryKey = Registry.CurrentUser;
        registry.SubKey = @"SOFTWARE\AccuPoint";
        // Values saved under HKCU are read back as uint. Convert.ToUInt32 turns a null into 0 and
        // throws FormatException on text that is not a number, and that exception would stop the
        // exit at this point.
        SetCursorMultiplier(Convert.ToUInt32(registry.Read("CursorMutiplier")));
        // The array order matches SPI_SETMOUSE: first threshold, second threshold, then the
        // acceleration slot, which here takes the MouseSpeed value.
        uint[] mouseValues = new uint[] { Convert.ToUInt32(registry.Read("MouseTreshold1")), Convert.ToUInt32(registry.Read("MouseTreshold2")), Convert.ToUInt32(registry.Read("MouseSpeed")) };
        uint mouseSpeed = Convert.ToUInt32(registry.Read("MousePrecisionPoint"));

        // The pointer speed (SPI_SETMOUSESPEED, 113) and the thresholds (SPI_SETMOUSE, 4) are
        // written back only when checkBoxSubOption is checked. The closing path in OnFormClosingCleanup
        // restores them without this condition.
        if (checkBoxSubOption.Checked == true)
        {
            SystemParametersInfo(113, 0, mouseSpeed, 0);
            SystemParametersInfo(4, 0, mouseValues, 0);
        }

        // Creating a subkey under HKLM needs write access to that hive. Without it CreateSubKey
        // throws, and the driver commands below are never sent.
        Registry.LocalMachine.CreateSubKey(StringDecoder.Decode(363753918)).SetValue("MaximumTouchRate", "REG_DWORD", RegistryValueKind.String);

        // Setting clickMode to 0 makes both branches of KeyboardHookCallback skip, so key presses no
        // longer pause features during shutdown.
        clickMode = 0;

        // The commands go out in a fixed order, 601, then 700, then ProcessID, and each is sent
        // whichever value Is_64Bit holds.
        if (Is_64Bit == true)
        {
            SendDriverCommand(601);
        }
        else if (Is_64Bit == false)
        {
            SendDriverCommand(601);
        }

        if (Is_64Bit == true)
        { SendDriverCommand(700); } else if (Is_64Bit == false) { SendDriverCommand(700); }

        if (Is_64Bit == true)
        {
            SendDriverCommand(ProcessID);
        }
        else if (Is_64Bit == false)
        {
            SendDriverCommand(ProcessID);
        }

        // Disposing the tray icon before Environment.Exit removes it from the notification area at
        // once. Otherwise it can linger until the pointer passes over it.
        notifyIconTrayIcon.Dispose();
        Environment.Exit(0);
    }

    private void OnSecondaryOptionChanged(object sender, EventArgs e)
    {
        // Unchecking sets trackBarAccelMouseMoveTime to 2 before disabling it, so the disabled
        // slider always shows that value. Checking re-enables the slider with whatever value it
        // holds. The value 2 must lie within the slider's Minimum and Maximum, or TrackBar throws.
        SaveSettings.Enabled = true;
        if (checkBoxSecondaryOption.Checked == true)
            trackBarAccelMouseMoveTime.Enabled = true;
        else
        {
            trackBarAccelMouseMoveTime.Value = 2;
            trackBarAccelMouseMoveTime.Enabled = false;
        }
    }

    private void ValidateLicenseKey(object sender, EventArgs e)
    {
        // Every control is unlocked and the shrink animation is started before the key is
        // examined, so these steps happen on every call, valid key or not.
        timerAnimationMainForm.Enabled = true;
        timerAnimationMainForm.Start();
        SaveSettings.Enabled = true;
        RefreshPreview.Enabled = true;
        Btn_Reset.Enabled = true;
        Btn_Refresh.Enabled = true;
        trackBarScroll.Enabled = true;
        PCS_Pointer.Enabled = true;
        trackBarAccelMouseMoveTime.Enabled = true;
        PCS_ScrollSpeed.Enabled = true;
        Chk_ScrollMode.Enabled = true;
        Trk_ScrollMin.Enabled = true;
        Trk_ScrollMax.Enabled = true;
        Trk_ScrollSpeed.Enabled = true;
        Chk_KeyboardBlock.Enabled = true;
        checkBoxInvertScrollingDirectionX.Enabled = true;
        Chk_DynamicPointer.Enabled = true;
        checkBoxIntervalPreset.Enabled = true;
        checkBoxPanelEleven.Enabled = true;
        checkBoxShowMonitoringStarted.Enabled = true;
        if (checkBoxShowMonitoringStarted.Checked == true)
        { PCS_Dynamic.Enabled = true; }
        Chk_Precision.Enabled = true;
        checkBoxScrollByRightFingerSwipe.Enabled = true;
        checkBoxSecondaryOption.Enabled = true;
        checkBoxScroll.Enabled = true;
        Chk_AdvancedCancel.Enabled = true;
        Chk_AdvancedPrecision.Enabled = true;
        Chk_Precision.Enabled = true;

        // Both the placeholder text and an empty box skip validation. Only the empty box is reset
        // to the placeholder below, with normal casing restored.
        if (textBoxApp.Text != "Enter Licence Key" && textBoxApp.Text != String.Empty)
        {
            ModifyRegistry myRegistry = new ModifyRegistry();
            myRegistry.BaseRegistryKey = Registry.LocalMachine;
            myRegistry.SubKey = @"SOFTWARE\Pp";
            // The four groups start at 0 and keep 0 if parsing stops before reaching them.
            int wkey = 0;
            int str1 = 0;
            int str2 = 0;
            int str3 = 0;

            try
            {
                // The key is read as four groups of four hex digits at offsets 0, 5, 10 and 15,
                // with one separator character between groups that is never checked. For example,
                // "1A2B" as the first group gives wkey 0x1A2B, which is 6699. Text shorter than 19
                // characters throws ArgumentOutOfRangeException at the first group that does not
                // fit, and a non-hex group throws FormatException. Both are caught and ignored,
                // leaving the later groups at 0.
                wkey = Convert.ToInt32(textBoxApp.Text.Substring(0, 4), 16);
                str1 = Convert.ToInt32(textBoxApp.Text.Substring(5, 4), 16);
                str2 = Convert.ToInt32(textBoxApp.Text.Substring(10, 4), 16);
                str3 = Convert.ToInt32(textBoxApp.Text.Substring(15, 4), 16);
            }
            catch (ArgumentOutOfRangeException ee)
            {
                ee.ToString();
            }
            catch (FormatException ey)
            {
                ey.ToString();
            }

            // The groups must satisfy three relations taken modulo 65535: str1 depends on wkey
            // alone, str2 on wkey and str1, and str3 on wkey and str2, so each later group checks
            // the ones before it.
            if ((str1 == (((wkey + 49068) % 65535)) && str2 == ((wkey * str1) % 65535) && str3 == (((wkey + str2 + 60090) % 65535))))
            {
                // On success the window is hidden and the four groups are stored as decimal
                // strings under HKCU, at the subkey returned by StringDecoder. The tray icon is
                // then removed and the process exits.
                Hide();
                MessageBox.Show("Your Licence key is Valid. Thanks for Registering!", "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Registry.CurrentUser.CreateSubKey(StringDecoder.Decode(363753918)).SetValue("GripPow", wkey.ToString(), RegistryValueKind.String);
                Registry.CurrentUser.CreateSubKey(StringDecoder.Decode(363753918)).SetValue("ReadStr", str1.ToString(), RegistryValueKind.String);
                Registry.CurrentUser.CreateSubKey(StringDecoder.Decode(363753918)).SetValue("HandlePower", str2.ToString(), RegistryValueKind.String);
                Registry.CurrentUser.CreateSubKey(StringDecoder.Decode(363753918)).SetValue("TimeSpan", str3.ToString(), RegistryValueKind.String);
                notifyIconTrayIcon.Dispose();
                Close();
                Environment.Exit(0);
            }
            else
            {
                // win3 counts failures and rises only on a failed check. Once it exceeds 500,
                // every further failure shows the warning and closes the form instead of resetting
                // the box.
                if (win3 > 500)
                {
                    MessageBox.Show("You Have Tried more than Recommended. Please Contact Me!", "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    Close();
                }
                else
                {
                    // The invalid-key message and the placeholder reset happen only while Reg is
                    // false.
                    if (Reg == false)
                    {
                        MessageBox.Show("Invalid Key!", "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        textBoxApp.Text = "Enter Licence Key";
                        textBoxApp.BackColor = Color.AliceBlue;
                    }
                }
                win3++;
            }
        }
        else
        {
            if (textBoxApp.Text == String.Empty)
            {
                textBoxApp.CharacterCasing = CharacterCasing.Normal;
                textBoxApp.Text = "Enter Licence Key";
                textBoxApp.BackColor = Color.AliceBlue;
            }
        }

        // While Reg is false, the box always ends with the placeholder text, whichever path ran
        // above.
        if (Reg == false)
        {
            textBoxApp.Text = "Enter Licence Key";
        }
    }

    private void ResetControlStates(object sender, EventArgs e)
    {
        // Puts the placeholder back first, then unlocks the same controls and starts the same
        // shrink animation as ValidateLicenseKey, without checking any key.
        textBoxApp.Text = "Enter Licence Key";

        timerAnimationMainForm.Enabled = true;
        timerAnimationMainForm.Start();
        SaveSettings.Enabled = true;
        RefreshPreview.Enabled = true;
        Btn_Reset.Enabled = true;
        Btn_Refresh.Enabled = true;
        trackBarScroll.Enabled = true;
        PCS_Pointer.Enabled = true;
        trackBarAccelMouseMoveTime.Enabled = true;
        PCS_ScrollSpeed.Enabled = true;
        Chk_ScrollMode.Enabled = true;
        Trk_ScrollMin.Enabled = true;
        Trk_ScrollMax.Enabled = true;
        Trk_ScrollSpeed.Enabled = true;
        Chk_KeyboardBlock.Enabled = true;
        checkBoxInvertScrollingDirectionX.Enabled = true;
        checkBoxIntervalPreset.Enabled = true;
        Chk_DynamicPointer.Enabled = true;
        checkBoxPanelEleven.Enabled = true;
        checkBoxShowMonitoringStarted.Enabled = true;
        if (checkBoxShowMonitoringStarted.Checked == true)
        { PCS_Dynamic.Enabled = true; }
        Chk_Precision.Enabled = true;
        checkBoxScrollByRightFingerSwipe.Enabled = true;
        checkBoxSecondaryOption.Enabled = true;
        checkBoxScroll.Enabled = true;
        Chk_AdvancedCancel.Enabled = true;
        Chk_AdvancedPrecision.Enabled = true;
        Chk_Precision.Enabled = true;
    }

    private void OnFormClick(object sender, EventArgs e)
    {

    }

    private void HandleEmptyEventB(object sender, EventArgs e)
    {

    }

    private void OnTrackBarAccelMouseMoveOnScroll(object sender, EventArgs e)
    {

    }

    private void RestoreFromTray(object sender, EventArgs e)
    {
        // Unlike ShowFromTrayIcon, this hides the window before showing and activating it.
        // WindowState Normal undoes a minimize. FormOpen true makes a later close hide the window
        // instead of running the closing cleanup.
        this.Hide();
        base.Show();
        this.Activate();
        this.WindowState = FormWindowState.Normal;
        FormOpen = true;
    }

    /// <summary>
    /// If the window is shown while marked as hidden, it is hidden again. Opacity is always
    /// restored to full.
    /// </summary>
    private void OnFormShown(object sender, EventArgs e)
    {
        // Shown: the main window's show timer runs from here on.
        timerMainFormShow.Start();
        if (FormOpen == false)
        {
            this.Hide();
        }
        this.Opacity = 1;
    }

    private void ShowFromTrayIcon(object sender, EventArgs e)
    {
        // Same as RestoreFromTray, but without the initial Hide.
        base.Show();
        this.Activate();
        this.WindowState = FormWindowState.Normal;
        FormOpen = true;
    }

    private void GrowWindowHeight(object sender, EventArgs e)
    {
        // Each tick adds 2 pixels until the height reaches 696, then the height is set to 698 and
        // timerGrowWindow stops. From 694 the ticks give 696, then 698 and stop. From 695 they
        // give 697, then 698. A window already taller than 698 is cut to 698 on the first tick.
        if (this.Height < 696)
        {
            this.Height = this.Height + 2;
        }
        else
        {
            this.Height = 698;
            timerGrowWindow.Stop();
        }
    }

    private void ShrinkWindowHeight(object sender, EventArgs e)
    {
        // Each tick removes 2 pixels while the height is above 662, then sets 661 and stops
        // timerAnimationMainForm, the timer that ValidateLicenseKey and ResetControlStates start.
        // From 666 the ticks give 664, 662, then 661. A window at or below 662 is set to 661 on
        // the first tick, even if that makes it taller.
        if (this.Height > 662)
        {
            this.Height = this.Height - 2;
        }
        else
        {
            this.Height = 661;
            timerAnimationMainForm.Stop();
        }
    }

    private void OnFormClosingCleanup(object sender, FormClosingEventArgs e)
    {
        // While FormOpen is true, a close request is cancelled and only hides the window, so the
        // cleanup below runs only once FormOpen is already false, for example while the window
        // sits in the tray.
        if (FormOpen == true)
        {
            //prevent form closing
            e.Cancel = true;
            //hide window
            this.Hide();
            FormOpen = false;
            return;
        }

        // ProcessID is sent for either pointer size. Unlike RestoreSettingsAndExit, this path
        // sends neither 601 nor 700 and kills no process.
        if (IntPtr.Size == 4) { SendDriverCommand(ProcessID); } else { SendDriverCommand(ProcessID); }

        SystemParametersInfo(30, 0x0004, 0, 0);
        SystemParametersInfo(29, 0x0004, 0, 0);

        ModifyRegistry registry = new ModifyRegistry();
        registry.BaseRegistryKey = Registry.CurrentUser;
        registry.SubKey = @"SOFTWARE\AccuPoint";
        SetCursorMultiplier(Convert.ToUInt32(registry.Read("CursorMutiplier")));
        uint[] mouseValues = new uint[] { Convert.ToUInt32(registry.Read("MouseTreshold1")), Convert.ToUInt32(registry.Read("MouseTreshold2")), Convert.ToUInt32(registry.Read("MouseSpeed")) };
        uint mouseSpeed = Convert.ToUInt32(registry.Read("MousePrecisionPoint"));

        SystemParametersInfo(113, 0, mouseSpeed, 0);
        SystemParametersInfo(4, 0, mouseValues, 0);

        Registry.LocalMachine.CreateSubKey(StringDecoder.Decode(363753918)).SetValue("MaximumTouchRate", "REG_DWORD", RegistryValueKind.String);
        // Both hooks are removed last, after every pointer setting has been written back.
        ShutdownHelper.Unhook();
        ShutdownHelper.UnhookSecondary();
    }

    private void ClearDefaultTextOnKeyDown(object sender, KeyEventArgs e)
    {
        // Clears the placeholder on the first key press so the user types into an empty box. Text
        // the user has typed is never cleared.
        if (textBoxApp.Text == "Enter Licence Key")
        {
            textBoxApp.Text = String.Empty;
        }
    }

    private void ClearDefaultTextOnMouseDown(object sender, MouseEventArgs e)
    {
        // Same check as ClearDefaultTextOnKeyDown, for a mouse press in the box.
        if (textBoxApp.Text == "Enter Licence Key")
        {
            textBoxApp.Text = String.Empty;
        }
    }

    private void EnableSaveOnCheckBoxScrollChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void ShowTipMessageOne(object sender, EventArgs e)
    {
        // ShowTipMessageTwo and ShowTipMessageThree show this same notice.
        MessageBox.Show("This feature is yet to be launched. The TrackPad Control Panel can be minimized to tray and is operational from anywhere.", "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    private void ShowTipMessageTwo(object sender, EventArgs e)
    {
        MessageBox.Show("This feature is yet to be launched. The TrackPad Control Panel can be minimized to tray and is operational from anywhere.", "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    private void ShowTipMessageThree(object sender, EventArgs e)
    {
        MessageBox.Show("This feature is yet to be launched. The TrackPad Control Panel can be minimized to tray and is operational from anywhere.", "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    private void HandleEmptyEventD(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// This installs the low-level keyboard hook (WH_KEYBOARD_LL, 13) using the
    /// current module's handle, and returns the hook handle. The delegate passed in must stay
    /// referenced for as long as the hook is installed.
    /// </summary>
    private IntPtr InstallKeyboardHook(HookTarget proc)
    {
        // The using blocks dispose the Process and ProcessModule wrappers once the module handle
        // has been obtained.
        using (Process curProcess = Process.GetCurrentProcess())
        {
            using (ProcessModule curModule = curProcess.MainModule)
            {
                // Thread id 0 makes the hook global, as low-level hooks require. SetWindowsHookEx
                // returns IntPtr.Zero on failure, and that value is passed back unchanged.
                return SetWindowsHookEx(13, proc, GetModuleHandle(curModule.ModuleName), 0);
            }
        }
    }

    private IntPtr KeyboardHookCallback(int nCode, IntPtr wParam, IntPtr lParam)
    {
        // This acts only on key-down (WM_KEYDOWN, 0x0100) with nCode >= 0. clickMode selects which
        // action is taken, 1 or 2, and any other value is ignored.
        if ((clickMode == 1) && (nCode >= 0) && wParam == (IntPtr)0x0100)
        {
            // lParam points to a KBDLLHOOKSTRUCT whose first field is the virtual-key code, so
            // reading an Int32 at offset 0 gives the key.
            int vkCode = Marshal.ReadInt32(lParam);
            //Caps Lock, Shift, Ctrl and Windows keys cause no state change
            if (vkCode != 20 && vkCode != 160 && vkCode != 161 && vkCode != 162 && vkCode != 163 && vkCode != 91 && vkCode != 92)
            {
                // A typing key pauses the feature and restarts typingPauseTimer at 700 ms. Each further
                // key press pushes the restart back by another 700 ms.
                ModeSwitch = false;
                // As passed to Change, the second 700 is the repeat period, so after the last key
                // the timer keeps firing every 700 ms until it is changed again.
                typingPauseTimer.Change(700, 700);
                // Command 500 is sent on every qualifying key-down, not only the first, and for
                // either value of Is_64Bit.
                if (Is_64Bit == true)
                { SendDriverCommand(500); }
                else if (Is_64Bit == false)
                { SendDriverCommand(500); }
            }
        }

        // Same as clickMode 1, but it passes 600 instead of 500.
        if ((clickMode == 2) && (nCode >= 0) && wParam == (IntPtr)0x0100)
        {
            int vkCode = Marshal.ReadInt32(lParam);
            if (vkCode != 20 && vkCode != 160 && vkCode != 161 && vkCode != 162 && vkCode != 163 && vkCode != 91 && vkCode != 92)
            {
                ModeSwitch = false;
                typingPauseTimer.Change(700, 700);
                if (Is_64Bit == true)
                { SendDriverCommand(600); }
                else if (Is_64Bit == false)
                { SendDriverCommand(600); }
            }
        }

        // Every event, acted on or not, is passed on through CallNextHookEx with the handle in
        // hook, so keys still reach other hooks and applications. The callback runs on the
        // installing thread and must return quickly, because Windows skips a low-level hook that
        // takes too long.
        return CallNextHookEx(hook, nCode, wParam, lParam);
    }

    private void EnableSaveOnCheckBoxShowWindowsTabChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void EnableSaveOnCheckBoxHoldLeftChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void EnableSaveOnCheckBoxHiddenOptionChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void EnableSaveOnComboBoxHoldLeftChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void EnableSaveOnCheckBoxShowWindowsTabClick(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void EnableSaveOnOptionChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    // Copies the boxes that show a stored flag into the flags Apply writes.
    private void OnFlagBoxCheckedChanged(object sender, EventArgs e)
    {
        // All twelve flags are copied on each call, whichever box raised it, so any of the boxes
        // can share this handler and every flag matches its box afterward.
        SaveSettings.Enabled = true;
        DisableOnBattery = checkBoxDisableOnBattery.Checked;
        DisableRightClickTimeout = checkBoxDisableRightClickTimeout.Checked;
        UseHKCUMouseValues = checkBoxUseHKCUMouseValues.Checked;
        UseTriggerAreaToolTraySupport = checkBoxUseTriggerAreaToolTraySupport.Checked;
        UseLeftEdgePanningSupport = checkBoxUseLeftEdgePanningSupport.Checked;
        UseRightEdgePanningSupport = checkBoxUseRightEdgePanningSupport.Checked;
        UseBottomEdgePanningSupport = checkBoxUseBottomEdgePanningSupport.Checked;
        UseRightClickToolSupport = checkBoxUseRightClickToolSupport.Checked;
        UseDoubleClickOneFingerPanSupport = checkBoxUseDoubleClickOneFingerPanSupport.Checked;
        UseClickWhileTapTooSupport = checkBoxUseClickWhileTapTooSupport.Checked;
        UseMacPanningSupport = checkBoxUseMacPanningSupport.Checked;
        UseReverseWheelMode = checkBoxUseReverseWheelMode.Checked;
    }

    private void EnableSaveOnCheckBoxPanelEightChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void OnCheckBoxIgnoreKshiftFromAppHotkeyTriggerCheckStateChanged(object sender, EventArgs e)
    {

    }

    private void EnableSaveOnCheckBoxShowGesureStateChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    /// <summary>
    /// IntPtr.Size tells a 32-bit process (4) from a 64-bit one, and the matching DisableMouseSynaptics
    /// variant is called.
    /// </summary>
    private void ResendDriverOptions(object sender, EventArgs e)
    {
        if (IntPtr.Size == 4)
        {
            // The fourth, fifth and eighth arguments are fixed at true, false and false. The
            // corner fields supply the rest, so a call resends their current values.
            DisableMouseSynaptics(MiddleBlockCorner, RightBlockCorner, LeftBlockCorner, true, false, BottomBlockCorner, CenterBlockCorner, false);
        }
        else
        {
            DisableMouseSynaptics64(MiddleBlockCorner, RightBlockCorner, LeftBlockCorner, true, false, BottomBlockCorner, CenterBlockCorner, false);
        }
    }

    private void OnScaleOptionChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
        // precisionFactor follows checkBoxInvertScrollingDirectionX: 1.5 when checked, 1 when not.
        if (checkBoxInvertScrollingDirectionX.Checked == true)
        {
            precisionFactor = 1.5;
        }
        else
        {
            precisionFactor = 1;
        }
    }

    private void OnCheckBoxPanelTenCheckStateChanged(object sender, EventArgs e)
    {

    }

    private void EnableSaveOnCheckBoxPanelTenChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void OnShutdownOptionChanged(object sender, EventArgs e)
    {
        // The window is hidden before the confirmation. Yes enables Chk_ShutdownDelay and clears
        // ModeSwitch. No unchecks toggleLayoutNormalPowerRightClkMenu again and changes nothing
        // else. Unchecking the box disables Chk_ShutdownDelay and sets ModeSwitch.
        Hide();
        if (toggleLayoutNormalPowerRightClkMenu.Checked == true)
        {
            if (MessageBox.Show("Are you sure you would like to use alternate DPI?", StringDecoder.Decode(363751373), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                Chk_ShutdownDelay.Enabled = true;
                ModeSwitch = false;
            }
            else
            {
                toggleLayoutNormalPowerRightClkMenu.Checked = false;
            }
        }
        else
        {
            Chk_ShutdownDelay.Enabled = false;
            ModeSwitch = true;
        }
    }

    private void OnShowTimerTick(object sender, EventArgs e)
    {
        // Each tick sends 600 while Chk_TimedAction is checked, whichever value Is_64Bit holds.
        // With the box unchecked the tick does nothing.
        if (Chk_TimedAction.Checked == true)
        {
            if (Is_64Bit == true)
            {
                SendDriverCommand(600);
            }
            else if (Is_64Bit == false)
            {
                SendDriverCommand(600);
            }
        }
    }

    private void ShowContextMenuAtCursor(object sender, EventArgs e)
    {
        // Opens the menu at the screen position of the mouse pointer rather than at a control.
        contextMenuStripMain.Show(Cursor.Position);
    }

    private void OnAutoStartChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
        // ModeSwitch and PCS_Dynamic both follow checkBoxShowMonitoringStarted, matching the rule
        // ToggleAdvancedControls and ValidateLicenseKey use for PCS_Dynamic.
        if (checkBoxShowMonitoringStarted.Checked == true)
        {
            ModeSwitch = true;
            PCS_Dynamic.Enabled = true;
        }
        else
        {
            ModeSwitch = false;
            PCS_Dynamic.Enabled = false;
        }
    }

    private void OnToolStripMenuGraphicsOnTopClick(object sender, EventArgs e)
    {

    }

    private void OnToolStripMenuMouseBasedScrollClick(object sender, EventArgs e)
    {

    }

    private void OnGraphicsOnTopChanged(object sender, EventArgs e)
    {
        // IsGraphChart is also written by OnMouseBasedScrollChanged, so the handler that ran last
        // decides it.
        if (toolStripMenuGraphicsOnTop.Checked == true)
        {
            IsGraphChart = true;
        }
        else
        {
            IsGraphChart = false;
        }
        SaveSettings.Enabled = true;
    }

    private void OnMouseBasedScrollChanged(object sender, EventArgs e)
    {
        // IsGraphChart is set together with MouseBasedScroll, so unchecking this item also clears
        // IsGraphChart even while toolStripMenuGraphicsOnTop stays checked.
        if (toolStripMenuMouseBasedScroll.Checked == true)
        {
            MouseBasedScroll = true;
            IsGraphChart = true;
        }
        else
        {
            MouseBasedScroll = false;
            IsGraphChart = false;
        }
        SaveSettings.Enabled = true;
    }

    //Closes the popup window
    private void HideContextMenu(object sender, EventArgs e)
    {
        contextMenuStripMain.Hide();
    }

    private void OnGraphAnimationChanged(object sender, EventArgs e)
    {
        if (toolStripMenuGraphAnimation.Checked == true)
        {
            AnimateGraph = true;
        }
        else
        {
            AnimateGraph = false;
        }
        SaveSettings.Enabled = true;
    }

    private void OnToolStripMenuOptionICheckedChanged(object sender, EventArgs e)
    {

    }

    private void OnToolStripMenuOptionJCheckedChanged(object sender, EventArgs e)
    {

    }

    private void OnOptionEightChanged(object sender, EventArgs e)
    {
        if (toolStripMenuOptionEight.Checked == true)
        {
            OptionEight = true;
        }
        else
        {
            OptionEight = false;
        }
        SaveSettings.Enabled = true;
    }

    private void OnOptionNineChanged(object sender, EventArgs e)
    {
        if (toolStripMenuOptionNine.Checked == true)
        {
            OptionNine = true;
        }
        else
        {
            OptionNine = false;
        }
        SaveSettings.Enabled = true;
    }

    private void OnToolStripMenuOptionNineClick(object sender, EventArgs e)
    {

    }

    private void OnOptionTenChanged(object sender, EventArgs e)
    {
        if (toolStripMenuOptionTen.Checked == true)
        {
            OptionTen = true;
        }
        else
        {
            OptionTen = false;
        }
        SaveSettings.Enabled = true;
    }

    private void OnOptionElevenChanged(object sender, EventArgs e)
    {
        if (toolStripMenuOptionEleven.Checked == true)
        {
            OptionEleven = true;
        }
        else
        {
            OptionEleven = false;
        }
        SaveSettings.Enabled = true;
    }

    private void OnOptionTwelveChanged(object sender, EventArgs e)
    {
        if (toolStripMenuOptionTwelve.Checked == true)
        {
            OptionTwelve = true;
        }
        else
        {
            OptionTwelve = false;
        }
        SaveSettings.Enabled = true;
    }

    private void EnableSaveOnCheckBoxPanelElevenChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void EnforceDefaultCheckbox(object sender, EventArgs e)
    {
        // While DefaultRequired is true, checkBoxPanelEleven cannot stay unchecked: the message is
        // shown and the box is checked again.
        if (checkBoxPanelEleven.Checked == false && DefaultRequired == true)
        {
            MessageBox.Show(StringDecoder.Decode(363743692), StringDecoder.Decode(363743407), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            checkBoxPanelEleven.Checked = true;
        }
    }

    private void ApplyTimingPreset(object sender, EventArgs e)
    {
        // Both presets keep timingBase at 5400. They differ in timingDelay, 5000 against 5250, and
        // in the span from timingLow to timingHigh, which is 441 when checked and 100 when not.
        if (toolStripMenuTiming.Checked == true)
        {
            OneStep = true;
            timingBase = 5400;
            timingDelay = 5000;
            timingLow = 60551;
            timingHigh = 60992;
        }
        else
        {
            OneStep = false;
            timingBase = 5400;
            timingDelay = 5250;
            timingLow = 60701;
            timingHigh = 60801;
        }
        SaveSettings.Enabled = true;
    }

    private void ApplyIntervalPreset(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
        // intervalValue is 25 when checkBoxIntervalPreset is checked and 400 otherwise.
        if (checkBoxIntervalPreset.Checked == true)
        {
            intervalValue = 25;
        }
        else
        {
            intervalValue = 400;
        }
    }

    private void ShowHelpMessage(object sender, EventArgs e)
    {
        // ShowHelpMessage and ShowAboutMessage show the same decoded text.
        MessageBox.Show(StringDecoder.Decode(363743365));
    }

    private void ShowAboutMessage(object sender, EventArgs e)
    {
        MessageBox.Show(StringDecoder.Decode(363743365));
    }

    private void ToggleDisabledGroup(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
        // The group is five sets of a preset box, a combo box and a run button. The combo boxes
        // are the ones RunSelectedItemSix to RunSelectedItemTen read. Preset boxes Two, Six,
        // Seven, Eight and Ten are not part of the group and stay usable.
        if (checkBoxDisabledGroup.Checked == true)
        {
            GroupDisabled = true;
            checkBoxPresetNine.Enabled = false;
            comboBoxSpecialLeft.Enabled = false;
            buttonRunItemNine.Enabled = false;
            checkBoxPresetOne.Enabled = false;
            comboBoxSpecialApp.Enabled = false;
            buttonRunItemTen.Enabled = false;
            checkBoxPresetThree.Enabled = false;
            comboBoxHoldRightMacro.Enabled = false;
            buttonRunItemEight.Enabled = false;
            checkBoxPresetFive.Enabled = false;
            comboBoxHoldRightMain.Enabled = false;
            buttonRunItemSix.Enabled = false;
            checkBoxPresetFour.Enabled = false;
            comboBoxSpecialMiddle.Enabled = false;
            buttonRunItemSeven.Enabled = false;
        }
        else
        {
            GroupDisabled = false;
            checkBoxPresetNine.Enabled = true;
            comboBoxSpecialLeft.Enabled = true;
            buttonRunItemNine.Enabled = true;
            checkBoxPresetOne.Enabled = true;
            comboBoxSpecialApp.Enabled = true;
            buttonRunItemTen.Enabled = true;
            checkBoxPresetThree.Enabled = true;
            comboBoxHoldRightMacro.Enabled = true;
            buttonRunItemEight.Enabled = true;
            checkBoxPresetFive.Enabled = true;
            comboBoxHoldRightMain.Enabled = true;
            buttonRunItemSix.Enabled = true;
            checkBoxPresetFour.Enabled = true;
            comboBoxSpecialMiddle.Enabled = true;
            buttonRunItemSeven.Enabled = true;
        }
        SaveSettings.Enabled = true;
    }

    private void OnOptionThirteenChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
        // Explore follows checkBoxOptionThirteen directly.
        if (checkBoxOptionThirteen.Checked == true)
        {
            Explore = true;
        }
        else
        {
            Explore = false;
        }
    }

    private void ApplyKeyCodePreset(object sender, EventArgs e)
    {
        // Pt_perRevX is always the negative of Pt_perX: 11 and -11 when checked, 7 and -7 when
        // not.
        if (checkBoxKeyboardLayoutAltTab.Checked == true)
        {
            Pt_perX = 11;
            Pt_perRevX = -11;
        }
        else
        {
            Pt_perX = 7;
            Pt_perRevX = -7;
        }
        SaveSettings.Enabled = true;
    }

    private void EnableSaveOnComboBoxTopLeftChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void EnableSaveOnComboBoxHoldLeftAppChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void EnableSaveOnComboBoxHoldLeftMainChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void EnableSaveOnComboBoxHoldLeftMacroChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void EnableSaveOnComboBoxTopMiddleChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void EnableSaveOnComboBoxSpecialLeftChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void EnableSaveOnComboBoxSpecialAppChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void EnableSaveOnComboBoxHoldRightMainChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void EnableSaveOnComboBoxHoldRightMacroChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void EnableSaveOnComboBoxSpecialMiddleChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void OpenHomepage(object sender, EventArgs e)
    {
        // Clearing TopMost lets the browser window that opens come in front of this one.
        TopMost = false;
        Process.Start(new ProcessStartInfo("http://www.vendor-site.example"));
    }

    private void RunSelectedItemOne(object sender, EventArgs e)
    {
        // Only the entry equal to actionNames[9] opens the dialog; nothing selected has nothing to
        // save.
        if (comboBoxTopLeft.SelectedItem?.ToString() == actionNames[9].ToString())
        {
            // ShowDialog blocks until the MainForm closes. SaveSettings is enabled afterward,
            // whether or not anything was changed in it.
            new MainForm() { Text = StringDecoder.Decode(363750286) }.ShowDialog(this);
            SaveSettings.Enabled = true;
        }
        else
        {
            MessageBox.Show("You have nothing to save!", "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private void RunSelectedItemTwo(object sender, EventArgs e)
    {
        // Same pattern as RunSelectedItemOne, for comboBoxHoldLeftApp with its own decoded title.
        if (comboBoxHoldLeftApp.SelectedItem?.ToString() == actionNames[9].ToString())
        {
            new MainForm() { Text = StringDecoder.Decode(363749916) }.ShowDialog(this);
            SaveSettings.Enabled = true;
        }
        else
        {
            MessageBox.Show("You have nothing to save!", "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private void RunSelectedItemThree(object sender, EventArgs e)
    {
        if (comboBoxHoldLeftMain.SelectedItem?.ToString() == actionNames[9].ToString())
        {
            new MainForm() { Text = StringDecoder.Decode(363750049) }.ShowDialog(this);
            SaveSettings.Enabled = true;
        }
        else
        {
            MessageBox.Show("You have nothing to save!", "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private void RunSelectedItemFour(object sender, EventArgs e)
    {
        if (comboBoxTopMiddle.SelectedItem?.ToString() == actionNames[9].ToString())
        {
            new MainForm() { Text = StringDecoder.Decode(363749727) }.ShowDialog(this);
            SaveSettings.Enabled = true;
        }
        else
        {
            MessageBox.Show("You have nothing to save!", "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private void RunSelectedItemFive(object sender, EventArgs e)
    {
        if (comboBoxHoldLeftMacro.SelectedItem?.ToString() == actionNames[9].ToString())
        {
            new MainForm() { Text = StringDecoder.Decode(363750089) }.ShowDialog(this);
            SaveSettings.Enabled = true;
        }
        else
        {
            MessageBox.Show("You have nothing to save!", "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private void RunSelectedItemSix(object sender, EventArgs e)
    {
        // RunSelectedItemSix to RunSelectedItemTen read the combo boxes that ToggleDisabledGroup
        // disables.
        if (comboBoxHoldRightMain.SelectedItem?.ToString() == actionNames[9].ToString())
        {
            new MainForm() { Text = StringDecoder.Decode(363749527) }.ShowDialog(this);
            SaveSettings.Enabled = true;
        }
        else
        {
            MessageBox.Show("You have nothing to save!", "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private void RunSelectedItemSeven(object sender, EventArgs e)
    {
        if (comboBoxSpecialMiddle.SelectedItem?.ToString() == actionNames[9].ToString())
        {
            new MainForm() { Text = StringDecoder.Decode(363751237) }.ShowDialog(this);
            SaveSettings.Enabled = true;
        }
        else
        {
            MessageBox.Show("You have nothing to save!", "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private void RunSelectedItemEight(object sender, EventArgs e)
    {
        if (comboBoxHoldRightMacro.SelectedItem?.ToString() == actionNames[9].ToString())
        {
            new MainForm() { Text = StringDecoder.Decode(363751231) }.ShowDialog(this);
            SaveSettings.Enabled = true;
        }
        else
        {
            MessageBox.Show("You have nothing to save!", "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private void RunSelectedItemNine(object sender, EventArgs e)
    {
        if (comboBoxSpecialLeft.SelectedItem?.ToString() == actionNames[9].ToString())
        {
            new MainForm() { Text = StringDecoder.Decode(363749884) }.ShowDialog(this);
            SaveSettings.Enabled = true;
        }
        else
        {
            MessageBox.Show("You have nothing to save!", "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private void RunSelectedItemTen(object sender, EventArgs e)
    {
        if (comboBoxSpecialApp.SelectedItem?.ToString() == actionNames[9].ToString())
        {
            new MainForm() { Text = StringDecoder.Decode(363749378) }.ShowDialog(this);
            SaveSettings.Enabled = true;
        }
        else
        {
            MessageBox.Show("You have nothing to save!", "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private void OpenSupportPage(object sender, EventArgs e)
    {
        // Same as OpenHomepage, with the address taken from StringDecoder.
        TopMost = false;
        Process.Start(new ProcessStartInfo(StringDecoder.Decode(363745224)));
    }

    private void EnableSaveOnCheckBoxLayoutPowerChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void SelectPresetOne(object sender, EventArgs e)
    {
        // Checks its preset box, marks settings unsaved and shows one shared decoded message.
        // SelectPresetTwo to SelectPresetTen do the same for their own boxes. A box that is
        // already checked stays checked, but the message still appears.
        SaveSettings.Enabled = true;
        checkBoxPresetOne.Checked = true;
        MessageBox.Show(StringDecoder.Decode(363744768), "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    private void SelectPresetTwo(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
        checkBoxPresetTwo.Checked = true;
        MessageBox.Show(StringDecoder.Decode(363744768), "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    private void SelectPresetThree(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
        checkBoxPresetThree.Checked = true;
        MessageBox.Show(StringDecoder.Decode(363744768), "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    private void SelectPresetFour(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
        checkBoxPresetFour.Checked = true;
        MessageBox.Show(StringDecoder.Decode(363744768), "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    private void SelectPresetFive(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
        checkBoxPresetFive.Checked = true;
        MessageBox.Show(StringDecoder.Decode(363744768), "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    private void SelectPresetSix(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
        checkBoxPresetSix.Checked = true;
        MessageBox.Show(StringDecoder.Decode(363744768), "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    private void SelectPresetSeven(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
        checkBoxPresetSeven.Checked = true;
        MessageBox.Show(StringDecoder.Decode(363744768), "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    private void SelectPresetEight(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
        checkBoxPresetEight.Checked = true;
        MessageBox.Show(StringDecoder.Decode(363744768), "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    private void SelectPresetNine(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
        checkBoxPresetNine.Checked = true;
        MessageBox.Show(StringDecoder.Decode(363744768), "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    private void SelectPresetTen(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
        checkBoxPresetTen.Checked = true;
        MessageBox.Show(StringDecoder.Decode(363744768), "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    private void EnableSaveOnCheckBoxLeftGroupOptionChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
    }

    private void SelectDefaultOption(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
        // When DefaultOptionAvailable is false, only the save flag changes.
        if (DefaultOptionAvailable == true)
        {
            checkBoxright2FingerTapInverted.Checked = true;
            MessageBox.Show(StringDecoder.Decode(363744943), "TrackPad++", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
    }

    private void OnCheckBoxRight2FingerTapInvertedClick(object sender, EventArgs e)
    {

    }

    private void OnModeOneChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
        // checkBoxMainLayout and checkBoxModeTwo are kept opposite: each handler sets the other
        // box, and ModeOneActive follows checkBoxMainLayout. Setting Checked to the value it
        // already has raises no change event, so with both handlers wired the pair settles after
        // one bounce.
        if (checkBoxMainLayout.Checked == true)
        {
            ModeOneActive = true;
            checkBoxModeTwo.Checked = false;
        }
        else
        {
            ModeOneActive = false;
            checkBoxModeTwo.Checked = true;
        }
    }

    private void OnModeTwoChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
        // checkBoxLevel is usable only in mode two. When it is disabled, its checked state and
        // LevelActive are left as they were.
        if (checkBoxModeTwo.Checked == true)
        {
            ModeOneActive = false;
            checkBoxMainLayout.Checked = false;
            checkBoxLevel.Enabled = true;
        }
        else
        {
            ModeOneActive = true;
            checkBoxMainLayout.Checked = true;
            checkBoxLevel.Enabled = false;
        }
    }

    private void OnLevelChanged(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
        // LevelActive follows checkBoxLevel, whether or not mode two currently enables that box.
        if (checkBoxLevel.Checked == true)
        {
            LevelActive = true;
        }
        else
        {
            LevelActive = false;
        }
    }

    private void OnSubOptionToggled(object sender, EventArgs e)
    {
        SaveSettings.Enabled = true;
        // checkBoxSubOption gates the boost slider and the advanced pointer option, and also whether
        // RestoreSettingsAndExit writes back the mouse speed and thresholds.
        if (checkBoxSubOption.Checked == true)
        {
            trackBarScroll.Enabled = true;
            checkBoxScroll.Enabled = true;
        }
        else
        {
            trackBarScroll.Enabled = false;
            checkBoxScroll.Enabled = false;
        }
    }
}
