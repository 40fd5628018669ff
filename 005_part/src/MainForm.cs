using System;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using static Trackpad___Control_Module.Tp_tools;

public sealed partial class MainForm : Form
{
    // ReSharper disable once InconsistentNaming
    private IContainer components;
    private TextBox Input_1;
    private TextBox Input_2;
    private Label What_to_do_label_1;
    private Label What_to_do_label_2;
    private Button Save_key;
    private Button Cancel_button;
    private Button Remember_Button;
    private OpenFileDialog open_file_picker;
    private PictureBox pictureBox2;

    /// <summary>
    /// Starting folder for the save prompt; it stays empty until the constructor fills it, so
    /// anything that reads it during InitializeComponent sees an empty string.
    /// </summary>
    string User_first_Start_Path = String.Empty;
    public string DefaultPath = InternalExternalTools.custom_profile_save_location;

    public MainForm()
    {
        InitializeComponent();
        // Built from USERPROFILE plus "\Desktop"; if the variable is missing, the concatenation
        // yields just "\Desktop", a path relative to the current drive root.
        User_first_Start_Path = Environment.GetEnvironmentVariable("USERPROFILE") + @"\Desktop";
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
