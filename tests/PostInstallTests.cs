using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xunit;

namespace Tests
{
    public class PostInstallTests
    {
        /// <summary>
        /// Absolute paths are mapped under the run folder through PathOf.
        /// </summary>
        const string InstallFolder = @"C:\Program Files\TrackpadPlusPlus\";
        const string DriversFolder = @"C:\Windows\system32\drivers\";

        /// <summary>
        /// Creates one fake HID device, a folder named bus:vendor:product.instance, and points the
        /// program at the folder that holds it.
        /// </summary>
        static ProgramRun WithDevice(string sysfsName)
        {
            var run = new ProgramRun();
            Directory.CreateDirectory(Path.Combine(run.Folder, "hid", sysfsName));
            Directory.CreateDirectory(run.PathOf(DriversFolder));
            run.Environment["TRACKPAD_HID_DEVICES"] = Path.Combine(run.Folder, "hid");
            return run;
        }

        [Fact]
        public void UnsupportedTrackpadShowsTheMessageAndInstallsNothing()
        {
            // A vendor id other than the 05AC of the supported cases, so the device must be
            // rejected.
            using (var run = WithDevice("0003:046D:C52B.0001"))
            {
                run.WriteFile(InstallFolder + "mt_trackpad.sys", "driver");
                using (var process = run.Start("PostInstall.exe"))
                {
                    Assert.True(ProgramRun.ClickWindow("OK"), "the message box did not show");
                    Assert.True(process.WaitForExit(30000));
                    Assert.Equal(0, process.ExitCode);
                }
                // Only the setup manager call is allowed; no service, filter or copied driver.
                Assert.Equal(new[] { "StartCSetupDIMgr(0)" }, run.Calls);
                Assert.False(File.Exists(run.PathOf(DriversFolder + "mt_trackpad.sys")));
            }
        }

        /// <summary>
        /// The service name's casing may differ from the file name; code is the value passed to
        /// set_z.
        /// </summary>
        [Theory]
        [InlineData("001", "0278", "mt_trackpad", "mt_trackpad", "mt_trackpad", 42)]
        [InlineData("002", "027B", "trackpad_plus_plus_x64_ALLSCROLL", "trackpad_plus_plus_x64_ALLSCROLL", "trackpad_plus_plus_x64_ALLSCROLL", 98)]
        [InlineData("003", "0291", "mt_trackpad", "MT_TRACKPAD", "mt_trackpad", 35)]
        [InlineData("004", "0290", "ft_trackpad", "FT_TRACKPAD", "ft_trackpad", 34)]
        public void SupportedTrackpadGetsItsDriverServiceFilterAndCode(string version, string pid, string driver, string service, string filter, int code)
        {
            using (var run = WithDevice("0003:05AC:" + pid + ".0001"))
            {
                // The version is written into the file content to prove this exact file was
                // copied.
                run.WriteFile(InstallFolder + driver + ".sys", "driver " + version);
                Assert.Equal(0, run.Run("PostInstall.exe", version));
                Assert.Equal("driver " + version, File.ReadAllText(run.PathOf(DriversFolder + driver + ".sys")));
                var calls = run.Calls;
                Assert.Contains("set_z(" + code + ")", calls);
                Assert.Contains(calls, call => call.StartsWith("InstallService(" + service + ", system32\\drivers\\" + driver + ".sys, "));
                // Adding the lower filter must be the last call.
                Assert.Equal("AddLowerFilter(" + filter + ")", calls.Last());
                string registry = run.KeyFile("LocalMachine", @"SOFTWARE\TrackpadPlusPlus");
                // Only version 003 writes registry values; the others must not create the key
                // file.
                if (version == "003")
                {
                    string values = File.ReadAllText(registry);
                    Assert.Contains("24b", values);
                    Assert.Contains("HAS", values);
                }
                else
                    Assert.False(File.Exists(registry));
            }
        }

        [Theory]
        [InlineData("003")]
        [InlineData("004")]
        public void MissingDriverFileEndsTheSetupWithExitCode1(string version)
        {
            using (var run = WithDevice("0003:05AC:0278.0001"))
            {
                // The install folder exists but holds no driver file, so setup must end with code
                // 1 before installing a service or filter.
                Directory.CreateDirectory(run.PathOf(InstallFolder));
                Assert.Equal(1, run.Run("PostInstall.exe", version));
                Assert.DoesNotContain(run.Calls, call => call.StartsWith("InstallService") || call.StartsWith("AddLowerFilter"));
            }
        }
    }
}
