using System;
using System.Windows.Forms;

public sealed partial class SettingsForm : Form
{
   private void OnPrimaryCheckedChanged(object sender, EventArgs e)
   {
      applyButton.Enabled = true;
      if (primaryCheckBox.Checked)
      {
         lockOkState = false;
         // Setting linkCheckBox programmatically raises its own CheckedChanged handler, if one is
         // wired, before this method returns.
         linkCheckBox.Checked = false;
         secondaryCheckBox.Enabled = true;
         secondaryCheckBox.Visible = true;
         return;
      }
      // The unchecked path never hides secondaryCheckBox, so once shown it stays visible but
      // disabled.
      lockOkState = true;
      linkCheckBox.Checked = true;
      secondaryCheckBox.Enabled = false;
   }

   private void OnSecondaryCheckedChanged(object sender, EventArgs e)
   {
      applyButton.Enabled = true;
      if (secondaryCheckBox.Checked)
      {
         extraOptionOn = true;
         return;
      }
      extraOptionOn = false;
   }

   private void OnReservedClick(object sender, EventArgs e)
   {
   }

   private void OnReservedLoad(object sender, EventArgs e)
   {
   }

   private void OnReservedPaint(object sender, EventArgs e)
   {
   }

   private void OnDetailOptionChanged(object sender, EventArgs e)
   {
      applyButton.Enabled = true;
      if (levelOptionCheckBox.Checked)
      {
         levelTrackBar.Enabled = true;
         detailCheckBox.Enabled = true;
         return;
      }
      // Only Enabled is toggled; the slider value and detail check state are kept for when the
      // level option is rechecked.
      levelTrackBar.Enabled = false;
      detailCheckBox.Enabled = false;
   }

   protected override void Dispose(bool disposing)
   {
      // components is null when the designer created no container-owned components.
      if (disposing && components != null)
      {
         components.Dispose();
      }
      base.Dispose(disposing);
   }
}
