using System;
using System.Windows.Forms;

namespace postinstall2
{
    static class Program
    {
        /// <summary>
        /// Runs the hidden helper. An optional first argument (002, 003 or 004) picks the version
        /// whose setup runs; with none, 001's constructor runs.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.Run(args.Length > 0 && args[0] != "001" ? new Form1(args[0]) : new Form1());
        }
    }

    public partial class Form1
    {
        /// <summary>Runs the setup of one of the later versions instead of 001's.</summary>
        public Form1(string version)
        {
            switch (version)
            {
                case "002": Setup002(); break;
                case "003": Setup003(); break;
                case "004": Setup004(); break;
                default: throw new ArgumentException("unknown version " + version);
            }
        }
    }
}
