using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Tests.ControlSettings;

namespace Tests
{
    public class ControlModuleApplyTests
    {
        [Fact]
        public void ApplyHandsDriverAndSystemTheSettingsStoresThemReadsTheCustomFileStartsTheHelperAndWaitsForAChange()
        {
            var stored = Stored();
            stored["-1019251967"] = On;
            stored["-1019251892"] = On;
            using (var control = new ControlFormInProcess(stored))
            {
                ControlFormInProcess.StoreDefaults();
                // This process maps no Windows paths (no MONO_IOMAP): the custom file lies at the
                // path the code names, backslash and all; a helper's start maps it.
                File.WriteAllLines(control.InstallFolder + @"\Key_44_CustomSlot.txt", new[] { "program", "arguments" });
                Directory.CreateDirectory(Path.Combine(control.InstallFolder, "Tools"));
                ProgramRun.MakeHelper(Path.Combine(control.InstallFolder, "Tools", "WS_Mouse.exe"), control.HelpersLog);
                var apply = control.Get<Button>("buttonApplication");
                control.Get<ComboBox>("comboBoxTopLeft").SelectedIndex = 9;

                string[] calls = control.CallsOf(control.Apply);

                Assert.Equal(new[]
                {
                    "ConfigureDevice64(1, 0, 0, 1, 0, 0, 0, 0)",
                    "SystemParametersInfo(113, 0, 7, 0)", "SystemParametersInfo(4, 0, [20 2 2], 0)", "SetDoubleClickTime(300)",
                    "SystemParametersInfo(30, 2, 0, 0)", "SystemParametersInfo(29, 2, 0, 0)",
                    "SystemParametersInfo(113, 0, 7, 0)", "SystemParametersInfo(4, 0, [20 21 2], 0)", "SetDoubleClickTime(300)",
                    "CheckDriver64()", "SendCommand64(0)", "SendCommand64(205)", "SendCommand64(300)", "SendCommand64(201)", "SendCommand64(400)",
                    "SendCommand64(801)", "SendCommand64(601)", "SendCommand64(661)",
                }, calls);
                Assert.Equal("5x1x0x0x7x7", ControlFormInProcess.Stored(ControlFormInProcess.DefaultsKey, "Apply_Settings"));
                Assert.Equal(new[] { ActionNames[9] }.Concat(ActionNames.Skip(1)), AppliedSlotNames.Select(name => ControlFormInProcess.Stored(ControlFormInProcess.DriverKey, name)));
                Assert.Equal(new[] { "-1", "0", "-1" }, new[] { "OneFingerPanningEnabled", "Compatibility.U_Key", "HandLockEnabled" }.Select(name => ControlFormInProcess.Stored(ControlFormInProcess.DriverKey, name)));
                Assert.Equal(new[] { "program", "arguments" }, new[] { "CustomKeysKey44", "CustomTextKey44" }.Select(control.Field));
                Assert.Contains("WS_Mouse.exe ", control.Helpers(2));
                // Apply waits for a change: a second click does nothing until a control changes.
                Assert.False(apply.Enabled);
                Assert.Empty(control.CallsOf(control.Apply));
                control.Get<ComboBox>("comboBoxTopLeft").SelectedIndex = 1;
                Assert.True(apply.Enabled);
            }
        }
    }
}
