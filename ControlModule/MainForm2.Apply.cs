/*
 * Applies the settings form in one long handler: it reads stored defaults from
 * HKLM\SOFTWARE\WS_Trackpad, sets pointer speed, pointer thresholds and double-click time, and
 * writes each option to SOFTWARE\Synaptics\SynTPEnh as "-1" or "0". It then sends numbered
 * commands through SendDriverCommand and copies the combo choices into the Slot fields. It also
 * loads per-slot custom program files. Values pass between steps through shared fields such as
 * clickMode, SynDaemonAction, Mouse_Factor and the CustomProgram/CustomArguments pairs.
 * ConvertUnixTime is a small separate helper that turns a Unix timestamp into a DateTime.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Utility.ModifyRegistry;

public sealed partial class MainForm2 : Form
{
	/// <summary>
	/// Applies every option on the form in one pass. It reads stored defaults, pushes pointer and
	/// wheel values, writes each flag to the SynTPEnh key and loads custom key files. Later steps
	/// read fields set by earlier ones (SynDaemonAction, clickMode), so keep the step order
	/// when moving blocks.
	/// </summary>
	private void ApplyOptions32(object sender, EventArgs e)
	{
		// Built-in fallbacks for the six stored defaults. Each is replaced by its registry value
		// when that value is present and non-empty. Otherwise it keeps this number, so a failed
		// read of FOUR_FINGER_SMOOTHNESS_DEF leaves 10 in the slider arrays below.
		uint FOUR_FINGER_SENSITIVITY_DEF = 10u;
		uint THREE_FINGER_SENSITIVITY_DEF = 15u;
		uint FOUR_FINGER_SMOOTHNESS_DEF = 10u;
		uint THREE_FINGER_SMOOTHNESS_DEF = 15u;
		uint INERTIA_SPEED_DEF = 20u;
		uint INERTIA_SMOOTHNESS_DEF = 30u;
		// These six strings are joined into the Apply_Settings value near the end. scrollTakeover,
		// valueSetting and inertiaSetting are also compared later to choose driver commands, so
		// their text values matter, not just their presence.
		string scrollTakeover = "0";
		string valueSetting = "0";
		string inertiaSetting = "0";
		string smoothSetting = "5";
		string accelSetting = "0";
		string sensitivitySetting = "0";
		// IntPtr.Size is 4 only in a 32-bit process, so this picks the 32-bit or 64-bit variant.
		// Both variants get the same arguments.
		if (IntPtr.Size == 4)
		{
			DisableMouseSynaptics(checkBoxOneFingerPanning.Checked, checkBoxSearchCtrl.Checked, checkBoxUKey.Checked, true, false, checkBoxStopAcceleratorProcess.Checked, checkBoxPanningSlider.Checked, false);
		}
		else
		{
			DisableMouseSynaptics64(checkBoxOneFingerPanning.Checked, checkBoxSearchCtrl.Checked, checkBoxUKey.Checked, true, false, checkBoxStopAcceleratorProcess.Checked, checkBoxPanningSlider.Checked, false);
		}
		// The five corner fields take the same checkbox states that were just passed to
		// DisableMouseSynaptics, so the fields and that call agree.
		MiddleBlockCorner = checkBoxOneFingerPanning.Checked;
		RightBlockCorner = checkBoxSearchCtrl.Checked;
		LeftBlockCorner = checkBoxUKey.Checked;
		BottomBlockCorner = checkBoxStopAcceleratorProcess.Checked;
		CenterBlockCorner = checkBoxPanningSlider.Checked;
		// The apply button is disabled at the start, and nothing in this method enables it again.
		buttonApplication.Enabled = false;
		// smoothSetting stays "5" unless the secondary option is unchecked. Here it only affects
		// the Apply_Settings string; the secondary checkbox itself chooses commands 401 or 201/400
		// later.
		if (!checkBoxSecondaryOption.Checked)
		{
			smoothSetting = "0";
		}
		// Either stops the processes with that name or starts the WS_Mouse.exe helper hidden.
		// Disposing the Process object at the end of the using block releases only the handle; the
		// started helper keeps running.
		if (checkBoxRestoreCustomScrollValues.Checked)
		{
			KillProcessesByName("UncheckTrackpadCheckbox");
		}
		else
		{
			using (Process mouseHelper = new Process
			{
				StartInfo = 
				{
					FileName = AppDirectory + @"\Tools\WS_Mouse.exe",
					WindowStyle = ProcessWindowStyle.Hidden
				}
			})
			{
				mouseHelper.Start();
			}
		}
		// The stored defaults come from this key, and Apply_Settings is later written back to the
		// same key.
		ModifyRegistry registry = new ModifyRegistry
		{
			BaseRegistryKey = Registry.LocalMachine,
			SubKey = @"SOFTWARE\WS_Trackpad"
		};
		// The null and empty checks do not cover non-numeric text, which makes Convert.ToUInt32
		// throw FormatException and stops the rest of the apply. Each missing key shows its own
		// message, so up to six boxes can appear, and the method carries on with the fallback.
		if ((registry.Read("FOUR_FINGER_SENSITIVITY_DEF") != null) && (registry.Read("FOUR_FINGER_SENSITIVITY_DEF") != string.Empty))
		{
			FOUR_FINGER_SENSITIVITY_DEF = Convert.ToUInt32(registry.Read("FOUR_FINGER_SENSITIVITY_DEF"));
		}
		else
		{
			MessageBox.Show("There was a problem reading a stored value.  You need to check the box below labeled Complete Reset and hit apply to expire settings then try again");
		}
		if ((registry.Read("THREE_FINGER_SENSITIVITY_DEF") != null) && (registry.Read("THREE_FINGER_SENSITIVITY_DEF") != string.Empty))
		{
			THREE_FINGER_SENSITIVITY_DEF = Convert.ToUInt32(registry.Read("THREE_FINGER_SENSITIVITY_DEF"));
		}
		else
		{
			MessageBox.Show("There was a problem reading a stored value.  You need to check the box below labeled Complete Reset and hit apply to expire settings then try again");
		}
		if ((registry.Read("FOUR_FINGER_SMOOTHNESS_DEF") != null) && (registry.Read("FOUR_FINGER_SMOOTHNESS_DEF") != string.Empty))
		{
			FOUR_FINGER_SMOOTHNESS_DEF = Convert.ToUInt32(registry.Read("FOUR_FINGER_SMOOTHNESS_DEF"));
		}
		else
		{
			MessageBox.Show("There was a problem reading a stored value.  You need to check the box below labeled Complete Reset and hit apply to expire settings then try again");
		}
		if ((registry.Read("THREE_FINGER_SMOOTHNESS_DEF") != null) && (registry.Read("THREE_FINGER_SMOOTHNESS_DEF") != string.Empty))
		{
			THREE_FINGER_SMOOTHNESS_DEF = Convert.ToUInt32(registry.Read("THREE_FINGER_SMOOTHNESS_DEF"));
		}
		else
		{
			MessageBox.Show("There was a problem reading a stored value.  You need to check the box below labeled Complete Reset and hit apply to expire settings then try again");
		}
		if ((registry.Read("INERTIA_SPEED_DEF") != null) && (registry.Read("INERTIA_SPEED_DEF") != string.Empty))
		{
			INERTIA_SPEED_DEF = Convert.ToUInt32(registry.Read("INERTIA_SPEED_DEF"));
		}
		else
		{
			MessageBox.Show("There was a problem reading a stored value.  You need to check the box below labeled Complete Reset and hit apply to expire settings then try again");
		}
		if ((registry.Read("INERTIA_SMOOTHNESS_DEF") != null) && (registry.Read("INERTIA_SMOOTHNESS_DEF") != string.Empty))
		{
			INERTIA_SMOOTHNESS_DEF = Convert.ToUInt32(registry.Read("INERTIA_SMOOTHNESS_DEF"));
		}
		else
		{
			MessageBox.Show("There was a problem reading a stored value.  You need to check the box below labeled Complete Reset and hit apply to expire settings then try again");
		}
		// Accel slider positions 1, 2 and 3 map to modes 5, 7 and 9. Invert adds 4, giving 9, 11
		// and 13. accelSetting always records the uninverted mode. The DWORDs are written only
		// when checkBoxSubOption is checked.
		if (trackBarScroll.Value == 1)
		{
			// The three numbers go to SystemParametersInfo as one array argument. Position 1 sends
			// the four- and three-finger smoothness defaults, which gives {10, 15, 2} when both
			// registry reads fail.
			uint[] values = new uint[] 
	        {
	          FOUR_FINGER_SMOOTHNESS_DEF,
	          THREE_FINGER_SMOOTHNESS_DEF,
	          2u
	        };
			uint mode = 5u;
			if (checkBoxScroll.Checked)
			{
				mode = 9u;
			}
			if (checkBoxSubOption.Checked)
			{
				SystemParametersInfo(113u, 0u, mode, 0u);
				SystemParametersInfo(4u, 0u, values, 0u);
			}
			accelSetting = "5";
		}
		// The three position checks are independent ifs. A slider value outside 1 to 3 matches
		// none of them, so accelSetting stays "0" and no pointer call is made.
		if (trackBarScroll.Value == 3)
		{
			uint[] values = new uint[] 
	        {
	          INERTIA_SPEED_DEF,
	          INERTIA_SMOOTHNESS_DEF,
	          2u
	        };
			uint mode = 9u;
			if (checkBoxScroll.Checked)
			{
				mode = 13u;
			}
			if (checkBoxSubOption.Checked)
			{
				SystemParametersInfo(113u, 0u, mode, 0u);
				SystemParametersInfo(4u, 0u, values, 0u);
			}
			accelSetting = "9";
		}
		if (trackBarScroll.Value == 2)
		{
			uint[] values = new uint[] 
	        {
	          FOUR_FINGER_SENSITIVITY_DEF,
	          2u,
	          2u
	        };
			uint mode = 7u;
			if (checkBoxScroll.Checked)
			{
				mode = 11u;
			}
			if (checkBoxSubOption.Checked)
			{
				SystemParametersInfo(113u, 0u, mode, 0u);
				SystemParametersInfo(4u, 0u, values, 0u);
			}
			accelSetting = "7";
		}
		// Higher slider positions give shorter double-click times: position 1 gives 400 and "5", 2
		// gives 300 and "7", and 3 gives 200 and "9". Any other value leaves sensitivitySetting at
		// "0" and skips SetDoubleClickTime.
		if (trackBarMaxMouseMoveDist.Value == 2)
		{
			SetDoubleClickTime(300u);
			sensitivitySetting = "7";
		}
		if (trackBarMaxMouseMoveDist.Value == 1)
		{
			SetDoubleClickTime(400u);
			sensitivitySetting = "5";
		}
		if (trackBarMaxMouseMoveDist.Value == 3)
		{
			SetDoubleClickTime(200u);
			sensitivitySetting = "9";
		}
		// The mapping is not in slider order: 1 gives "2", 2 gives "1" and 3 gives "3". The driver
		// step later turns these into commands 206, 205 and 204.
		if (trackBarAccelMouseMoveTime.Value == 2)
		{
			valueSetting = "1";
		}
		if (trackBarAccelMouseMoveTime.Value == 1)
		{
			valueSetting = "2";
		}
		if (trackBarAccelMouseMoveTime.Value == 3)
		{
			valueSetting = "3";
		}
		// Only "0" or "9" is assigned here. The driver step later maps them to commands 300 and
		// 303.
		if (checkBoxPanelTen.Checked)
		{
			inertiaSetting = "9";
		}
		else
		{
			inertiaSetting = "0";
		}
		// When checked, the slider steps and double-click times are applied again after the two
		// calls below. With checkBoxSubOption checked, the values sent in this block are the last
		// ones applied in this branch. The block ends by setting XScrollTakeover to "5".
		if (checkBoxSynapticsSettings.Checked)
		{
			// This branch passes 2 as the second argument to both calls, and the else branch
			// passes 4.
			SystemParametersInfo(30u, 2u, 0u, 0u);
			SystemParametersInfo(29u, 2u, 0u, 0u);
			if (trackBarScroll.Value == 1)
			{
				uint[] values = new uint[] 
		        {
		          FOUR_FINGER_SMOOTHNESS_DEF,
		          THREE_FINGER_SMOOTHNESS_DEF,
		          2u
		        };
				uint mode = 5u;
				if (checkBoxScroll.Checked)
				{
					mode = 9u;
				}
				if (checkBoxSubOption.Checked)
				{
					SystemParametersInfo(113u, 0u, mode, 0u);
					SystemParametersInfo(4u, 0u, values, 0u);
				}
				accelSetting = "5";
			}
			if (trackBarScroll.Value == 3)
			{
				uint[] values = new uint[] 
		        {
		          INERTIA_SPEED_DEF,
		          INERTIA_SMOOTHNESS_DEF,
		          2u
		        };
				uint mode = 9u;
				if (checkBoxScroll.Checked)
				{
					mode = 13u;
				}
				if (checkBoxSubOption.Checked)
				{
					SystemParametersInfo(113u, 0u, mode, 0u);
					SystemParametersInfo(4u, 0u, values, 0u);
				}
				accelSetting = "9";
			}
			if (trackBarScroll.Value == 2)
			{
				uint[] values = new uint[] 
		        {
		          FOUR_FINGER_SENSITIVITY_DEF,
		          THREE_FINGER_SENSITIVITY_DEF,
		          2u
		        };
				uint mode = 7u;
				if (checkBoxScroll.Checked)
				{
					mode = 11u;
				}
				if (checkBoxSubOption.Checked)
				{
					SystemParametersInfo(113u, 0u, mode, 0u);
					SystemParametersInfo(4u, 0u, values, 0u);
				}
				accelSetting = "7";
			}
			if (trackBarMaxMouseMoveDist.Value == 2)
			{
				SetDoubleClickTime(300u);
			}
			if (trackBarMaxMouseMoveDist.Value == 1)
			{
				SetDoubleClickTime(400u);
			}
			if (trackBarMaxMouseMoveDist.Value == 3)
			{
				SetDoubleClickTime(200u);
			}
			// scrollTakeover is later compared with "0" to choose between ScrollModeDefault and
			// ScrollModeCustom, so "5" selects the custom mode.
			scrollTakeover = "5";
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("XScrollTakeover", "5", RegistryValueKind.String);
		}
		else
		{
			// The unchecked path takes its values from the current user's Control Panel\Desktop
			// key instead of the trackpad defaults, and it resets XScrollTakeover to "0".
			SystemParametersInfo(30u, 4u, 0u, 0u);
			SystemParametersInfo(29u, 4u, 0u, 0u);
			ModifyRegistry desktopRegistry = new ModifyRegistry
			{
				BaseRegistryKey = Registry.CurrentUser,
				SubKey = "Control Panel\\Desktop"
			};
			// The WheelScrollLines value becomes the double-click time. Convert.ToUInt32 turns a
			// null string into 0 and throws on non-numeric text.
			SetDoubleClickTime(Convert.ToUInt32(desktopRegistry.Read("WheelScrollLines")));
			// The array order is threshold 1, threshold 2, then speed. MouseSpeed is read a second
			// time for the separate speed call that follows.
			uint[] values = new uint[] 
	    {
	      Convert.ToUInt32(desktopRegistry.Read("MouseThreshold1")),
	      Convert.ToUInt32(desktopRegistry.Read("MouseThreshold2")),
	      Convert.ToUInt32(desktopRegistry.Read("MouseSpeed"))
	    };
			uint mouseSpeed = Convert.ToUInt32(desktopRegistry.Read("MouseSpeed"));
			SystemParametersInfo(113u, 0u, mouseSpeed, 0u);
			SystemParametersInfo(4u, 0u, values, 0u);
			scrollTakeover = "0";
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("XScrollTakeover", "0", RegistryValueKind.String);
			// Resets the cycle state before the SendDriverCommand(601) call, which runs on both
			// SynapticsActive paths.
			clickMode = 0;
			// SendDriverCommand(601) and then SendDriverCommand(700) run whatever SynapticsActive
			// holds.
			if (!SynapticsActive)
			{
				SendDriverCommand(601);
			}
			else
			{
				SendDriverCommand(601);
			}
			if (!SynapticsActive)
			{
				SendDriverCommand(700);
			}
			else
			{
				SendDriverCommand(700);
			}
		}
		// Fields are joined with "x" in a fixed order: takeover, value, inertia, smooth, accel,
		// sensitivity. For example, Synaptics settings on, accel-time slider at 2, panel ten on,
		// secondary on, scroll slider at 3 and move-distance slider at 1 give "5x1x9x5x9x5".
		new ModifyRegistry
		{
			BaseRegistryKey = Registry.LocalMachine,
			SubKey = @"SOFTWARE\WS_Trackpad"
		}.Write("Apply_Settings", scrollTakeover + "x" + valueSetting + "x" + inertiaSetting + "x" + smoothSetting + "x" + accelSetting + "x" + sensitivitySetting);
		// Only the inertia check differs between the two branches. The warning does not stop the
		// method, and the same command sequence follows in both.
		if (IntPtr.Size == 4)
		{
			if (!Check_for_Inertia())
			{
				MessageBox.Show("Your trackpad driver may not support inertia which is currently selected.\n\nIf that is the case please choose a different selection under Speed settings to reenable Universal Scrolling");
			}
			// This reads scrollTakeover, which the Synaptics-settings block sets to "5" or "0", so
			// that block must stay before this one.
			if (scrollTakeover == "0")
			{
				SendDriverCommand(ScrollModeDefault);
			}
			else
			{
				SendDriverCommand(ScrollModeCustom);
			}
			// Checks on valueSetting send 205, 206 or 204. The default "0" sends none of them.
			if (valueSetting == "1")
			{
				SendDriverCommand(205);
			}
			if (valueSetting == "2")
			{
				SendDriverCommand(206);
			}
			if (valueSetting == "3")
			{
				SendDriverCommand(204);
			}
			if (inertiaSetting == "0")
			{
				SendDriverCommand(300);
			}
			if (inertiaSetting == "9")
			{
				SendDriverCommand(303);
			}
			if (inertiaSetting == "2")
			{
				SendDriverCommand(306);
			}
			// Checked sends 401 alone. Unchecked sends 201 and then 400.
			if (checkBoxSecondaryOption.Checked)
			{
				SendDriverCommand(401);
			}
			else
			{
				SendDriverCommand(201);
				SendDriverCommand(400);
			}
			// The same checkbox also sets the ShowLogging registry value further down.
			if (checkBoxInvertScrollingDirectionX.Checked)
			{
				Mouse_Factor = 1.5;
			}
			else
			{
				Mouse_Factor = 1.0;
			}
			// Hand lock sends 801 or 800 here, and HandLockEnabled is written separately further
			// down.
			if (checkBoxHandLock.Checked)
			{
				SendDriverCommand(801);
			}
			else
			{
				SendDriverCommand(800);
			}
		}
		else
		{
			if (!Check_for_Inertia64())
			{
				MessageBox.Show("Your trackpad driver may not support inertia which is currently selected.\n\nIf that is the case please choose a different selection under Speed settings to reenable Universal Scrolling");
			}
			if (scrollTakeover == "0")
			{
				SendDriverCommand(ScrollModeDefault);
			}
			else
			{
				SendDriverCommand(ScrollModeCustom);
			}
			if (valueSetting == "1")
			{
				SendDriverCommand(205);
			}
			if (valueSetting == "2")
			{
				SendDriverCommand(206);
			}
			if (valueSetting == "3")
			{
				SendDriverCommand(204);
			}
			if (inertiaSetting == "0")
			{
				SendDriverCommand(300);
			}
			if (inertiaSetting == "9")
			{
				SendDriverCommand(303);
			}
			if (inertiaSetting == "2")
			{
				SendDriverCommand(306);
			}
			if (checkBoxSecondaryOption.Checked)
			{
				SendDriverCommand(401);
			}
			else
			{
				SendDriverCommand(201);
				SendDriverCommand(400);
			}
			if (checkBoxInvertScrollingDirectionX.Checked)
			{
				Mouse_Factor = 1.5;
			}
			else
			{
				Mouse_Factor = 1.0;
			}
			if (checkBoxHandLock.Checked)
			{
				SendDriverCommand(801);
			}
			else
			{
				SendDriverCommand(800);
			}
		}
		// From here, each flag is stored as the string "-1" when on and "0" when off. CreateSubKey
		// opens the SynTPEnh key, creating it if it is absent, for every write.
		if (checkBoxScroll.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("ScrollDirection", "-1", RegistryValueKind.String);
		}
		else
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("ScrollDirection", "0", RegistryValueKind.String);
		}
		// clickMode is 1 for Mouse and 2 for Keyboard. It is 0 when the mouse array is off.
		// If the array is checked with any other text, neither the key nor clickMode is
		// changed here.
		if ((checkBoxHoldLeft.Checked && (comboBoxHoldLeft.Text == "Mouse")))
		{
			// Mouse mode stores "-1", sets clickMode to 1 and then sends 601, so the command runs
			// after clickMode changes.
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("CycleScrollKeysMutliDir", "-1", RegistryValueKind.String);
			clickMode = 1;
			if (!SynapticsActive)
			{
				SendDriverCommand(601);
			}
			else
			{
				SendDriverCommand(601);
			}
		}
		// Keyboard mode stores "1" and sets clickMode to 2 without sending 601.
		if ((checkBoxHoldLeft.Checked && (comboBoxHoldLeft.Text == "Keyboard")))
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("CycleScrollKeysMutliDir", "1", RegistryValueKind.String);
			clickMode = 2;
		}
		if (!checkBoxHoldLeft.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("CycleScrollKeysMutliDir", "0", RegistryValueKind.String);
			clickMode = 0;
			if (!SynapticsActive)
			{
				SendDriverCommand(601);
			}
			else
			{
				SendDriverCommand(601);
			}
		}
		// Each flag uses a pair of opposite ifs, so exactly one of "-1" or "0" is written for
		// every state of the checkbox.
		if (checkBoxOneFingerPanning.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("OneFingerPanningEnabled", "-1", RegistryValueKind.String);
		}
		if (!checkBoxOneFingerPanning.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("OneFingerPanningEnabled", "0", RegistryValueKind.String);
		}
		if (checkBoxSearchCtrl.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("Compatibility.Search_Ctrl", "-1", RegistryValueKind.String);
		}
		if (!checkBoxSearchCtrl.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("Compatibility.Search_Ctrl", "0", RegistryValueKind.String);
		}
		if (checkBoxUKey.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("Compatibility.U_Key", "-1", RegistryValueKind.String);
		}
		if (!checkBoxUKey.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("Compatibility.U_Key", "0", RegistryValueKind.String);
		}
		if (checkBoxStopAcceleratorProcess.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("StopAcceleratorProcess", "-1", RegistryValueKind.String);
		}
		if (!checkBoxStopAcceleratorProcess.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("StopAcceleratorProcess", "0", RegistryValueKind.String);
		}
		if (checkBoxPanningSlider.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("Debug.PanningSlider", "-1", RegistryValueKind.String);
		}
		if (!checkBoxPanningSlider.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("Debug.PanningSlider", "0", RegistryValueKind.String);
		}
		// ShowLogging follows the invert-X checkbox, the same one that set Mouse_Factor to 1.5 or
		// 1.0 above.
		if (checkBoxInvertScrollingDirectionX.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("ShowLogging", "-1", RegistryValueKind.String);
		}
		if (!checkBoxInvertScrollingDirectionX.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("ShowLogging", "0", RegistryValueKind.String);
		}
		if (checkBoxEnableLogging.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("EnableLogging", "-1", RegistryValueKind.String);
		}
		if (!checkBoxEnableLogging.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("EnableLogging", "0", RegistryValueKind.String);
		}
		if (checkBoxHandLock.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("HandLockEnabled", "-1", RegistryValueKind.String);
		}
		if (!checkBoxHandLock.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("HandLockEnabled", "0", RegistryValueKind.String);
		}
		// The unchecked case also restores the pointer thresholds and speed from HKCU Control
		// Panel\Desktop, in the same way as the non-Synaptics path above. A non-numeric stored
		// value throws from Convert.ToUInt32.
		if (checkBoxSubOption.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("Disable_Timeout", "-1", RegistryValueKind.String);
		}
		if (!checkBoxSubOption.Checked)
		{
			ModifyRegistry mouseRegistry = new ModifyRegistry
			{
				BaseRegistryKey = Registry.CurrentUser,
				SubKey = "Control Panel\\Desktop"
			};
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("Disable_Timeout", "0", RegistryValueKind.String);
			uint[] values = new uint[] 
	    {
	      Convert.ToUInt32(mouseRegistry.Read("MouseThreshold1")),
	      Convert.ToUInt32(mouseRegistry.Read("MouseThreshold2")),
	      Convert.ToUInt32(mouseRegistry.Read("MouseSpeed"))
	    };
			uint mouseSpeed = Convert.ToUInt32(mouseRegistry.Read("MouseSpeed"));
			SystemParametersInfo(113u, 0u, mouseSpeed, 0u);
			SystemParametersInfo(4u, 0u, values, 0u);
		}
		if (checkBoxRestoreCustomScrollValues.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("Restore_Custom_Scroll_Values", "-1", RegistryValueKind.String);
		}
		if (!checkBoxRestoreCustomScrollValues.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("Restore_Custom_Scroll_Values", "0", RegistryValueKind.String);
		}
		if (checkBoxCtrlKey.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("Compatibility.Ctrl_key", "-1", RegistryValueKind.String);
		}
		if (!checkBoxCtrlKey.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("Compatibility.Ctrl_key", "0", RegistryValueKind.String);
		}
		// This flag and the ones after it come from fields rather than checkboxes, so their values
		// are whatever was set before this handler ran.
		if (DisableRightClickTimeout)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("Disable_Right_Click_Timeout", "-1", RegistryValueKind.String);
		}
		else
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("Disable_Right_Click_Timeout", "0", RegistryValueKind.String);
		}
		if (UseHKCUMouseValues)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseHKCUMouseValues", "-1", RegistryValueKind.String);
		}
		else
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseHKCUMouseValues", "0", RegistryValueKind.String);
		}
		if (UseTriggerAreaToolTraySupport)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseTriggerAreaToolTraySupport", "-1", RegistryValueKind.String);
		}
		else
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseTriggerAreaToolTraySupport", "0", RegistryValueKind.String);
		}
		if (UseLeftEdgePanningSupport)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseLeftEdgePanningSupport", "-1", RegistryValueKind.String);
		}
		else
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseLeftEdgePanningSupport", "0", RegistryValueKind.String);
		}
		if (UseRightEdgePanningSupport)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseRightEdgePanningSupport", "-1", RegistryValueKind.String);
		}
		else
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseRightEdgePanningSupport", "0", RegistryValueKind.String);
		}
		if (UseBottomEdgePanningSupport)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseBottomEdgePanningSupport", "-1", RegistryValueKind.String);
		}
		else
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseBottomEdgePanningSupport", "0", RegistryValueKind.String);
		}
		if (UseRightClickToolSupport)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseRightClickToolSupport", "-1", RegistryValueKind.String);
		}
		else
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseRightClickToolSupport", "0", RegistryValueKind.String);
		}
		if (UseTopEdgePanningSupport)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseTopEdgePanningSupport", "-1", RegistryValueKind.String);
		}
		else
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseTopEdgePanningSupport", "0", RegistryValueKind.String);
		}
		if (UseDoubleClickOneFingerPanSupport)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseDoubleClickOneFingerPanSupport", "-1", RegistryValueKind.String);
		}
		else
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseDoubleClickOneFingerPanSupport", "0", RegistryValueKind.String);
		}
		if (UseClickWhileTapTooSupport)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseClickWhileTapTooSupport", "-1", RegistryValueKind.String);
		}
		else
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseClickWhileTapTooSupport", "0", RegistryValueKind.String);
		}
		if (UseMacPanningSupport)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseMacPanningSupport", "-1", RegistryValueKind.String);
		}
		else
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseMacPanningSupport", "0", RegistryValueKind.String);
		}
		if (UseReverseWheelMode)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseReverseWheelMode", "-1", RegistryValueKind.String);
		}
		else
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseReverseWheelMode", "0", RegistryValueKind.String);
		}
		// The pair is always set as symmetric values: 11 and -11 with custom speed settings on,
		// otherwise 7 and -7.
		if (checkBoxKeyboardLayoutAltTab.Checked)
		{
			FORCE_LOWCUR = 11;
			FORCE_HIGHCUR = -11;
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseCustomSpeedSettings", "-1", RegistryValueKind.String);
		}
		else
		{
			FORCE_LOWCUR = 7;
			FORCE_HIGHCUR = -7;
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UseCustomSpeedSettings", "0", RegistryValueKind.String);
		}
		// SynDaemonAction is set here and read at the end to pick SendDriverCommand(661) or SendDriverCommand(660).
		// Moving the final refresh above this block would use a stale value.
		if (checkBoxModeTwo.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("DisableSynDaemon", "-1", RegistryValueKind.String);
			SynDaemonAction = false;
			// Checking mode two makes checkBoxLevel usable and visible. Unchecking it only
			// disables the box and leaves it visible, and its Checked state still decides
			// SynDaemonKey below.
			checkBoxLevel.Enabled = true;
			checkBoxLevel.Visible = true;
		}
		else
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("DisableSynDaemon", "0", RegistryValueKind.String);
			SynDaemonAction = true;
			checkBoxLevel.Enabled = false;
		}
		if (checkBoxLevel.Checked)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("SynDaemonKey", "-1", RegistryValueKind.String);
			SynDaemonKey = true;
		}
		else
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("SynDaemonKey", "0", RegistryValueKind.String);
			SynDaemonKey = false;
		}
		// Each combo's selected text is looked up in Slots. SelectedItem.ToString() throws
		// NullReferenceException when a combo has no selection, which stops every later step. The
		// fields are filled in a different order from the combos on the form.
		Slot5 = Slots[comboBoxTopLeft.SelectedItem.ToString()];
		Slot3 = Slots[comboBoxHoldLeftApp.SelectedItem.ToString()];
		Slot1 = Slots[comboBoxHoldLeftMain.SelectedItem.ToString()];
		Slot6 = Slots[comboBoxTopMiddle.SelectedItem.ToString()];
		Slot4 = Slots[comboBoxHoldLeftMacro.SelectedItem.ToString()];
		Slot2 = Slots[comboBoxHoldRightMain.SelectedItem.ToString()];
		Slot11 = Slots[comboBoxSpecialMiddle.SelectedItem.ToString()];
		Slot9 = Slots[comboBoxHoldRightMacro.SelectedItem.ToString()];
		Slot7 = Slots[comboBoxSpecialLeft.SelectedItem.ToString()];
		Slot10 = Slots[comboBoxSpecialApp.SelectedItem.ToString()];
		// The registry names do not match the field names. For example, comboBoxTopLeft feeds field
		// Slot5 but registry value Slot4. Keep both mappings in step when adding a combo.
		Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("Slot4", comboBoxTopLeft.SelectedItem.ToString(), RegistryValueKind.String);
		Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("Slot3", comboBoxHoldLeftApp.SelectedItem.ToString(), RegistryValueKind.String);
		Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("Slot2", comboBoxHoldLeftMain.SelectedItem.ToString(), RegistryValueKind.String);
		Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("Slot7", comboBoxTopMiddle.SelectedItem.ToString(), RegistryValueKind.String);
		Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("Slot6", comboBoxHoldLeftMacro.SelectedItem.ToString(), RegistryValueKind.String);
		Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("Slot5", comboBoxHoldRightMain.SelectedItem.ToString(), RegistryValueKind.String);
		// The last four combos write UniversalCornerTap_N names instead of SlotN. For example,
		// comboBoxSpecialMiddle fills field Slot11 and registry value UniversalCornerTap_6.
		Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UniversalCornerTap_6", comboBoxSpecialMiddle.SelectedItem.ToString(), RegistryValueKind.String);
		Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UniversalCornerTap_4", comboBoxHoldRightMacro.SelectedItem.ToString(), RegistryValueKind.String);
		Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UniversalCornerTap_2", comboBoxSpecialLeft.SelectedItem.ToString(), RegistryValueKind.String);
		Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("UniversalCornerTap_5", comboBoxSpecialApp.SelectedItem.ToString(), RegistryValueKind.String);
		// SelectedItem is an object, so == compares references. The custom file is read only when
		// the selected item is the very actionNames[9] instance. Line 1 holds the program and line 2 its
		// arguments. A short file leaves null in the field whose line is missing. The number in each
		// file name ties it to one combo.
		if (comboBoxTopLeft.SelectedItem == actionNames[9] && File.Exists(AppDirectory + @"\Key_44_CustomSlot.txt"))
		{
			// Each file replaces both fields of its pair. If the combo is not on the custom entry
			// or the file is absent, the pair keeps its value from an earlier apply.
			TextReader reader = new StreamReader(AppDirectory + @"\Key_44_CustomSlot.txt");
			CustomProgram44 = reader.ReadLine();
			CustomArguments44 = reader.ReadLine();
			reader.Close();
		}
		if (comboBoxHoldLeftApp.SelectedItem == actionNames[9] && File.Exists(AppDirectory + @"\Key_35_CustomSlot.txt"))
		{
			TextReader reader = new StreamReader(AppDirectory + @"\Key_35_CustomSlot.txt");
			CustomProgram35 = reader.ReadLine();
			CustomArguments35 = reader.ReadLine();
			reader.Close();
		}
		if (comboBoxHoldLeftMain.SelectedItem == actionNames[9] && File.Exists(AppDirectory + @"\Key_34_CustomSlot.txt"))
		{
			TextReader reader = new StreamReader(AppDirectory + @"\Key_34_CustomSlot.txt");
			CustomProgram34 = reader.ReadLine();
			CustomArguments34 = reader.ReadLine();
			reader.Close();
		}
		if (comboBoxTopMiddle.SelectedItem == actionNames[9] && File.Exists(AppDirectory + @"\Key_45_CustomSlot.txt"))
		{
			TextReader reader = new StreamReader(AppDirectory + @"\Key_45_CustomSlot.txt");
			CustomProgram45 = reader.ReadLine();
			CustomArguments45 = reader.ReadLine();
			reader.Close();
		}
		if (comboBoxHoldLeftMacro.SelectedItem == actionNames[9] && File.Exists(AppDirectory + @"\Key_25_CustomSlot.txt"))
		{
			TextReader reader = new StreamReader(AppDirectory + @"\Key_25_CustomSlot.txt");
			CustomProgram25 = reader.ReadLine();
			CustomArguments25 = reader.ReadLine();
			reader.Close();
		}
		if (comboBoxHoldRightMain.SelectedItem == actionNames[9] && File.Exists(AppDirectory + @"\Key_55_CustomSlot.txt"))
		{
			TextReader reader = new StreamReader(AppDirectory + @"\Key_55_CustomSlot.txt");
			CustomProgram55 = reader.ReadLine();
			CustomArguments55 = reader.ReadLine();
			reader.Close();
		}
		if (comboBoxSpecialMiddle.SelectedItem == actionNames[9] && File.Exists(AppDirectory + @"\Key_40_CustomSlot.txt"))
		{
			TextReader reader = new StreamReader(AppDirectory + @"\Key_40_CustomSlot.txt");
			CustomProgram40 = reader.ReadLine();
			CustomArguments40 = reader.ReadLine();
			reader.Close();
		}
		if (comboBoxHoldRightMacro.SelectedItem == actionNames[9] && File.Exists(AppDirectory + @"\Key_30_CustomSlot.txt"))
		{
			TextReader reader = new StreamReader(AppDirectory + @"\Key_30_CustomSlot.txt");
			CustomProgram30 = reader.ReadLine();
			CustomArguments30 = reader.ReadLine();
			reader.Close();
		}
		if (comboBoxSpecialLeft.SelectedItem == actionNames[9] && File.Exists(AppDirectory + @"\Key_20_CustomSlot.txt"))
		{
			TextReader reader = new StreamReader(AppDirectory + @"\Key_20_CustomSlot.txt");
			CustomProgram20 = reader.ReadLine();
			CustomArguments20 = reader.ReadLine();
			reader.Close();
		}
		if (comboBoxSpecialApp.SelectedItem == actionNames[9] && File.Exists(AppDirectory + @"\Key_50_CustomSlot.txt"))
		{
			TextReader reader = new StreamReader(AppDirectory + @"\Key_50_CustomSlot.txt");
			CustomProgram50 = reader.ReadLine();
			CustomArguments50 = reader.ReadLine();
			reader.Close();
		}
		// DisableOnBattery is a field set outside this method and is stored as "-1" or "0" like
		// the other flags.
		if (DisableOnBattery)
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("Disable_Settings_onBattery", "-1", RegistryValueKind.String);
		}
		else
		{
			Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Synaptics\SynTPEnh").SetValue("Disable_Settings_onBattery", "0", RegistryValueKind.String);
		}
		// This refresh command is sent after all SynTPEnh writes, and SynDaemonAction chooses
		// between 661 and 660.
		if (SynDaemonAction)
		{
			SendDriverCommand(661);
		}
		else
		{
			SendDriverCommand(660);
		}
		// Scroll buttons and hover scrolling are exclusive. Enabling buttonHoldUp sets HoverScroll
		// to false, and disabling it sets HoverScroll to true.
		if (checkBoxUseScrollButtons.Checked)
		{
			buttonHoldUp.Enabled = true;
			HoverScroll = false;
		}
		else
		{
			buttonHoldUp.Enabled = false;
			HoverScroll = true;
		}
	}

	/// <summary>
	/// Adds the given seconds to the Unix epoch. For example, 86400 gives one day after it, and
	/// negative values go before it. The result has DateTimeKind.Unspecified, so no UTC or local
	/// conversion is applied.
	/// </summary>
	private static System.DateTime ConvertUnixTime(int unixTimeStamp)
	{
		System.DateTime dateTime = new System.DateTime(1970, 1, 1, 0, 0, 0, 0);
		return dateTime.AddSeconds(unixTimeStamp);
	}
}
