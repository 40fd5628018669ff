/*
 * Applies every setting chosen on the form in a single pass. It hands corner flags to a native
 * call picked by process bitness, then starts or stops a helper process. Six acceleration
 * thresholds are read from a machine-wide key and used to set pointer speed, acceleration,
 * double-click area and double-click time. Six short state strings gathered on the way are joined
 * into one summary value and also pick a run of numbered SendDriverCommand calls. Check boxes and
 * boolean properties are then mirrored into a machine-wide key as one of two strings. The ten
 * action combo boxes are resolved through Slots, saved by their text, and may load program and
 * argument lines from files in AppDirectory.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

public sealed partial class MainForm2 : System.Windows.Forms.Form
{
	/// <summary>
	/// The method has no exception handling, so the first step that throws stops it. Examples are a
	/// value that will not convert, registry write access being refused, or a combo box with no
	/// selection. Every system call and registry write made before that point stays in effect.
	/// Order matters in two places. The threshold reads must come before the level arrays that use
	/// them. The six state strings must be final before the summary write and the driver commands
	/// that compare against them.
	/// </summary>
	private void ApplySettings(object sender, System.EventArgs e)
	{
		// Each pair is used only when a registry value is missing or empty. Each read below either
		// replaces one of these defaults or shows a message and keeps it. If both low values are
		// missing, the low level applies thresholds 10 and 15.
		uint mediumThreshold1 = 10u;
		uint mediumThreshold2 = 15u;
		uint lowThreshold1 = 10u;
		uint lowThreshold2 = 15u;
		uint highThreshold1 = 20u;
		uint highThreshold2 = 30u;
		// Five state strings start on one shared default resource, and tapState starts on another.
		// A string changes only when the matching option below sets it. tapState's starting
		// resource is the same one later used as the low-level marker and the custom-pointer
		// marker.
		string pointerState = ResourceStrings.Get(-1019250959);
		string sensitivityState = ResourceStrings.Get(-1019250959);
		string palmState = ResourceStrings.Get(-1019250959);
		string tapState = ResourceStrings.Get(-1019251142);
		string levelState = ResourceStrings.Get(-1019250959);
		string clickState = ResourceStrings.Get(-1019250959);
		// IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one, so this picks the native
		// entry point that matches the running process. Both calls take the same eight arguments:
		// five check boxes plus fixed true, false and false in positions four, five and eight.
		if (System.IntPtr.Size == 4)
		{
			DisableMouseSynaptics(this.checkBoxOneFingerPanning.Checked, this.checkBoxSearchCtrl.Checked, this.checkBoxUKey.Checked, true, false, this.checkBoxStopAcceleratorProcess.Checked, this.checkBoxPanningSlider.Checked, false);
		}
		else
		{
			DisableMouseSynaptics64(this.checkBoxOneFingerPanning.Checked, this.checkBoxSearchCtrl.Checked, this.checkBoxUKey.Checked, true, false, this.checkBoxStopAcceleratorProcess.Checked, this.checkBoxPanningSlider.Checked, false);
		}
		// These five fields take the same check box values just passed to the native call, so the
		// form's copy matches what was handed over.
		this.MiddleBlockCorner = this.checkBoxOneFingerPanning.Checked;
		this.RightBlockCorner = this.checkBoxSearchCtrl.Checked;
		this.LeftBlockCorner = this.checkBoxUKey.Checked;
		this.BottomBlockCorner = this.checkBoxStopAcceleratorProcess.Checked;
		this.CenterBlockCorner = this.checkBoxPanningSlider.Checked;
		// The apply button is disabled before any work starts. Nothing in this method enables it
		// again.
		this.buttonApplication.Enabled = false;
		// With checkBoxSecondaryOption unchecked, tapState drops to the shared default. With it
		// checked, tapState keeps its starting value. Further down, the same check box also
		// chooses between driver command 401 and the pair 201 and 400.
		if (!this.checkBoxSecondaryOption.Checked)
		{
			tapState = ResourceStrings.Get(-1019250959);
		}
		// When checked, the processes named by the resource are killed. When unchecked, a helper
		// executable in AppDirectory is started with a hidden window. Disposing the Process object
		// after Start releases only the object, not the running process.
		if (this.checkBoxRestoreCustomScrollValues.Checked)
		{
			KillProcessesByName(ResourceStrings.Get(-1019251018));
		}
		else
		{
			using (System.Diagnostics.Process helper = new System.Diagnostics.Process
			{
				StartInfo = 
				{
					FileName = this.AppDirectory + ResourceStrings.Get(-1019253658),
					WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden
				}
			})
			{
				helper.Start();
			}
		}
		// This key is read here for the thresholds, and the summary string is written back to it
		// further down. Each threshold follows the same pattern: two reads to test for null and
		// empty, then a third read to convert. A value that is not a valid unsigned number makes
		// Convert.ToUInt32 throw and ends the method.
		Utility.ModifyRegistry.ModifyRegistry modifyRegistry = new Utility.ModifyRegistry.ModifyRegistry();
		modifyRegistry.BaseRegistryKey = Microsoft.Win32.Registry.LocalMachine;
		modifyRegistry.SubKey = ResourceStrings.Get(-1019254291);
		// Every missing threshold shows the same message, so a key with all six values absent
		// shows six message boxes in a row before the method continues with the defaults.
		if (modifyRegistry.Read(ResourceStrings.Get(-1019251134)) != null && modifyRegistry.Read(ResourceStrings.Get(-1019251134)) != string.Empty)
		{
			mediumThreshold1 = System.Convert.ToUInt32(modifyRegistry.Read(ResourceStrings.Get(-1019251134)));
		}
		else
		{
			System.Windows.Forms.MessageBox.Show(ResourceStrings.Get(-1019251115));
		}
		if (modifyRegistry.Read(ResourceStrings.Get(-1019251322)) != null && modifyRegistry.Read(ResourceStrings.Get(-1019251322)) != string.Empty)
		{
			mediumThreshold2 = System.Convert.ToUInt32(modifyRegistry.Read(ResourceStrings.Get(-1019251322)));
		}
		else
		{
			System.Windows.Forms.MessageBox.Show(ResourceStrings.Get(-1019251115));
		}
		if (modifyRegistry.Read(ResourceStrings.Get(-1019251319)) != null && modifyRegistry.Read(ResourceStrings.Get(-1019251319)) != string.Empty)
		{
			lowThreshold1 = System.Convert.ToUInt32(modifyRegistry.Read(ResourceStrings.Get(-1019251319)));
		}
		else
		{
			System.Windows.Forms.MessageBox.Show(ResourceStrings.Get(-1019251115));
		}
		if (modifyRegistry.Read(ResourceStrings.Get(-1019251312)) != null && modifyRegistry.Read(ResourceStrings.Get(-1019251312)) != string.Empty)
		{
			lowThreshold2 = System.Convert.ToUInt32(modifyRegistry.Read(ResourceStrings.Get(-1019251312)));
		}
		else
		{
			System.Windows.Forms.MessageBox.Show(ResourceStrings.Get(-1019251115));
		}
		if (modifyRegistry.Read(ResourceStrings.Get(-1019251301)) != null && modifyRegistry.Read(ResourceStrings.Get(-1019251301)) != string.Empty)
		{
			highThreshold1 = System.Convert.ToUInt32(modifyRegistry.Read(ResourceStrings.Get(-1019251301)));
		}
		else
		{
			System.Windows.Forms.MessageBox.Show(ResourceStrings.Get(-1019251115));
		}
		if (modifyRegistry.Read(ResourceStrings.Get(-1019251294)) != null && modifyRegistry.Read(ResourceStrings.Get(-1019251294)) != string.Empty)
		{
			highThreshold2 = System.Convert.ToUInt32(modifyRegistry.Read(ResourceStrings.Get(-1019251294)));
		}
		else
		{
			System.Windows.Forms.MessageBox.Show(ResourceStrings.Get(-1019251115));
		}
		// The level trackbar runs 1 to 3, meaning low, high and medium. Any other value leaves the
		// speed unchanged and levelState at its default. The three-element array is the pair of
		// acceleration thresholds plus the acceleration flag 2, as SystemParametersInfo action 4
		// expects. Action 113 sets the pointer speed from wParam, where checking checkBoxScroll
		// adds 4: low 5 to 9, medium 7 to 11, high 9 to 13.
		if (this.trackBarScroll.Value == 1)
		{
			uint[] array = new uint[]
			{
				lowThreshold1,
				lowThreshold2,
				2u
			};
			// Worked example: the low level with checkBoxScroll checked and no threshold values
			// stored gives wParam 9 and the array {10, 15, 2}. With checkBoxScroll unchecked,
			// wParam is 5.
			uint wParam = 5u;
			if (this.checkBoxScroll.Checked)
			{
				wParam = 9u;
			}
			// Speed and acceleration reach the system only when checkBoxSubOption is checked.
			// levelState is still recorded, so the saved summary can show a level that was not
			// applied.
			if (this.checkBoxSubOption.Checked)
			{
				// The final argument 0 leaves out the update-profile flag of SystemParametersInfo.
				// These changes therefore apply to the running session without being written to
				// the user profile.
				SystemParametersInfo(113u, 0u, wParam, 0u);
				SystemParametersInfo(4u, 0u, array, 0u);
			}
			levelState = ResourceStrings.Get(-1019251142);
		}
		// The three level tests are separate ifs rather than else-ifs. The trackbar holds one
		// value, so at most one block runs and their order does not matter.
		if (this.trackBarScroll.Value == 3)
		{
			uint[] array = new uint[]
			{
				highThreshold1,
				highThreshold2,
				2u
			};
			uint wParam = 9u;
			if (this.checkBoxScroll.Checked)
			{
				wParam = 13u;
			}
			if (this.checkBoxSubOption.Checked)
			{
				SystemParametersInfo(113u, 0u, wParam, 0u);
				SystemParametersInfo(4u, 0u, array, 0u);
			}
			levelState = ResourceStrings.Get(-1019251275);
		}
		if (this.trackBarScroll.Value == 2)
		{
			uint[] array = new uint[]
			{
				mediumThreshold1,
				2u,
				2u
			};
			uint wParam = 7u;
			if (this.checkBoxScroll.Checked)
			{
				wParam = 11u;
			}
			if (this.checkBoxSubOption.Checked)
			{
				SystemParametersInfo(113u, 0u, wParam, 0u);
				SystemParametersInfo(4u, 0u, array, 0u);
			}
			levelState = ResourceStrings.Get(-1019251267);
		}
		// trackBarMaxMouseMoveDist chooses the double-click time, and a higher position gives a
		// shorter time: 1 gives 400 ms, 2 gives 300 ms, 3 gives 200 ms. clickState records the
		// same low, medium or high markers that levelState uses. Any other value leaves both the
		// system setting and clickState unchanged.
		if (this.trackBarMaxMouseMoveDist.Value == 2)
		{
			SetDoubleClickTime(300u);
			clickState = ResourceStrings.Get(-1019251267);
		}
		if (this.trackBarMaxMouseMoveDist.Value == 1)
		{
			SetDoubleClickTime(400u);
			clickState = ResourceStrings.Get(-1019251142);
		}
		if (this.trackBarMaxMouseMoveDist.Value == 3)
		{
			SetDoubleClickTime(200u);
			clickState = ResourceStrings.Get(-1019251275);
		}
		// Sensitivity makes no system call here. It only records a marker. The driver block below
		// turns position 1 into command 206, position 2 into 205 and position 3 into 204.
		if (this.trackBarAccelMouseMoveTime.Value == 2)
		{
			sensitivityState = ResourceStrings.Get(-1019251259);
		}
		if (this.trackBarAccelMouseMoveTime.Value == 1)
		{
			sensitivityState = ResourceStrings.Get(-1019251251);
		}
		if (this.trackBarAccelMouseMoveTime.Value == 3)
		{
			sensitivityState = ResourceStrings.Get(-1019251243);
		}
		// The palm option records the high marker when checked and the default when unchecked.
		// These become driver commands 303 and 300 further down.
		if (this.checkBoxPanelTen.Checked)
		{
			palmState = ResourceStrings.Get(-1019251275);
		}
		else
		{
			palmState = ResourceStrings.Get(-1019250959);
		}
		// Actions 29 and 30 of SystemParametersInfo set the width and height of the double-click
		// rectangle. Here both are set to 2 pixels; the else branch sets them to 4.
		if (this.checkBoxSynapticsSettings.Checked)
		{
			SystemParametersInfo(30u, 2u, 0u, 0u);
			SystemParametersInfo(29u, 2u, 0u, 0u);
			// The level and double-click steps are repeated here. The trackbar values have not
			// changed, so the same branches run again and levelState gets the same marker.
			// clickState is not touched here, so it keeps the value set earlier.
			if (this.trackBarScroll.Value == 1)
			{
				uint[] array = new uint[]
				{
					lowThreshold1,
					lowThreshold2,
					2u
				};
				uint wParam = 5u;
				if (this.checkBoxScroll.Checked)
				{
					wParam = 9u;
				}
				if (this.checkBoxSubOption.Checked)
				{
					SystemParametersInfo(113u, 0u, wParam, 0u);
					SystemParametersInfo(4u, 0u, array, 0u);
				}
				levelState = ResourceStrings.Get(-1019251142);
			}
			if (this.trackBarScroll.Value == 3)
			{
				uint[] array = new uint[]
				{
					highThreshold1,
					highThreshold2,
					2u
				};
				uint wParam = 9u;
				if (this.checkBoxScroll.Checked)
				{
					wParam = 13u;
				}
				if (this.checkBoxSubOption.Checked)
				{
					SystemParametersInfo(113u, 0u, wParam, 0u);
					SystemParametersInfo(4u, 0u, array, 0u);
				}
				levelState = ResourceStrings.Get(-1019251275);
			}
			if (this.trackBarScroll.Value == 2)
			{
				uint[] array = new uint[]
				{
					mediumThreshold1,
					mediumThreshold2,
					2u
				};
				uint wParam = 7u;
				if (this.checkBoxScroll.Checked)
				{
					wParam = 11u;
				}
				if (this.checkBoxSubOption.Checked)
				{
					SystemParametersInfo(113u, 0u, wParam, 0u);
					SystemParametersInfo(4u, 0u, array, 0u);
				}
				levelState = ResourceStrings.Get(-1019251267);
			}
			if (this.trackBarMaxMouseMoveDist.Value == 2)
			{
				SetDoubleClickTime(300u);
			}
			if (this.trackBarMaxMouseMoveDist.Value == 1)
			{
				SetDoubleClickTime(400u);
			}
			if (this.trackBarMaxMouseMoveDist.Value == 3)
			{
				SetDoubleClickTime(200u);
			}
			// The custom-pointer state is stored in two places: pointerState, which feeds the
			// summary, and a string value in the machine-wide settings key. CreateSubKey opens the
			// key if it exists and creates it if not. Either way it needs write access to
			// LocalMachine.
			pointerState = ResourceStrings.Get(-1019251142);
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252796), ResourceStrings.Get(-1019251142), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			// With custom pointer off, speed, thresholds and double-click time are put back from
			// the current user's stored values, and reads that return null convert to 0.
			SystemParametersInfo(30u, 4u, 0u, 0u);
			SystemParametersInfo(29u, 4u, 0u, 0u);
			// The current user's subkey from this resource is read again further down, when
			// checkBoxSubOption is unchecked.
			Utility.ModifyRegistry.ModifyRegistry desktopRegistry = new Utility.ModifyRegistry.ModifyRegistry();
			desktopRegistry.BaseRegistryKey = Microsoft.Win32.Registry.CurrentUser;
			desktopRegistry.SubKey = ResourceStrings.Get(-1019251235);
			// A stored value that is text but not a number makes Convert.ToUInt32 throw a
			// FormatException here.
			SetDoubleClickTime(System.Convert.ToUInt32(desktopRegistry.Read(ResourceStrings.Get(-1019251209))));
			uint[] array = new uint[]
			{
				System.Convert.ToUInt32(desktopRegistry.Read(ResourceStrings.Get(-1019251444))),
				System.Convert.ToUInt32(desktopRegistry.Read(ResourceStrings.Get(-1019251430))),
				System.Convert.ToUInt32(desktopRegistry.Read(ResourceStrings.Get(-1019251403)))
			};
			uint wParam = System.Convert.ToUInt32(desktopRegistry.Read(ResourceStrings.Get(-1019251403)));
			SystemParametersInfo(113u, 0u, wParam, 0u);
			SystemParametersInfo(4u, 0u, array, 0u);
			pointerState = ResourceStrings.Get(-1019250959);
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252796), ResourceStrings.Get(-1019250959), Microsoft.Win32.RegistryValueKind.String);
			// Turning the custom pointer off also resets clickMode to 0 and sends command 601 and
			// then 700. Further down, the left-hold option can set clickMode again.
			this.clickMode = 0;
			if (this.SynapticsActive)
			{
				this.SendDriverCommand(601);
			}
			else
			{
				this.SendDriverCommand(601);
			}
			if (this.SynapticsActive)
			{
				this.SendDriverCommand(700);
			}
			else
			{
				this.SendDriverCommand(700);
			}
		}
		// The six state strings are joined with one separator resource in a fixed order: pointer,
		// sensitivity, palm, tap, level, click. That makes six fields with five separators, and
		// only their position tells the fields apart. Reordering the terms changes what each field
		// means to anything that splits this value.
		new Utility.ModifyRegistry.ModifyRegistry
		{
			BaseRegistryKey = Microsoft.Win32.Registry.LocalMachine,
			SubKey = ResourceStrings.Get(-1019254291)
		}.Write(ResourceStrings.Get(-1019251390), pointerState + ResourceStrings.Get(-1019255130) + sensitivityState + ResourceStrings.Get(-1019255130) + palmState + ResourceStrings.Get(-1019255130) + tapState + ResourceStrings.Get(-1019255130) + levelState + ResourceStrings.Get(-1019255130) + clickState);
		if (System.IntPtr.Size == 4)
		{
			// A false result from the inertia check only shows a message. The driver commands
			// below are still sent.
			if (!Check_for_Inertia())
			{
				System.Windows.Forms.MessageBox.Show(ResourceStrings.Get(-1019251362));
			}
			// The default pointer state sends the ScrollModeDefault field's command, and any other
			// state sends ScrollModeCustom. Both numbers come from fields rather than constants.
			if (pointerState == ResourceStrings.Get(-1019250959))
			{
				this.SendDriverCommand(this.ScrollModeDefault);
			}
			else
			{
				this.SendDriverCommand(this.ScrollModeCustom);
			}
			if (sensitivityState == ResourceStrings.Get(-1019251259))
			{
				this.SendDriverCommand(205);
			}
			if (sensitivityState == ResourceStrings.Get(-1019251251))
			{
				this.SendDriverCommand(206);
			}
			if (sensitivityState == ResourceStrings.Get(-1019251243))
			{
				this.SendDriverCommand(204);
			}
			// The palm commands are 300 for the default state and 303 for the high marker set
			// above.
			if (palmState == ResourceStrings.Get(-1019250959))
			{
				this.SendDriverCommand(300);
			}
			if (palmState == ResourceStrings.Get(-1019251275))
			{
				this.SendDriverCommand(303);
			}
			if (palmState == ResourceStrings.Get(-1019251251))
			{
				this.SendDriverCommand(306);
			}
			// A checked secondary option sends 401. An unchecked one sends 201 and then 400, in
			// that order.
			if (this.checkBoxSecondaryOption.Checked)
			{
				this.SendDriverCommand(401);
			}
			else
			{
				this.SendDriverCommand(201);
				this.SendDriverCommand(400);
			}
			// Mouse_Factor is a multiplier: 1.5 when boost is on, 1.0 when it is off.
			if (this.checkBoxInvertScrollingDirectionX.Checked)
			{
				this.Mouse_Factor = 1.5;
			}
			else
			{
				this.Mouse_Factor = 1.0;
			}
			// Hand lock sends 801 when checked and 800 when unchecked. The same check box is saved
			// to the registry further down.
			if (this.checkBoxHandLock.Checked)
			{
				this.SendDriverCommand(801);
			}
			else
			{
				this.SendDriverCommand(800);
			}
		}
		else
		{
			// This branch follows the 32-bit branch step for step. Only the inertia check function
			// differs, so a change to either branch has to be copied to the other to keep both
			// bitnesses alike.
			if (!Check_for_Inertia64())
			{
				System.Windows.Forms.MessageBox.Show(ResourceStrings.Get(-1019251362));
			}
			if (pointerState == ResourceStrings.Get(-1019250959))
			{
				this.SendDriverCommand(this.ScrollModeDefault);
			}
			else
			{
				this.SendDriverCommand(this.ScrollModeCustom);
			}
			if (sensitivityState == ResourceStrings.Get(-1019251259))
			{
				this.SendDriverCommand(205);
			}
			if (sensitivityState == ResourceStrings.Get(-1019251251))
			{
				this.SendDriverCommand(206);
			}
			if (sensitivityState == ResourceStrings.Get(-1019251243))
			{
				this.SendDriverCommand(204);
			}
			if (palmState == ResourceStrings.Get(-1019250959))
			{
				this.SendDriverCommand(300);
			}
			if (palmState == ResourceStrings.Get(-1019251275))
			{
				this.SendDriverCommand(303);
			}
			if (palmState == ResourceStrings.Get(-1019251251))
			{
				this.SendDriverCommand(306);
			}
			if (this.checkBoxSecondaryOption.Checked)
			{
				this.SendDriverCommand(401);
			}
			else
			{
				this.SendDriverCommand(201);
				this.SendDriverCommand(400);
			}
			if (this.checkBoxInvertScrollingDirectionX.Checked)
			{
				this.Mouse_Factor = 1.5;
			}
			else
			{
				this.Mouse_Factor = 1.0;
			}
			if (this.checkBoxHandLock.Checked)
			{
				this.SendDriverCommand(801);
			}
			else
			{
				this.SendDriverCommand(800);
			}
		}
		// From here on, each option is stored in the settings key as one string resource when set
		// and another when clear. Every write reopens the key through CreateSubKey.
		if (this.checkBoxScroll.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251805), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251805), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		// The mode is saved only when the selector text matches one of two entries. With the box
		// checked and any other text, neither the mode value nor clickMode changes.
		if (this.checkBoxHoldLeft.Checked && this.comboBoxHoldLeft.Text == ResourceStrings.Get(-1019251781))
		{
			// The first matching entry stores the set value, sets clickMode to 1 and sends command
			// 601.
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251758), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
			this.clickMode = 1;
			if (this.SynapticsActive)
			{
				this.SendDriverCommand(601);
			}
			else
			{
				this.SendDriverCommand(601);
			}
		}
		// The second entry stores a third string, different from both the set and clear values. It
		// sets clickMode to 2 and sends no driver command.
		if (this.checkBoxHoldLeft.Checked && this.comboBoxHoldLeft.Text == ResourceStrings.Get(-1019251744))
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251758), ResourceStrings.Get(-1019251713), Microsoft.Win32.RegistryValueKind.String);
			this.clickMode = 2;
		}
		// An unchecked left-hold box stores the clear value, resets clickMode to 0 and sends 601.
		// This matches what the custom-pointer-off branch did earlier.
		if (!this.checkBoxHoldLeft.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251758), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
			this.clickMode = 0;
			if (this.SynapticsActive)
			{
				this.SendDriverCommand(601);
			}
			else
			{
				this.SendDriverCommand(601);
			}
		}
		// Each option uses an if followed by an if-not instead of an else. Checked is read twice
		// with nothing in between that changes it, so exactly one write runs.
		if (this.checkBoxOneFingerPanning.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251967), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		if (!this.checkBoxOneFingerPanning.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251967), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.checkBoxSearchCtrl.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251957), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		if (!this.checkBoxSearchCtrl.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251957), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.checkBoxUKey.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251949), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		if (!this.checkBoxUKey.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251949), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.checkBoxStopAcceleratorProcess.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251942), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		if (!this.checkBoxStopAcceleratorProcess.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251942), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.checkBoxPanningSlider.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251923), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		if (!this.checkBoxPanningSlider.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251923), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		// This check box also set Mouse_Factor above. Here only its state is saved.
		if (this.checkBoxInvertScrollingDirectionX.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251916), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		if (!this.checkBoxInvertScrollingDirectionX.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251916), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.checkBoxEnableLogging.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251912), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		if (!this.checkBoxEnableLogging.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251912), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.checkBoxHandLock.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251892), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		if (!this.checkBoxHandLock.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251892), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		// Checked saves only the flag. Unchecked also restores pointer speed and acceleration from
		// the current user's stored values, using the same reads as the custom-pointer-off branch.
		// If both options are off, that restore runs twice.
		if (this.checkBoxSubOption.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251885), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		if (!this.checkBoxSubOption.Checked)
		{
			Utility.ModifyRegistry.ModifyRegistry mouseRegistry = new Utility.ModifyRegistry.ModifyRegistry();
			mouseRegistry.BaseRegistryKey = Microsoft.Win32.Registry.CurrentUser;
			mouseRegistry.SubKey = ResourceStrings.Get(-1019251235);
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251885), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
			uint[] array = new uint[]
			{
				System.Convert.ToUInt32(mouseRegistry.Read(ResourceStrings.Get(-1019251444))),
				System.Convert.ToUInt32(mouseRegistry.Read(ResourceStrings.Get(-1019251430))),
				System.Convert.ToUInt32(mouseRegistry.Read(ResourceStrings.Get(-1019251403)))
			};
			uint wParam = System.Convert.ToUInt32(mouseRegistry.Read(ResourceStrings.Get(-1019251403)));
			SystemParametersInfo(113u, 0u, wParam, 0u);
			SystemParametersInfo(4u, 0u, array, 0u);
		}
		if (this.checkBoxRestoreCustomScrollValues.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251872), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		if (!this.checkBoxRestoreCustomScrollValues.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251872), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.checkBoxCtrlKey.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251843), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		if (!this.checkBoxCtrlKey.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251843), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		// The writes from here to the layout option take their state from boolean properties
		// rather than controls. They save whatever those properties hold when apply runs.
		if (this.DisableRightClickTimeout)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252093), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252093), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.UseHKCUMouseValues)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252075), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252075), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.UseTriggerAreaToolTraySupport)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252065), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252065), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.UseLeftEdgePanningSupport)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252050), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252050), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.UseRightEdgePanningSupport)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252039), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252039), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.UseBottomEdgePanningSupport)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252024), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252024), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.UseRightClickToolSupport)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251995), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251995), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.UseTopEdgePanningSupport)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251978), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251978), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.UseDoubleClickOneFingerPanSupport)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251974), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251974), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.UseClickWhileTapTooSupport)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252203), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252203), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.UseMacPanningSupport)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252188), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252188), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.UseReverseWheelMode)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252169), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252169), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		// The two FORCE fields always stay mirror images around zero: ±13 when the box is checked,
		// ±9 when it is not.
		if (this.checkBoxKeyboardLayoutAltTab.Checked)
		{
			this.FORCE_LOWCUR = 13;
			this.FORCE_HIGHCUR = -13;
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252165), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			this.FORCE_LOWCUR = 9;
			this.FORCE_HIGHCUR = -9;
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252165), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		// SynDaemonAction is the inverse of this check box: false when checked, true when
		// unchecked. It chooses between commands 661 and 660 near the end.
		if (this.checkBoxModeTwo.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252145), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
			this.SynDaemonAction = false;
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252145), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
			this.SynDaemonAction = true;
		}
		// Each combo box needs a selection whose text is a key in Slots. With no selection,
		// ToString on null throws; with unknown text, the dictionary lookup throws. Either way
		// every later step is skipped.
		this.Slot5 = this.Slots[this.comboBoxTopLeft.SelectedItem.ToString()];
		this.Slot3 = this.Slots[this.comboBoxHoldLeftApp.SelectedItem.ToString()];
		this.Slot1 = this.Slots[this.comboBoxHoldLeftMain.SelectedItem.ToString()];
		this.Slot6 = this.Slots[this.comboBoxTopMiddle.SelectedItem.ToString()];
		this.Slot4 = this.Slots[this.comboBoxHoldLeftMacro.SelectedItem.ToString()];
		this.Slot2 = this.Slots[this.comboBoxHoldRightMain.SelectedItem.ToString()];
		this.Slot11 = this.Slots[this.comboBoxSpecialMiddle.SelectedItem.ToString()];
		this.Slot9 = this.Slots[this.comboBoxHoldRightMacro.SelectedItem.ToString()];
		this.Slot7 = this.Slots[this.comboBoxSpecialLeft.SelectedItem.ToString()];
		this.Slot10 = this.Slots[this.comboBoxSpecialApp.SelectedItem.ToString()];
		// The registry keeps the text of each selected item, not the value looked up in Slots. A
		// stored entry is therefore a Slots key, not a slot value.
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252142), this.comboBoxTopLeft.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252122), this.comboBoxHoldLeftApp.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252118), this.comboBoxHoldLeftMain.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252098), this.comboBoxTopMiddle.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252350), this.comboBoxHoldLeftMacro.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252330), this.comboBoxHoldRightMain.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252326), this.comboBoxSpecialMiddle.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252306), this.comboBoxHoldRightMacro.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252302), this.comboBoxSpecialLeft.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252282), this.comboBoxSpecialApp.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
		// SelectedItem is typed object, so == here compares references. It matches only when the
		// combo box's item is the same object as actionNames[9]. The file's first line is the
		// program and its second the arguments. ReadLine returns null past the end, so a one-line
		// file leaves the arguments null. If the file is missing, the previous values are kept.
		if (this.comboBoxTopLeft.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.AppDirectory + ResourceStrings.Get(-1019254917)))
		{
			System.IO.TextReader textReader = new System.IO.StreamReader(this.AppDirectory + ResourceStrings.Get(-1019254917));
			this.CustomProgram44 = textReader.ReadLine();
			this.CustomArguments44 = textReader.ReadLine();
			textReader.Close();
		}
		// Each combo box has its own file resource and its own CustomProgram and CustomArguments
		// pair, following the same rules as the first. For example, comboBoxHoldLeftApp fills the
		// pair numbered 35.
		if (this.comboBoxHoldLeftApp.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.AppDirectory + ResourceStrings.Get(-1019255052)))
		{
			System.IO.TextReader textReader = new System.IO.StreamReader(this.AppDirectory + ResourceStrings.Get(-1019255052));
			this.CustomProgram35 = textReader.ReadLine();
			this.CustomArguments35 = textReader.ReadLine();
			textReader.Close();
		}
		if (this.comboBoxHoldLeftMain.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.AppDirectory + ResourceStrings.Get(-1019255204)))
		{
			System.IO.TextReader textReader = new System.IO.StreamReader(this.AppDirectory + ResourceStrings.Get(-1019255204));
			this.CustomProgram34 = textReader.ReadLine();
			this.CustomArguments34 = textReader.ReadLine();
			textReader.Close();
		}
		if (this.comboBoxTopMiddle.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.AppDirectory + ResourceStrings.Get(-1019255354)))
		{
			System.IO.TextReader textReader = new System.IO.StreamReader(this.AppDirectory + ResourceStrings.Get(-1019255354));
			this.CustomProgram45 = textReader.ReadLine();
			this.CustomArguments45 = textReader.ReadLine();
			textReader.Close();
		}
		if (this.comboBoxHoldLeftMacro.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.AppDirectory + ResourceStrings.Get(-1019255517)))
		{
			System.IO.TextReader textReader = new System.IO.StreamReader(this.AppDirectory + ResourceStrings.Get(-1019255517));
			this.CustomProgram25 = textReader.ReadLine();
			this.CustomArguments25 = textReader.ReadLine();
			textReader.Close();
		}
		if (this.comboBoxHoldRightMain.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.AppDirectory + ResourceStrings.Get(-1019255659)))
		{
			System.IO.TextReader textReader = new System.IO.StreamReader(this.AppDirectory + ResourceStrings.Get(-1019255659));
			this.CustomProgram55 = textReader.ReadLine();
			this.CustomArguments55 = textReader.ReadLine();
			textReader.Close();
		}
		if (this.comboBoxSpecialMiddle.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.AppDirectory + ResourceStrings.Get(-1019255554)))
		{
			System.IO.TextReader textReader = new System.IO.StreamReader(this.AppDirectory + ResourceStrings.Get(-1019255554));
			this.CustomProgram40 = textReader.ReadLine();
			this.CustomArguments40 = textReader.ReadLine();
			textReader.Close();
		}
		if (this.comboBoxHoldRightMacro.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.AppDirectory + ResourceStrings.Get(-1019255706)))
		{
			System.IO.TextReader textReader = new System.IO.StreamReader(this.AppDirectory + ResourceStrings.Get(-1019255706));
			this.CustomProgram30 = textReader.ReadLine();
			this.CustomArguments30 = textReader.ReadLine();
			textReader.Close();
		}
		if (this.comboBoxSpecialLeft.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.AppDirectory + ResourceStrings.Get(-1019255864)))
		{
			System.IO.TextReader textReader = new System.IO.StreamReader(this.AppDirectory + ResourceStrings.Get(-1019255864));
			this.CustomProgram20 = textReader.ReadLine();
			this.CustomArguments20 = textReader.ReadLine();
			textReader.Close();
		}
		if (this.comboBoxSpecialApp.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.AppDirectory + ResourceStrings.Get(-1019256011)))
		{
			System.IO.TextReader textReader = new System.IO.StreamReader(this.AppDirectory + ResourceStrings.Get(-1019256011));
			this.CustomProgram50 = textReader.ReadLine();
			this.CustomArguments50 = textReader.ReadLine();
			textReader.Close();
		}
		// DisableOnBattery is a property, so its saved value reflects state set elsewhere on the
		// form.
		if (this.DisableOnBattery)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252278), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252278), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		// SynDaemonAction was set by the suspend option above, so this command always matches the
		// suspend state that was just saved.
		if (this.SynDaemonAction)
		{
			this.SendDriverCommand(661);
		}
		else
		{
			this.SendDriverCommand(660);
		}
		// With scroll buttons checked, the hold button is enabled and hover scrolling turned off.
		// The return only skips the two opposite assignments below.
		if (this.checkBoxUseScrollButtons.Checked)
		{
			this.buttonHoldUp.Enabled = true;
			this.HoverScroll = false;
			return;
		}
		this.buttonHoldUp.Enabled = false;
		this.HoverScroll = true;
	}
}
