/*
 * Loads the options window for the running edition. It first builds the list of action names and
 * binds each name to a handler. It then either performs a one-time setup run or restores the saved
 * settings. The setup run is chosen by a single command-line argument; it writes default values to
 * the registry, starts helper processes and ends the process. The normal path installs a hook,
 * starts the driver for the process bitness, reads saved values into the check boxes, sliders and
 * fields, and sends matching driver commands and system settings. It ends by filling ten action
 * combo boxes and resolving their handlers from the shared name-to-handler map.
 */
#region

using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Security.Principal;
using Microsoft.Win32;
using ComponentFactory.Krypton.Toolkit;
using Utility.ModifyRegistry;
using WindowsInput;
using WindowsInput.Native;

#endregion

public sealed partial class OptionsForm : Form
{
    /// <summary>
    /// Runs once when the form loads, and the order of its steps matters. actionNames must be
    /// filled before actionMap is built and before setup mode writes default bindings by index. The
    /// check boxes must be restored before the later steps read them back to send driver commands,
    /// start or stop the helper, and configure corner blocking.
    /// </summary>
    private void HandleFormLoad(object sender, System.EventArgs e)
    {
        // Fallback pointer thresholds, used when the matching saved value is missing or empty.
        // They are consumed in pairs by the level blocks below: the medium pair for level 2, the
        // low pair for level 1 and the high pair for level 3.
        uint mediumPrimary = 5u;
        // Only the gestures-enabled branch overwrites these locals, and the pointer level blocks
        // that use them sit in that same branch. When gestures are off, they are never used.
        uint mediumSecondary = 6u;
        uint lowPrimary = 40u;
        uint lowSecondary = 50u;
        uint highPrimary = 60u;
        uint highSecondary = 80u;

        // The presence of this file selects the larger pad profile. When the file exists, the four
        // pad fields are not set here; they get values later only if the large-pad box is checked.
        // When it is missing, they get the smaller defaults, with an edge band from 59293 to
        // 59393, 100 wide.
        if (File.Exists(StringTable.Get(275660732)))
        {
            largePadProfile = true;
        }
        else
        {
            padLimitX = 6900;
            padLimitY = 5900;
            padEdgeLow = 59293;
            padEdgeHigh = 59393;
        }
        // The list is rebuilt on every load, and its order matters: handlers, default bindings and
        // the custom-command check all refer to entries by position. The first three entries are
        // the same in every edition. Index 9 is the same entry in all three editions, so the
        // custom-command checks at the end work whichever edition is running.
        actionNames = new ArrayList();
        // The extended edition gets 13 names, and the compact and base editions get 10 each. If
        // both edition flags were set, the extended list would win, since it is tested first.
        if (isExtendedEdition)
        {
            actionNames.Add(StringTable.Get(275656812));
            actionNames.Add(StringTable.Get(275656829));
            actionNames.Add(StringTable.Get(275656768));
            actionNames.Add(StringTable.Get(275656790));
            actionNames.Add(StringTable.Get(275656743));
            actionNames.Add(StringTable.Get(275656705));
            actionNames.Add(StringTable.Get(275656932));
            actionNames.Add(StringTable.Get(275656948));
            actionNames.Add(StringTable.Get(275656910));
            actionNames.Add(StringTable.Get(275656878));
            actionNames.Add(StringTable.Get(275656836));
            actionNames.Add(StringTable.Get(275656851));
            actionNames.Add(StringTable.Get(275657070));
        }
        else if (isCompactEdition)
        {
            // The compact list differs from the base list at indexes 3 to 7. Its indexes 8 and 9
            // hold the same names as the base list.
            actionNames.Add(StringTable.Get(275656812));
            actionNames.Add(StringTable.Get(275656829));
            actionNames.Add(StringTable.Get(275656768));
            actionNames.Add(StringTable.Get(275657026));
            actionNames.Add(StringTable.Get(275656996));
            actionNames.Add(StringTable.Get(275657022));
            actionNames.Add(StringTable.Get(275656982));
            actionNames.Add(StringTable.Get(275657185));
            actionNames.Add(StringTable.Get(275657214));
            actionNames.Add(StringTable.Get(275656878));
        }
        else
        {
            // The base list shares indexes 0 to 3 and index 9 with the extended list. Its other
            // entries differ.
            actionNames.Add(StringTable.Get(275656812));
            actionNames.Add(StringTable.Get(275656829));
            actionNames.Add(StringTable.Get(275656768));
            actionNames.Add(StringTable.Get(275656790));
            actionNames.Add(StringTable.Get(275657168));
            actionNames.Add(StringTable.Get(275657123));
            actionNames.Add(StringTable.Get(275657146));
            actionNames.Add(StringTable.Get(275657096));
            actionNames.Add(StringTable.Get(275657214));
            actionNames.Add(StringTable.Get(275656878));
        }
        // Handlers are bound by position, not by name. For example, whatever text sits at index 3
        // in the current edition's list is tied to EnableApplyOnPanelC. Both branches bind the
        // same ten handlers to indexes 0 to 9, so every name in the list gets one handler. The
        // names must be distinct for each key to be added separately.
        if (isExtendedEdition)
        {
            actionMap.Add(actionNames[0].ToString(), new ActionHandler(RunPrimaryAction));
            actionMap.Add(actionNames[1].ToString(), new ActionHandler(EnableApplyOnPanelB));
            actionMap.Add(actionNames[2].ToString(), new ActionHandler(EnableApplyOnPanelA));
            actionMap.Add(actionNames[3].ToString(), new ActionHandler(EnableApplyOnPanelC));
            actionMap.Add(actionNames[4].ToString(), new ActionHandler(EnableApplyOnPanelD));
            actionMap.Add(actionNames[5].ToString(), new ActionHandler(CheckDisplayDpi));
            actionMap.Add(actionNames[6].ToString(), new ActionHandler(ShowAboutDialog));
            actionMap.Add(actionNames[7].ToString(), new ActionHandler(EnableApplyOnTapToggle));
            actionMap.Add(actionNames[8].ToString(), new ActionHandler(ResetActivationInput));
            actionMap.Add(actionNames[9].ToString(), new ActionHandler(OnLoadPlaceholderA));
            // Indexes 10 to 12 exist only in the extended list. So only that edition can bind
            // HideToTray, ResetAndExit and RunExtraAction to a slot.
            actionMap.Add(actionNames[10].ToString(), new ActionHandler(HideToTray));
            actionMap.Add(actionNames[11].ToString(), new ActionHandler(ResetAndExit));
            actionMap.Add(actionNames[12].ToString(), new ActionHandler(RunExtraAction));
        }
        else
        {
            actionMap.Add(actionNames[0].ToString(), new ActionHandler(RunPrimaryAction));
            actionMap.Add(actionNames[1].ToString(), new ActionHandler(EnableApplyOnPanelB));
            actionMap.Add(actionNames[2].ToString(), new ActionHandler(EnableApplyOnPanelA));
            actionMap.Add(actionNames[3].ToString(), new ActionHandler(EnableApplyOnPanelC));
            actionMap.Add(actionNames[4].ToString(), new ActionHandler(EnableApplyOnPanelD));
            actionMap.Add(actionNames[5].ToString(), new ActionHandler(CheckDisplayDpi));
            actionMap.Add(actionNames[6].ToString(), new ActionHandler(ShowAboutDialog));
            actionMap.Add(actionNames[7].ToString(), new ActionHandler(EnableApplyOnTapToggle));
            actionMap.Add(actionNames[8].ToString(), new ActionHandler(ResetActivationInput));
            actionMap.Add(actionNames[9].ToString(), new ActionHandler(OnLoadPlaceholderA));
        }

        // Setup mode needs exactly one user argument. GetCommandLineArgs puts the program path at
        // index 0, so a length of 2 means one argument, and that argument must equal the table
        // string exactly, case included. Any other argument count skips this block, and the form
        // loads normally.
        if (Environment.GetCommandLineArgs().Length == 2 && Environment.GetCommandLineArgs()[1] == StringTable.Get(275653370))
        {
            AppState.SetupMode = true;
            // The first process runs hidden and is not waited for. The file deletions and registry
            // writes below go ahead at once while it runs.
            Process silent = new Process { StartInfo = { FileName = StringTable.Get(275657118), WindowStyle = ProcessWindowStyle.Hidden, Arguments = StringTable.Get(275657312) } };
            silent.Start();

            // Each file is removed only if it is present, so a repeated setup run finds nothing to
            // delete and carries on.
            if (File.Exists(StringTable.Get(275657309)))
            {
                File.Delete(StringTable.Get(275657309));
            }
            if (File.Exists(StringTable.Get(275657236)))
            {
                File.Delete(StringTable.Get(275657236));
            }
            // This reader uses the same LocalMachine settings key that the normal load path reads
            // from later.
            var registry = new ModifyRegistry();
            registry.BaseRegistryKey = Registry.LocalMachine;
            registry.SubKey = StringTable.Get(275654276);
            // This write happens only in the extended edition, when the first read value differs
            // from the table string and the second read value is not null. The second value is one
            // of the defaults written below, so this check must come before those writes to see
            // what an earlier run left.
            if ((isExtendedEdition) &&
            (registry.Read(StringTable.Get(275657410)) != (StringTable.Get(275659373))
            && registry.Read(StringTable.Get(275659314)) != null))
            {
                Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275659160), StringTable.Get(275659373), RegistryValueKind.String);
            }

