/*
 * Runs a one-shot, invisible post-install step for a trackpad filter driver. It reads device paths
 * from Hid.Win32.Win32Hid.DevicePaths, turns any listed vendor and product ID it finds into a
 * model number, and then either exits or configures and installs the driver through native helper
 * calls. Setup002 drives everything, InitializeComponent002 only shapes the hidden window, and the
 * nested Driverman9 class maps each native entry point twice, once per DLL. Every native call
 * picks its variant from IntPtr.Size. The setup manager is started first, and set_z receives the
 * model before the driver file is copied. Every path out of Setup002 ends in Environment.Exit,
 * with code 0 for the handled paths and 1 for any exception.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace postinstall2
{
    public partial class Form1 : Form
    {
        /// <summary>The native entry points that Setup002 calls.</summary>
        static class Driverman9
        {
            /// <summary>
            /// Each export comes in a pair that differs only in DLL and name suffix. Callers below
            /// use the unsuffixed one when IntPtr.Size is 8 and the 32-suffixed one otherwise. The
            /// int bPresentOnly flag is passed as a plain 32-bit value, and Setup002 passes 0.
            /// </summary>
            [DllImport("driverman9.dll", EntryPoint = "StartCSetupDIMgr")]
            public static extern void StartCSetupDIMgr(int bPresentOnly);
            [DllImport("driverman32.dll", EntryPoint = "StartCSetupDIMgr32")]
            public static extern void StartCSetupDIMgr32(int bPresentOnly);

            [DllImport("driverman9.dll", EntryPoint = "StopCSetupDIMgr")]
            public static extern void StopCSetupDIMgr();
            [DllImport("driverman32.dll", EntryPoint = "StopCSetupDIMgr32")]
            public static extern void StopCSetupDIMgr32();

            /// <summary>
            /// The bool results of these imports use default interop marshaling, which reads a
            /// 4-byte Win32 BOOL, so the native side must return a nonzero int for true.
            /// </summary>
            [DllImport("driverman9.dll", EntryPoint = "Enum")]
            public static extern bool Enum();
            [DllImport("driverman32.dll", EntryPoint = "Enum32")]
            public static extern bool Enum32();

            [DllImport("driverman9.dll", EntryPoint = "IsLowerFilterPresent")]
            public static extern bool IsLowerFilterPresent([MarshalAs(UnmanagedType.LPTStr)] string sFilterName);
            [DllImport("driverman32.dll", EntryPoint = "IsLowerFilterPresent32")]
            public static extern bool IsLowerFilterPresent32([MarshalAs(UnmanagedType.LPTStr)] string sFilterName);

            [DllImport("driverman9.dll", EntryPoint = "FindHardwareID")]
            public static extern bool FindHardwareID([MarshalAs(UnmanagedType.LPTStr)] string sHardwareID, int nStartAt);
            [DllImport("driverman32.dll", EntryPoint = "FindHardwareID32")]
            public static extern bool FindHardwareID32([MarshalAs(UnmanagedType.LPTStr)] string sHardwareID, int nStartAt);

            /// <summary>
            /// With an LPTStr return, the marshaler turns the returned native pointer into a
            /// managed string and then frees that buffer with CoTaskMemFree. The native export must
            /// therefore allocate the buffer with the COM task allocator.
            /// </summary>
            [DllImport("driverman9.dll", EntryPoint = "AddLowerFilter", CharSet = CharSet.Ansi)]
            [return: MarshalAs(UnmanagedType.LPTStr)]
            public static extern string AddLowerFilter([MarshalAs(UnmanagedType.LPTStr)] string sFilterName);
            [DllImport("driverman32.dll", EntryPoint = "AddLowerFilter32", CharSet = CharSet.Ansi)]
            [return: MarshalAs(UnmanagedType.LPTStr)]
            public static extern string AddLowerFilter32([MarshalAs(UnmanagedType.LPTStr)] string sFilterName);

            [DllImport("driverman9.dll", EntryPoint = "RemoveLowerFilter")]
            public static extern bool RemoveLowerFilter([MarshalAs(UnmanagedType.LPTStr)] string sFilterName);
            [DllImport("driverman32.dll", EntryPoint = "RemoveLowerFilter32")]
            public static extern bool RemoveLowerFilter32([MarshalAs(UnmanagedType.LPTStr)] string sFilterName);

            [DllImport("driverman9.dll", EntryPoint = "InstallService")]
            public static extern bool InstallService([MarshalAs(UnmanagedType.LPTStr)] string sFilterServiceName, [MarshalAs(UnmanagedType.LPTStr)] string sFilterBinaryPath, [MarshalAs(UnmanagedType.LPTStr)] string sFilterDescription);
            [DllImport("driverman32.dll", EntryPoint = "InstallService32")]
            public static extern bool InstallService32([MarshalAs(UnmanagedType.LPTStr)] string sFilterServiceName, [MarshalAs(UnmanagedType.LPTStr)] string sFilterBinaryPath, [MarshalAs(UnmanagedType.LPTStr)] string sFilterDescription);

            [DllImport("driverman9.dll", EntryPoint = "RemoveService")]
            public static extern bool RemoveService([MarshalAs(UnmanagedType.LPTStr)] string sFilterServiceName);
            [DllImport("driverman32.dll", EntryPoint = "RemoveService32")]
            public static extern bool RemoveService32([MarshalAs(UnmanagedType.LPTStr)] string sFilterServiceName);

            [DllImport("driverman9.dll", EntryPoint = "_StartService")]
            public static extern bool _StartService([MarshalAs(UnmanagedType.LPTStr)] string sServiceName);
            [DllImport("driverman32.dll", EntryPoint = "_StartService32")]
            public static extern bool _StartService32([MarshalAs(UnmanagedType.LPTStr)] string sServiceName);

            [DllImport("driverman9.dll", EntryPoint = "_StopService")]
            public static extern bool _StopService([MarshalAs(UnmanagedType.LPTStr)] string sServiceName);
            [DllImport("driverman32.dll", EntryPoint = "_StopService32")]
            public static extern bool _StopService32([MarshalAs(UnmanagedType.LPTStr)] string sServiceName);

            /// <summary>
            /// set_z and set_z32 take the model number found by the scan in Setup002, which is the
            /// only value they receive here.
            /// </summary>
            [DllImport("driverman9.dll", EntryPoint = "set_z")]
            public static extern void set_z(int z);
            [DllImport("driverman32.dll", EntryPoint = "set_z32")]
            public static extern void set_z32(int z);
        }

        /// <summary>
        /// Runs the whole post-install sequence and never returns normally, because the no-match
        /// path, the install path and the catch all end in Environment.Exit. The order is fixed:
        /// culture, hidden form, native manager start, device scan, model handling, then driver
        /// copy, service install and filter.
        /// </summary>
        private void Setup002()
        {
            // Fixes both the culture and the UI culture of the current thread, so
            // culture-sensitive formatting on this thread does not depend on the machine's
            // regional settings.
            System.Globalization.CultureInfo customCulture = new System.Globalization.CultureInfo("en-US");
            System.Threading.Thread.CurrentThread.CurrentCulture = customCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = customCulture;

            InitializeComponent002();

            try
            {
                // IntPtr.Size is 8 only in a 64-bit process, so this branch selects the
                // driverman9.dll exports, while a 32-bit process, where it is 4, loads
                // driverman32.dll. A DLL that cannot be loaded throws here, and the catch turns
                // that into exit code 1.
                if (IntPtr.Size == 8)
                {
                    // Starts the native setup manager with bPresentOnly set to 0. It must run
                    // before any other native call in this setup.
                    Driverman9.StartCSetupDIMgr(0);
                }
                else
                {
                    Driverman9.StartCSetupDIMgr32(0);
                }

                // 0 means no listed ID was seen. It stays 0 when devicePaths is empty, and that
                // value triggers the unsupported-hardware message below.
                int model = 0;

                // An empty array skips the loop. A null array makes Array.Sort throw
                // ArgumentNullException, which ends in exit code 1.
                string[] devicePaths = Hid.Win32.Win32Hid.DevicePaths;

                // Sorting makes the scan order stable. Because each match overwrites model, the
                // last matching path in sorted order decides the final value.
                Array.Sort<string>(devicePaths);

                // Every path is tested against every ID with no break. Within one path a later
                // check in this list wins over an earlier one, and across paths the last matching
                // path wins. For example, with sorted paths containing pid_0224 and then pid_0245,
                // model goes to 2 and then to 16, ending at 16.
                foreach (string devicePath in devicePaths)
                {
                    // Both sides are lowered with the invariant culture, so constants with upper
                    // or lower hex digits, such as 023F or 024c, still match a path in either
                    // case. Contains then does an ordinal substring test.
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0223".ToLowerInvariant()))
                    {
                        model = 1;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0224".ToLowerInvariant()))
                    {
                        model = 2;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0225".ToLowerInvariant()))
                    {
                        model = 3;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0230".ToLowerInvariant()))
                    {
                        model = 4;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0231".ToLowerInvariant()))
                    {
                        model = 5;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0232".ToLowerInvariant()))
                    {
                        model = 6;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0236".ToLowerInvariant()))
                    {
                        model = 7;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0237".ToLowerInvariant()))
                    {
                        model = 8;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0238".ToLowerInvariant()))
                    {
                        model = 9;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_023F".ToLowerInvariant()))
                    {
                        model = 10;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0240".ToLowerInvariant()))
                    {
                        model = 11;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0241".ToLowerInvariant()))
                    {
                        model = 12;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0242".ToLowerInvariant()))
                    {
                        model = 13;

                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0243".ToLowerInvariant()))
                    {
                        model = 14;

                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0244".ToLowerInvariant()))
                    {
                        model = 15;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0245".ToLowerInvariant()))
                    {
                        model = 16;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0246".ToLowerInvariant()))
                    {
                        model = 17;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0247".ToLowerInvariant()))
                    {
                        model = 18;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0249".ToLowerInvariant()))
                    {
                        model = 19;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_024A".ToLowerInvariant()))
                    {
                        model = 20;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_024B".ToLowerInvariant()))
                    {
                        model = 21;                        
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_024c".ToLowerInvariant()))
                    {
                        model = 22;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_024d".ToLowerInvariant()))
                    {
                        model = 23;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_024e".ToLowerInvariant()))
                    {
                        model = 24;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0252".ToLowerInvariant()))
                    {
                        model = 25;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0253".ToLowerInvariant()))
                    {
                        model = 26;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0254".ToLowerInvariant()))
                    {
                        model = 27;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0259".ToLowerInvariant()))
                    {
                        model = 28;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_025A".ToLowerInvariant()))
                    {
                        model = 29;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_025B".ToLowerInvariant()))
                    {
                        model = 30;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0262".ToLowerInvariant()))
                    {
                        model = 31;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0263".ToLowerInvariant()))
                    {
                        model = 32;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0264".ToLowerInvariant()))
                    {
                        model = 33;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0290".ToLowerInvariant()))
                    {
                        model = 34;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0291".ToLowerInvariant()))
                    {
                        model = 35;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0272".ToLowerInvariant()))
                    {
                        model = 36;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0273".ToLowerInvariant()))
                    {
                        model = 37;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0275".ToLowerInvariant()))
                    {
                        model = 38;
                    }
                    // Each check only assigns model and never reads it, so reordering these blocks
                    // changes which value wins when one path or several paths match more than one
                    // ID.
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0276".ToLowerInvariant()))
                    {
                        model = 40;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0277".ToLowerInvariant()))
                    {
                        model = 41;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0278".ToLowerInvariant()))
                    {
                        model = 42;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_0279".ToLowerInvariant()))
                    {
                        model = 43;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_027a".ToLowerInvariant()))
                    {
                        model = 44;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_027b".ToLowerInvariant()))
                    {
                        model = 45;
                    }

                    // These checks repeat IDs that were already tested above. Because they come
                    // later, a 027a path ends with model = 97 and a 027b path ends with
                    // model = 98, not 44 or 45.
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_027a".ToLowerInvariant()))
                    {
                        model = 97;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_027b".ToLowerInvariant()))
                    {
                        model = 98;
                    }
                    if (devicePath.ToLowerInvariant().Contains("Vid_05ac&Pid_027c".ToLowerInvariant()))
                    {
                        model = 99;
                    }
                }



                // Writes a marker file for one specific model, and closes its stream at once.
                if (model == 42)
                {
                    // File.Create returns an open FileStream, and Close releases it at once so the
                    // empty file is not held open. Creating it needs write access to that folder.
                    // A failure throws into the catch before set_z runs.
                    System.IO.File.Create(@"C:\Program Files\TrackpadPlusPlus\stub_00").Close();
                }
                if (model == 46)
                {
                    System.IO.File.Create(@"C:\Program Files\TrackpadPlusPlus\stub_18").Close();
                }

                // With no match the user sees a message and the process exits with code 0, the
                // same code as the install path. By then the only native call made is the setup
                // manager start.
                if (model == 0)
                {
                    MessageBox.Show("Your trackpad hardware is not fully supported yet.\n\nPlease contact support@trackpad-vendor.example");
                    System.Environment.Exit(0);
                    
                }
                else
                {
                    //Set parameters
                    
                    if (IntPtr.Size == 8)
                    {
                        // Runs before the driver file is copied and before the service is
                        // installed, so the model number reaches the native side ahead of both
                        // steps.
                        Driverman9.set_z(model);
                    }
                    else
                    {
                        Driverman9.set_z32(model);
                    }

                    // Overwrites any existing copy in the system drivers folder. Any failure, such
                    // as missing rights or the file being in use, falls into the catch below, and
                    // no service or filter is installed for it.
                    System.IO.File.Copy(@"C:\Program Files\TrackpadPlusPlus\trackpad_plus_plus_x64_ALLSCROLL.sys", @"C:\Windows\system32\drivers\trackpad_plus_plus_x64_ALLSCROLL.sys", true);


                    //Install service
                    if (IntPtr.Size == 8)
                    {
                        // Passes the service name, a relative binary path ending in the same file
                        // name the copy just wrote, and a description. The bool result is not
                        // checked, so the filter step below runs either way. This call is made
                        // only in a 64-bit process.
                        Driverman9.InstallService("trackpad_plus_plus_x64_ALLSCROLL", "system32\\drivers\\trackpad_plus_plus_x64_ALLSCROLL.sys", "Alternate Force Touch Driver for Apple Trackpad");
                    }
                    

                    string hardwareID = "";
                    if (IntPtr.Size == 8)
                    {
                        // The lower filter is added only when FindHardwareID reports true, with
                        // the search starting at index 0. The string returned by AddLowerFilter is
                        // not inspected.
                        if (Driverman9.FindHardwareID(hardwareID, 0))
                        {
                            Driverman9.AddLowerFilter("trackpad_plus_plus_x64_ALLSCROLL");
                        }
                    }
                    else
                    {
                        // In a 32-bit process the same lookup runs through driverman32.dll, and a
                        // match adds the filter name mt_trackpad.
                        if (Driverman9.FindHardwareID32(hardwareID, 0))
                        {
                            Driverman9.AddLowerFilter32("mt_trackpad");
                        }
                    }
                    // Close disposes of the hidden form before the process ends. Exit code 0
                    // reports success even when the native bool results above were false.
                    Close();
                    System.Environment.Exit(0);
                }
            }
            catch (Exception )
            {
                // Any exception, including a DLL that fails to load, ends the process with code
                // 1, so the installer sees the error.
                Close();
                System.Environment.Exit(1);
            }
        }

        /// <summary>
        /// Sets up the hidden form in designer style. Setup002 calls it right after fixing the
        /// culture and before any native call, so a DLL load failure still happens with the form in
        /// place.
        /// </summary>
        private void InitializeComponent002()
        {
            // SuspendLayout holds layout until ResumeLayout(false) at the end, which applies the
            // property changes without forcing an immediate layout pass.
            this.SuspendLayout();
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            // Font-based scaling with a 6 by 13 base lets the 350 by 47 client size grow or shrink
            // with the system font.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(350, 47);
            this.Name = "Form1";
            // Opacity 0 makes the window fully transparent, so the step runs without a visible
            // form even if the window is shown.
            this.Opacity = 0D;
            // Window title only. Nothing in this code reads it back.
            this.Text = "PostInstall9 for Trackpad++";
            this.ResumeLayout(false);

        }
    }
}
