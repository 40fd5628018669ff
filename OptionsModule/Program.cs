using System;
using System.Windows.Forms;

static class Program
{
    /// <summary>Runs the settings window; its Load handler also serves the setup switch.</summary>
    [STAThread]
    static void Main()
    {
        Application.Run(new OptionsForm());
    }
}