            // CreateSubKey opens the key, or creates it when it is missing, and SetValue replaces
            // any existing value. As a result, every setup run resets these settings to the
            // defaults below, whatever was chosen before. These values are stored as strings,
            // which is why the load path compares them with string equality.
            Registry.CurrentUser.CreateSubKey(StringTable.Get(275657419)).SetValue(StringTable.Get(275657391), StringTable.Get(275659306), RegistryValueKind.String);
            Registry.CurrentUser.CreateSubKey(StringTable.Get(275657419)).SetValue(StringTable.Get(275657350), StringTable.Get(275659306), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660705), StringTable.Get(275659373), RegistryValueKind.String);
            // This default is the gestures layout string. The load path indexes it character by
            // character at positions 0, 2, 4, 6, 8 and 10, so the value stored here must be at
            // least 11 characters long.
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275659570), StringTable.Get(275657373), RegistryValueKind.String);
            // The six threshold values written here are the ones the load path parses with
            // Convert.ToUInt32 into the medium, low and high pairs. They must therefore be plain
            // decimal text.
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275659314), StringTable.Get(275657583), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275659510), StringTable.Get(275657584), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275659519), StringTable.Get(275657593), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275659456), StringTable.Get(275657538), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275659465), StringTable.Get(275657584), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275659474), StringTable.Get(275657547), RegistryValueKind.String);
            // This value is the first-run flag checked near the end of the load. It is reset here
            // to the value that triggers the welcome messages, so those messages appear again
            // after a setup run.
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275657565), StringTable.Get(275659306), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660264), StringTable.Get(275660284), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660376), StringTable.Get(275659373), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660403), StringTable.Get(275660284), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660715), StringTable.Get(275659373), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660359), StringTable.Get(275660284), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660249), StringTable.Get(275660284), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660174), StringTable.Get(275659373), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660176), StringTable.Get(275660284), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660184), StringTable.Get(275660284), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660394), StringTable.Get(275660284), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660385), StringTable.Get(275659373), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660363), StringTable.Get(275660284), RegistryValueKind.String);


            // Only this default depends on the edition, and the load path reads it into
            // helperOffCheckBox. The extended edition stores the string that every check treats as
            // on, so the helper is stopped on later loads. The other editions store the value that
            // leaves the box clear, so the helper is started.
            if (isExtendedEdition)
            {
                Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660335), StringTable.Get(275659373), RegistryValueKind.String);
            }
            else
            {
                Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660335), StringTable.Get(275660284), RegistryValueKind.String);
            }

            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660346), StringTable.Get(275659373), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660296), StringTable.Get(275660284), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660306), StringTable.Get(275660284), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660516), StringTable.Get(275659373), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660533), StringTable.Get(275659373), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660486), StringTable.Get(275659373), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660503), StringTable.Get(275659373), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660450), StringTable.Get(275659373), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660417), StringTable.Get(275659373), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660434), StringTable.Get(275659373), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660643), StringTable.Get(275659373), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660477), StringTable.Get(275660284), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660668), StringTable.Get(275659373), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660608), StringTable.Get(275660284), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660628), StringTable.Get(275659373), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660633), StringTable.Get(275660284), RegistryValueKind.String);

            // The default action bindings are stored by display name, not by index. They are read
            // back when the window loads, where each name must match a combo box item.
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660585), actionNames[1].ToString(), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660605), actionNames[2].ToString(), RegistryValueKind.String);
            // The third binding depends on the edition: compact stores index 4, while extended and
            // base store index 6. The lists differ by edition, so the same index can name
            // different actions; extended and base index 6 are different entries.
            if (isCompactEdition || isExtendedEdition)
            {
                if (isCompactEdition)
                {
                    Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660545), actionNames[4].ToString(), RegistryValueKind.String);
                }
                if (isExtendedEdition)
                {
                    Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660545), actionNames[6].ToString(), RegistryValueKind.String);
                }
            }
            else
            {
                Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660545), actionNames[6].ToString(), RegistryValueKind.String);
            }
            // The remaining bindings use the same indexes in every edition, but each still
            // resolves to that edition's own names. Two slots share index 5 as their default, and
            // two others share index 7.
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660565), actionNames[4].ToString(), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660569), actionNames[8].ToString(), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660781), actionNames[5].ToString(), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660785), actionNames[5].ToString(), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660741), actionNames[7].ToString(), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660745), actionNames[7].ToString(), RegistryValueKind.String);
            Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660765), actionNames[3].ToString(), RegistryValueKind.String);

            // These DWORD values are set to 0 under CurrentUser. The compact and extended editions
            // each add one more key of their own.
            Registry.CurrentUser.CreateSubKey(StringTable.Get(275657519)).SetValue(StringTable.Get(275657677), 0, RegistryValueKind.DWord);

            if (isExtendedEdition)
            {
                Registry.CurrentUser.CreateSubKey(StringTable.Get(275657690)).SetValue(StringTable.Get(275657620), 0, RegistryValueKind.DWord);
            }
            if (isCompactEdition)
            {
                Registry.CurrentUser.CreateSubKey(StringTable.Get(275657831)).SetValue(StringTable.Get(275657762), 0, RegistryValueKind.DWord);
            }
            var TouchpadPlusPlus = new ModifyRegistry();
            TouchpadPlusPlus.SubKey = StringTable.Get(275657787);
            // The value written is Application.StartupPath, which has no trailing separator,
            // joined directly to a table string. That string therefore supplies any separator
            // itself.
            TouchpadPlusPlus.Write(StringTable.Get(275657975), Application.StartupPath + StringTable.Get(275657934));
            TouchpadPlusPlus.BaseRegistryKey = Registry.CurrentUser;
            // Three processes are started without waiting. Two run hidden by table name, and the
            // third is the tray program from installDirectory with a normal window, so it is the
            // only one shown.
            Process TPPcheck = new Process { StartInfo = { FileName = StringTable.Get(275657899), WindowStyle = ProcessWindowStyle.Hidden, Arguments = StringTable.Get(275657862) } };
            TPPcheck.Start();

            Process TPPmain = new Process { StartInfo = { FileName = StringTable.Get(275657867), WindowStyle = ProcessWindowStyle.Hidden } };
            TPPmain.Start();

            Process TPPsystray = new Process { StartInfo = { FileName = installDirectory + StringTable.Get(275658061), WindowStyle = ProcessWindowStyle.Normal } };
            TPPsystray.Start();

            // Close followed by Environment.Exit(0) ends the whole process. In setup mode, none of
            // the hook, driver or settings code below ever runs.
            Close();
            Environment.Exit(0);
        }

        // The delegate is kept in a field rather than a local. That keeps it reachable for as long
        // as the form is, so it can still be called after this method returns.
        hookCallback = new HookProcedure(DispatchHookMessage);
        hookHandle = SetHookForCurrentModule(hookCallback);

        // Without activation, the title is built from the month, day and year of
        // FromUnixSeconds(trialExpiry), in that order, joined by table strings. Each part uses the
        // default integer format, so single digits are not padded. With activation, the title is
        // left as designed, and the activate button is disabled and relabeled instead.
        if (!isActivated)
        {
            Text = StringTable.Get(275658037) + FromUnixSeconds(trialExpiry).Month + StringTable.Get(275658212) + FromUnixSeconds(trialExpiry).Day + StringTable.Get(275658212) + FromUnixSeconds(trialExpiry).Year + StringTable.Get(275658220);
        }
        else
        {
            activateButton.Enabled = false;
            activateButton.Text = StringTable.Get(275658228);
        }

        // IntPtr.Size is 4 in a 32-bit process and 8 in a 64-bit one, which picks the driver
        // initializer. A 32-bit failure always ends the process. A 64-bit failure ends it only
        // outside the extended edition.
        if (IntPtr.Size == 4)
        {
            if (InitializeDriver32() == false)
            {
                MessageBox.Show(StringTable.Get(275659534), StringTable.Get(275658183));
                Close();
                Environment.Exit(0);
            }
        }
        else
        {
            if (InitializeDriver64() == false)
            {
                if (isExtendedEdition == false)
                {
                    MessageBox.Show(StringTable.Get(275658151));
                    Close();
                    Environment.Exit(0);
                }
                else
                {
                    // In the extended edition, loading continues after this message even though
                    // the 64-bit initializer returned false. The driver commands below are still
                    // sent.
                    MessageBox.Show(StringTable.Get(275658494));
                }
            }
        }

        // The toggle box and the two controls it governs are set together, so the slider and
        // option box are usable only when the stored value equals the on string. The gesture check
        // below may disable the slider again.
        if (new ModifyRegistry
        {
            BaseRegistryKey = Registry.LocalMachine,
            SubKey = StringTable.Get(275654276)
        }.Read(StringTable.Get(275660376)) == (StringTable.Get(275659373)))
        {
            levelToggleBox.Checked = true;
            levelTrackBar.Enabled = true;
            levelOptionBox.Enabled = true;
        }
        else
        {
            levelToggleBox.Checked = false;
            levelTrackBar.Enabled = false;
            levelOptionBox.Enabled = false;
        }

        // The stored value is a fixed-layout string, with each setting at an even position: 0, 2,
        // 4, 6, 8 or 10. Each check compares the one-character string at that position. Index 0 is
        // always read, so the value must exist and be non-empty, and with gestures on it must be
        // at least 11 characters long.
        string gestures = new ModifyRegistry { BaseRegistryKey = Registry.LocalMachine, SubKey = StringTable.Get(275654276) }.Read(StringTable.Get(275659570));

        // When gestures are off, the gesture controls are disabled and the whole else branch is
        // skipped. That means no driver commands, thresholds, pointer levels or saved check boxes
        // from that branch are applied on this load.
        if (gestures[0].ToString() == (StringTable.Get(275659144)))
        {
            gesturesCheckBox.Checked = false;
            levelTrackBar.Enabled = false;
            scrollTrackBar.Enabled = false;
            sensitivityTrackBar.Enabled = false;
            gestureOptionBox.Enabled = false;
        }
        else
        {
            SystemParametersInfo(doubleClickHeightAction, 2u, 0u, 0u);
            SystemParametersInfo(doubleClickWidthAction, 2u, 0u, 0u);

            gesturesCheckBox.Checked = true;
            scrollTrackBar.Enabled = true;
            gestureOptionBox.Enabled = true;

            // The three checks are separate ifs, not else-ifs, so if character 2 matches none of
            // the strings, the slider keeps whatever value it had. The first string gives 2, the
            // second gives 1 and the third gives 3.
            if (gestures[2].ToString() == (StringTable.Get(275659435)))
            {
                sensitivityTrackBar.Value = 2;
            }
            if (gestures[2].ToString() == (StringTable.Get(275659443)))
            {
                sensitivityTrackBar.Value = 1;
            }
            if (gestures[2].ToString() == (StringTable.Get(275659451)))
            {
                sensitivityTrackBar.Value = 3;
            }

            // Only one of the three edge values checks the box. The other two still choose a
            // driver command below, but leave the box unchecked.
            if (gestures[4].ToString() == (StringTable.Get(275659483)))
            {
                edgeCheckBox.Checked = true;
            }
            else
            {
                edgeCheckBox.Checked = false;
            }

            // Characters 8 and 10 use the same three strings and the same mapping: one string
            // gives 2, one gives 1 and one gives 3. Character 8 sets the pointer level applied
            // further down. Character 10 sets the slider that chooses the double-click time.
            if (gestures[8].ToString() == (StringTable.Get(275659427)))
            {
                levelTrackBar.Value = 2;
            }
            if (gestures[8].ToString() == (StringTable.Get(275659306)))
            {
                levelTrackBar.Value = 1;
            }
            if (gestures[8].ToString() == (StringTable.Get(275659483)))
            {
                levelTrackBar.Value = 3;
            }

            if (gestures[10].ToString() == (StringTable.Get(275659427)))
            {
                scrollTrackBar.Value = 2;
            }
            if (gestures[10].ToString() == (StringTable.Get(275659306)))
            {
                scrollTrackBar.Value = 1;
            }
            if (gestures[10].ToString() == (StringTable.Get(275659483)))
            {
                scrollTrackBar.Value = 3;
            }

            // Both bitness branches send the same commands for the same characters. They differ
            // only in whether tapZoneMode is set before or after each command.
            if (IntPtr.Size == 4)
            {

                if (gestures[0].ToString() == (StringTable.Get(275659144)))
                {
                    SendDriverCommand(gestureOffCode);
                }
                else
                {
                    SendDriverCommand(gestureOnCode);
                }

                // Character 2 picks one of three commands and a tapZoneMode equal to the command
                // minus 200: 205 gives 5, 206 gives 6 and 204 gives 4. The same strings set the
                // sensitivity slider above, so slider value 2 goes with 205, 1 with 206 and 3 with
                // 204.
                if (gestures[2].ToString() == (StringTable.Get(275659435)))
                {
                    SendDriverCommand(205);
                    tapZoneMode = 5;
                }

                if (gestures[2].ToString() == (StringTable.Get(275659443)))
                {
                    SendDriverCommand(206);
                    tapZoneMode = 6;
                }

                if (gestures[2].ToString() == (StringTable.Get(275659451)))
                {
                    SendDriverCommand(204);
                    tapZoneMode = 4;
                }

                // Character 4 chooses command 300, 303 or 306. If it matches none of the three
                // strings, no edge command is sent.
                if (gestures[4].ToString() == (StringTable.Get(275659144)))
                {
                    SendDriverCommand(300);
                }

                if (gestures[4].ToString() == (StringTable.Get(275659483)))
                {
                    SendDriverCommand(303);
                }

                if (gestures[4].ToString() == (StringTable.Get(275659443)))
                {
                    SendDriverCommand(306);
                }

            }
            else
            {

                if (gestures[0].ToString() == (StringTable.Get(275659144)))
                {
                    SendDriverCommand(gestureOffCode);
                }
                else
                {
                    SendDriverCommand(gestureOnCode);
                }

                if (gestures[2].ToString() == (StringTable.Get(275659435)))
                {
                    tapZoneMode = 5;
                    SendDriverCommand(205);
                }

                if (gestures[2].ToString() == (StringTable.Get(275659443)))
                {
                    tapZoneMode = 6;
                    SendDriverCommand(206);
                }

                if (gestures[2].ToString() == (StringTable.Get(275659451)))
                {
                    tapZoneMode = 4;
                    SendDriverCommand(204);
                }

                if (gestures[4].ToString() == (StringTable.Get(275659144)))
                {
                    SendDriverCommand(300);
                }

                if (gestures[4].ToString() == (StringTable.Get(275659483)))
                {
                    SendDriverCommand(303);
                }

                if (gestures[4].ToString() == (StringTable.Get(275659443)))
                {
                    SendDriverCommand(306);
                }
            }

            // Each setting below is read separately from this key and compared with the on string.
            // Any other value, null included, counts as off.
            var registry = new ModifyRegistry();
            registry.BaseRegistryKey = Registry.LocalMachine;
            registry.SubKey = StringTable.Get(275654276);

            // When the value is present, Convert.ToUInt32 replaces the fallback. Text that is not
            // a number raises FormatException, and a number above 4294967295 raises
            // OverflowException. When the value is null or empty, the fallback stays and the same
            // message is shown. Because each of the six thresholds is checked the same way, up to
            // six messages can appear on one load.
            if (registry.Read(StringTable.Get(275659314)) != null && registry.Read(StringTable.Get(275659314)) != string.Empty)
            {
                mediumPrimary = Convert.ToUInt32(registry.Read(StringTable.Get(275659314)));
            }
            else
            {
                MessageBox.Show(StringTable.Get(275659323));
            }

            if (registry.Read(StringTable.Get(275659510)) != null && registry.Read(StringTable.Get(275659510)) != string.Empty)
            {
                mediumSecondary = Convert.ToUInt32(registry.Read(StringTable.Get(275659510)));
            }
            else
            {
                MessageBox.Show(StringTable.Get(275659323));
            }

            if (registry.Read(StringTable.Get(275659519)) != null && registry.Read(StringTable.Get(275659519)) != string.Empty)
            {
                lowPrimary = Convert.ToUInt32(registry.Read(StringTable.Get(275659519)));
            }
            else
            {
                MessageBox.Show(StringTable.Get(275659323));
            }

            if (registry.Read(StringTable.Get(275659456)) != null && registry.Read(StringTable.Get(275659456)) != string.Empty)
            {
                lowSecondary = Convert.ToUInt32(registry.Read(StringTable.Get(275659456)));
            }
            else
            {
                MessageBox.Show(StringTable.Get(275659323));
            }

            if (registry.Read(StringTable.Get(275659465)) != null && registry.Read(StringTable.Get(275659465)) != string.Empty)
            {
                highPrimary = Convert.ToUInt32(registry.Read(StringTable.Get(275659465)));
            }
            else
            {
                MessageBox.Show(StringTable.Get(275659323));
            }

            if (registry.Read(StringTable.Get(275659474)) != null && registry.Read(StringTable.Get(275659474)) != string.Empty)
            {
                highSecondary = Convert.ToUInt32(registry.Read(StringTable.Get(275659474)));
            }
            else
            {
                MessageBox.Show(StringTable.Get(275659323));
            }

            // This check and three like it below (boost and the A and B feature boxes) only ever
            // check their box. When the value differs, the box keeps its earlier state rather than
            // being cleared.
            if (registry.Read(StringTable.Get(275660264)) == (StringTable.Get(275659373)))
            {
                levelOptionBox.Checked = true;
            }

            // boostCheckBox is read again further down to choose speedFactor, so it must be
            // restored here first.
            if (registry.Read(StringTable.Get(275660403)) == (StringTable.Get(275659373)))
            {
                boostCheckBox.Checked = true;
            }

            if (registry.Read(StringTable.Get(275660715)) == (StringTable.Get(275659373)))
            {
                startupEnabled = true;
                startupCheckBox.Checked = true;
            }
            else
            {
                startupEnabled = false;
                startupCheckBox.Checked = false;
            }

            // Both branches send command 666. Only tapEnabled, the inverted tapOffCheckBox and the
            // sensitivity slider's enabled state differ. The character 6 check at the end of this
            // branch can override the slider state set here.
            if (registry.Read(StringTable.Get(275660705)) == (StringTable.Get(275659373)))
            {
                tapEnabled = true;
                SendDriverCommand(666);
                tapOffCheckBox.Checked = false;
                sensitivityTrackBar.Enabled = true;
            }
            else
            {
                tapEnabled = false;
                SendDriverCommand(666);
                tapOffCheckBox.Checked = true;
                sensitivityTrackBar.Enabled = false;
            }

            if (registry.Read(StringTable.Get(275660359)) == (StringTable.Get(275659373)))
            {
                featureCheckBoxA.Checked = true;
            }

            // The scroll direction is also written further down. Both places must agree with the check
            // box.
            if (registry.Read(StringTable.Get(275660363)) == (StringTable.Get(275659373)))
            {
                reverseScrollCheckBox.Checked = true;
                scrollDirection = -1;
            }
            else
            {
                reverseScrollCheckBox.Checked = false;
                scrollDirection = 1;
            }

            // The helperOffCheckBox state chosen here decides, further down, whether the helper
            // process is started or KillProcessByName is called.
            if (registry.Read(StringTable.Get(275660335)) == (StringTable.Get(275659373)))
            {
                helperOffCheckBox.Checked = true;
            }
            else
            {
                helperOffCheckBox.Checked = false;
            }

            if (registry.Read(StringTable.Get(275660346)) == (StringTable.Get(275659373)))
            {
                featureCheckBoxB.Checked = true;
            }

            // Unlike the A and B feature boxes above, C and D are both set and cleared, so their
            // state always follows the stored value.
            if (registry.Read(StringTable.Get(275660296)) == (StringTable.Get(275659373)))
            {
                featureCheckBoxC.Checked = true;
            }
            else
            {
                featureCheckBoxC.Checked = false;
            }

            if (registry.Read(StringTable.Get(275660306)) == (StringTable.Get(275659373)))
            {
                featureCheckBoxD.Checked = true;
            }
            else
            {
                featureCheckBoxD.Checked = false;
            }

            // Checking the large-pad box resizes the pad fields. With the profile file present,
            // the limits become 8000 by 7300 and the edge band runs from 58264 to 58664, 400 wide.
            // Without the file, the limits stay at 6900 by 5900, but the band widens from 100 to
            // 400, running from 59293 to 59693. When the box is unchecked, the fields keep what
            // they held before this block.
            if (registry.Read(StringTable.Get(275660477)) == (StringTable.Get(275659373)))
            {
                largePadCheckBox.Checked = true;
                if (largePadProfile)
                {
                    padLimitX = 8000;
                    padLimitY = 7300;
                    padEdgeLow = 58264;
                    padEdgeHigh = 58664;
                }
                else
                {
                    padLimitX = 6900;
                    padLimitY = 5900;
                    padEdgeLow = 59293;
                    padEdgeHigh = 59693;
                }
            }
            else
            {
                largePadCheckBox.Checked = false;
            }

            // Fast swipe raises the step from 7 to 9 in each direction. The down step is always
            // the negative of the up step.
            if (registry.Read(StringTable.Get(275660608)) == (StringTable.Get(275659373)))
            {
                fastSwipeCheckBox.Checked = true;
                fastSwipe = true;
                swipeStepUp = 9;
                swipeStepDown = -9;
            }
            else
            {
                fastSwipeCheckBox.Checked = false;
                fastSwipe = false;
                swipeStepUp = 7;
                swipeStepDown = -7;
            }

            // Each of the nine gesture settings keeps a bool field and its check box in step, and
            // any value other than the on string turns both off.
            if (registry.Read(StringTable.Get(275660516)) == (StringTable.Get(275659373)))
            {
                gestureAEnabled = true;
                gestureACheckBox.Checked = true;
            }
            else
            {
                gestureAEnabled = false;
                gestureACheckBox.Checked = false;
            }

            if (registry.Read(StringTable.Get(275660533)) == (StringTable.Get(275659373)))
            {
                gestureBEnabled = true;
                gestureBCheckBox.Checked = true;
            }
            else
            {
                gestureBEnabled = false;
                gestureBCheckBox.Checked = false;
            }

            if (registry.Read(StringTable.Get(275660486)) == (StringTable.Get(275659373)))
            {
                gestureCEnabled = true;
                gestureCCheckBox.Checked = true;
            }
            else
            {
                gestureCEnabled = false;
                gestureCCheckBox.Checked = false;
            }

            if (registry.Read(StringTable.Get(275660503)) == (StringTable.Get(275659373)))
            {
                gestureDEnabled = true;
                gestureDCheckBox.Checked = true;
            }
            else
            {
                gestureDEnabled = false;
                gestureDCheckBox.Checked = false;
            }

            if (registry.Read(StringTable.Get(275660450)) == (StringTable.Get(275659373)))
            {
                gestureEEnabled = true;
                gestureECheckBox.Checked = true;
            }
            else
            {
                gestureEEnabled = false;
                gestureECheckBox.Checked = false;
            }

            if (registry.Read(StringTable.Get(275660417)) == (StringTable.Get(275659373)))
            {
                gestureFEnabled = true;
                gestureFCheckBox.Checked = true;
            }
            else
            {
                gestureFEnabled = false;
                gestureFCheckBox.Checked = false;
            }

            if (registry.Read(StringTable.Get(275660434)) == (StringTable.Get(275659373)))
            {
                gestureGEnabled = true;
                gestureGCheckBox.Checked = true;
            }
            else
            {
                gestureGEnabled = false;
                gestureGCheckBox.Checked = false;
            }

            if (registry.Read(StringTable.Get(275660643)) == (StringTable.Get(275659373)))
            {
                gestureHEnabled = true;
                gestureHCheckBox.Checked = true;
            }
            else
            {
                gestureHEnabled = false;
                gestureHCheckBox.Checked = false;
            }

            if (registry.Read(StringTable.Get(275660668)) == (StringTable.Get(275659373)))
            {
                gestureIEnabled = true;
                gestureICheckBox.Checked = true;
            }
            else
            {
                gestureIEnabled = false;
                gestureICheckBox.Checked = false;
            }

            // This must follow the boost read above, because it depends on the box state that read
            // sets.
            if (boostCheckBox.Checked)
            {
                speedFactor = 1.5;
            }
            else
            {
                speedFactor = 1.0;
            }

            // The scroll direction is set again here from the check box filled above, so it
            // matches the driver command (801 for reverse, 800 for normal) that is sent only here.
            if (reverseScrollCheckBox.Checked)
            {
                scrollDirection = -1;
                SendDriverCommand(801);
            }
            else
            {
                scrollDirection = 1;
                SendDriverCommand(800);
            }

            // The helper is started from installDirectory with a hidden window when
            // helperOffCheckBox is clear. Otherwise KillProcessByName is called with a table name
            // instead.
            if (helperOffCheckBox.Checked == false)
            {
                Process helper = new Process { StartInfo = { FileName = installDirectory + StringTable.Get(275653665), WindowStyle = ProcessWindowStyle.Hidden } };
                helper.Start();
            }
            else
            {
                KillProcessByName(StringTable.Get(275659215));
            }

            // modeComboBox must already hold at least two items, since Items[0] and Items[1] are
            // read. If the value matches none of the three strings, the check box, the text and
            // modeIndex all keep their previous state.
            if (registry.Read(StringTable.Get(275660249)) == (StringTable.Get(275659373)))
            {
                modeCheckBox.Checked = true;
                modeComboBox.Text = modeComboBox.Items[0].ToString();
                modeIndex = 1;
            }

            // Mode values: the first match selects item 0 with modeIndex 1, and this one selects
            // item 1 with modeIndex 2. The off value below resets the text to item 0 but leaves
            // modeIndex unchanged.
            if (registry.Read(StringTable.Get(275660249)) == (StringTable.Get(275660164)))
            {
                modeCheckBox.Checked = true;
                modeComboBox.Text = modeComboBox.Items[1].ToString();
                modeIndex = 2;
            }

            if (registry.Read(StringTable.Get(275660249)) == (StringTable.Get(275660284)))
            {
                modeCheckBox.Checked = false;
                modeComboBox.Text = modeComboBox.Items[0].ToString();
            }

            // The five corner boxes set here are passed to the driver configuration after this
            // branch and then copied into the block-corner fields.
            if (registry.Read(StringTable.Get(275660174)) == (StringTable.Get(275659373)))
            {
                middleCornerCheckBox.Checked = true;
            }
            else
            {
                middleCornerCheckBox.Checked = false;
            }

            if (registry.Read(StringTable.Get(275660176)) == (StringTable.Get(275659373)))
            {
                rightCornerCheckBox.Checked = true;
            }
            else
            {
                rightCornerCheckBox.Checked = false;
            }

            if (registry.Read(StringTable.Get(275660184)) == (StringTable.Get(275659373)))
            {
                leftCornerCheckBox.Checked = true;
            }
            else
            {
                leftCornerCheckBox.Checked = false;
            }

            if (registry.Read(StringTable.Get(275660394)) == (StringTable.Get(275659373)))
            {
                centerCornerCheckBox.Checked = true;
            }
            else
            {
                centerCornerCheckBox.Checked = false;
            }

            if (registry.Read(StringTable.Get(275660385)) == (StringTable.Get(275659373)))
            {
                bottomCornerCheckBox.Checked = true;
            }
            else
            {
                bottomCornerCheckBox.Checked = false;
            }

            // Advanced and basic are kept mutually exclusive here, and the matching driver
            // command, 660 or 661, is sent. detailCheckBox is made visible only in advanced mode;
            // the basic branch disables it but leaves its visibility as it was.
            if (registry.Read(StringTable.Get(275660628)) == (StringTable.Get(275659373)))
            {
                advancedCheckBox.Checked = true;
                basicCheckBox.Checked = false;
                detailCheckBox.Enabled = true;
                detailCheckBox.Visible = true;
                basicMode = false;
                SendDriverCommand(660);
            }
            else
            {
                advancedCheckBox.Checked = false;
                basicCheckBox.Checked = true;
                detailCheckBox.Enabled = false;
                basicMode = true;
                SendDriverCommand(661);
            }
            // The detail setting is restored whatever the mode, so detailSelected can be true
            // while the box is disabled in basic mode.
            if (registry.Read(StringTable.Get(275660633)) == (StringTable.Get(275659373)))
            {
                detailCheckBox.Checked = true;
                detailSelected = true;
            }
            else
            {
                detailCheckBox.Checked = false;
                detailSelected = false;
            }

            // Pointer level: each slider value picks a pair of thresholds and a base speed. The
            // option box adds 4 to the speed. Level 1 uses the low pair with speed 5 or 9, level 2
            // the medium pair with 7 or 11, and level 3 the high pair with 9 or 13. With the
            // defaults, level 2 plus the option sends speed 11 and {5, 6, 2}.
            if (levelTrackBar.Value == 1)
            {
                // The third element is fixed at 2 for every level. Nothing is applied unless
                // levelToggleBox is checked, even though the slider and option box are still
                // restored.
                uint[] pointerParams = new uint[] { lowPrimary, lowSecondary, 2u };
                uint pointerSpeed = 5u;
                if (levelOptionBox.Checked)
                {
                    pointerSpeed = 9u;
                }
                if (levelToggleBox.Checked)
                {
                    SystemParametersInfo(pointerSpeedAction, 0u, pointerSpeed, 0u);
                    SystemParametersInfo(pointerParamsAction, 0u, pointerParams, 0u);
                }
            }
            // Level 3 uses the high pair. For example, with the fallbacks and no option box, it
            // sends speed 9 and {60, 80, 2}.
            if (levelTrackBar.Value == 3)
            {
                uint[] pointerParams = new uint[] { highPrimary, highSecondary, 2u };
                uint pointerSpeed = 9u;
                if (levelOptionBox.Checked)
                {
                    pointerSpeed = 13u;
                }
                if (levelToggleBox.Checked)
                {
                    SystemParametersInfo(pointerSpeedAction, 0u, pointerSpeed, 0u);
                    SystemParametersInfo(pointerParamsAction, 0u, pointerParams, 0u);
                }
            }
            if (levelTrackBar.Value == 2)
            {
                // Level 2 is tested last, but the slider holds a single value, so at most one of
                // these three blocks runs and their order does not change the result.
                uint[] pointerParams = new uint[] { mediumPrimary, mediumSecondary, 2u };
                uint pointerSpeed = 7u;
                if (levelOptionBox.Checked)
                {
                    pointerSpeed = 11u;
                }
                if (levelToggleBox.Checked)
                {
                    SystemParametersInfo(pointerSpeedAction, 0u, pointerSpeed, 0u);
                    SystemParametersInfo(pointerParamsAction, 0u, pointerParams, 0u);
                }
            }

            // The scroll slider picks the double-click time in steps of 100: 1 gives 400, 2 gives
            // 300 and 3 gives 200. Any other value leaves the time unchanged.
            if (scrollTrackBar.Value == 2)
            {
                SetDoubleClickTime(300u);
            }

            if (scrollTrackBar.Value == 1)
            {
                SetDoubleClickTime(400u);
            }

            if (scrollTrackBar.Value == 3)
            {
                SetDoubleClickTime(200u);
            }

            // Character 6 comes last so it can override the sensitivity slider. When it is off,
            // commands 201 and 400 are sent, and the slider is forced to 2 and disabled, even if
            // the tap setting above enabled it. The other string checks the box and sends 401, and
            // any other character changes nothing.
            if (gestures[6].ToString() == (StringTable.Get(275659144)))
            {
                tapToggleCheckBox.Checked = false;
                SendDriverCommand(201);
                SendDriverCommand(400);
                sensitivityTrackBar.Value = 2;
                sensitivityTrackBar.Enabled = false;
            }

            if (gestures[6].ToString() == (StringTable.Get(275659306)))
            {
                tapToggleCheckBox.Checked = true;
                SendDriverCommand(401);
            }

        }

        // This reader runs on every load, including when gestures are off. It is also used below
        // to look up the saved action bindings.
        var settingsRegistry = new ModifyRegistry();
        settingsRegistry.BaseRegistryKey = Registry.LocalMachine;
        settingsRegistry.SubKey = StringTable.Get(275654276);

        // The welcome sequence runs once, because the flag value is overwritten straight away and
        // later loads skip this block. The empty file created below likewise shows its message
        // only while the file is missing. Show() makes the window visible during the load, and
        // welcomeShown records that.
        if (settingsRegistry.Read(StringTable.Get(275657565)) == (StringTable.Get(275659306)))
        {
            settingsRegistry.Write(StringTable.Get(275657565), StringTable.Get(275659427));

            if (isExtendedEdition)
            {
                MessageBox.Show(StringTable.Get(275658517), StringTable.Get(275658183), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            if (File.Exists(StringTable.Get(275647062)) == false)
            {
                MessageBox.Show(StringTable.Get(275646981), StringTable.Get(275647310), MessageBoxButtons.OK, MessageBoxIcon.Information);
                // File.Create returns an open stream, which is closed at once so the file is left
                // empty and not held open.
                File.Create(StringTable.Get(275647062)).Close();
            }

            Show();
            welcomeShown = true;
        }

        // This write happens only when gestures were restored as enabled. Otherwise the stored
        // value is left as it was.
        if (gesturesCheckBox.Checked)
        {
            settingsRegistry.Write(StringTable.Get(275652698), StringTable.Get(275659306));
        }

        // The fourth argument is always true, and the fifth and eighth are always false. Only the
        // five corner boxes vary. The 32-bit and 64-bit calls take the same arguments.
        if (IntPtr.Size == 4)
        {
            ConfigureFeatures32(middleCornerCheckBox.Checked, rightCornerCheckBox.Checked, leftCornerCheckBox.Checked, true, false, bottomCornerCheckBox.Checked, centerCornerCheckBox.Checked, false);
        }
        else
        {
            ConfigureFeatures64(middleCornerCheckBox.Checked, rightCornerCheckBox.Checked, leftCornerCheckBox.Checked, true, false, bottomCornerCheckBox.Checked, centerCornerCheckBox.Checked, false);
        }

        // These fields keep a copy of the corner states just sent to the driver, taken after the
        // call above.
        middleBlockCorner = middleCornerCheckBox.Checked;
        rightBlockCorner = rightCornerCheckBox.Checked;
        leftBlockCorner = leftCornerCheckBox.Checked;
        bottomBlockCorner = bottomCornerCheckBox.Checked;
        centerBlockCorner = centerCornerCheckBox.Checked;

        statusTimer.Enabled = true;
        statusTimer.Start();

        // All ten combo boxes receive the full list in the same order, so an item's index in any
        // box equals its index in actionNames. Clearing first keeps the items from doubling if
        // this handler runs again.
        actionComboBox1.Items.Clear();
        foreach (string actionName in actionNames)
        {
            actionComboBox1.Items.Add(actionName);
        }

        actionComboBox2.Items.Clear();
        foreach (string actionName in actionNames)
        {
            actionComboBox2.Items.Add(actionName);
        }

        actionComboBox3.Items.Clear();
        foreach (string actionName in actionNames)
        {
            actionComboBox3.Items.Add(actionName);
        }

        actionComboBox4.Items.Clear();
        foreach (string actionName in actionNames)
        {
            actionComboBox4.Items.Add(actionName);
        }

        actionComboBox5.Items.Clear();
        foreach (string actionName in actionNames)
        {
            actionComboBox5.Items.Add(actionName);
        }

        actionComboBox6.Items.Clear();
        foreach (string actionName in actionNames)
        {
            actionComboBox6.Items.Add(actionName);
        }

        actionComboBox7.Items.Clear();
        foreach (string actionName in actionNames)
        {
            actionComboBox7.Items.Add(actionName);
        }

        actionComboBox8.Items.Clear();
        foreach (string actionName in actionNames)
        {
            actionComboBox8.Items.Add(actionName);
        }

        actionComboBox9.Items.Clear();
        foreach (string actionName in actionNames)
        {
            actionComboBox9.Items.Add(actionName);
        }

        actionComboBox10.Items.Clear();
        foreach (string actionName in actionNames)
        {
            actionComboBox10.Items.Add(actionName);
        }

        // Each slot's saved name comes from the key that setup mode wrote. The saved text must
        // equal one of the items added above for a selection to be made, and the handler lookup
        // below needs a selection in every slot.
        actionComboBox1.SelectedItem = settingsRegistry.Read(StringTable.Get(275660585));
        actionComboBox2.SelectedItem = settingsRegistry.Read(StringTable.Get(275660605));
        actionComboBox3.SelectedItem = settingsRegistry.Read(StringTable.Get(275660545));
        actionComboBox4.SelectedItem = settingsRegistry.Read(StringTable.Get(275660565));
        actionComboBox5.SelectedItem = settingsRegistry.Read(StringTable.Get(275660569));
        actionComboBox6.SelectedItem = settingsRegistry.Read(StringTable.Get(275660781));
        actionComboBox7.SelectedItem = settingsRegistry.Read(StringTable.Get(275660785));
        actionComboBox8.SelectedItem = settingsRegistry.Read(StringTable.Get(275660741));
        actionComboBox9.SelectedItem = settingsRegistry.Read(StringTable.Get(275660745));
        actionComboBox10.SelectedItem = settingsRegistry.Read(StringTable.Get(275660765));

        // Each handler comes from actionMap by the selected name. The map and the item list were
        // built from the same actionNames in this load, so every item that can be selected has an
        // entry.
        actionHandler1 = actionMap[actionComboBox1.SelectedItem.ToString()];
        actionHandler2 = actionMap[actionComboBox2.SelectedItem.ToString()];
        actionHandler3 = actionMap[actionComboBox3.SelectedItem.ToString()];
        actionHandler4 = actionMap[actionComboBox4.SelectedItem.ToString()];
        actionHandler5 = actionMap[actionComboBox5.SelectedItem.ToString()];
        actionHandler6 = actionMap[actionComboBox6.SelectedItem.ToString()];
        actionHandler7 = actionMap[actionComboBox7.SelectedItem.ToString()];
        actionHandler8 = actionMap[actionComboBox8.SelectedItem.ToString()];
        actionHandler9 = actionMap[actionComboBox9.SelectedItem.ToString()];
        actionHandler10 = actionMap[actionComboBox10.SelectedItem.ToString()];

        // Slot 1 reads its custom command only when the chosen entry is the one at index 9 and the
        // slot's own file exists. The first line becomes the command and the second its
        // parameters. ReadLine returns null when a line is missing, so a one-line file leaves the
        // parameters null.
        if (actionComboBox1.SelectedItem == actionNames[9] && (File.Exists(installDirectory + StringTable.Get(275654810))))
        {
            TextReader textReader = new StreamReader(installDirectory + StringTable.Get(275654810));
            customCommand1 = textReader.ReadLine();
            customParameters1 = textReader.ReadLine();
            textReader.Close();
        }

        // Each of the other nine slots follows the same pattern with its own file under
        // installDirectory, so the slots never share a command.
        if (actionComboBox2.SelectedItem == actionNames[9] && (File.Exists(installDirectory + StringTable.Get(275654933))))
        {
            TextReader textReader = new StreamReader(installDirectory + StringTable.Get(275654933));
            customCommand2 = textReader.ReadLine();
            customParameters2 = textReader.ReadLine();
            textReader.Close();
        }

        if (actionComboBox3.SelectedItem == actionNames[9] && File.Exists(installDirectory + StringTable.Get(275655101)))
        {
            TextReader textReader = new StreamReader(installDirectory + StringTable.Get(275655101));
            customCommand3 = textReader.ReadLine();
            customParameters3 = textReader.ReadLine();
            textReader.Close();
        }

        if (actionComboBox4.SelectedItem == actionNames[9] && (File.Exists(installDirectory + StringTable.Get(275655207))))
        {
            TextReader textReader = new StreamReader(installDirectory + StringTable.Get(275655207));
            customCommand4 = textReader.ReadLine();
            customParameters4 = textReader.ReadLine();
            textReader.Close();
        }

        if (actionComboBox5.SelectedItem == actionNames[9] && (File.Exists(installDirectory + StringTable.Get(275655362))))
        {
            TextReader textReader = new StreamReader(installDirectory + StringTable.Get(275655362));
            customCommand5 = textReader.ReadLine();
            customParameters5 = textReader.ReadLine();
            textReader.Close();
        }

        if (actionComboBox6.SelectedItem == actionNames[9] && (File.Exists(installDirectory + StringTable.Get(275655540))))
        {
            TextReader textReader = new StreamReader(installDirectory + StringTable.Get(275655540));
            customCommand6 = textReader.ReadLine();
            customParameters6 = textReader.ReadLine();
            textReader.Close();
        }

        if (actionComboBox7.SelectedItem == actionNames[9] && (File.Exists(installDirectory + StringTable.Get(275655455))))
        {
            TextReader textReader = new StreamReader(installDirectory + StringTable.Get(275655455));
            customCommand7 = textReader.ReadLine();
            customParameters7 = textReader.ReadLine();
            textReader.Close();
        }

        if (actionComboBox8.SelectedItem == actionNames[9] && (File.Exists(installDirectory + StringTable.Get(275655559))))
        {
            TextReader textReader = new StreamReader(installDirectory + StringTable.Get(275655559));
            customCommand8 = textReader.ReadLine();
            customParameters8 = textReader.ReadLine();
            textReader.Close();
        }

        if (actionComboBox9.SelectedItem == actionNames[9] && (File.Exists(installDirectory + StringTable.Get(275655721))))
        {
            TextReader textReader = new StreamReader(installDirectory + StringTable.Get(275655721));
            customCommand9 = textReader.ReadLine();
            customParameters9 = textReader.ReadLine();
            textReader.Close();
        }

        // In the last slot, as in the others, when the entry is not index 9 or the file is
        // missing, the command fields keep whatever they already hold.
        if (actionComboBox10.SelectedItem == actionNames[9] && (File.Exists(installDirectory + StringTable.Get(275655892))))
        {
            TextReader textReader = new StreamReader(installDirectory + StringTable.Get(275655892));
            customCommand10 = textReader.ReadLine();
            customParameters10 = textReader.ReadLine();
            textReader.Close();
        }
    }
}
