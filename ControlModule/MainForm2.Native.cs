/*
 * Declares the native calls MainForm2 makes. The Windows calls come from user32 and kernel32 and
 * cover system settings, the double-click time and a Windows hook. The trackpad driver exports
 * come in 32- and 64-bit forms. SendDriverCommand and SetCursorMultiplier choose between those
 * forms by pointer size, and ShutdownHelper removes the hook kept in the static hook field.
 */
using System;
using System.Runtime.InteropServices;

// The Windows API and trackpad driver calls of MainForm2. On Mono, App.config maps the DLL names
// to a native library built with the project.
public sealed partial class MainForm2
{
    /// <summary>
    /// SetWindowsHookEx calls back through this signature. Any instance passed to it must stay
    /// referenced, as keyboardHookCallback keeps it, or the garbage collector may free it while
    /// Windows still calls it.
    /// </summary>
    private delegate IntPtr HookTarget(int nCode, IntPtr wParam, IntPtr lParam);

    [DllImport("user32.dll")]
    private static extern bool SystemParametersInfo(uint uiAction, uint uiParam, uint pvParam, uint fWinIni);

    /// <summary>
    /// This overload passes pvParam as a pointer to the array's elements, while the overload above
    /// passes pvParam as a plain number.
    /// </summary>
    [DllImport("user32.dll")]
    private static extern bool SystemParametersInfo(uint uiAction, uint uiParam, uint[] pvParam, uint fWinIni);

    [DllImport("user32.dll")]
    private static extern bool SetDoubleClickTime(uint uInterval);

    [DllImport("user32.dll", SetLastError = true)]
    private static extern IntPtr SetWindowsHookEx(int idHook, HookTarget lpfn, IntPtr hMod, uint dwThreadId);

    [DllImport("user32.dll", SetLastError = true)]
    private static extern bool UnhookWindowsHookEx(IntPtr hhk);

    [DllImport("user32.dll")]
    private static extern IntPtr CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);

    [DllImport("kernel32.dll")]
    private static extern IntPtr GetModuleHandle(string lpModuleName);

    /// <summary>
    /// EntryPoint binds each pair of C# names to a differently named export of the same library.
    /// The eight flags reach the export in the order they are given here.
    /// </summary>
    [DllImport("trackpad_driver.dll", EntryPoint = "ConfigureDevice32")]
    private static extern void DisableMouseSynaptics(bool a, bool b, bool c, bool d, bool e, bool f, bool g, bool h);

    [DllImport("trackpad_driver.dll", EntryPoint = "ConfigureDevice64")]
    private static extern void DisableMouseSynaptics64(bool a, bool b, bool c, bool d, bool e, bool f, bool g, bool h);

    [DllImport("trackpad_driver.dll", EntryPoint = "CheckDriver32")]
    private static extern bool Check_for_Inertia();

    [DllImport("trackpad_driver.dll", EntryPoint = "CheckDriver64")]
    private static extern bool Check_for_Inertia64();

    [DllImport("trackpad_driver.dll")]
    private static extern void SendCommand32(int command);

    [DllImport("trackpad_driver.dll")]
    private static extern void SendCommand64(int command);

    [DllImport("trackpad_driver.dll")]
    private static extern void SetCursorMultiplier32(uint multiplier);

    [DllImport("trackpad_driver.dll")]
    private static extern void SetCursorMultiplier64(uint multiplier);

    /// <summary>Sends the driver a command through the entry point of the process's bitness.</summary>
    private void SendDriverCommand(int command)
    {
        // A 4-byte IntPtr means a 32-bit process, which can only call the 32-bit export. For
        // example, in a 64-bit process SendDriverCommand(700) becomes SendCommand64(700).
        if (IntPtr.Size == 4)
        {
            SendCommand32(command);
        }
        else
        {
            SendCommand64(command);
        }
    }

    private void SetCursorMultiplier(uint multiplier)
    {
        // This uses the same bitness test as SendDriverCommand. The multiplier passes through
        // unchanged to whichever export is chosen.
        if (IntPtr.Size == 4)
        {
            SetCursorMultiplier32(multiplier);
        }
        else
        {
            SetCursorMultiplier64(multiplier);
        }
    }

    /// <summary>Removes the hooks this window installed before it closes.</summary>
    private static class ShutdownHelper
    {
        public static void Unhook()
        {
            // hook is static, so this removes whichever hook handle was last stored there. The
            // success flag that UnhookWindowsHookEx returns is discarded.
            UnhookWindowsHookEx(hook);
        }

        /// <summary>This window installs no second hook, so there is none to remove.</summary>
        public static void UnhookSecondary()
        {
        }
    }
}
