// Stand-in for the HID enumeration library (Hid.Win32) that PostInstall reads: it lists the HID
// devices of this machine from sysfs as Windows-style device paths. TRACKPAD_HID_DEVICES names
// another folder to list instead (one subfolder per device, named as in /sys/bus/hid/devices).
using System;
using System.IO;
using System.Linq;

namespace Hid.Win32
{
    public static class Win32Hid
    {
        public static string[] DevicePaths
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("TRACKPAD_HID_DEVICES");
                if (string.IsNullOrEmpty(folder))
                    folder = "/sys/bus/hid/devices";
                if (!Directory.Exists(folder))
                    return new string[0];
                // A sysfs name is BUS:VENDOR:PRODUCT.INSTANCE in hexadecimal.
                return Directory.GetFileSystemEntries(folder)
                    .Select(Path.GetFileName)
                    .Select(name => name.Split(':', '.'))
                    .Where(parts => parts.Length == 4)
                    .Select(parts => string.Format("\\\\?\\hid#vid_{0}&pid_{1}#{2}&{3}#{{4d1e55b2-f16f-11cf-88cb-001111000030}}",
                        parts[1].Substring(Math.Max(0, parts[1].Length - 4)).ToLowerInvariant(),
                        parts[2].Substring(Math.Max(0, parts[2].Length - 4)).ToLowerInvariant(),
                        parts[0].ToLowerInvariant(), parts[3].ToLowerInvariant()))
                    .ToArray();
            }
        }
    }
}
