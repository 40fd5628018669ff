/*
 * Setup003 runs a driver install from a WinForms post-install step. It builds the invisible form,
 * copies the driver binary that matches the process bitness into the system drivers folder, and
 * starts the native device manager. It then scans HID device paths for known vendor and product
 * IDs to pick a model number, writes extra registry values for two of them, and passes the number
 * to the native side with set_z. Finally it registers the driver as a service, adds it as a lower
 * filter when the native hardware lookup succeeds, and exits with 0, or with 1 if any step throws.
 */
namespace postinstall2
{
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.IO;

    using Microsoft.Win32;

    using Hid.Win32;

    public partial class Form1 : Form
    {
        /// <summary>The native entry points that Setup003 calls.</summary>
        static class Driverman
        {
            /// <summary>
            /// Every native entry point comes in a pair: the plain name binds to driverman.dll and
            /// the 32 suffix to driverman32.dll. Setup003 picks one of each pair by IntPtr.Size,
            /// because a process can only load a DLL of its own bitness.
            /// </summary>
            [DllImport(@"driverman.dll", CharSet = CharSet.Ansi)]
            public extern static void StartCSetupDIMgr(int bPresentOnly);
            [DllImport(@"driverman32.dll", CharSet = CharSet.Ansi)]
            public extern static void StartCSetupDIMgr32(int bPresentOnly);

            [DllImport(@"driverman.dll", CharSet = CharSet.Ansi)]
            public extern static void StopCSetupDIMgr();
            [DllImport(@"driverman32.dll", CharSet = CharSet.Ansi)]
            public extern static void StopCSetupDIMgr32();

            [DllImport(@"driverman.dll", CharSet = CharSet.Ansi)]
            public extern static bool Enum();
            [DllImport(@"driverman32.dll", CharSet = CharSet.Ansi)]
            public extern static bool Enum32();

            [DllImport(@"driverman.dll", CharSet = CharSet.Ansi)]
            public extern static bool IsLowerFilterPresent([MarshalAs(UnmanagedType.LPTStr)] string sFilterName);
            [DllImport(@"driverman32.dll", CharSet = CharSet.Ansi)]
            public extern static bool IsLowerFilterPresent32([MarshalAs(UnmanagedType.LPTStr)] string sFilterName);

            [DllImport(@"driverman.dll", CharSet = CharSet.Ansi)]
            public extern static bool FindHardwareID([MarshalAs(UnmanagedType.LPTStr)] string sHardwareID, int nStartAt);
            [DllImport(@"driverman32.dll", CharSet = CharSet.Ansi)]
            public extern static bool FindHardwareID32([MarshalAs(UnmanagedType.LPTStr)] string sHardwareID, int nStartAt);

            /// <summary>
            /// The returned string is marshalled back from a native pointer, and Setup003 ignores
            /// it.
            /// </summary>
            [DllImport(@"driverman.dll", CharSet = CharSet.Ansi)]
            [return: MarshalAs(UnmanagedType.LPTStr)]
            public extern static string AddLowerFilter([MarshalAs(UnmanagedType.LPTStr)] string sFilterName);
            [DllImport(@"driverman32.dll", CharSet = CharSet.Ansi)]
            [return: MarshalAs(UnmanagedType.LPTStr)]
            public extern static string AddLowerFilter32([MarshalAs(UnmanagedType.LPTStr)] string sFilterName);

            [DllImport(@"driverman.dll", CharSet = CharSet.Ansi)]
            public extern static bool RemoveLowerFilter([MarshalAs(UnmanagedType.LPTStr)] string sFilterName);
            [DllImport(@"driverman32.dll", CharSet = CharSet.Ansi)]
            public extern static bool RemoveLowerFilter32([MarshalAs(UnmanagedType.LPTStr)] string sFilterName);

            [DllImport(@"driverman.dll", CharSet = CharSet.Ansi)]
            public extern static bool InstallService(
                [MarshalAs(UnmanagedType.LPTStr)] string sFilterServiceName,
                [MarshalAs(UnmanagedType.LPTStr)] string sFilterBinaryPath,
                [MarshalAs(UnmanagedType.LPTStr)] string sFilterDescription);
            [DllImport(@"driverman32.dll", CharSet = CharSet.Ansi)]
            public extern static bool InstallService32(
                [MarshalAs(UnmanagedType.LPTStr)] string sFilterServiceName,
                [MarshalAs(UnmanagedType.LPTStr)] string sFilterBinaryPath,
                [MarshalAs(UnmanagedType.LPTStr)] string sFilterDescription);

