using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

/// <summary>Set while the form runs the setup switch of HandleFormLoad.</summary>
static class AppState
{
    public static bool SetupMode;
}

public sealed partial class OptionsForm : Form
{
    /// <summary>
    /// Matches the EventHandler signature so handlers can be stored in actionMap and invoked by
    /// name.
    /// </summary>
    private delegate void ActionHandler(object sender, EventArgs e);

    private delegate IntPtr HookProcedure(int nCode, IntPtr wParam, IntPtr lParam);

    // Licence and edition: nothing in the form activates it or picks an edition.
    private bool isActivated;
    private int trialExpiry;
    private bool isExtendedEdition;
    private bool isCompactEdition;
    private bool welcomeShown;

    // The helpers and the custom command files are found in the folder the program runs from.
    private string installDirectory = Application.StartupPath;

    // SystemParametersInfo actions: SPI_SETMOUSESPEED, SPI_SETMOUSE, SPI_SETDOUBLECLKHEIGHT and
    // SPI_SETDOUBLECLKWIDTH.
    private uint pointerSpeedAction = 113;
    private uint pointerParamsAction = 4;
    private uint doubleClickHeightAction = 30;
    private uint doubleClickWidthAction = 29;

    // The gesture mode's off/on driver commands: no file gives their values.
    private int gestureOffCode, gestureOnCode;

    private bool middleBlockCorner;
    private bool rightBlockCorner;
    private bool leftBlockCorner;
    private bool bottomBlockCorner;
    private bool centerBlockCorner;
    private bool tapEnabled;
    private int tapZoneMode;
    private bool startupEnabled;
    private bool featureCEnabled;
    private bool featureDEnabled;
    private bool gestureAEnabled;
    private bool gestureBEnabled;
    private bool gestureCEnabled;
    private bool gestureDEnabled;
    private bool gestureEEnabled;
    private bool gestureFEnabled;
    private bool gestureGEnabled;
    private bool gestureHEnabled;
    private bool gestureIEnabled;
    private bool largePadEnabled;
    private bool largePadProfile;
    private int padLimitX;
    private int padLimitY;
    private int padEdgeLow;
    private int padEdgeHigh;
    private int swipeStepUp;
    private int swipeStepDown;
    private bool fastSwipe;
    private double speedFactor;
    private int scrollDirection;
    private int modeIndex;
    private bool driverActive;
    private bool basicMode;
    private bool detailSelected;
    private bool autoApply;

    private IntPtr hookHandle;
    /// <summary>
    /// The native hook keeps only a pointer to this delegate, so it must stay referenced here for
    /// as long as the hook is installed; a collected delegate leaves the hook calling freed code.
    /// </summary>
    private HookProcedure hookCallback;

    private ArrayList actionNames;
    private Dictionary<string, ActionHandler> actionMap = new Dictionary<string, ActionHandler>();
    private ActionHandler actionHandler1;
    private ActionHandler actionHandler2;
    private ActionHandler actionHandler3;
    private ActionHandler actionHandler4;
    private ActionHandler actionHandler5;
    private ActionHandler actionHandler6;
    private ActionHandler actionHandler7;
    private ActionHandler actionHandler8;
    private ActionHandler actionHandler9;
    private ActionHandler actionHandler10;
    private string customCommand1;
    private string customParameters1;
    private string customCommand2;
    private string customParameters2;
    private string customCommand3;
    private string customParameters3;
    private string customCommand4;
    private string customParameters4;
    private string customCommand5;
    private string customParameters5;
    private string customCommand6;
    private string customParameters6;
    private string customCommand7;
    private string customParameters7;
    private string customCommand8;
    private string customParameters8;
    private string customCommand9;
    private string customParameters9;
    private string customCommand10;
    private string customParameters10;

    /// <summary>
    /// This overload passes pvParam by value, as SPI_SETMOUSESPEED expects its speed there.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "SystemParametersInfo")]
    private static extern bool SystemParametersInfo(uint uiAction, uint uiParam, uint pvParam, uint fWinIni);

    /// <summary>
    /// This overload passes an array, as SPI_SETMOUSE reads three values through pvParam.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "SystemParametersInfo")]
    private static extern bool SystemParametersInfo(uint uiAction, uint uiParam, uint[] pvParam, uint fWinIni);

    [DllImport("user32.dll", EntryPoint = "SetDoubleClickTime")]
    private static extern bool SetDoubleClickTime(uint milliseconds);

    [DllImport("user32.dll")]
    private static extern IntPtr SetWindowsHookEx(int idHook, HookProcedure lpfn, IntPtr hMod, uint dwThreadId);

