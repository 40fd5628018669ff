using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;

public sealed partial class MainForm : System.Windows.Forms.Form
{
	/// <summary>
	/// Applies every control on the settings form in one pass: pointer speed and acceleration
	/// through SystemParametersInfo, double-click time, driver commands, and one machine-registry
	/// value per option. It runs on the UI thread and blocks it while the helper process starts,
	/// registry keys are written and files are read. Writing under LocalMachine needs an elevated
	/// process; without it CreateSubKey or SetValue throws and the steps after the failing write do
	/// not run.
	/// </summary>
	private void ApplySettings(object sender, System.EventArgs e)
	{
		// Fallback thresholds, used only when the matching registry value is missing or empty. A
		// value that is present but not a number makes Convert.ToUInt32 throw instead of falling
		// back.
		uint mediumThreshold1 = 10u;
		uint mediumThreshold2 = 15u;
		uint lowThreshold1 = 10u;
		uint lowThreshold2 = 15u;
		uint highThreshold1 = 20u;
		uint highThreshold2 = 30u;
		// Default for each part of the summary string written to the registry further down. Every
		// branch below overwrites only the parts its control affects.
		string pointerState = ResourceStrings.Get(-1019250959);
		string sensitivityState = ResourceStrings.Get(-1019250959);
		string palmState = ResourceStrings.Get(-1019250959);
		string tapState = ResourceStrings.Get(-1019251142);
		string levelState = ResourceStrings.Get(-1019250959);
		string clickState = ResourceStrings.Get(-1019250959);
		// IntPtr.Size is 4 only in a 32-bit process, so the driver entry point has to match the
		// bitness the process is running in, not the bitness of the OS.
		if (System.IntPtr.Size == 4)
		{
			ConfigureDriver32(this.gestureCheckBox1.Checked, this.gestureCheckBox2.Checked, this.gestureCheckBox3.Checked, true, false, this.gestureCheckBox4.Checked, this.gestureCheckBox5.Checked, false);
		}
		else
		{
			ConfigureDriver64(this.gestureCheckBox1.Checked, this.gestureCheckBox2.Checked, this.gestureCheckBox3.Checked, true, false, this.gestureCheckBox4.Checked, this.gestureCheckBox5.Checked, false);
		}
		// Records the gesture choices just handed to the driver, so later code compares against
		// what was applied and not against the live checkboxes.
		this.gestureEnabled1 = this.gestureCheckBox1.Checked;
		this.gestureEnabled2 = this.gestureCheckBox2.Checked;
		this.gestureEnabled3 = this.gestureCheckBox3.Checked;
		this.gestureEnabled4 = this.gestureCheckBox4.Checked;
		this.gestureEnabled5 = this.gestureCheckBox5.Checked;
		// The apply button stays disabled until a control changes again, which prevents applying
		// the same state twice.
		this.actionButton.Enabled = false;
		if (!this.tapCheckBox.Checked)
		{
			tapState = ResourceStrings.Get(-1019250959);
		}
		// A checked box stops the helper by name. Otherwise a new hidden helper instance starts on
		// every apply, and this code does not check whether one is already running.
		if (this.stopHelperCheckBox.Checked)
		{
			this.KillProcessByName(ResourceStrings.Get(-1019251018));
		}
		else
		{
			new System.Diagnostics.Process
			{
				StartInfo = 
				{
					FileName = this.installDirectory + ResourceStrings.Get(-1019253658),
					WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden
				}
			}.Start();
		}
		Utility.ModifyRegistry.ModifyRegistry modifyRegistry = new Utility.ModifyRegistry.ModifyRegistry();
		modifyRegistry.BaseRegistryKey = Microsoft.Win32.Registry.LocalMachine;
		modifyRegistry.SubKey = ResourceStrings.Get(-1019254291);
		// Each threshold is read twice, once to test and once to convert. An empty string counts
		// as missing here, and each missing value shows its own message box, so six missing values
		// mean six dialogs.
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
		// expects. Action 113 sets the pointer speed from wParam, where checking detailsCheckBox
		// adds 4: low 5 to 9, medium 7 to 11, high 9 to 13.
		if (this.levelTrackBar.Value == 1)
		{
			uint[] array = new uint[]
			{
				lowThreshold1,
				lowThreshold2,
				2u
			};
			uint wParam = 5u;
			if (this.detailsCheckBox.Checked)
			{
				wParam = 9u;
			}
			// Speed and acceleration reach the system only when enableCheckBox is checked.
			// levelState is still recorded, so the saved summary can show a level that was not
			// applied.
			if (this.enableCheckBox.Checked)
			{
				SystemParametersInfo(113u, 0u, wParam, 0u);
				SystemParametersInfo(4u, 0u, array, 0u);
			}
			levelState = ResourceStrings.Get(-1019251142);
		}
		if (this.levelTrackBar.Value == 3)
		{
			uint[] array2 = new uint[]
			{
				highThreshold1,
				highThreshold2,
				2u
			};
			uint wParam2 = 9u;
			if (this.detailsCheckBox.Checked)
			{
				wParam2 = 13u;
			}
			if (this.enableCheckBox.Checked)
			{
				SystemParametersInfo(113u, 0u, wParam2, 0u);
				SystemParametersInfo(4u, 0u, array2, 0u);
			}
			levelState = ResourceStrings.Get(-1019251275);
		}
		if (this.levelTrackBar.Value == 2)
		{
			// In this pass the medium level uses 2 as its second threshold, not mediumThreshold2.
			// The pass inside the custom-pointer branch below uses mediumThreshold2.
			uint[] array3 = new uint[]
			{
				mediumThreshold1,
				2u,
				2u
			};
			uint wParam3 = 7u;
			if (this.detailsCheckBox.Checked)
			{
				wParam3 = 11u;
			}
			if (this.enableCheckBox.Checked)
			{
				SystemParametersInfo(113u, 0u, wParam3, 0u);
				SystemParametersInfo(4u, 0u, array3, 0u);
			}
			levelState = ResourceStrings.Get(-1019251267);
		}
		// Double-click time in milliseconds: 1 is 400, 2 is 300, 3 is 200, so a higher trackbar
		// value means a faster click.
		if (this.clickSpeedTrackBar.Value == 2)
		{
			SetDoubleClickTime(300u);
			clickState = ResourceStrings.Get(-1019251267);
		}
		if (this.clickSpeedTrackBar.Value == 1)
		{
			SetDoubleClickTime(400u);
			clickState = ResourceStrings.Get(-1019251142);
		}
		if (this.clickSpeedTrackBar.Value == 3)
		{
			SetDoubleClickTime(200u);
			clickState = ResourceStrings.Get(-1019251275);
		}
		if (this.sensitivityTrackBar.Value == 2)
		{
			sensitivityState = ResourceStrings.Get(-1019251259);
		}
		if (this.sensitivityTrackBar.Value == 1)
		{
			sensitivityState = ResourceStrings.Get(-1019251251);
		}
		if (this.sensitivityTrackBar.Value == 3)
		{
			sensitivityState = ResourceStrings.Get(-1019251243);
		}
		if (this.palmCheckBox.Checked)
		{
			palmState = ResourceStrings.Get(-1019251275);
		}
		else
		{
			palmState = ResourceStrings.Get(-1019250959);
		}
		// Custom pointer mode runs actions 30 and 29 with 2 and then applies the level and click
		// settings again. Because this pass runs after the one above, its values win whenever both
		// apply.
		if (this.customPointerCheckBox.Checked)
		{
			SystemParametersInfo(30u, 2u, 0u, 0u);
			SystemParametersInfo(29u, 2u, 0u, 0u);
			if (this.levelTrackBar.Value == 1)
			{
				uint[] array4 = new uint[]
				{
					lowThreshold1,
					lowThreshold2,
					2u
				};
				uint wParam4 = 5u;
				if (this.detailsCheckBox.Checked)
				{
					wParam4 = 9u;
				}
				if (this.enableCheckBox.Checked)
				{
					SystemParametersInfo(113u, 0u, wParam4, 0u);
					SystemParametersInfo(4u, 0u, array4, 0u);
				}
				levelState = ResourceStrings.Get(-1019251142);
			}
			if (this.levelTrackBar.Value == 3)
			{
				uint[] array5 = new uint[]
				{
					highThreshold1,
					highThreshold2,
					2u
				};
				uint wParam5 = 9u;
				if (this.detailsCheckBox.Checked)
				{
					wParam5 = 13u;
				}
				if (this.enableCheckBox.Checked)
				{
					SystemParametersInfo(113u, 0u, wParam5, 0u);
					SystemParametersInfo(4u, 0u, array5, 0u);
				}
				levelState = ResourceStrings.Get(-1019251275);
			}
			if (this.levelTrackBar.Value == 2)
			{
				uint[] array6 = new uint[]
				{
					mediumThreshold1,
					mediumThreshold2,
					2u
				};
				uint wParam6 = 7u;
				if (this.detailsCheckBox.Checked)
				{
					wParam6 = 11u;
				}
				if (this.enableCheckBox.Checked)
				{
					SystemParametersInfo(113u, 0u, wParam6, 0u);
					SystemParametersInfo(4u, 0u, array6, 0u);
				}
				levelState = ResourceStrings.Get(-1019251267);
			}
			if (this.clickSpeedTrackBar.Value == 2)
			{
				SetDoubleClickTime(300u);
			}
			if (this.clickSpeedTrackBar.Value == 1)
			{
				SetDoubleClickTime(400u);
			}
			if (this.clickSpeedTrackBar.Value == 3)
			{
				SetDoubleClickTime(200u);
			}
			pointerState = ResourceStrings.Get(-1019251142);
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252796), ResourceStrings.Get(-1019251142), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			// With custom pointer off, speed, thresholds and double-click time are put back from
			// the current user's stored values, and reads that return null convert to 0. The first
			// threshold value is read into both threshold slots.
			SystemParametersInfo(30u, 4u, 0u, 0u);
			SystemParametersInfo(29u, 4u, 0u, 0u);
			Utility.ModifyRegistry.ModifyRegistry modifyRegistry2 = new Utility.ModifyRegistry.ModifyRegistry();
			modifyRegistry2.BaseRegistryKey = Microsoft.Win32.Registry.CurrentUser;
			modifyRegistry2.SubKey = ResourceStrings.Get(-1019251235);
			SetDoubleClickTime(System.Convert.ToUInt32(modifyRegistry2.Read(ResourceStrings.Get(-1019251209))));
			uint[] array7 = new uint[]
			{
				System.Convert.ToUInt32(modifyRegistry2.Read(ResourceStrings.Get(-1019251444))),
				System.Convert.ToUInt32(modifyRegistry2.Read(ResourceStrings.Get(-1019251444))),
				System.Convert.ToUInt32(modifyRegistry2.Read(ResourceStrings.Get(-1019251430)))
			};
			uint wParam7 = System.Convert.ToUInt32(modifyRegistry2.Read(ResourceStrings.Get(-1019251403)));
			SystemParametersInfo(113u, 0u, wParam7, 0u);
			SystemParametersInfo(4u, 0u, array7, 0u);
			pointerState = ResourceStrings.Get(-1019250959);
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252796), ResourceStrings.Get(-1019250959), Microsoft.Win32.RegistryValueKind.String);
			// Resets the mode to 0 before the driver is notified. The mode checks further down may
			// change it again in the same call.
			this.modeIndex = 0;
			if (this.isActive)
			{
				this.SendCommand(601);
			}
			else
			{
				this.SendCommand(601);
			}
			if (this.isActive)
			{
				this.SendCommand(700);
			}
			else
			{
				this.SendCommand(700);
			}
		}
		// The summary is written as six parts joined by one separator in a fixed order: pointer,
		// sensitivity, palm, tap, level, click. Whatever reads it back depends on that order.
		new Utility.ModifyRegistry.ModifyRegistry
		{
			BaseRegistryKey = Microsoft.Win32.Registry.LocalMachine,
			SubKey = ResourceStrings.Get(-1019254291)
		}.Write(ResourceStrings.Get(-1019251390), pointerState + ResourceStrings.Get(-1019255130) + sensitivityState + ResourceStrings.Get(-1019255130) + palmState + ResourceStrings.Get(-1019255130) + tapState + ResourceStrings.Get(-1019255130) + levelState + ResourceStrings.Get(-1019255130) + clickState);
		// The 32-bit and 64-bit branches send the same commands in the same order and differ only
		// in which driver start routine they call. If StartDriver fails the user is told, but the
		// commands are still sent.
		if (System.IntPtr.Size == 4)
		{
			if (!this.StartDriver32())
			{
				System.Windows.Forms.MessageBox.Show(ResourceStrings.Get(-1019251362));
			}
			if (pointerState == ResourceStrings.Get(-1019250959))
			{
				this.SendCommand(this.disableCommand);
			}
			else
			{
				this.SendCommand(this.enableCommand);
			}
			// Each sensitivity state maps to one driver command: 205, 206 or 204. If no trackbar
			// value matched, the default state is left and no sensitivity command is sent.
			if (sensitivityState == ResourceStrings.Get(-1019251259))
			{
				this.SendCommand(205);
			}
			if (sensitivityState == ResourceStrings.Get(-1019251251))
			{
				this.SendCommand(206);
			}
			if (sensitivityState == ResourceStrings.Get(-1019251243))
			{
				this.SendCommand(204);
			}
			if (palmState == ResourceStrings.Get(-1019250959))
			{
				this.SendCommand(300);
			}
			if (palmState == ResourceStrings.Get(-1019251275))
			{
				this.SendCommand(303);
			}
			if (palmState == ResourceStrings.Get(-1019251251))
			{
				this.SendCommand(306);
			}
			// Turning tap off sends two commands, 201 and then 400. Turning it on sends only 401.
			if (this.tapCheckBox.Checked)
			{
				this.SendCommand(401);
			}
			else
			{
				this.SendCommand(201);
				this.SendCommand(400);
			}
			// speedFactor is a multiplier: 1.5 when boost is on, 1.0 when it is off.
			if (this.boostCheckBox.Checked)
			{
				this.speedFactor = 1.5;
			}
			else
			{
				this.speedFactor = 1.0;
			}
			if (this.extendedCheckBox.Checked)
			{
				this.SendCommand(801);
			}
			else
			{
				this.SendCommand(800);
			}
		}
		else
		{
			if (!this.StartDriver64())
			{
				System.Windows.Forms.MessageBox.Show(ResourceStrings.Get(-1019251362));
			}
			if (pointerState == ResourceStrings.Get(-1019250959))
			{
				this.SendCommand(this.disableCommand);
			}
			else
			{
				this.SendCommand(this.enableCommand);
			}
			if (sensitivityState == ResourceStrings.Get(-1019251259))
			{
				this.SendCommand(205);
			}
			if (sensitivityState == ResourceStrings.Get(-1019251251))
			{
				this.SendCommand(206);
			}
			if (sensitivityState == ResourceStrings.Get(-1019251243))
			{
				this.SendCommand(204);
			}
			if (palmState == ResourceStrings.Get(-1019250959))
			{
				this.SendCommand(300);
			}
			if (palmState == ResourceStrings.Get(-1019251275))
			{
				this.SendCommand(303);
			}
			if (palmState == ResourceStrings.Get(-1019251251))
			{
				this.SendCommand(306);
			}
			if (this.tapCheckBox.Checked)
			{
				this.SendCommand(401);
			}
			else
			{
				this.SendCommand(201);
				this.SendCommand(400);
			}
			if (this.boostCheckBox.Checked)
			{
				this.speedFactor = 1.5;
			}
			else
			{
				this.speedFactor = 1.0;
			}
			if (this.extendedCheckBox.Checked)
			{
				this.SendCommand(801);
			}
			else
			{
				this.SendCommand(800);
			}
		}
		// Each option below is saved under the same LocalMachine key as one of two string values,
		// on or off. Every option is written on every apply, so a key that has been deleted gets
		// recreated.
		if (this.detailsCheckBox.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251805), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251805), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		// The mode is saved only when the selector text matches one of two entries. With the box
		// checked and any other text, neither the mode value nor modeIndex changes.
		if (this.modeCheckBox.Checked && this.modeSelector.Text == ResourceStrings.Get(-1019251781))
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251758), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
			this.modeIndex = 1;
			if (this.isActive)
			{
				this.SendCommand(601);
			}
			else
			{
				this.SendCommand(601);
			}
		}
		if (this.modeCheckBox.Checked && this.modeSelector.Text == ResourceStrings.Get(-1019251744))
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251758), ResourceStrings.Get(-1019251713), Microsoft.Win32.RegistryValueKind.String);
			this.modeIndex = 2;
		}
		if (!this.modeCheckBox.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251758), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
			this.modeIndex = 0;
			if (this.isActive)
			{
				this.SendCommand(601);
			}
			else
			{
				this.SendCommand(601);
			}
		}
		if (this.gestureCheckBox1.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251967), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		if (!this.gestureCheckBox1.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251967), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.gestureCheckBox2.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251957), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		if (!this.gestureCheckBox2.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251957), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.gestureCheckBox3.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251949), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		if (!this.gestureCheckBox3.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251949), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.gestureCheckBox4.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251942), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		if (!this.gestureCheckBox4.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251942), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.gestureCheckBox5.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251923), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		if (!this.gestureCheckBox5.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251923), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.boostCheckBox.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251916), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		if (!this.boostCheckBox.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251916), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.optionCheckBox1.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251912), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		if (!this.optionCheckBox1.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251912), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.extendedCheckBox.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251892), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		if (!this.extendedCheckBox.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251892), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.enableCheckBox.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251885), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		// Unchecking enable restores the current user's stored speed and acceleration, the same
		// restore the custom-pointer-off branch does, so after this the system holds the user's
		// own settings.
		if (!this.enableCheckBox.Checked)
		{
			Utility.ModifyRegistry.ModifyRegistry modifyRegistry3 = new Utility.ModifyRegistry.ModifyRegistry();
			modifyRegistry3.BaseRegistryKey = Microsoft.Win32.Registry.CurrentUser;
			modifyRegistry3.SubKey = ResourceStrings.Get(-1019251235);
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251885), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
			uint[] array8 = new uint[]
			{
				System.Convert.ToUInt32(modifyRegistry3.Read(ResourceStrings.Get(-1019251444))),
				System.Convert.ToUInt32(modifyRegistry3.Read(ResourceStrings.Get(-1019251444))),
				System.Convert.ToUInt32(modifyRegistry3.Read(ResourceStrings.Get(-1019251430)))
			};
			uint wParam8 = System.Convert.ToUInt32(modifyRegistry3.Read(ResourceStrings.Get(-1019251403)));
			SystemParametersInfo(113u, 0u, wParam8, 0u);
			SystemParametersInfo(4u, 0u, array8, 0u);
		}
		if (this.stopHelperCheckBox.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251872), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		if (!this.stopHelperCheckBox.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251872), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.optionCheckBox2.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251843), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		if (!this.optionCheckBox2.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251843), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		// The stored flags are fields set elsewhere. This method only copies them to the registry.
		if (this.storedFlag1)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252093), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252093), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.storedFlag2)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252075), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252075), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.storedFlag3)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252065), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252065), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.storedFlag4)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252050), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252050), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.storedFlag5)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252039), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252039), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.storedFlag6)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252024), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252024), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.storedFlag7)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251995), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251995), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.storedFlag8)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251978), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251978), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.storedFlag9)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251974), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019251974), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.storedFlag10)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252203), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252203), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.storedFlag11)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252188), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252188), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.storedFlag12)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252169), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252169), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		// Step size is symmetric: plus and minus 13 with the box checked, plus and minus 9
		// without.
		if (this.largeStepCheckBox.Checked)
		{
			this.stepUp = 13;
			this.stepDown = -13;
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252165), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			this.stepUp = 9;
			this.stepDown = -9;
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252165), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		if (this.suspendCheckBox.Checked)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252145), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
			this.featureActive = false;
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252145), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
			this.featureActive = true;
		}
		// Each combo box needs a selection whose text is a key in actionMap. With no selection,
		// ToString on null throws; with unknown text, the dictionary lookup throws. Either way
		// every later step is skipped.
		this.actionValue1 = this.actionMap[this.actionComboBox1.SelectedItem.ToString()];
		this.actionValue2 = this.actionMap[this.actionComboBox2.SelectedItem.ToString()];
		this.actionValue3 = this.actionMap[this.actionComboBox3.SelectedItem.ToString()];
		this.actionValue4 = this.actionMap[this.actionComboBox4.SelectedItem.ToString()];
		this.actionValue5 = this.actionMap[this.actionComboBox5.SelectedItem.ToString()];
		this.actionValue6 = this.actionMap[this.actionComboBox6.SelectedItem.ToString()];
		this.actionValue7 = this.actionMap[this.actionComboBox7.SelectedItem.ToString()];
		this.actionValue8 = this.actionMap[this.actionComboBox8.SelectedItem.ToString()];
		this.actionValue9 = this.actionMap[this.actionComboBox9.SelectedItem.ToString()];
		this.actionValue10 = this.actionMap[this.actionComboBox10.SelectedItem.ToString()];
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252142), this.actionComboBox1.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252122), this.actionComboBox2.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252118), this.actionComboBox3.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252098), this.actionComboBox4.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252350), this.actionComboBox5.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252330), this.actionComboBox6.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252326), this.actionComboBox7.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252306), this.actionComboBox8.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252302), this.actionComboBox9.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
		Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252282), this.actionComboBox10.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
		// Index 9 of actionNames is the custom-command entry. The comparison is by reference, so
		// it holds only when the selected item is that same string object from the list. Each
		// custom file gives the program path on its first line and the arguments on its second; a
		// missing line reads as null.
		if (this.actionComboBox1.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.installDirectory + ResourceStrings.Get(-1019254917)))
		{
			System.IO.TextReader textReader = new System.IO.StreamReader(this.installDirectory + ResourceStrings.Get(-1019254917));
			this.customPath1 = textReader.ReadLine();
			this.customArgs1 = textReader.ReadLine();
			textReader.Close();
		}
		if (this.actionComboBox2.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.installDirectory + ResourceStrings.Get(-1019255052)))
		{
			System.IO.TextReader textReader2 = new System.IO.StreamReader(this.installDirectory + ResourceStrings.Get(-1019255052));
			this.customPath2 = textReader2.ReadLine();
			this.customArgs2 = textReader2.ReadLine();
			textReader2.Close();
		}
		if (this.actionComboBox3.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.installDirectory + ResourceStrings.Get(-1019255204)))
		{
			System.IO.TextReader textReader3 = new System.IO.StreamReader(this.installDirectory + ResourceStrings.Get(-1019255204));
			this.customPath3 = textReader3.ReadLine();
			this.customArgs3 = textReader3.ReadLine();
			textReader3.Close();
		}
		if (this.actionComboBox4.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.installDirectory + ResourceStrings.Get(-1019255354)))
		{
			System.IO.TextReader textReader4 = new System.IO.StreamReader(this.installDirectory + ResourceStrings.Get(-1019255354));
			this.customPath4 = textReader4.ReadLine();
			this.customArgs4 = textReader4.ReadLine();
			textReader4.Close();
		}
		if (this.actionComboBox5.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.installDirectory + ResourceStrings.Get(-1019255517)))
		{
			System.IO.TextReader textReader5 = new System.IO.StreamReader(this.installDirectory + ResourceStrings.Get(-1019255517));
			this.customPath5 = textReader5.ReadLine();
			this.customArgs5 = textReader5.ReadLine();
			textReader5.Close();
		}
		if (this.actionComboBox6.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.installDirectory + ResourceStrings.Get(-1019255659)))
		{
			System.IO.TextReader textReader6 = new System.IO.StreamReader(this.installDirectory + ResourceStrings.Get(-1019255659));
			this.customPath6 = textReader6.ReadLine();
			this.customArgs6 = textReader6.ReadLine();
			textReader6.Close();
		}
		if (this.actionComboBox7.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.installDirectory + ResourceStrings.Get(-1019255554)))
		{
			System.IO.TextReader textReader7 = new System.IO.StreamReader(this.installDirectory + ResourceStrings.Get(-1019255554));
			this.customPath7 = textReader7.ReadLine();
			this.customArgs7 = textReader7.ReadLine();
			textReader7.Close();
		}
		if (this.actionComboBox8.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.installDirectory + ResourceStrings.Get(-1019255706)))
		{
			System.IO.TextReader textReader8 = new System.IO.StreamReader(this.installDirectory + ResourceStrings.Get(-1019255706));
			this.customPath8 = textReader8.ReadLine();
			this.customArgs8 = textReader8.ReadLine();
			textReader8.Close();
		}
		if (this.actionComboBox9.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.installDirectory + ResourceStrings.Get(-1019255864)))
		{
			System.IO.TextReader textReader9 = new System.IO.StreamReader(this.installDirectory + ResourceStrings.Get(-1019255864));
			this.customPath9 = textReader9.ReadLine();
			this.customArgs9 = textReader9.ReadLine();
			textReader9.Close();
		}
		if (this.actionComboBox10.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.installDirectory + ResourceStrings.Get(-1019256011)))
		{
			System.IO.TextReader textReader10 = new System.IO.StreamReader(this.installDirectory + ResourceStrings.Get(-1019256011));
			this.customPath10 = textReader10.ReadLine();
			this.customArgs10 = textReader10.ReadLine();
			textReader10.Close();
		}
		if (this.extraFlag)
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252278), ResourceStrings.Get(-1019251180), Microsoft.Win32.RegistryValueKind.String);
		}
		else
		{
			Microsoft.Win32.Registry.LocalMachine.CreateSubKey(ResourceStrings.Get(-1019250986)).SetValue(ResourceStrings.Get(-1019252278), ResourceStrings.Get(-1019251785), Microsoft.Win32.RegistryValueKind.String);
		}
		// featureActive was set by the suspend option above, so this command always matches the
		// suspend state that was just saved.
		if (this.featureActive)
		{
			this.SendCommand(661);
		}
		else
		{
			this.SendCommand(660);
		}
		// In manual mode the secondary button is enabled and automatic apply is turned off;
		// otherwise the reverse.
		if (this.manualCheckBox.Checked)
		{
			this.secondaryButton.Enabled = true;
			this.autoApply = false;
			return;
		}
		this.secondaryButton.Enabled = false;
		this.autoApply = true;
	}
}