            [DllImport(@"driverman.dll", CharSet = CharSet.Ansi)]
            public extern static bool RemoveService([MarshalAs(UnmanagedType.LPTStr)] string sFilterServiceName);
            [DllImport(@"driverman32.dll", CharSet = CharSet.Ansi)]
            public extern static bool RemoveService32([MarshalAs(UnmanagedType.LPTStr)] string sFilterServiceName);

            [DllImport(@"driverman.dll", CharSet = CharSet.Ansi)]
            public extern static bool _StartService([MarshalAs(UnmanagedType.LPTStr)] string sServiceName);
            [DllImport(@"driverman32.dll", CharSet = CharSet.Ansi)]
            public extern static bool _StartService32([MarshalAs(UnmanagedType.LPTStr)] string sServiceName);

            [DllImport(@"driverman.dll", CharSet = CharSet.Ansi)]
            public extern static bool _StopService([MarshalAs(UnmanagedType.LPTStr)] string sServiceName);
            [DllImport(@"driverman32.dll", CharSet = CharSet.Ansi)]
            public extern static bool _StopService32([MarshalAs(UnmanagedType.LPTStr)] string sServiceName);

            /// <summary>
            /// Takes the model number chosen in Setup003. It is only reached with a value from 1 to
            /// 38, because model 0 exits first.
            /// </summary>
            [DllImport(@"driverman.dll", CharSet = CharSet.Ansi)]
            public extern static void set_z(int z);
            [DllImport(@"driverman32.dll", CharSet = CharSet.Ansi)]
            public extern static void set_z32(int z);
        }

        /// <summary>
        /// Runs the whole install synchronously and never returns normally, since both the success
        /// path and the catch end in Environment.Exit.
        /// </summary>
        private void Setup003()
        {
            InitializeComponent003();
            
            try {
            // A 4-byte IntPtr means a 32-bit process, which copies the tpp32 build of the driver;
            // any other size copies the 64-bit build.
            if (System.IntPtr.Size == 4)
            {
                // The third argument true overwrites an existing driver file, so a reinstall
                // replaces it. The copy needs write access to the system folder and throws without
                // it, which lands in the catch.
                File.Copy(@"C:\Program Files\TrackpadPlusPlus\tpp32\mt_trackpad.sys", @"C:\Windows\system32\drivers\mt_trackpad.sys", true);
            }
            else
            {
                File.Copy(@"C:\Program Files\TrackpadPlusPlus\mt_trackpad.sys", @"C:\Windows\system32\drivers\mt_trackpad.sys", true);
            }
            
            // This check and the later ones test for 8 instead of 4. IntPtr.Size is only ever 4 or
            // 8, so both tests pick the same branch.
            if (System.IntPtr.Size == 8)
            {
                // The native manager is started with bPresentOnly 0, before set_z and before the
                // service and filter calls.
                Driverman.StartCSetupDIMgr(0);
            }
            else
            {
                Driverman.StartCSetupDIMgr32(0);
            }
            
            // Stays 0 when no path matches a known ID, which leads to the unsupported-hardware
            // exit below.
            int model = 0;

            // The array comes from the Hid.Win32 helper and is sorted in place on the next line.
            string[] DevicePaths = Win32Hid.DevicePaths;
            // The paths are sorted so the scan order is stable. When several supported devices are
            // present, the last matching path in sorted order sets model.
            Array.Sort(DevicePaths);
            foreach(string path in DevicePaths) {
              // Both sides are lowered, so matching ignores case: a path holding vid_05ac&pid_0223
              // or VID_05AC&PID_0223 sets model 1. The checks are separate ifs rather than
              // else-ifs, so within one path the last test that matches wins.
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0223".ToLowerInvariant())){
                model = 1;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0224".ToLowerInvariant())){
                model = 2;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0225".ToLowerInvariant())){
                model = 3;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0230".ToLowerInvariant())){
                model = 4;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0231".ToLowerInvariant())){
                model = 5;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0232".ToLowerInvariant())){
                model = 6;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0236".ToLowerInvariant())){
                model = 7;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0237".ToLowerInvariant())){
                model = 8;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0238".ToLowerInvariant())){
                model = 9;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_023F".ToLowerInvariant())){
                model = 10;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0240".ToLowerInvariant())){
                model = 11;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0241".ToLowerInvariant())){
                model = 12;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0242".ToLowerInvariant())){
                model = 13;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0243".ToLowerInvariant())){
                model = 14;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0244".ToLowerInvariant())){
                model = 15;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0245".ToLowerInvariant())){
                model = 16;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0246".ToLowerInvariant())){
                model = 17;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0247".ToLowerInvariant())){
                model = 18;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0249".ToLowerInvariant())){
                model = 19;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_024A".ToLowerInvariant())){
                model = 20;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_024B".ToLowerInvariant())){
                model = 21;
              }
              // The mixed-case hex in these literals makes no difference, because every literal is
              // lowered before the comparison.
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_024c".ToLowerInvariant())){
                model = 22;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_024d".ToLowerInvariant())){
                model = 23;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_024e".ToLowerInvariant())){
                model = 24;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0252".ToLowerInvariant())){
                model = 25;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0253".ToLowerInvariant())){
                model = 26;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0254".ToLowerInvariant())){
                model = 27;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0259".ToLowerInvariant())){
                model = 28;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_025A".ToLowerInvariant())){
                model = 29;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_025B".ToLowerInvariant())){
                model = 30;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0262".ToLowerInvariant())){
                model = 31;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0263".ToLowerInvariant())){
                model = 32;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0264".ToLowerInvariant())){
                model = 33;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0290".ToLowerInvariant())){
                model = 34;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0291".ToLowerInvariant())){
                model = 35;
              }
              
              // These three IDs were added after 0290/0291 but get higher numbers, so model does not
              // follow PID order. Renumbering would change the value handed to set_z.
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0272".ToLowerInvariant())){
                model = 36;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0273".ToLowerInvariant())){
                model = 37;
              }
              if (path.ToLowerInvariant().Contains("Vid_05ac&Pid_0274".ToLowerInvariant())){
                model = 38;
              }
            }
            
