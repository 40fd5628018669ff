#region

using System.Windows.Forms;
using Microsoft.Win32;

#endregion

// Its handlers and Dispose (OnAutoCheckChanged, OnDetailCheckChanged, NoOpHandlerOne..Three,
// OnEnableLevelChanged) are OptionsForm.2.cs's under other names and stand there once.
public sealed partial class OptionsForm : Form
{
}
