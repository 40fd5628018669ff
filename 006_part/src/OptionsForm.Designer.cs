#region

using System.Windows.Forms;
using Microsoft.Win32;

#endregion

public sealed partial class OptionsForm : Form
{
	private void OnAutoCheckChanged(object sender, System.EventArgs e)
	{
		applyButton.Enabled = true;
		if (autoCheckBox.Checked)
		{
			lockedOption = false;
			manualCheckBox.Checked = false;
			detailCheckBox.Enabled = true;
			detailCheckBox.Visible = true;
			return;
		}

		lockedOption = true;
		manualCheckBox.Checked = true;
		detailCheckBox.Enabled = false;
	}

	private void OnDetailCheckChanged(object sender, System.EventArgs e)
	{
		applyButton.Enabled = true;
		if (detailCheckBox.Checked)
		{
			extraOptionSet = true;
			return;
		}

		extraOptionSet = false;
	}

	private void NoOpHandlerOne(object sender, System.EventArgs e)
	{
		// nothing to do
	}

	private void NoOpHandlerTwo(object sender, System.EventArgs e)
	{
		// nothing to do
	}

	private void NoOpHandlerThree(object sender, System.EventArgs e)
	{
		// nothing to do
	}

	private void OnEnableLevelChanged(object sender, System.EventArgs e)
	{
		applyButton.Enabled = true;
		if (enableLevelCheckBox.Checked)
		{
			levelTrackBar.Enabled = true;
			autoLevelCheckBox.Enabled = true;
		}
		else
		{
			levelTrackBar.Enabled = false;
			autoLevelCheckBox.Enabled = false;
		}
	}

	/// <summary>
	///     Clean up any resources being used.
	/// </summary>
	protected override void Dispose(bool disposing)
	{
		if (disposing)
		{
			if (components != null)
			{
				components.Dispose();
			}
		}
		base.Dispose(disposing);
	}
}
