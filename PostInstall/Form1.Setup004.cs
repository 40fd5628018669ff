/*
 * Performs a silent post-install step for a trackpad filter driver. It sets the thread culture and
 * builds an invisible form, then starts the native device manager and scans the sorted HID device
 * paths for a known product id, which it maps to a numeric code. It passes that code to the native
 * side, copies the driver file into the system drivers folder, registers it as a service and adds
 * it as a lower filter. Each native call goes to one of two libraries, chosen by the process's
 * pointer size. Inside the try block the process ends itself, with exit code 0 after success or
 * unsupported hardware and 1 after any exception.
 */
namespace postinstall2
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Windows.Forms;

    public partial class Form1 : Form
    {
        /// <summary>The native entry points that Setup004 calls.</summary>
        static class Driverman3
        {
            /// <summary>
            /// Every native entry point comes in a pair: one from driverman3.dll and one with a 32
            /// suffix from driverman32.dll. Setup004 picks one of each pair by IntPtr.Size, so a
            /// 64-bit process calls only driverman3.dll and a 32-bit one only driverman32.dll. A
            /// change to one signature has to be matched in its twin.
            /// </summary>
            [DllImport("driverman3.dll", EntryPoint="StartCSetupDIMgr")]
            public static extern void StartCSetupDIMgr(int bPresentOnly);
            /// <summary>
            /// Setup004 passes 0 for bPresentOnly to whichever start function it calls, before any
            /// other native call.
            /// </summary>
            [DllImport("driverman32.dll", EntryPoint="StartCSetupDIMgr32")]
            public static extern void StartCSetupDIMgr32(int bPresentOnly);
            [DllImport("driverman3.dll", EntryPoint="StopCSetupDIMgr")]
            public static extern void StopCSetupDIMgr();
            [DllImport("driverman32.dll", EntryPoint="StopCSetupDIMgr32")]
            public static extern void StopCSetupDIMgr32();
            /// <summary>
            /// The bool returns use the default marshalling of a four-byte Win32 BOOL, where any
            /// nonzero value reads as true.
            /// </summary>
            [DllImport("driverman3.dll", EntryPoint="Enum")]
            public static extern bool Enum();
            [DllImport("driverman32.dll", EntryPoint="Enum32")]
            public static extern bool Enum32();
            /// <summary>
            /// LPTStr strings are marshalled as Unicode on Windows NT-family systems, whatever
            /// CharSet the attribute names.
            /// </summary>
            [DllImport("driverman3.dll", EntryPoint="IsLowerFilterPresent")]
            public static extern bool IsLowerFilterPresent([MarshalAs(UnmanagedType.LPTStr)] string sFilterName);
            [DllImport("driverman32.dll", EntryPoint="IsLowerFilterPresent32")]
            public static extern bool IsLowerFilterPresent32([MarshalAs(UnmanagedType.LPTStr)] string sFilterName);
            /// <summary>
            /// Setup004 calls this with nStartAt 0 and adds the lower filter only when it returns
            /// true.
            /// </summary>
            [DllImport("driverman3.dll", EntryPoint="FindHardwareID")]
            public static extern bool FindHardwareID([MarshalAs(UnmanagedType.LPTStr)] string sHardwareID, int nStartAt);
            [DllImport("driverman32.dll", EntryPoint="FindHardwareID32")]
            public static extern bool FindHardwareID32([MarshalAs(UnmanagedType.LPTStr)] string sHardwareID, int nStartAt);
            /// <summary>
            /// The returned string is copied from a native pointer that the runtime then frees with
            /// CoTaskMemFree, so the native side must allocate it with CoTaskMemAlloc. Setup004
            /// does not use the result.
            /// </summary>
            [DllImport("driverman3.dll", CharSet=CharSet.Ansi, EntryPoint="AddLowerFilter")]
            [return: MarshalAs(UnmanagedType.LPTStr)]
            public static extern string AddLowerFilter([MarshalAs(UnmanagedType.LPTStr)] string sFilterName);
            [DllImport("driverman32.dll", CharSet=CharSet.Ansi, EntryPoint="AddLowerFilter32")]
            [return: MarshalAs(UnmanagedType.LPTStr)]
            public static extern string AddLowerFilter32([MarshalAs(UnmanagedType.LPTStr)] string sFilterName);
            [DllImport("driverman3.dll", EntryPoint="RemoveLowerFilter")]
            public static extern bool RemoveLowerFilter([MarshalAs(UnmanagedType.LPTStr)] string sFilterName);
            [DllImport("driverman32.dll", EntryPoint="RemoveLowerFilter32")]
            public static extern bool RemoveLowerFilter32([MarshalAs(UnmanagedType.LPTStr)] string sFilterName);
            /// <summary>
            /// Setup004 passes a service name, a binary path relative to the Windows directory and
            /// a display description, in that order.
            /// </summary>
            [DllImport("driverman3.dll", EntryPoint="InstallService")]
            public static extern bool InstallService([MarshalAs(UnmanagedType.LPTStr)] string sFilterServiceName, [MarshalAs(UnmanagedType.LPTStr)] string sFilterBinaryPath, [MarshalAs(UnmanagedType.LPTStr)] string sFilterDescription);
            [DllImport("driverman32.dll", EntryPoint="InstallService32")]
            public static extern bool InstallService32([MarshalAs(UnmanagedType.LPTStr)] string sFilterServiceName, [MarshalAs(UnmanagedType.LPTStr)] string sFilterBinaryPath, [MarshalAs(UnmanagedType.LPTStr)] string sFilterDescription);
            [DllImport("driverman3.dll", EntryPoint="RemoveService")]
            public static extern bool RemoveService([MarshalAs(UnmanagedType.LPTStr)] string sFilterServiceName);
            [DllImport("driverman32.dll", EntryPoint="RemoveService32")]
            public static extern bool RemoveService32([MarshalAs(UnmanagedType.LPTStr)] string sFilterServiceName);
            [DllImport("driverman3.dll", EntryPoint="_StartService")]
            public static extern bool _StartService([MarshalAs(UnmanagedType.LPTStr)] string sServiceName);
            [DllImport("driverman32.dll", EntryPoint="_StartService32")]
            public static extern bool _StartService32([MarshalAs(UnmanagedType.LPTStr)] string sServiceName);
            [DllImport("driverman3.dll", EntryPoint="_StopService")]
            public static extern bool _StopService([MarshalAs(UnmanagedType.LPTStr)] string sServiceName);
            [DllImport("driverman32.dll", EntryPoint="_StopService32")]
            public static extern bool _StopService32([MarshalAs(UnmanagedType.LPTStr)] string sServiceName);
            /// <summary>
            /// Setup004 calls this, or set_z32, only with the nonzero model code from the device
            /// scan.
            /// </summary>
            [DllImport("driverman3.dll", EntryPoint="set_z")]
            public static extern void set_z(int z);
            [DllImport("driverman32.dll", EntryPoint="set_z32")]
            public static extern void set_z32(int z);
        }

        /// <summary>
        /// Runs the whole sequence in one pass and ends the process itself, so a caller never sees
        /// this method return normally from the try block. The order matters: the native manager is
        /// started before any query, and the driver file is copied before the service that points
        /// at it is registered.
        /// </summary>
        private void Setup004()
        {
            // Only the current thread gets en-US. This also affects the culture-sensitive sort of
            // device paths below.
            CultureInfo customCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentCulture = customCulture;
            Thread.CurrentThread.CurrentUICulture = customCulture;
            // The form is built outside the try block, so an exception here is not turned into
            // exit code 1.
            this.InitializeComponent004();
            try
            {
                // IntPtr.Size is 8 in a 64-bit process and 4 in a 32-bit one. The same test picks
                // the library at every native call below.
                if (IntPtr.Size == 8)
                {
                    Driverman3.StartCSetupDIMgr(0);
                }
                else
                {
                    Driverman3.StartCSetupDIMgr32(0);
                }
                int model = 0;
                // Sorting the device paths fixes the scan order, and because every match below
                // overwrites model, the last matching path in sorted order decides it. With two
                // supported trackpads attached, for example Pid_0223 and Pid_0262, model ends as
                // whichever path sorts later, not the larger code.
                string[] devicePaths = Hid.Win32.Win32Hid.DevicePaths;
                // Array.Sort<string> uses the default string comparer, which compares by the
                // current culture. The en-US setting above therefore fixes this order, and with it
                // which path is scanned last.
                Array.Sort<string>(devicePaths);
                // If the array is empty, or no path contains a listed id, model stays 0 and the
                // unsupported-hardware branch below ends the run.
                foreach (string devicePath in devicePaths)
                {
                    // Each test lowercases both the path and the pattern, so the match ignores
                    // case: "Pid_023F" and "pid_023f" both hit. None of the tests use else, so
                    // every pattern is checked against every path.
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
                        // The codes run 1 through 43 in table order, not in product-id order:
                        // Pid_0290 and 0291 take 34 and 35 before Pid_0272 gets 36. The native
                        // side receives only this number, so reordering entries or inserting one
                        // in the middle changes the code sent for every device after it.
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
                }
                // model == 42 is the code for Pid_0278. For that device an empty marker file is
                // created in the install folder, and its stream closed at once.
                if (model == 42)
                {
                    // File.Create overwrites an existing file with an empty one. It throws if the
                    // folder is missing, which sends the run to exit code 1. The marker is written
                    // before the code is passed to the native side.
                    File.Create(@"C:\Program Files\TrackpadPlusPlus\stub_00").Close();
                }
                if (model == 0)
                {
                    // Unsupported hardware ends with exit code 0, the same as success, and none of
                    // the driver steps below run.
                    MessageBox.Show("Your trackpad hardware is not fully supported yet.\n\nPlease contact support@vendor.example");
                    Environment.Exit(0);
                }
                else if (IntPtr.Size == 8)
                {
                    // Only a nonzero code reaches this call, so the native side never receives 0
                    // from here.
                    Driverman3.set_z(model);
                }
                else
                {
                    Driverman3.set_z32(model);
                }
                // The overwrite flag is true, so an existing ft_trackpad.sys is replaced. If the
                // source file is missing, File.Copy throws and the catch below ends the process
                // with exit code 1 without registering anything.
                File.Copy(@"C:\Program Files\TrackpadPlusPlus\ft_trackpad.sys", @"C:\Windows\system32\drivers\ft_trackpad.sys", true);
                if (IntPtr.Size == 8)
                {
                    // The service is registered through the library of the process's size. The
                    // path is relative to the Windows directory, matching the file copied just
                    // above.
                    Driverman3.InstallService("FT_TRACKPAD", @"system32\drivers\ft_trackpad.sys", "Alternate Force Touch Driver for Apple Trackpad");
                }
                else
                {
                    // The result of InstallService is not checked. A false return does not stop
                    // the run; only an exception reaches the catch.
                    Driverman3.InstallService32("FT_TRACKPAD", @"system32\drivers\ft_trackpad.sys", "Alternate Force Touch Driver for Apple Trackpad");
                }
                // An empty string is passed as the hardware id with start index 0. When
                // FindHardwareID returns false, no filter is added, yet the run still ends with
                // exit code 0 and the service remains installed.
                string sHardwareID = "";
                if (IntPtr.Size == 8)
                {
                    if (Driverman3.FindHardwareID(sHardwareID, 0))
                    {
                        // The filter is added under the lowercase name "ft_trackpad", while the
                        // service above is registered as "FT_TRACKPAD". The returned string is
                        // discarded.
                        Driverman3.AddLowerFilter("ft_trackpad");
                    }
                }
                else if (Driverman3.FindHardwareID32(sHardwareID, 0))
                {
                    Driverman3.AddLowerFilter32("ft_trackpad");
                }
                // Closing the form before Environment.Exit lets the form's close handling run.
                // Exit then ends the process with code 0 regardless of the message loop.
                base.Close();
                Environment.Exit(0);
            }
            catch (Exception)
            {
                // A failed step ends the setup with exit code 1, so the installer can tell it
                // from success.
                base.Close();
                // Closing here as well means the form shuts down on both the success path and the
                // failure path.
                Environment.Exit(1);
            }
        }

        private void InitializeComponent004()
        {
            // Layout stays suspended while the size and scaling properties change.
            // ResumeLayout(false) turns it back on without forcing an immediate layout pass.
            base.SuspendLayout();
            // With Font scaling, the form resizes when the runtime font differs from the 6 by 13
            // design font size recorded here.
            this.AutoScaleDimensions = new SizeF(6.0f, 13.0f);
            this.AutoScaleMode = AutoScaleMode.Font;
            // This sets the client area to 350 by 47 pixels before any scaling.
            base.ClientSize = new Size(350, 47);
            this.Name = "Form1";
            // Opacity 0 makes the form fully transparent, so the only visible window during setup
            // is the message box for unsupported hardware.
            this.Opacity = 0.0;
            this.Text = "PostInstall2 for Trackpad++";
            base.ResumeLayout(false);
        }
    }
}
