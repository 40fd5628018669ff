/*
 * Sends the options window's control states to the trackpad driver and to Windows, and saves them,
 * all inside one click handler. Data flows one way. Checkboxes, track bars and combo boxes are
 * read and then pushed out through ConfigureFeatures32/64, InitializeDriver32/64,
 * SendDriverCommand, SystemParametersInfo and SetDoubleClickTime. The same states are stored as
 * string values under LocalMachine. Along the way the handler sets fields that the rest of the
 * class reads, among them tapZoneMode, speedFactor, scrollDirection, the swipe steps, modeIndex,
 * basicMode, the ten actionHandler delegates and the customCommand/customParameters pairs. Several
 * steps depend on values an earlier step set, so their order matters.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

    public sealed partial class OptionsForm : Form
    {
        /// <summary>
        /// Applies every setting in one pass: it reads the sensitivity presets, sends level, speed
        /// and scrolling values, writes each option to the registry, then loads any custom gesture
        /// commands. The steps run in sequence, so an exception partway leaves the earlier steps
        /// applied and the later ones not.
        /// </summary>
        private void OnApplyClick(object sender, EventArgs e)
        {
            // Fallback presets, used only when the matching registry value is missing or empty.
            // The user is told with a message box, but the apply carries on with these numbers.
            uint mediumPrimary   = 10U;
            // Only the gesturesCheckBox branch reads mediumSecondary. The first medium-level
            // branch puts a literal 2 in that slot.
            uint mediumSecondary = 15U;
            // Low and medium fall back to the same pair, 10 and 15. High falls back to twice that
            // pair, 20 and 30.
            uint lowPrimary      = 10U;
            uint lowSecondary    = 15U;
            uint highPrimary     = 20U;
            uint highSecondary   = 30U;
            // Each part defaults to the same table entry and is then overwritten by whichever
            // branch matches. Parts that no branch reaches keep this default in the string saved
            // below.
            string gesturesPart = StringTable.Get(275659144);
            string sensitivityPart = StringTable.Get(275659144);
            // Both arms of the edgeCheckBox test below assign edgePart, so this starting value is
            // never the one that gets saved.
            string edgePart = StringTable.Get(275659144);
            // tapPart starts from a different entry than the other five parts. Only an unchecked
            // tapToggleCheckBox replaces it, so a checked box keeps this starting value in the
            // saved string.
            string tapPart = StringTable.Get(275659306);
            // levelPart is replaced only when levelTrackBar.Value is 1, 2 or 3. The gestures
            // branch reassigns it with the same entries.
            string levelPart = StringTable.Get(275659144);
            // Only the first scroll block assigns scrollPart. The gestures branch sends the
            // double-click time again but leaves scrollPart as it is.
            string scrollPart = StringTable.Get(275659144);
            // A 4-byte pointer means a 32-bit process, so ConfigureFeatures32 is used there and ConfigureFeatures64 otherwise. The
            // same split is made again when the results are checked further down.
            if (IntPtr.Size == 4)
            {
                // Arguments one, two, three, six and seven come from the five corner checkboxes.
                // Arguments four, five and eight are fixed at true, false and false. The order
                // must match the export's parameter order.
                ConfigureFeatures32(this.middleCornerCheckBox.Checked, this.rightCornerCheckBox.Checked, this.leftCornerCheckBox.Checked, true, false, this.bottomCornerCheckBox.Checked, this.centerCornerCheckBox.Checked, false);
            }
            else
            {
                // The argument list is identical to the 32-bit call, so a change to either call
                // must be copied to the other.
                ConfigureFeatures64(this.middleCornerCheckBox.Checked, this.rightCornerCheckBox.Checked, this.leftCornerCheckBox.Checked, true, false, this.bottomCornerCheckBox.Checked, this.centerCornerCheckBox.Checked, false);
            }
            // The checkbox states are cached right after they are sent, so these fields hold the
            // values that were last applied.
            this.middleBlockCorner = this.middleCornerCheckBox.Checked;
            this.rightBlockCorner = this.rightCornerCheckBox.Checked;
            this.leftBlockCorner = this.leftCornerCheckBox.Checked;
            this.bottomBlockCorner = this.bottomCornerCheckBox.Checked;
            this.centerBlockCorner = this.centerCornerCheckBox.Checked;
            // Disabled before any work starts. If a later step throws, the button stays disabled.
            this.applyButton.Enabled = false;
            if (!this.tapToggleCheckBox.Checked)
            {
                // tapPart gets the same entry here that the other five parts start with.
                tapPart = StringTable.Get(275659144);
            }
            // When helperOffCheckBox is checked the helper process is stopped; otherwise a new instance is
            // started hidden. Process.Start throws if the file under installDirectory is absent, and that stops
            // the rest of the apply.
            if (this.helperOffCheckBox.Checked)
            {
                // The stop happens before any preset is read. If a later step throws, the process
                // is already gone.
                this.KillProcessByName(StringTable.Get(275659215));
            }
            else
            {
                // Disposing the Process object after Start releases the handle but leaves the
                // started program running. installDirectory and the table entry are joined by
                // plain concatenation, so one of the two must carry the path separator.
                using (Process helper = new Process
                {
                    StartInfo =
                    {
                        FileName    = this.installDirectory + StringTable.Get(275653665), WindowStyle = ProcessWindowStyle.Hidden
                    }
                })
                {
                    // Start runs on every apply while helperOffCheckBox is unchecked, so each such
                    // apply starts one more instance.
                    helper.Start();
                }
            }
            // Each preset is read from the machine-wide key. Convert.ToUInt32 throws on text that
            // is not a whole number or that falls outside 0 to 4294967295, so only a missing or
            // empty value falls back to the default.
            Utility.ModifyRegistry.ModifyRegistry registry = new Utility.ModifyRegistry.ModifyRegistry();
            // This subkey is the same table entry that the six-part string is written to further
            // down.
            registry.BaseRegistryKey = Microsoft.Win32.Registry.LocalMachine;
            registry.SubKey          = StringTable.Get(275654276);
            // Each check reads the same name three times: twice in the test and once more for the
            // conversion. For example, a stored "12" gives mediumPrimary 12, while a missing or
            // empty value keeps 10 and shows the message.
            if (registry.Read(StringTable.Get(275659314)) != null && registry.Read(StringTable.Get(275659314)) != string.Empty)
            {
                mediumPrimary = Convert.ToUInt32(registry.Read(StringTable.Get(275659314)));
            }
            else
            {
                // All six presets show the same table entry. If every value is missing, six
                // message boxes appear one after another before the apply goes on.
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
            // The low pair follows the same pattern. A stored value replaces the default of 10 or
            // 15 only when the text is present and not empty.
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
            // The high pair falls back to 20 and 30 when its values are missing or empty.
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
            // The level track bar uses 1 for low, 2 for medium and 3 for high, and the branches
            // are written in the order 1, 3, 2. The base pointer speed is 5, 7 or 9 and grows by 4 when
            // levelOptionBox is checked, so low goes from 5 to 9, medium from 7 to 11 and high
            // from 9 to 13.
            if (this.levelTrackBar.Value == 1)
            {
                // The third element is always 2 in every preset array built here.
                uint[] pointerParams = new uint[]
                {
                    lowPrimary, lowSecondary, 2U
                };
                // For example, level 1 with levelOptionBox checked sends a speed of 9 and the
                // array {lowPrimary, lowSecondary, 2}. With the defaults that array is {10, 15,
                // 2}.
                uint    pointerSpeed = 5U;
                if (this.levelOptionBox.Checked)
                {
                    pointerSpeed = 9U;
                }
                // The pointer speed is sent before the array. Both values go to the touchpad only while
                // levelToggleBox is checked; otherwise only levelPart changes.
                if (this.levelToggleBox.Checked)
                {
                    // uiParam is 0 in both calls, so the value travels in pvParam: as a number for
                    // the speed and as three numbers for the array.
                    SystemParametersInfo(this.pointerSpeedAction, 0U, pointerSpeed, 0U);
                    SystemParametersInfo(this.pointerParamsAction, 0U, pointerParams, 0U);
                }
                // The low level uses entry 275659306. The same entry is tapPart's starting value
                // and gesturesPart's checked value.
                levelPart = StringTable.Get(275659306);
            }
            // The three level tests are independent ifs. Value does not change during the method,
            // so at most one of them runs.
            if (this.levelTrackBar.Value == 3)
            {
                uint[] pointerParams = new uint[]
                {
                    highPrimary, highSecondary, 2U
                };
                uint pointerSpeed = 9U;
                if (this.levelOptionBox.Checked)
                {
                    // For example, high with levelOptionBox checked sends 13, the largest speed
                    // any preset branch sends.
                    pointerSpeed = 13U;
                }
                if (this.levelToggleBox.Checked)
                {
                    SystemParametersInfo(this.pointerSpeedAction, 0U, pointerSpeed, 0U);
                    SystemParametersInfo(this.pointerParamsAction, 0U, pointerParams, 0U);
                }
                levelPart = StringTable.Get(275659483);
            }
            if (this.levelTrackBar.Value == 2)
            {
                // The second element is a literal 2, so mediumSecondary has no effect unless
                // gesturesCheckBox is checked. With the defaults this array is {10, 2, 2}.
                uint[] pointerParams = new uint[]
                {
                    mediumPrimary, 2U, 2U
                };
                uint pointerSpeed = 7U;
                if (this.levelOptionBox.Checked)
                {
                    pointerSpeed = 11U;
                }
                if (this.levelToggleBox.Checked)
                {
                    SystemParametersInfo(this.pointerSpeedAction, 0U, pointerSpeed, 0U);
                    SystemParametersInfo(this.pointerParamsAction, 0U, pointerParams, 0U);
                }
                // The medium level uses entry 275659427, the same entry scrollPart takes for
                // scroll position 2.
                levelPart = StringTable.Get(275659427);
            }
            // The scroll position maps inversely to the value sent: 1 sends 400, 2 sends 300 and 3
            // sends 200. The gesturesCheckBox branch below repeats this mapping, so any change must be made in
            // both places.
            if (this.scrollTrackBar.Value == 2)
            {
                // SetDoubleClickTime takes milliseconds. For example, position 2 sets 300 ms and
                // gives scrollPart the same entry as the medium level.
                SetDoubleClickTime(300U);
                scrollPart = StringTable.Get(275659427);
            }
            if (this.scrollTrackBar.Value == 1)
            {
                SetDoubleClickTime(400U);
                scrollPart = StringTable.Get(275659306);
            }
            if (this.scrollTrackBar.Value == 3)
            {
                SetDoubleClickTime(200U);
                // Position 3 pairs the shortest time, 200 ms, with entry 275659483. That is the
                // same entry as the high level and the checked edgePart.
                scrollPart = StringTable.Get(275659483);
            }
            // Positions outside 1 to 3 leave sensitivityPart at its default, and then none of the sensitivity
            // comparisons further down match.
            if (this.sensitivityTrackBar.Value == 2)
            {
                // For example, position 2 gives entry 275659435. The driver block further down
                // answers it with tapZoneMode 5 and code 205.
                sensitivityPart = StringTable.Get(275659435);
            }
            if (this.sensitivityTrackBar.Value == 1)
            {
                // For example, position 1 gives entry 275659443, which leads to tapZoneMode 6 and
                // code 206.
                sensitivityPart = StringTable.Get(275659443);
            }
            if (this.sensitivityTrackBar.Value == 3)
            {
                sensitivityPart = StringTable.Get(275659451);
            }
            if (this.edgeCheckBox.Checked)
            {
                // A checked box gives the entry the driver block answers with 303. An unchecked
                // box gives the starting entry, answered with 300.
                edgePart = StringTable.Get(275659483);
            }
            else
            {
                edgePart = StringTable.Get(275659144);
            }
            // When gesturesCheckBox is checked, the level and scroll values are sent a second time after doubleClickHeightAction and
            // doubleClickWidthAction are set to 2, so the touchpad ends up with the preset values. This branch uses
            // mediumSecondary for the medium level.
            if (this.gesturesCheckBox.Checked)
            {
                // These two calls carry their value in uiParam with pvParam at 0. They pass 2
                // here, and the other branch passes 4.
                SystemParametersInfo(this.doubleClickHeightAction, 2U, 0U, 0U);
                SystemParametersInfo(this.doubleClickWidthAction, 2U, 0U, 0U);
                // levelPart is recomputed with the same entries as in the first pass, so the saved
                // string comes out the same whichever pass set it last.
                if (this.levelTrackBar.Value == 1)
                {
                    uint[] pointerParams = new uint[]
                    {
                        lowPrimary, lowSecondary, 2U
                    };
                    uint pointerSpeed = 5U;
                    if (this.levelOptionBox.Checked)
                    {
                        pointerSpeed = 9U;
                    }
                    if (this.levelToggleBox.Checked)
                    {
                        SystemParametersInfo(this.pointerSpeedAction, 0U, pointerSpeed, 0U);
                        SystemParametersInfo(this.pointerParamsAction, 0U, pointerParams, 0U);
                    }
                    levelPart = StringTable.Get(275659306);
                }
                if (this.levelTrackBar.Value == 3)
                {
                    uint[] pointerParams = new uint[]
                    {
                        highPrimary, highSecondary, 2U
                    };
                    uint pointerSpeed = 9U;
                    if (this.levelOptionBox.Checked)
                    {
                        pointerSpeed = 13U;
                    }
                    if (this.levelToggleBox.Checked)
                    {
                        SystemParametersInfo(this.pointerSpeedAction, 0U, pointerSpeed, 0U);
                        SystemParametersInfo(this.pointerParamsAction, 0U, pointerParams, 0U);
                    }
                    levelPart = StringTable.Get(275659483);
                }
                if (this.levelTrackBar.Value == 2)
                {
                    // For example, with the defaults this array is {10, 15, 2}, while the first
                    // pass sent {10, 2, 2} for the same level.
                    uint[] pointerParams = new uint[]
                    {
                        mediumPrimary, mediumSecondary, 2U
                    };
                    uint pointerSpeed = 7U;
                    if (this.levelOptionBox.Checked)
                    {
                        pointerSpeed = 11U;
                    }
                    if (this.levelToggleBox.Checked)
                    {
                        SystemParametersInfo(this.pointerSpeedAction, 0U, pointerSpeed, 0U);
                        SystemParametersInfo(this.pointerParamsAction, 0U, pointerParams, 0U);
                    }
                    levelPart = StringTable.Get(275659427);
                }
                // These calls repeat the scroll mapping without touching scrollPart. With the same
                // track bar position they set the same time again.
                if (this.scrollTrackBar.Value == 2)
                {
                    SetDoubleClickTime(300U);
                }
                if (this.scrollTrackBar.Value == 1)
                {
                    SetDoubleClickTime(400U);
                }
                if (this.scrollTrackBar.Value == 3)
                {
                    SetDoubleClickTime(200U);
                }
                // The later test compares gesturesPart only against the starting entry 275659144.
                // Any other value, such as this one, selects gestureOnCode.
                gesturesPart = StringTable.Get(275659306);
                // CreateSubKey opens the key, or creates it if it does not exist. Writing under
                // LocalMachine needs administrative rights, otherwise it throws
                // UnauthorizedAccessException.
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275652698), StringTable.Get(275659306), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                // When gesturesCheckBox is not checked, the values come from the current user's key instead of
                // the presets. Any value there that is missing or not numeric makes
                // Convert.ToUInt32 throw. The same name is read for both of the first two
                // elements.
                SystemParametersInfo(this.doubleClickHeightAction, 4U, 0U, 0U);
                SystemParametersInfo(this.doubleClickWidthAction, 4U, 0U, 0U);
                // A separate reader is built for the current user, so the LocalMachine reader
                // above keeps its own base key and subkey.
                Utility.ModifyRegistry.ModifyRegistry userRegistry = new Utility.ModifyRegistry.ModifyRegistry();
                userRegistry.BaseRegistryKey = Microsoft.Win32.Registry.CurrentUser;
                userRegistry.SubKey          = StringTable.Get(275659395);
                // This replaces the 200, 300 or 400 ms that scrollTrackBar set above with the
                // user's stored value. Any scroll position therefore has no lasting effect in this
                // branch.
                SetDoubleClickTime(Convert.ToUInt32(userRegistry.Read(StringTable.Get(275659621))));
                // For example, stored values of 6 and 10 under the two names give {6, 6, 10}.
                uint[] pointerParams = new uint[]
                {
                    Convert.ToUInt32(userRegistry.Read(StringTable.Get(275659644))), Convert.ToUInt32(userRegistry.Read(StringTable.Get(275659644))), Convert.ToUInt32(userRegistry.Read(StringTable.Get(275659594)))
                };
                // Unlike the preset branches, this speed gets no levelOptionBox increase.
                uint pointerSpeed = Convert.ToUInt32(userRegistry.Read(StringTable.Get(275659611)));
                if (this.levelToggleBox.Checked)
                {
                    SystemParametersInfo(this.pointerSpeedAction, 0U, pointerSpeed, 0U);
                    SystemParametersInfo(this.pointerParamsAction, 0U, pointerParams, 0U);
                }
                // Resetting gesturesPart to the starting entry makes the driver block pick
                // gestureOffCode.
                gesturesPart = StringTable.Get(275659144);
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275652698), StringTable.Get(275659144), Microsoft.Win32.RegistryValueKind.String);
                // Both arms of each driverActive test make the same call, so SendDriverCommand(601) and then SendDriverCommand(700)
                // always run here.
                this.modeIndex = 0;
                if (!this.driverActive)
                {
                    this.SendDriverCommand(601);
                }
                else
                {
                    this.SendDriverCommand(601);
                }
                if (!this.driverActive)
                {
                    this.SendDriverCommand(700);
                }
                else
                {
                    this.SendDriverCommand(700);
                }
            }
            // The six parts are joined with the same separator in the order gestures, sensitivity, edge,
            // tap, level, scroll. Any code that reads this value back depends on that order and on
            // the count of six.
            new Utility.ModifyRegistry.ModifyRegistry
            {
                // The six-part value goes under the same LocalMachine subkey the presets were read
                // from. For example, with separator S it reads gestures S sensitivity S edge S tap
                // S level S scroll, with five separators in all.
                BaseRegistryKey = Microsoft.Win32.Registry.LocalMachine, SubKey = StringTable.Get(275654276)
            }.Write(StringTable.Get(275659570), string.Concat(new string[] {
                gesturesPart,
                StringTable.Get(275654983),
                sensitivityPart,
                StringTable.Get(275654983),
                edgePart,
                StringTable.Get(275654983),
                tapPart,
                StringTable.Get(275654983),
                levelPart,
                StringTable.Get(275654983),
                scrollPart
            }));
            // This uses the same 32- or 64-bit split as the first call. A false result only shows
            // a message, and the remaining settings are still applied.
            if (IntPtr.Size == 4)
            {
                // The driver is initialised only after the six-part string is saved. A failed
                // start still leaves the new settings stored and still sends the commands that
                // follow.
                if (!InitializeDriver32())
                {
                    MessageBox.Show(StringTable.Get(275659534));
                }
                if (gesturesPart == StringTable.Get(275659144))
                {
                    // This method does not set gestureOffCode or gestureOnCode. They are fields,
                    // so the codes sent depend on values stored earlier.
                    this.SendDriverCommand(this.gestureOffCode);
                }
                else
                {
                    this.SendDriverCommand(this.gestureOnCode);
                }
                // Each sensitivity choice pairs a tapZoneMode value with a SendDriverCommand code (5 with 205, 6 with 206, 4
                // with 204). The two must change together.
                if (sensitivityPart == StringTable.Get(275659435))
                {
                    // tapZoneMode is assigned before the command is sent, so it already holds the
                    // new zone when SendDriverCommand runs.
                    this.tapZoneMode = 5;
                    this.SendDriverCommand(205);
                }
                if (sensitivityPart == StringTable.Get(275659443))
                {
                    this.tapZoneMode = 6;
                    this.SendDriverCommand(206);
                }
                if (sensitivityPart == StringTable.Get(275659451))
                {
                    this.tapZoneMode = 4;
                    this.SendDriverCommand(204);
                }
                // The edge comparisons are independent ifs. At most one of them matches, because
                // edgePart holds a single value.
                if (edgePart == StringTable.Get(275659144))
                {
                    this.SendDriverCommand(300);
                }
                if (edgePart == StringTable.Get(275659483))
                {
                    this.SendDriverCommand(303);
                }
                if (edgePart == StringTable.Get(275659443))
                {
                    this.SendDriverCommand(306);
                }
                // With tapToggleCheckBox unchecked, two codes are sent in place of one, and tapPart was already
                // switched to its unchecked value earlier.
                if (this.tapToggleCheckBox.Checked)
                {
                    // For example, a checked tapToggleCheckBox sends only 401. An unchecked one
                    // sends 201 and then 400, in that order.
                    this.SendDriverCommand(401);
                }
                else
                {
                    this.SendDriverCommand(201);
                    this.SendDriverCommand(400);
                }
                if (this.boostCheckBox.Checked)
                {
                    // This method only stores speedFactor and sends nothing with it. The
                    // boostCheckBox registry value is written further down.
                    this.speedFactor = 1.5;
                }
                else
                {
                    this.speedFactor = 1.0;
                }
                // scrollDirection holds the sign, -1 or 1, that goes with SendDriverCommand code 801 or 800.
                if (this.reverseScrollCheckBox.Checked)
                {
                    this.scrollDirection = -1;
                    this.SendDriverCommand(801);
                }
                else
                {
                    this.scrollDirection = 1;
                    this.SendDriverCommand(800);
                }
            }
            else
            {
                // This mirrors the 32-bit block above step for step. Edits to either block must be
                // copied to the other.
                if (!InitializeDriver64())
                {
                    // The 64-bit failure shows a different table entry from the one the 32-bit
                    // branch shows.
                    MessageBox.Show(StringTable.Get(275659985));
                }
                if (gesturesPart == StringTable.Get(275659144))
                {
                    // Gesture codes are chosen the same way as in the 32-bit block, from
                    // gesturesPart against the starting entry.
                    this.SendDriverCommand(this.gestureOffCode);
                }
                else
                {
                    this.SendDriverCommand(this.gestureOnCode);
                }
                if (sensitivityPart == StringTable.Get(275659435))
                {
                    this.tapZoneMode = 5;
                    this.SendDriverCommand(205);
                }
                if (sensitivityPart == StringTable.Get(275659443))
                {
                    this.tapZoneMode = 6;
                    this.SendDriverCommand(206);
                }
                if (sensitivityPart == StringTable.Get(275659451))
                {
                    this.tapZoneMode = 4;
                    this.SendDriverCommand(204);
                }
                if (edgePart == StringTable.Get(275659144))
                {
                    this.SendDriverCommand(300);
                }
                if (edgePart == StringTable.Get(275659483))
                {
                    this.SendDriverCommand(303);
                }
                if (edgePart == StringTable.Get(275659443))
                {
                    this.SendDriverCommand(306);
                }
                if (this.tapToggleCheckBox.Checked)
                {
                    this.SendDriverCommand(401);
                }
                else
                {
                    this.SendDriverCommand(201);
                    this.SendDriverCommand(400);
                }
                if (this.boostCheckBox.Checked)
                {
                    this.speedFactor = 1.5;
                }
                else
                {
                    this.speedFactor = 1.0;
                }
                if (this.reverseScrollCheckBox.Checked)
                {
                    this.scrollDirection = -1;
                    this.SendDriverCommand(801);
                }
                else
                {
                    this.scrollDirection = 1;
                    this.SendDriverCommand(800);
                }
            }
            // For most flags in this method, entry 275659373 stands for checked and 275660284 for
            // unchecked. Every on/off write below uses this pair.
            if (this.levelOptionBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660264), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                // The unchecked case writes the same value name with the off entry.
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660264), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            // modeComboBox.Text is compared against two fixed entries. When modeCheckBox is checked and the text
            // matches neither, no value is written and modeIndex keeps whatever value it had before.
            if (this.modeCheckBox.Checked && this.modeComboBox.Text == StringTable.Get(275660224))
            {
                // The first mode choice stores the on entry, sets modeIndex to 1 and then sends
                // 601.
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660249), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
                this.modeIndex = 1;
                if (!this.driverActive)
                {
                    this.SendDriverCommand(601);
                }
                else
                {
                    this.SendDriverCommand(601);
                }
            }
            if (this.modeCheckBox.Checked && this.modeComboBox.Text == StringTable.Get(275660207))
            {
                // The second mode choice stores its own entry, 275660164, and sets modeIndex to 2
                // without sending any driver command.
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660249), StringTable.Get(275660164), Microsoft.Win32.RegistryValueKind.String);
                this.modeIndex = 2;
            }
            if (!this.modeCheckBox.Checked)
            {
                // When gesturesCheckBox is also unchecked, 601 was already sent in that branch, so
                // this apply sends it a second time.
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660249), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
                this.modeIndex = 0;
                if (!this.driverActive)
                {
                    this.SendDriverCommand(601);
                }
                else
                {
                    this.SendDriverCommand(601);
                }
            }
            // Each option is written in both its checked and unchecked state, so the stored value
            // always reflects the current apply and is never left over from an earlier one.
            if (this.middleCornerCheckBox.Checked)
            {
                // The corner states were sent to the driver at the very start, so these writes
                // only store them.
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660174), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            if (!this.middleCornerCheckBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660174), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.rightCornerCheckBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660176), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            if (!this.rightCornerCheckBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660176), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.leftCornerCheckBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660184), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            if (!this.leftCornerCheckBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660184), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            // The bottom corner is written in the same checked and unchecked pair as the middle,
            // right and left corners.
            if (this.bottomCornerCheckBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660385), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            if (!this.bottomCornerCheckBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660385), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.centerCornerCheckBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660394), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            if (!this.centerCornerCheckBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660394), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            // Only this write stores boostCheckBox. Its runtime effect is the speedFactor set in
            // the driver block.
            if (this.boostCheckBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660403), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            if (!this.boostCheckBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660403), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            // featureCheckBoxA is only saved. This method changes no field and no driver state
            // from it.
            if (this.featureCheckBoxA.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660359), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            if (!this.featureCheckBoxA.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660359), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            // reverseScrollCheckBox was already sent to the driver as 801 or 800 in the driver
            // block.
            if (this.reverseScrollCheckBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660363), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            // Only the checked state is stored here. The unchecked state is written inside the
            // next block, along with a resend of the user's values.
            if (this.levelToggleBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660376), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            // With levelToggleBox unchecked, the current user's values are always sent, even when
            // an earlier branch skipped sending. Missing or non-numeric values throw here too.
            if (!this.levelToggleBox.Checked)
            {
                // Every preset send and the user-value send in the gestures else branch require a
                // checked levelToggleBox. So whenever it is unchecked, this block is the only
                // speed and array send in the apply, whatever the level track bar shows.
                Utility.ModifyRegistry.ModifyRegistry userRegistry = new Utility.ModifyRegistry.ModifyRegistry();
                userRegistry.BaseRegistryKey = Microsoft.Win32.Registry.CurrentUser;
                userRegistry.SubKey          = StringTable.Get(275659395);
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660376), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
                uint[] pointerParams = new uint[]
                {
                    Convert.ToUInt32(userRegistry.Read(StringTable.Get(275659644))), Convert.ToUInt32(userRegistry.Read(StringTable.Get(275659644))), Convert.ToUInt32(userRegistry.Read(StringTable.Get(275659594)))
                };
                // As in the gestures else branch, the user's speed is sent with no levelOptionBox
                // increase.
                uint pointerSpeed = Convert.ToUInt32(userRegistry.Read(StringTable.Get(275659611)));
                SystemParametersInfo(this.pointerSpeedAction, 0U, pointerSpeed, 0U);
                SystemParametersInfo(this.pointerParamsAction, 0U, pointerParams, 0U);
            }
            // The unchecked state of reverseScrollCheckBox is written here, after the levelToggleBox block, and the
            // checked state further up. Both cases are still covered.
            if (!this.reverseScrollCheckBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660363), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            // The stored state of helperOffCheckBox matches the stop-or-start choice made near the
            // top of the method.
            if (this.helperOffCheckBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660335), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            if (!this.helperOffCheckBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660335), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            // featureCheckBoxB, like featureCheckBoxA, is only saved and drives nothing else here.
            if (this.featureCheckBoxB.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660346), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            if (!this.featureCheckBoxB.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660346), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            // The gesture flags from featureCEnabled through gestureIEnabled are each saved in one of two states, in the
            // same way as the checkboxes.
            if (this.featureCEnabled)
            {
                // featureCEnabled is a field rather than a control, so this method does not decide
                // its value and only stores it.
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660296), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660296), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.featureDEnabled)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660306), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660306), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.gestureAEnabled)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660516), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660516), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.gestureBEnabled)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660533), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660533), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.gestureCEnabled)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660486), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660486), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.gestureDEnabled)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660503), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660503), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.gestureEEnabled)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660450), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660450), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            // largePadEnabled sits among the gesture flags and is stored the same way, as a field
            // saved in one of two states.
            if (this.largePadEnabled)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660477), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660477), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.gestureFEnabled)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660417), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660417), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.gestureGEnabled)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660434), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660434), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.gestureHEnabled)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660643), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660643), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.gestureIEnabled)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660668), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660668), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            // swipeStepUp and swipeStepDown are always kept as opposites: 9 and -9 when fastSwipeCheckBox is checked, 7 and -7
            // otherwise.
            if (this.fastSwipeCheckBox.Checked)
            {
                this.swipeStepUp = 9;
                this.swipeStepDown = -9;
                // fastSwipe stores the checkbox state next to the two step sizes that depend on
                // it.
                this.fastSwipe = true;
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660608), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                this.swipeStepUp = 7;
                this.swipeStepDown = -7;
                this.fastSwipe = false;
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660608), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            // advancedCheckBox sets basicMode and decides whether detailCheckBox can be used.
            // Checked also makes detailCheckBox visible, while unchecked only disables it and
            // leaves Visible as it was.
            if (this.advancedCheckBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660628), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
                this.basicMode              = false;
                this.detailCheckBox.Enabled = true;
                this.detailCheckBox.Visible = true;
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660628), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
                this.basicMode              = true;
                this.detailCheckBox.Enabled = false;
            }
            // Checked is read after the step above may have disabled the box. A disabled checkbox
            // keeps its Checked state, so an earlier tick is still saved as on and still sets
            // detailSelected.
            if (this.detailCheckBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660633), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
                this.detailSelected = true;
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660633), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
                this.detailSelected = false;
            }
            // SelectedItem is null when nothing is selected, and the ToString call then throws. An
            // item text that is not a key in actionMap throws KeyNotFoundException. Both stop the apply
            // before the registry writes that follow.
            this.actionHandler1 = this.actionMap[this.actionComboBox1.SelectedItem.ToString()];
            this.actionHandler2 = this.actionMap[this.actionComboBox2.SelectedItem.ToString()];
            this.actionHandler3 = this.actionMap[this.actionComboBox3.SelectedItem.ToString()];
            this.actionHandler4 = this.actionMap[this.actionComboBox4.SelectedItem.ToString()];
            this.actionHandler5 = this.actionMap[this.actionComboBox5.SelectedItem.ToString()];
            this.actionHandler6 = this.actionMap[this.actionComboBox6.SelectedItem.ToString()];
            this.actionHandler7 = this.actionMap[this.actionComboBox7.SelectedItem.ToString()];
            this.actionHandler8 = this.actionMap[this.actionComboBox8.SelectedItem.ToString()];
            this.actionHandler9 = this.actionMap[this.actionComboBox9.SelectedItem.ToString()];
            this.actionHandler10 = this.actionMap[this.actionComboBox10.SelectedItem.ToString()];
            // Each box's text goes under its own value name, so the ten names must stay in step
            // with the ten boxes.
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660585), this.actionComboBox1.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660605), this.actionComboBox2.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660545), this.actionComboBox3.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660565), this.actionComboBox4.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660569), this.actionComboBox5.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660781), this.actionComboBox6.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660785), this.actionComboBox7.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660741), this.actionComboBox8.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660745), this.actionComboBox9.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660765), this.actionComboBox10.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
            // The == on SelectedItem compares object references, so this matches only the exact
            // item stored at actionNames[9], not another item with equal text. actionNames must hold at least ten
            // items.
            if (this.actionComboBox1.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.installDirectory + StringTable.Get(275654810)))
            {
                // Only the first two lines of the file are used. ReadLine returns null when the
                // file has fewer lines, and a null is then stored. An exception between opening
                // and Close leaves the file open.
                System.IO.TextReader textReader = new System.IO.StreamReader(this.installDirectory + StringTable.Get(275654810));
                this.customCommand1 = textReader.ReadLine();
                this.customParameters1 = textReader.ReadLine();
                textReader.Close();
            }
            // Each box has its own file name entry. When the file is missing or the box holds
            // another item, that customCommand/customParameters pair keeps its previous value.
            if (this.actionComboBox2.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.installDirectory + StringTable.Get(275654933)))
            {
                System.IO.TextReader textReader = new System.IO.StreamReader(this.installDirectory + StringTable.Get(275654933));
                this.customCommand2 = textReader.ReadLine();
                this.customParameters2 = textReader.ReadLine();
                textReader.Close();
            }
            if (this.actionComboBox3.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.installDirectory + StringTable.Get(275655101)))
            {
                System.IO.TextReader textReader = new System.IO.StreamReader(this.installDirectory + StringTable.Get(275655101));
                this.customCommand3 = textReader.ReadLine();
                this.customParameters3 = textReader.ReadLine();
                textReader.Close();
            }
            if (this.actionComboBox4.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.installDirectory + StringTable.Get(275655207)))
            {
                System.IO.TextReader textReader = new System.IO.StreamReader(this.installDirectory + StringTable.Get(275655207));
                this.customCommand4 = textReader.ReadLine();
                this.customParameters4 = textReader.ReadLine();
                textReader.Close();
            }
            if (this.actionComboBox5.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.installDirectory + StringTable.Get(275655362)))
            {
                System.IO.TextReader textReader = new System.IO.StreamReader(this.installDirectory + StringTable.Get(275655362));
                this.customCommand5 = textReader.ReadLine();
                this.customParameters5 = textReader.ReadLine();
                textReader.Close();
            }
            if (this.actionComboBox6.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.installDirectory + StringTable.Get(275655540)))
            {
                System.IO.TextReader textReader = new System.IO.StreamReader(this.installDirectory + StringTable.Get(275655540));
                this.customCommand6 = textReader.ReadLine();
                this.customParameters6 = textReader.ReadLine();
                textReader.Close();
            }
            if (this.actionComboBox7.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.installDirectory + StringTable.Get(275655455)))
            {
                System.IO.TextReader textReader = new System.IO.StreamReader(this.installDirectory + StringTable.Get(275655455));
                this.customCommand7 = textReader.ReadLine();
                this.customParameters7 = textReader.ReadLine();
                textReader.Close();
            }
            if (this.actionComboBox8.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.installDirectory + StringTable.Get(275655559)))
            {
                System.IO.TextReader textReader = new System.IO.StreamReader(this.installDirectory + StringTable.Get(275655559));
                this.customCommand8 = textReader.ReadLine();
                this.customParameters8 = textReader.ReadLine();
                textReader.Close();
            }
            if (this.actionComboBox9.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.installDirectory + StringTable.Get(275655721)))
            {
                System.IO.TextReader textReader = new System.IO.StreamReader(this.installDirectory + StringTable.Get(275655721));
                this.customCommand9 = textReader.ReadLine();
                this.customParameters9 = textReader.ReadLine();
                textReader.Close();
            }
            // The tenth box follows the same pattern as the first nine, with its own file.
            if (this.actionComboBox10.SelectedItem == this.actionNames[9] && System.IO.File.Exists(this.installDirectory + StringTable.Get(275655892)))
            {
                System.IO.TextReader textReader = new System.IO.StreamReader(this.installDirectory + StringTable.Get(275655892));
                this.customCommand10 = textReader.ReadLine();
                this.customParameters10 = textReader.ReadLine();
                textReader.Close();
            }
            // The saved value and tapEnabled are the inverse of tapOffCheckBox.Checked. SendDriverCommand(666) is sent in both
            // cases, though in a different order relative to the sensitivityTrackBar.Enabled change.
            if (!this.tapOffCheckBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660705), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
                this.tapEnabled         = true;
                this.SendDriverCommand(666);
                // sensitivityTrackBar is enabled only when tapOffCheckBox is unchecked. The value
                // read from it near the top may therefore come from a control that was disabled by
                // the previous apply.
                this.sensitivityTrackBar.Enabled = true;
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660705), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
                this.tapEnabled         = false;
                this.sensitivityTrackBar.Enabled = false;
                this.SendDriverCommand(666);
            }
            // startupEnabled is a field, so this method only stores it and changes nothing else
            // from it.
            if (this.startupEnabled)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660715), StringTable.Get(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.Get(275659183)).SetValue(StringTable.Get(275660715), StringTable.Get(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            // This uses basicMode as it was set by the advancedCheckBox step above, so that step
            // must stay before this one.
            if (this.basicMode)
            {
                // For example, an unchecked advancedCheckBox sets basicMode to true, so 661 is
                // sent. A checked one sends 660.
                this.SendDriverCommand(661);
            }
            else
            {
                this.SendDriverCommand(660);
            }
            // When manualApplyCheckBox is checked the method returns here. The two assignments after this block run
            // only when manualApplyCheckBox is unchecked.
            if (this.manualApplyCheckBox.Checked)
            {
                // This path turns secondaryButton on and autoApply off. The other path does the
                // reverse, so after every completed apply the two hold opposite states.
                this.secondaryButton.Enabled = true;
                this.autoApply         = false;
                return;
            }
            // The fall-through path is reached only when manualApplyCheckBox is unchecked. It
            // disables secondaryButton and turns autoApply on.
            this.secondaryButton.Enabled = false;
            this.autoApply         = true;
        }
    }