    [DllImport("user32.dll")]
    private static extern IntPtr CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);

    [DllImport("kernel32.dll")]
    private static extern IntPtr GetModuleHandle(string lpModuleName);

    /// <summary>
    /// Each bool is marshalled as a 4-byte Win32 BOOL, and the eight flags must keep the driver's
    /// argument order.
    /// </summary>
    [DllImport("trackpad_driver.dll", EntryPoint = "ConfigureDevice32")]
    private static extern void ConfigureFeatures32(bool a, bool b, bool c, bool d, bool e, bool f, bool g, bool h);

    [DllImport("trackpad_driver.dll", EntryPoint = "ConfigureDevice64")]
    private static extern void ConfigureFeatures64(bool a, bool b, bool c, bool d, bool e, bool f, bool g, bool h);

    [DllImport("trackpad_driver.dll", EntryPoint = "CheckDriver32")]
    private static extern bool InitializeDriver32();

    [DllImport("trackpad_driver.dll", EntryPoint = "CheckDriver64")]
    private static extern bool InitializeDriver64();

    [DllImport("trackpad_driver.dll", EntryPoint = "SendCommand32")]
    private static extern void SendDriverCommand32(int command);

    [DllImport("trackpad_driver.dll", EntryPoint = "SendCommand64")]
    private static extern void SendDriverCommand64(int command);

    private void SendDriverCommand(int command)
    {
        // A 4-byte IntPtr means a 32-bit process, which can load only the 32-bit driver entry
        // points; each driver call has a 32 and a 64 variant chosen this way.
        if (IntPtr.Size == 4)
        {
            SendDriverCommand32(command);
        }
        else
        {
            SendDriverCommand64(command);
        }
    }

    /// <summary>
    /// Installs the low-level keyboard hook (WH_KEYBOARD_LL, 13) with the current module's handle
    /// and returns the hook handle.
    /// </summary>
    private IntPtr SetHookForCurrentModule(HookProcedure proc)
    {
        // Both the Process and the ProcessModule are disposed once the handle is taken; the hook
        // does not depend on them afterwards.
        using (Process curProcess = Process.GetCurrentProcess())
        {
            using (ProcessModule curModule = curProcess.MainModule)
            {
                // Thread id 0 makes the hook global, and a global hook needs a module handle, here
                // the main module's.
                return SetWindowsHookEx(13, proc, GetModuleHandle(curModule.ModuleName), 0);
            }
        }
    }

    /// <summary>
    /// The keyboard hook: while a click mode is chosen (modeIndex 1 or
    /// 2), a key-down of a key other than Caps Lock, Shift, Ctrl or Windows sends the driver the
    /// mode's command (500 or 600). Every key is passed on to the next hook.
    /// </summary>
    private IntPtr DispatchHookMessage(int nCode, IntPtr wParam, IntPtr lParam)
    {
        // 0x0100 is WM_KEYDOWN, so key-ups never trigger a command. A negative nCode must go
        // straight to CallNextHookEx without being processed.
        if ((modeIndex == 1 || modeIndex == 2) && nCode >= 0 && wParam == (IntPtr)0x0100)
        {
            // For a low-level keyboard hook lParam points to a KBDLLHOOKSTRUCT, whose first field
            // is the virtual-key code.
            int vkCode = Marshal.ReadInt32(lParam);
            // 20 is Caps Lock, 160/161 the left and right Shift, 162/163 the left and right Ctrl,
            // 91/92 the left and right Windows key.
            if (vkCode != 20 && vkCode != 160 && vkCode != 161 && vkCode != 162 && vkCode != 163 && vkCode != 91 && vkCode != 92)
            {
                SendDriverCommand(modeIndex == 1 ? 500 : 600);
            }
        }
        // Every key is passed on, including filtered ones, so the hook never swallows input.
        return CallNextHookEx(hookHandle, nCode, wParam, lParam);
    }

    /// <summary>Kills the first process whose name starts with the given prefix.</summary>
    private bool KillProcessByName(string name)
    {
        foreach (Process proc in Process.GetProcesses())
        {
            // The match is a case-sensitive prefix test, so a shorter name can match a different
            // program; only the first match in enumeration order is killed.
            if (proc.ProcessName.StartsWith(name))
            {
                // Kill throws if the process has already exited or cannot be accessed, and the
                // exception leaves this method.
                proc.Kill();
                return true;
            }
        }
        return false;
    }

    // The actions the combo boxes bind by name.
    private void RunPrimaryAction(object sender, EventArgs e)
    {
    }

    private void EnableApplyOnPanelA(object sender, EventArgs e)
    {
        applyButton.Enabled = true;
    }

    private void EnableApplyOnPanelB(object sender, EventArgs e)
    {
        applyButton.Enabled = true;
    }

    private void EnableApplyOnPanelC(object sender, EventArgs e)
    {
        applyButton.Enabled = true;
    }

    private void EnableApplyOnPanelD(object sender, EventArgs e)
    {
        applyButton.Enabled = true;
    }

    private void CheckDisplayDpi(object sender, EventArgs e)
    {
    }

    private void ShowAboutDialog(object sender, EventArgs e)
    {
    }

    private void EnableApplyOnTapToggle(object sender, EventArgs e)
    {
        applyButton.Enabled = true;
    }

    private void ResetActivationInput(object sender, EventArgs e)
    {
    }

    private void OnLoadPlaceholderA(object sender, EventArgs e)
    {
    }

    private void HideToTray(object sender, EventArgs e)
    {
        // The form is only hidden, not closed, so its state and fields stay alive.
        Hide();
    }

    private void ResetAndExit(object sender, EventArgs e)
    {
    }

    private void RunExtraAction(object sender, EventArgs e)
    {
    }
}
