/*
 * Runs a one-shot driver setup entirely inside the form's constructor and ends the process before
 * the constructor returns. It sets the thread culture, starts the native setup manager, and scans
 * device path strings for known Vid/Pid substrings to pick a model number. If none match, it shows
 * a message and exits with code 0. Otherwise it may create a marker file, hands the model number
 * to the native library, copies the driver binary into the system drivers folder, registers it as
 * a service, and adds it as a lower filter when a hardware ID is found. Each native step picks one
 * of two DLLs by pointer size, and any exception ends the process with code 1.
 */
using System;
using System.Threading;
using System.Globalization;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;
using System.IO;
using Hid.Win32;
namespace postinstall2
{   public partial class Form1 : Form
{   [DllImport("driverman5.dll")]
	public static extern void StartCSetupDIMgr(Int32 bPresentOnly);
	/// <summary>
	/// Each native entry point is declared twice. The plain name binds to driverman5.dll and the
	/// name ending in 32 binds to driverman32.dll. The constructor calls the first set when
	/// IntPtr.Size is 8 (a 64-bit process) and the second set otherwise, because a process can only
	/// load a native library of its own bitness.
	/// </summary>
	[DllImport("driverman32.dll")]
	public static extern void StartCSetupDIMgr32(Int32 bPresentOnly);
	[DllImport("driverman5.dll")]
	public static extern void StopCSetupDIMgr();
	[DllImport("driverman32.dll")]
	public static extern void StopCSetupDIMgr32();
	[DllImport("driverman5.dll")]
    public static extern bool Enum();
	[DllImport("driverman32.dll")]
    public static extern bool Enum32();
	[DllImport("driverman5.dll")]
	public static extern bool IsLowerFilterPresent([MarshalAs(UnmanagedType.LPTStr)] String sFilterName);
	[DllImport("driverman32.dll")]
	public static extern bool IsLowerFilterPresent32([MarshalAs(UnmanagedType.LPTStr)] String sFilterName);
	[DllImport("driverman5.dll")]
	public static extern bool FindHardwareID([MarshalAs(UnmanagedType.LPTStr)] String sHardwareID, Int32 nStartAt);
	[DllImport("driverman32.dll")]
	public static extern bool FindHardwareID32([MarshalAs(UnmanagedType.LPTStr)] String sHardwareID, Int32 nStartAt);
	[DllImport("driverman5.dll", CharSet = CharSet.Ansi)]
	[return: MarshalAs(UnmanagedType.LPTStr)]
	public static extern String AddLowerFilter([MarshalAs(UnmanagedType.LPTStr)] String sFilterName);
	[DllImport("driverman32.dll", CharSet = CharSet.Ansi)]
	[return: MarshalAs(UnmanagedType.LPTStr)]
	public static extern String AddLowerFilter32([MarshalAs(UnmanagedType.LPTStr)] String sFilterName);
	[DllImport("driverman5.dll", CharSet = CharSet.Ansi)]
	public static extern Boolean RemoveLowerFilter([MarshalAs(UnmanagedType.LPTStr)] String sFilterName);
	[DllImport("driverman32.dll", CharSet = CharSet.Ansi)]
	public static extern Boolean RemoveLowerFilter32([MarshalAs(UnmanagedType.LPTStr)] String sFilterName);
	[DllImport("driverman5.dll", CharSet = CharSet.Ansi)]
	public static extern bool InstallService([MarshalAs(UnmanagedType.LPTStr)] String sFilterServiceName, [MarshalAs(UnmanagedType.LPTStr)] String sFilterBinaryPath, [MarshalAs(UnmanagedType.LPTStr)] String sFilterDescription);
	[DllImport("driverman32.dll", CharSet = CharSet.Ansi)]
	public static extern bool InstallService32([MarshalAs(UnmanagedType.LPTStr)] String sFilterServiceName, [MarshalAs(UnmanagedType.LPTStr)] String sFilterBinaryPath, [MarshalAs(UnmanagedType.LPTStr)] String sFilterDescription);
	[DllImport("driverman5.dll", CharSet = CharSet.Ansi)]
	public static extern bool RemoveService([MarshalAs(UnmanagedType.LPTStr)] String sFilterServiceName);
	[DllImport("driverman32.dll", CharSet = CharSet.Ansi)]
	public static extern bool RemoveService32([MarshalAs(UnmanagedType.LPTStr)] String sFilterServiceName);
    [DllImport("driverman5.dll", CharSet = CharSet.Ansi)]
    public static extern bool _StartService([MarshalAs(UnmanagedType.LPTStr)] String sServiceName);
	[DllImport("driverman32.dll", CharSet = CharSet.Ansi)]
	public static extern bool _StartService32([MarshalAs(UnmanagedType.LPTStr)] String sServiceName);
	[DllImport("driverman5.dll", CharSet = CharSet.Ansi)]
	public static extern bool _StopService([MarshalAs(UnmanagedType.LPTStr)] String sServiceName);
	[DllImport("driverman32.dll", CharSet = CharSet.Ansi)]
	public static extern bool _StopService32([MarshalAs(UnmanagedType.LPTStr)] String sServiceName);
	/// <summary>
	/// Receives the model number chosen in the constructor. It is called after device detection and
	/// before the driver file is copied.
	/// </summary>
	[DllImport("driverman5.dll", CharSet = CharSet.Ansi)]
	public static extern void set_z(int z);
	[DllImport("driverman32.dll", CharSet = CharSet.Ansi)]
	public static extern void set_z32(int z);
		public Form1()
        {   CultureInfo customCulture = new System.Globalization.CultureInfo("en-US");
            System.Threading.Thread.CurrentThread.CurrentCulture = customCulture;
            System.Threading.Thread.CurrentThread.CurrentUICulture = customCulture;
			// Builds the designer form, a 350x47 window with opacity 0, so it is never visible.
			// This call sits outside the try, so only the steps after it reach the exit-code-1
			// handler.
			InitializeComponent();
			try{
				// Passes 0 for bPresentOnly. The manager is started before any other call into the
				// same library in this constructor.
				if(IntPtr.Size == 8)
				{
				  StartCSetupDIMgr(0);
				}
				else
				{
				  StartCSetupDIMgr32(0);
				}
			
				// Stays 0 unless some device path matches a Vid/Pid string below. A value of 0
				// later stops the setup before any file is touched.
				Int32 model = 0;
				
				// Array.Sort on strings uses the default comparer, which compares by the current
				// culture. That culture was fixed to en-US above, so the order does not depend on
				// the system locale.
				string[] list = Win32Hid.DevicePaths;
				// Sorting makes the result repeatable when several matching devices are attached.
				// The checks below never break out of the loop, so the last matching path in
				// sorted order decides model.
				Array.Sort(list);
				// Every check runs for every path, and each match overwrites model. For example,
				// if one sorted path contains pid_0223 and a later one contains pid_0230, model
				// ends as 4, not 1.
				foreach(string device in list)
				{
					
                        // Both sides are lowered, so the match ignores case, and Contains accepts
                        // the ID anywhere in the path. A path holding "VID_05AC&PID_0223"
                        // therefore sets model to 1.
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0223".ToLowerInvariant()))
                        {
                            model = 1;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0224".ToLowerInvariant()))
                        {
                            model = 2;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0225".ToLowerInvariant()))
                        {
                            model = 3;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0230".ToLowerInvariant()))
                        {
                            model = 4;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0231".ToLowerInvariant()))
                        {
                            model = 5;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0232".ToLowerInvariant()))
                        {
                            model = 6;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0236".ToLowerInvariant()))
                        {
                            model = 7;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0237".ToLowerInvariant()))
                        {
                            model = 8;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0238".ToLowerInvariant()))
                        {
                            model = 9;
                        }
                        // Hex letters in these literals are lowered as well. "Pid_023F" and a
                        // literal written as "024c" both match paths written in either case, so a
                        // path with "pid_023f" gives 10.
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_023F".ToLowerInvariant()))
                        {
                            model = 10;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0240".ToLowerInvariant()))
                        {
                            model = 11;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0241".ToLowerInvariant()))
                        {
                            model = 12;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0242".ToLowerInvariant()))
                        {
                            model = 13;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0243".ToLowerInvariant()))
                        {
                            model = 14;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0244".ToLowerInvariant()))
                        {
                            model = 15;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0245".ToLowerInvariant()))
                        {
                            model = 16;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0246".ToLowerInvariant()))
                        {
                            model = 17;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0247".ToLowerInvariant()))
                        {
                            model = 18;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0249".ToLowerInvariant()))
                        {
                            model = 19;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_024A".ToLowerInvariant()))
                        {
                            model = 20;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_024B".ToLowerInvariant()))
                        {
                            model = 21;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_024c".ToLowerInvariant()))
                        {
                            model = 22;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_024d".ToLowerInvariant()))
                        {
                            model = 23;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_024e".ToLowerInvariant()))
                        {
                            model = 24;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0252".ToLowerInvariant()))
                        {
                            model = 25;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0253".ToLowerInvariant()))
                        {
                            model = 26;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0254".ToLowerInvariant()))
                        {
                            model = 27;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0259".ToLowerInvariant()))
                        {
                            model = 28;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_025A".ToLowerInvariant()))
                        {
                            model = 29;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_025B".ToLowerInvariant()))
                        {
                            model = 30;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0262".ToLowerInvariant()))
                        {
                            model = 31;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0263".ToLowerInvariant()))
                        {
                            model = 32;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0264".ToLowerInvariant()))
                        {
                            model = 33;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0290".ToLowerInvariant()))
                        {
                            model = 34;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0291".ToLowerInvariant()))
                        {
                            model = 35;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0272".ToLowerInvariant()))
                        {
                            model = 36;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0273".ToLowerInvariant()))
                        {
                            model = 37;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0275".ToLowerInvariant()))
                        {
                            model = 38;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0276".ToLowerInvariant()))
                        {
                            model = 40;
                        }
                        if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0277".ToLowerInvariant()))
                        {
                            model = 41;
                        }
		                if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0278".ToLowerInvariant()))
                        {
                            model = 42;
                        }
		                if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_0279".ToLowerInvariant()))
                        {
                            model = 43;
                        }
		                if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_027a".ToLowerInvariant()))
                        {
                            model = 44;
                        }
		                if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_027b".ToLowerInvariant()))
                        {
                            model = 45;
                        }
		                if (device.ToLowerInvariant().Contains("Vid_05ac&Pid_027c".ToLowerInvariant()))
                        {
                            model = 46;
                        }
				}
				// Only two model values leave a marker file in the install folder. File.Create
				// returns an open stream, and Close releases it at once, leaving an empty file. An
				// existing file of that name is truncated to zero length.
				if (model == 42)
				{
					File.Create("C:\\Program Files\\TrackpadPlusPlus\\stub_00").Close();
				}
				
				if (model == 46)
				{
					File.Create("C:\\Program Files\\TrackpadPlusPlus\\stub_18").Close();
				}
				// Exits with code 0, the same code as a successful run, after the user dismisses
				// the message. No driver is copied, registered or attached on this path.
				if (model == 0)
				{
					System.Windows.Forms.MessageBox.Show("Your trackpad hardware is not fully supported yet.\n\nPlease contact support@trackpad.example");
					Environment.Exit(0);
				}
				// The model number is passed through the same bitness split as every other native
				// call.
				if(IntPtr.Size == 8)
				{
				  set_z(model);
				}
				else
				{
				  set_z32(model);
				}
				
				// The overwrite flag replaces a driver binary that is already there. A copy
				// failure falls into the catch below, so no service or filter is installed for a
				// missing or stale driver.
				File.Copy("C:\\Program Files\\TrackpadPlusPlus\\mt_trackpad.sys", "C:\\Windows\\system32\\drivers\\mt_trackpad.sys", true);
				// The service is registered through the library of the process's size. The image
				// path is given relative to the Windows directory.
				if(IntPtr.Size == 8)
				{
				  // The service name given here is the same string later passed to AddLowerFilter.
				  // The service is therefore registered before anything refers to it as a filter.
				  InstallService("mt_trackpad", "system32\\drivers\\mt_trackpad.sys", "Alternate Force Touch Driver for Apple Trackpad");
				}
				else
				{
				  InstallService32("mt_trackpad", "system32\\drivers\\mt_trackpad.sys", "Alternate Force Touch Driver for Apple Trackpad");
				}
				
				String HardwareID ="";
				
				if(IntPtr.Size == 8)
				{
				  // Searches from index 0. The filter is added only when FindHardwareID returns
				  // true; otherwise the run still ends with exit code 0, with the service
				  // installed but no filter attached.
				  if (FindHardwareID(HardwareID,0))
				  {
						AddLowerFilter("mt_trackpad");
				  }
				}
				else
				{
				  if (FindHardwareID32(HardwareID,0))
				  {
						AddLowerFilter32("mt_trackpad");
				  }
				}
				// Environment.Exit ends the process here, so on this path the constructor never
				// returns. Exit code 0 marks a completed run.
				Close();
				Environment.Exit(0);
            }
			catch (Exception)
            {
				// Any exception from the native calls or file access ends the setup with exit
				// code 1. No message is shown and no partial step is undone.
				Close();
				// Exit code 1 is the only way a caller can tell this failure from a finished setup
				// or from unsupported hardware, since both of those end with code 0. Steps
				// completed before the exception are not undone, such as the copied driver file or
				// the registered service.
				Environment.Exit(1);
            }

        }

        
        
    }
}
