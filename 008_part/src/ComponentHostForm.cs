using Microsoft.Win32;
using System.Windows.Forms;
using Utility.ModifyRegistry;
using WindowsInput;
using WindowsInput.Native;

// ComponentHostForm is OptionsForm (ji is components): its Dispose stands in OptionsForm.2.cs.
public sealed partial class OptionsForm : Form
{
}
