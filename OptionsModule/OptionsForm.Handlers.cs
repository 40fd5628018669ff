/*
 * Event handlers for the options dialog: each settings change enables the apply button and brings
 * dependent controls and the basicMode and detailSelected fields into line. The load, closing and
 * status handlers do nothing.
 */
using System;
using System.Windows.Forms;

public sealed partial class OptionsForm : Form
{
    #region Form logic
    private void OnAdvancedCheckedChanged(object sender, EventArgs e)
    {
        // Any change enables apply. The advanced and basic checkboxes are always set opposite, and
        // basicMode follows the basic one.
        applyButton.Enabled = true;
        if (advancedCheckBox.Checked)
        {
            basicMode = false;
            basicCheckBox.Checked = false;
            detailCheckBox.Enabled = true;
            detailCheckBox.Visible = true;
        }
        else
        {
            basicMode = true;
            basicCheckBox.Checked = true;
            // Visible is never reset, so once advanced has been on, the detail box stays shown but
            // disabled.
            detailCheckBox.Enabled = false;
        }
    }

    private void OnDetailCheckedChanged(object sender, EventArgs e)
    {
        applyButton.Enabled = true;
        // detailSelected always mirrors the detail checkbox after each change.
        if (detailCheckBox.Checked)
        {
            detailSelected = true;
        }
        else
        {
            detailSelected = false;
        }
    }

    private void OnFormLoad(object sender, EventArgs e)
    {
    }

    private void OnFormClosing(object sender, EventArgs e)
    {
    }

    private void OnStatusClick(object sender, EventArgs e)
    {
    }

    //Enables or disables the level slider and checkbox.
    private void OnLevelToggleChanged(object sender, EventArgs e)
    {
        applyButton.Enabled = true;
        if (levelToggleBox.Checked)
        {

            levelTrackBar.Enabled = true;
            levelOptionBox.Enabled = true;
        }
        else
        {

            levelTrackBar.Enabled = false;
            levelOptionBox.Enabled = false;
        }
    }
    protected override void Dispose(bool disposing)
    {
        // Designer components are released only on an explicit Dispose, not during finalization.
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
    #endregion

}