            // Only models 34 and 35, from product IDs 0290 and 0291, get the extra BUILD and HW
            // values under the program's key in HKLM.
            if (model == 34 || model == 35){
            	RegistryKey key;
            	// CreateSubKey opens the key if it exists or creates it, and it needs write access
            	// to HKLM; a failure throws into the catch.
            	key = Registry.LocalMachine.CreateSubKey("Software\\TrackpadPlusPlus\\");
            	key.SetValue("BUILD", "24b", RegistryValueKind.String);
            	key.Close();
                // The same key is opened again for the second value, so both values land in one
                // key.
                key = Registry.LocalMachine.CreateSubKey("Software\\TrackpadPlusPlus\\");
            	key.SetValue("HW", "HAS", RegistryValueKind.String);
            	key.Close();
            }
            
            // Unsupported hardware ends the process with code 0 right after the message box, so no
            // service is installed and no filter is added. By this point the driver file has
            // already been copied and the native manager started.
            if (model == 0){
				MessageBox.Show("Your trackpad hardware is not yet fully supported.\n\nPlease contact support@vendor.example to solve the problem!");
				System.Environment.Exit(0);
            } else {
              // The model number is handed over before the service install and filter steps that
              // follow.
              if (System.IntPtr.Size == 8)
              {
                  Driverman.set_z(model);
              }
              else
              {
                  Driverman.set_z32(model);
              }
            }
            
            if (System.IntPtr.Size == 8)
            {
                // Registers the copied file under the service name MT_TRACKPAD, with a relative
                // binary path that matches the copy target in the system32 drivers folder. The
                // returned bool is not checked.
                Driverman.InstallService("MT_TRACKPAD", @"system32\drivers\mt_trackpad.sys", "Alternate Multitouch Driver for Apple Trackpad");
            }
            else
            {
                Driverman.InstallService32("MT_TRACKPAD", @"system32\drivers\mt_trackpad.sys", "Alternate Multitouch Driver for Apple Trackpad");
            }

			string hardwareID = "";

            // The filter is added only when FindHardwareID reports a match starting at index 0.
            // Otherwise the service stays installed without the filter, and the process still
            // exits with 0.
            if (System.IntPtr.Size == 8)
            {
              if (Driverman.FindHardwareID(hardwareID, 0)){
                Driverman.AddLowerFilter("mt_trackpad");
              }
            }
			else
			{
			  if (Driverman.FindHardwareID32(hardwareID, 0)){
				Driverman.AddLowerFilter32("mt_trackpad");
			  }
			}
			
	        // Close runs before Exit(0), which ends the process without returning to the caller or
	        // the message loop.
	        Close();
	        System.Environment.Exit(0);
          } catch (Exception)
          {
          	// Any exception from the copy, the registry writes or the native calls skips the
          	// steps after the failing one, and the process exits with 1, so callers can tell
          	// failure from success.
          	Close();
          	System.Environment.Exit(1);
          }
       }
    }
}
