using System;
using System.Windows.Forms;

static class Program
{
    /// <summary>Runs the settings window; Load (MainFormLoad) handles the setup switch.</summary>
    [STAThread]
    static void Main()
    {
        Application.Run(new MainForm2());
    }
}
