/*
 * Sets up the form window as a small, fully transparent 350 by 47 client area, so nothing shows
 * while the setup logic runs.
 */
namespace postinstall2
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using Microsoft.Win32;

    using Hid.Win32;

    public partial class Form1 : Form
    {
        private void InitializeComponent003()
        {
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(350, 47);
            this.Name = "Form1";
            // An opacity of 0 keeps the form invisible while Setup003 runs.
            base.Opacity = 0.0;
            this.Text = "PostInstall2 for Trackpad++";
            base.ResumeLayout(false);
        }
    }
}
