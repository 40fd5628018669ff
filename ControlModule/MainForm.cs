/*
 * Lets the user pick a program and its arguments and saves them as a two-line text file under
 * DefaultPath, named after the form's title. The browse button opens a file picker starting on the
 * user's Desktop and copies the chosen path into the program box. Save writes the file and closes
 * the form; Cancel closes it without writing.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using static Trackpad___Control_Module.Tp_tools;

public sealed partial class MainForm : Form
{
    // ReSharper disable once InconsistentNaming
    private IContainer components;
    private TextBox Input_Program;
    private TextBox Input_Arguments;
    private Label What_to_do_label_1;
    private Label What_to_do_label_2;
    private Button Save_key;
    private Button Cancel_button;
    private Button Remember_Button;
    private OpenFileDialog open_file_picker;
    private PictureBox pictureBox2;

    string User_first_Start_Path = String.Empty;
    /// <summary>
    /// Folder where the slot files are written; it must already exist, or the StreamWriter throws.
    /// </summary>
    public string DefaultPath = InternalExternalTools.custom_profile_save_location;

    public MainForm()
    {
        InitializeComponent();
        // If USERPROFILE is unset this yields just "\Desktop".
        User_first_Start_Path = Environment.GetEnvironmentVariable("USERPROFILE") + @"\Desktop";
    }

    private void Remember_Button_Click(object sender, EventArgs e)
    {
        open_file_picker.InitialDirectory = User_first_Start_Path;
        // Passing this makes the picker modal to the form; the text box changes only on OK.
        if (open_file_picker.ShowDialog(this) == DialogResult.OK)
        {
            Input_Program.Text = open_file_picker.FileName;
        }
    }

    private void Save_key_Click(object sender, EventArgs e)
    {
        // The title the caller gives names the slot's file. Line 1 holds the program and
        // line 2 its arguments, as Apply and Load read them.
        using (TextWriter writer = new StreamWriter(DefaultPath + @"\" + Text + ".txt"))
        {
            // The StreamWriter replaces any existing file with the same name.
            writer.WriteLine(Input_Program.Text);
            writer.WriteLine(Input_Arguments.Text);
        }
        // Runs after the using block, so the file is flushed and closed before the form goes away.
        Close();
    }

    private void Cancel_button_Click(object sender, EventArgs e)
    {
        Close();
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
