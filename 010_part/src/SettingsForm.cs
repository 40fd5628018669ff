using System;
using System.Windows.Forms;

// SettingsForm is OptionsForm: its handlers and Dispose (OnPrimaryCheckedChanged,
// OnSecondaryCheckedChanged, OnReserved*, OnDetailOptionChanged) are OptionsForm.2.cs's under
// other names and stand there once.
public sealed partial class OptionsForm : Form
{
}
