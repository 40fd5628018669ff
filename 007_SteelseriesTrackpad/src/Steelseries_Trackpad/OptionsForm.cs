using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Steelseries_Trackpad
{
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
            uint mediumSecondary = 15U;
            uint lowPrimary      = 10U;
            uint lowSecondary    = 15U;
            uint highPrimary     = 20U;
            uint highSecondary   = 30U;
            // Each part defaults to the same table entry and is then overwritten by whichever
            // branch matches. Parts that no branch reaches keep this default in the string saved
            // below.
            string modePart   = StringTable.aad(275659144);
            string speedPart  = StringTable.aad(275659144);
            string edgePart   = StringTable.aad(275659144);
            string tapPart    = StringTable.aad(275659306);
            string levelPart  = StringTable.aad(275659144);
            string scrollPart = StringTable.aad(275659144);
            // A 4-byte pointer means a 32-bit process, so sn is used there and so otherwise. The
            // same split is made again when the results are checked further down.
            if (IntPtr.Size == 4)
            {
                this.sn(this.np.Checked, this.nv.Checked, this.nu.Checked, true, false, this.nt.Checked, this.rp.Checked, false);
            }
            else
            {
                this.so(this.np.Checked, this.nv.Checked, this.nu.Checked, true, false, this.nt.Checked, this.rp.Checked, false);
            }
            // The checkbox states are cached right after they are sent, so these fields hold the
            // values that were last applied.
            this.ij = this.np.Checked;
            this.ik = this.nv.Checked;
            this.il = this.nu.Checked;
            this.im = this.nt.Checked;
            this.io = this.rp.Checked;
            // Disabled before any work starts. If a later step throws, the button stays disabled.
            this.applyButton.Enabled = false;
            if (!this.nd.Checked)
            {
                tapPart = StringTable.aad(275659144);
            }
            // When pa is checked the helper process is stopped; otherwise a new instance is
            // started hidden. Process.Start throws if the file under lk is absent, and that stops
            // the rest of the apply.
            if (this.pa.Checked)
            {
                this.KillProcessByName(StringTable.aad(275659215));
            }
            else
            {
                new Process
                {
                    StartInfo =
                    {
                        FileName    = this.lk + StringTable.aad(275653665), WindowStyle = ProcessWindowStyle.Hidden
                    }
                }.Start();
            }
            // Each preset is read from the machine-wide key. Convert.ToUInt32 throws on text that
            // is not a whole number or that falls outside 0 to 4294967295, so only a missing or
            // empty value falls back to the default.
            Utility.ModifyRegistry.ModifyRegistry element = new Utility.ModifyRegistry.ModifyRegistry();
            element.BaseRegistryKey = Microsoft.Win32.Registry.LocalMachine;
            element.SubKey          = StringTable.aad(275654276);
            if (element.Read(StringTable.aad(275659314)) != null && element.Read(StringTable.aad(275659314)) != string.Empty)
            {
                mediumPrimary = Convert.ToUInt32(element.Read(StringTable.aad(275659314)));
            }
            else
            {
                MessageBox.Show(StringTable.aad(275659323));
            }
            if (element.Read(StringTable.aad(275659510)) != null && element.Read(StringTable.aad(275659510)) != string.Empty)
            {
                mediumSecondary = Convert.ToUInt32(element.Read(StringTable.aad(275659510)));
            }
            else
            {
                MessageBox.Show(StringTable.aad(275659323));
            }
            if (element.Read(StringTable.aad(275659519)) != null && element.Read(StringTable.aad(275659519)) != string.Empty)
            {
                lowPrimary = Convert.ToUInt32(element.Read(StringTable.aad(275659519)));
            }
            else
            {
                MessageBox.Show(StringTable.aad(275659323));
            }
            if (element.Read(StringTable.aad(275659456)) != null && element.Read(StringTable.aad(275659456)) != string.Empty)
            {
                lowSecondary = Convert.ToUInt32(element.Read(StringTable.aad(275659456)));
            }
            else
            {
                MessageBox.Show(StringTable.aad(275659323));
            }
            if (element.Read(StringTable.aad(275659465)) != null && element.Read(StringTable.aad(275659465)) != string.Empty)
            {
                highPrimary = Convert.ToUInt32(element.Read(StringTable.aad(275659465)));
            }
            else
            {
                MessageBox.Show(StringTable.aad(275659323));
            }
            if (element.Read(StringTable.aad(275659474)) != null && element.Read(StringTable.aad(275659474)) != string.Empty)
            {
                highSecondary = Convert.ToUInt32(element.Read(StringTable.aad(275659474)));
            }
            else
            {
                MessageBox.Show(StringTable.aad(275659323));
            }
            // The level track bar uses 1 for low, 2 for medium and 3 for high, and the branches
            // are written in the order 1, 3, 2. The base size is 5, 7 or 9 and grows by 4 when
            // levelOptionBox is checked, so low goes from 5 to 9, medium from 7 to 11 and high
            // from 9 to 13.
            if (this.levelTrackBar.Value == 1U)
            {
                // The third element is always 2 in every preset array built here.
                uint[] array = new uint[]
                {
                    lowPrimary, lowSecondary, 2U
                };
                uint    size = 5U;
                if (this.levelOptionBox.Checked)
                {
                    size = 9U;
                }
                // The size is sent before the array. Both values go to the touchpad only while
                // levelToggleBox is checked; otherwise only levelPart changes.
                if (this.levelToggleBox.Checked)
                {
                    this.sn(this.kz, 0U, size, 0U);
                    this.sn(this.la, 0U, array, 0U);
                }
                levelPart = StringTable.aad(275659306);
            }
            if (this.levelTrackBar.Value == 3U)
            {
                uint[] array2 = new uint[]
                {
                    highPrimary, highSecondary, 2U
                };
                uint size2 = 9U;
                if (this.levelOptionBox.Checked)
                {
                    size2 = 13U;
                }
                if (this.levelToggleBox.Checked)
                {
                    this.sn(this.kz, 0U, size2, 0U);
                    this.sn(this.la, 0U, array2, 0U);
                }
                levelPart = StringTable.aad(275659483);
            }
            if (this.levelTrackBar.Value == 2U)
            {
                uint[] array3 = new uint[]
                {
                    mediumPrimary, 2U, 2U
                };
                uint size3 = 7U;
                if (this.levelOptionBox.Checked)
                {
                    size3 = 11U;
                }
                if (this.levelToggleBox.Checked)
                {
                    this.sn(this.kz, 0U, size3, 0U);
                    this.sn(this.la, 0U, array3, 0U);
                }
                levelPart = StringTable.aad(275659427);
            }
            // The scroll position maps inversely to the value sent: 1 sends 400, 2 sends 300 and 3
            // sends 200. The mu branch below repeats this mapping, so any change must be made in
            // both places.
            if (this.mf.Value == 2U)
            {
                this.sn(300U);
                scrollPart = StringTable.aad(275659427);
            }
            if (this.mf.Value == 1U)
            {
                this.sn(400U);
                scrollPart = StringTable.aad(275659306);
            }
            if (this.mf.Value == 3U)
            {
                this.sn(200U);
                scrollPart = StringTable.aad(275659483);
            }
            // Positions outside 1 to 3 leave speedPart at its default, and then none of the speed
            // comparisons further down match.
            if (this.mj.Value == 2U)
            {
                speedPart = StringTable.aad(275659435);
            }
            if (this.mj.Value == 1U)
            {
                speedPart = StringTable.aad(275659443);
            }
            if (this.mj.Value == 3U)
            {
                speedPart = StringTable.aad(275659451);
            }
            if (this.nl.Checked)
            {
                edgePart = StringTable.aad(275659483);
            }
            else
            {
                edgePart = StringTable.aad(275659144);
            }
            // When mu is checked, the level and scroll values are sent a second time after le and
            // ld are set to 2, so the touchpad ends up with the preset values. This branch uses
            // mediumSecondary for the medium level.
            if (this.mu.Checked)
            {
                this.sn(this.le, 2U, 0U, 0U);
                this.sn(this.ld, 2U, 0U, 0U);
                if (this.levelTrackBar.Value == 1U)
                {
                    uint[] array4 = new uint[]
                    {
                        lowPrimary, lowSecondary, 2U
                    };
                    uint size4 = 5U;
                    if (this.levelOptionBox.Checked)
                    {
                        size4 = 9U;
                    }
                    if (this.levelToggleBox.Checked)
                    {
                        this.sn(this.kz, 0U, size4, 0U);
                        this.sn(this.la, 0U, array4, 0U);
                    }
                    levelPart = StringTable.aad(275659306);
                }
                if (this.levelTrackBar.Value == 3U)
                {
                    uint[] array5 = new uint[]
                    {
                        highPrimary, highSecondary, 2U
                    };
                    uint size5 = 9U;
                    if (this.levelOptionBox.Checked)
                    {
                        size5 = 13U;
                    }
                    if (this.levelToggleBox.Checked)
                    {
                        this.sn(this.kz, 0U, size5, 0U);
                        this.sn(this.la, 0U, array5, 0U);
                    }
                    levelPart = StringTable.aad(275659483);
                }
                if (this.levelTrackBar.Value == 2U)
                {
                    uint[] array6 = new uint[]
                    {
                        mediumPrimary, mediumSecondary, 2U
                    };
                    uint size6 = 7U;
                    if (this.levelOptionBox.Checked)
                    {
                        size6 = 11U;
                    }
                    if (this.levelToggleBox.Checked)
                    {
                        this.sn(this.kz, 0U, size6, 0U);
                        this.sn(this.la, 0U, array6, 0U);
                    }
                    levelPart = StringTable.aad(275659427);
                }
                if (this.mf.Value == 2U)
                {
                    this.sn(300U);
                }
                if (this.mf.Value == 1U)
                {
                    this.sn(400U);
                }
                if (this.mf.Value == 3U)
                {
                    this.sn(200U);
                }
                modePart = StringTable.aad(275659306);
                // CreateSubKey opens the key, or creates it if it does not exist. Writing under
                // LocalMachine needs administrative rights, otherwise it throws
                // UnauthorizedAccessException.
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275652698), (object)StringTable.aad(275659306), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                // When mu is not checked, the values come from the current user's key instead of
                // the presets. Any value there that is missing or not numeric makes
                // Convert.ToUInt32 throw. The same name is read for both of the first two
                // elements.
                this.sn(this.le, 4U, 0U, 0U);
                this.sn(this.ld, 4U, 0U, 0U);
                Utility.ModifyRegistry.ModifyRegistry utility = new Utility.ModifyRegistry.ModifyRegistry();
                utility.BaseRegistryKey = Microsoft.Win32.Registry.CurrentUser;
                utility.SubKey          = StringTable.aad(275659395);
                this.sn(Convert.ToUInt32(utility.Read(StringTable.aad(275659621))));
                uint[] data = new uint[]
                {
                    Convert.ToUInt32(utility.Read(StringTable.aad(275659644))), Convert.ToUInt32(utility.Read(StringTable.aad(275659644))), Convert.ToUInt32(utility.Read(StringTable.aad(275659594)))
                };
                uint size7 = Convert.ToUInt32(utility.Read(StringTable.aad(275659611)));
                if (this.levelToggleBox.Checked)
                {
                    this.sn(this.kz, 0U, size7, 0U);
                    this.sn(this.la, 0U, data, 0U);
                }
                modePart = StringTable.aad(275659144);
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275652698), (object)StringTable.aad(275659144), Microsoft.Win32.RegistryValueKind.String);
                // Both arms of each ln test make the same call, so abg(601) and then abg(700)
                // always run here.
                this.lt = 0;
                if (!this.ln)
                {
                    this.abg(601);
                }
                else
                {
                    this.abg(601);
                }
                if (!this.ln)
                {
                    this.abg(700);
                }
                else
                {
                    this.abg(700);
                }
            }
            // The six parts are joined with the same separator in the order mode, speed, edge,
            // tap, level, scroll. Any code that reads this value back depends on that order and on
            // the count of six.
            new Utility.ModifyRegistry.ModifyRegistry
            {
                BaseRegistryKey = Microsoft.Win32.Registry.LocalMachine, SubKey = StringTable.aad(275654276)
            }.Write(StringTable.aad(275659570), (object)(string.Concat(new string[] {
                modePart,
                StringTable.aad(275654983),
                speedPart,
                StringTable.aad(275654983),
                edgePart,
                StringTable.aad(275654983),
                tapPart,
                StringTable.aad(275654983),
                levelPart,
                StringTable.aad(275654983),
                scrollPart
            })));
            // This uses the same 32- or 64-bit split as the first call. A false result only shows
            // a message, and the remaining settings are still applied.
            if (IntPtr.Size == 4)
            {
                if (!this.sn())
                {
                    MessageBox.Show(StringTable.aad(275659534));
                }
                if (modePart == StringTable.aad(275659144))
                {
                    this.abg(this.lu);
                }
                else
                {
                    this.abg(this.lv);
                }
                // Each speed choice pairs a dw value with an abg code (5 with 205, 6 with 206, 4
                // with 204). The two must change together.
                if (speedPart == StringTable.aad(275659435))
                {
                    this.dw = 5;
                    this.abg(205);
                }
                if (speedPart == StringTable.aad(275659443))
                {
                    this.dw = 6;
                    this.abg(206);
                }
                if (speedPart == StringTable.aad(275659451))
                {
                    this.dw = 4;
                    this.abg(204);
                }
                // The edge comparisons are independent ifs. At most one of them matches, because
                // edgePart holds a single value.
                if (edgePart == StringTable.aad(275659144))
                {
                    this.abg(300);
                }
                if (edgePart == StringTable.aad(275659483))
                {
                    this.abg(303);
                }
                if (edgePart == StringTable.aad(275659443))
                {
                    this.abg(306);
                }
                // With nd unchecked, two codes are sent in place of one, and tapPart was already
                // switched to its unchecked value earlier.
                if (this.nd.Checked)
                {
                    this.abg(401);
                }
                else
                {
                    this.abg(201);
                    this.abg(400);
                }
                if (this.nx.Checked)
                {
                    this.js = 1.5;
                }
                else
                {
                    this.js = 1.0;
                }
                // dx holds the sign, -1 or 1, that goes with abg code 801 or 800.
                if (this.ny.Checked)
                {
                    this.dx = -1;
                    this.abg(801);
                }
                else
                {
                    this.dx = 1;
                    this.abg(800);
                }
            }
            else
            {
                // This mirrors the 32-bit block above step for step. Edits to either block must be
                // copied to the other.
                if (!this.so())
                {
                    MessageBox.Show(StringTable.aad(275659985));
                }
                if (modePart == StringTable.aad(275659144))
                {
                    this.abg(this.lu);
                }
                else
                {
                    this.abg(this.lv);
                }
                if (speedPart == StringTable.aad(275659435))
                {
                    this.dw = 5;
                    this.abg(205);
                }
                if (speedPart == StringTable.aad(275659443))
                {
                    this.dw = 6;
                    this.abg(206);
                }
                if (speedPart == StringTable.aad(275659451))
                {
                    this.dw = 4;
                    this.abg(204);
                }
                if (edgePart == StringTable.aad(275659144))
                {
                    this.abg(300);
                }
                if (edgePart == StringTable.aad(275659483))
                {
                    this.abg(303);
                }
                if (edgePart == StringTable.aad(275659443))
                {
                    this.abg(306);
                }
                if (this.nd.Checked)
                {
                    this.abg(401);
                }
                else
                {
                    this.abg(201);
                    this.abg(400);
                }
                if (this.nx.Checked)
                {
                    this.js = 1.5;
                }
                else
                {
                    this.js = 1.0;
                }
                if (this.ny.Checked)
                {
                    this.dx = -1;
                    this.abg(801);
                }
                else
                {
                    this.dx = 1;
                    this.abg(800);
                }
            }
            if (this.levelOptionBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660264), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660264), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            // nn.Text is compared against two fixed entries. When nm is checked and the text
            // matches neither, no value is written and lt keeps whatever value it had before.
            if (this.nm.Checked && this.nn.Text == StringTable.aad(275660224))
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660249), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
                this.lt = 1;
                if (!this.ln)
                {
                    this.abg(601);
                }
                else
                {
                    this.abg(601);
                }
            }
            if (this.nm.Checked && this.nn.Text == StringTable.aad(275660207))
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660249), (object)StringTable.aad(275660164), Microsoft.Win32.RegistryValueKind.String);
                this.lt = 2;
            }
            if (!this.nm.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660249), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
                this.lt = 0;
                if (!this.ln)
                {
                    this.abg(601);
                }
                else
                {
                    this.abg(601);
                }
            }
            // Each option is written in both its checked and unchecked state, so the stored value
            // always reflects the current apply and is never left over from an earlier one.
            if (this.np.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660174), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            if (!this.np.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660174), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.nv.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660176), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            if (!this.nv.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660176), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.nu.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660184), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            if (!this.nu.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660184), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.nt.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660385), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            if (!this.nt.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660385), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.rp.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660394), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            if (!this.rp.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660394), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.nx.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660403), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            if (!this.nx.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660403), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.pf.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660359), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            if (!this.pf.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660359), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.ny.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660363), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.levelToggleBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660376), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            // With levelToggleBox unchecked, the current user's values are always sent, even when
            // an earlier branch skipped sending. Missing or non-numeric values throw here too.
            if (!this.levelToggleBox.Checked)
            {
                Utility.ModifyRegistry.ModifyRegistry utility = new Utility.ModifyRegistry.ModifyRegistry();
                utility.BaseRegistryKey = Microsoft.Win32.Registry.CurrentUser;
                utility.SubKey          = StringTable.aad(275659395);
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660376), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
                uint[] data2 = new uint[]
                {
                    Convert.ToUInt32(utility.Read(StringTable.aad(275659644))), Convert.ToUInt32(utility.Read(StringTable.aad(275659644))), Convert.ToUInt32(utility.Read(StringTable.aad(275659594)))
                };
                uint size8 = Convert.ToUInt32(utility.Read(StringTable.aad(275659611)));
                this.sn(this.kz, 0U, size8, 0U);
                this.sn(this.la, 0U, data2, 0U);
            }
            // The unchecked state of ny is written here, after the levelToggleBox block, and the
            // checked state further up. Both cases are still covered.
            if (!this.ny.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660363), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.pa.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660335), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            if (!this.pa.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660335), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.oc.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660346), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            if (!this.oc.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660346), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            // The gesture flags from jf through kn are each saved in one of two states, in the
            // same way as the checkboxes.
            if (this.jf)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660296), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660296), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.jg)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660306), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660306), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.jh)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660516), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660516), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.jj)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660533), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660533), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.jk)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660486), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660486), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.jn)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660503), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660503), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.jo)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660450), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660450), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.jp)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660477), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660477), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.jm)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660417), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660417), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.jl)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660434), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660434), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.ji)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660643), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660643), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.kn)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660668), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660668), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            // ho and hp are always kept as opposites: 9 and -9 when rn is checked, 7 and -7
            // otherwise.
            if (this.rn.Checked)
            {
                this.ho = 9;
                this.hp = -9;
                this.hq = true;
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660608), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                this.ho = 7;
                this.hp = -7;
                this.hq = false;
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660608), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            if (this.advancedCheckBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660628), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
                this.basicMode              = false;
                this.detailCheckBox.Enabled = true;
                this.detailCheckBox.Visible = true;
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660628), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
                this.basicMode              = true;
                this.detailCheckBox.Enabled = false;
            }
            if (this.detailCheckBox.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660633), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
                this.seSelected = true;
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660633), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
                this.seSelected = false;
            }
            // SelectedItem is null when nothing is selected, and the ToString call then throws. An
            // item text that is not a key in hm throws KeyNotFoundException. Both stop the apply
            // before the registry writes that follow.
            this.hc = this.hm[this.pm.SelectedItem.ToString()];
            this.hd = this.hm[this.pk.SelectedItem.ToString()];
            this.he = this.hm[this.pr.SelectedItem.ToString()];
            this.hf = this.hm[this.pi.SelectedItem.ToString()];
            this.hg = this.hm[this.pp.SelectedItem.ToString()];
            this.hh = this.hm[this.qe.SelectedItem.ToString()];
            this.hi = this.hm[this.qc.SelectedItem.ToString()];
            this.hj = this.hm[this.py.SelectedItem.ToString()];
            this.hk = this.hm[this.qa.SelectedItem.ToString()];
            this.hl = this.hm[this.pw.SelectedItem.ToString()];
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660585), (object)this.pm.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660605), (object)this.pk.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660545), (object)this.pr.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660565), (object)this.pi.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660569), (object)this.pp.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660781), (object)this.qe.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660785), (object)this.qc.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660741), (object)this.py.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660745), (object)this.qa.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
            Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660765), (object)this.pw.SelectedItem.ToString(), Microsoft.Win32.RegistryValueKind.String);
            // The == on SelectedItem compares object references, so this matches only the exact
            // item stored at gz[9], not another item with equal text. gz must hold at least ten
            // items.
            if (this.pm.SelectedItem == this.gz[9] && System.IO.File.Exists(this.lk + StringTable.aad(275654810)))
            {
                // Only the first two lines of the file are used. ReadLine returns null when the
                // file has fewer lines, and a null is then stored. An exception between opening
                // and Close leaves the file open.
                System.IO.TextReader textReader = new System.IO.StreamReader(this.lk + StringTable.aad(275654810));
                this.fz = textReader.ReadLine();
                this.ga = textReader.ReadLine();
                textReader.Close();
            }
            if (this.pk.SelectedItem == this.gz[9] && System.IO.File.Exists(this.lk + StringTable.aad(275654933)))
            {
                System.IO.TextReader textReader2 = new System.IO.StreamReader(this.lk + StringTable.aad(275654933));
                this.gb = textReader2.ReadLine();
                this.gc = textReader2.ReadLine();
                textReader2.Close();
            }
            if (this.pr.SelectedItem == this.gz[9] && System.IO.File.Exists(this.lk + StringTable.aad(275655101)))
            {
                System.IO.TextReader textReader3 = new System.IO.StreamReader(this.lk + StringTable.aad(275655101));
                this.gd = textReader3.ReadLine();
                this.ge = textReader3.ReadLine();
                textReader3.Close();
            }
            if (this.pi.SelectedItem == this.gz[9] && System.IO.File.Exists(this.lk + StringTable.aad(275655207)))
            {
                System.IO.TextReader textReader4 = new System.IO.StreamReader(this.lk + StringTable.aad(275655207));
                this.gf = textReader4.ReadLine();
                this.gg = textReader4.ReadLine();
                textReader4.Close();
            }
            if (this.pp.SelectedItem == this.gz[9] && System.IO.File.Exists(this.lk + StringTable.aad(275655362)))
            {
                System.IO.TextReader textReader5 = new System.IO.StreamReader(this.lk + StringTable.aad(275655362));
                this.gh = textReader5.ReadLine();
                this.gi = textReader5.ReadLine();
                textReader5.Close();
            }
            if (this.qe.SelectedItem == this.gz[9] && System.IO.File.Exists(this.lk + StringTable.aad(275655540)))
            {
                System.IO.TextReader textReader6 = new System.IO.StreamReader(this.lk + StringTable.aad(275655540));
                this.gj = textReader6.ReadLine();
                this.gk = textReader6.ReadLine();
                textReader6.Close();
            }
            if (this.qc.SelectedItem == this.gz[9] && System.IO.File.Exists(this.lk + StringTable.aad(275655455)))
            {
                System.IO.TextReader textReader7 = new System.IO.StreamReader(this.lk + StringTable.aad(275655455));
                this.gl = textReader7.ReadLine();
                this.gm = textReader7.ReadLine();
                textReader7.Close();
            }
            if (this.py.SelectedItem == this.gz[9] && System.IO.File.Exists(this.lk + StringTable.aad(275655559)))
            {
                System.IO.TextReader textReader8 = new System.IO.StreamReader(this.lk + StringTable.aad(275655559));
                this.gn = textReader8.ReadLine();
                this.go = textReader8.ReadLine();
                textReader8.Close();
            }
            if (this.qa.SelectedItem == this.gz[9] && System.IO.File.Exists(this.lk + StringTable.aad(275655721)))
            {
                System.IO.TextReader textReader9 = new System.IO.StreamReader(this.lk + StringTable.aad(275655721));
                this.gp = textReader9.ReadLine();
                this.gq = textReader9.ReadLine();
                textReader9.Close();
            }
            if (this.pw.SelectedItem == this.gz[9] && System.IO.File.Exists(this.lk + StringTable.aad(275655892)))
            {
                System.IO.TextReader textReader10 = new System.IO.StreamReader(this.lk + StringTable.aad(275655892));
                this.gr = textReader10.ReadLine();
                this.gs = textReader10.ReadLine();
                textReader10.Close();
            }
            // The saved value and dy are the inverse of sm.Checked. abg(666) is sent in both
            // cases, though in a different order relative to the mj.Enabled change.
            if (!this.sm.Checked)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660705), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
                this.dy         = true;
                this.abg(666);
                this.mj.Enabled = true;
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660705), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
                this.dy         = false;
                this.mj.Enabled = false;
                this.abg(666);
            }
            if (this.ih)
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660715), (object)StringTable.aad(275659373), Microsoft.Win32.RegistryValueKind.String);
            }
            else
            {
                Microsoft.Win32.Registry.LocalMachine.CreateSubKey(StringTable.aad(275659183)).SetValue(StringTable.aad(275660715), (object)StringTable.aad(275660284), Microsoft.Win32.RegistryValueKind.String);
            }
            // This uses basicMode as it was set by the advancedCheckBox step above, so that step
            // must stay before this one.
            if (this.basicMode)
            {
                this.abg(661);
            }
            else
            {
                this.abg(660);
            }
            // When ry is checked the method returns here. The two assignments after this block run
            // only when ry is unchecked.
            if (this.ry.Checked)
            {
                this.oa.Enabled = true;
                this.ip         = false;
                return;
            }
            this.oa.Enabled = false;
            this.ip         = true;
        }
    }
}
