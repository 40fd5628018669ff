using Microsoft.Win32;
using System.Windows.Forms;
using ModifyRegistry;
using WindowsInput;
using WindowsInput.Native;

public sealed partial class ComponentHostForm : Form
{
    protected override void Dispose(bool disposing)
    {
        // Only dispose managed members when disposing is true, never from the finalizer.
        if (disposing && ji != null)
        {
            ji.Dispose();
        }

        // Always runs, even when ji is null.
        base.Dispose(disposing);
    }
}
