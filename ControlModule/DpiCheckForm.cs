/*
 * Shows a designer-built window of labels, links and a picture, and hides the picture when the
 * screen's horizontal DPI differs from 96, the Windows default at 100% scaling.
 */
using System.Windows.Forms;
using Trackpad___Control_Module;
using System.ComponentModel;

// ReSharper disable once InconsistentNaming
public sealed partial class DpiCheckForm : Form
{
    private IContainer components;
    private Label What_to_do_About_Your_ProfileLabel1;
    private Label What_to_do_About_Your_ProfileLabel2;
    private Label What_to_do_About_Your_ProfileLabel3;
    private LinkLabel website_link;
    private Label What_to_do_About_Your_ProfileLabel4;
    private LinkLabel tutorial_letter_download_link;
    private PictureBox pictureBox1;

    public DpiCheckForm()
    {
        // Must run first, since it creates pictureBox1, which the check below uses.
        InitializeComponent();
        

        // CreateGraphics returns a Graphics that holds a device context, so using disposes it
        // right after the DPI is read.
        using (var graphics = this.CreateGraphics())
        {
            if (graphics.DpiX != 96)
            {
                pictureBox1.Visible = false;
            }
        }
       
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }
}
