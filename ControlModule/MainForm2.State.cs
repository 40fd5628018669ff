using System;
using System.Collections;
using System.Collections.Generic;

// The state fields of MainForm2 that its code reads and writes.
public sealed partial class MainForm2
{
    /// <summary>An action a touch slot runs, keyed in Slots by its name.</summary>
    private delegate void ItemAction(object sender, EventArgs e);

    // The install folder: helpers and the custom-action files live here.
    private string AppDirectory = Trackpad___Control_Module.Tp_tools.InternalExternalTools.custom_profile_save_location;

    // The edition picks the set of action names (MainFormLoad); neither is set in this build.
    private bool extendedActionSet;
    private bool alternateActionSet;

    // The action names of the current set (index 9 is the custom action) and their handlers.
    private ArrayList actionNames;
    private Dictionary<string, ItemAction> Slots = new Dictionary<string, ItemAction>();
    private ItemAction Slot1, Slot2, Slot3, Slot4, Slot5, Slot6, Slot7, Slot9, Slot10, Slot11;

    // Program path (first line) and arguments (second line) of each custom-action file.
    private string CustomProgram20, CustomProgram25, CustomProgram30, CustomProgram34, CustomProgram35;
    private string CustomProgram40, CustomProgram44, CustomProgram45, CustomProgram50, CustomProgram55;
    private string CustomArguments20, CustomArguments25, CustomArguments30, CustomArguments34, CustomArguments35;
    private string CustomArguments40, CustomArguments44, CustomArguments45, CustomArguments50, CustomArguments55;

    // The five options last sent to the driver's configure call.
    private bool MiddleBlockCorner, RightBlockCorner, LeftBlockCorner, BottomBlockCorner, CenterBlockCorner;

    private bool DisableOnBattery, DisableRightClickTimeout, UseHKCUMouseValues;
    private bool UseTriggerAreaToolTraySupport, UseLeftEdgePanningSupport, UseRightEdgePanningSupport;
    private bool UseBottomEdgePanningSupport, UseRightClickToolSupport, UseTopEdgePanningSupport;
    private bool UseDoubleClickOneFingerPanSupport, UseClickWhileTapTooSupport, UseMacPanningSupport, UseReverseWheelMode;

    private int FORCE_LOWCUR, FORCE_HIGHCUR;
    private int timingBase, timingDelay, timingLow, timingHigh;
    private int Pt_perX, Pt_perRevX;
    private int intervalValue;
    private double Mouse_Factor = 1.0;
    private double precisionFactor = 1;

    // Driver commands for the default and the custom scroll mode.
    private int ScrollModeDefault, ScrollModeCustom;
    // The click mode (Load and Apply set it, the keyboard hook reads it): a typing key pauses with
    // 500 in mode 1 and 600 in mode 2; 0 is off.
    private int clickMode;
    private int ProcessID;
    private bool Is_64Bit = IntPtr.Size == 8;
    private bool SynapticsActive, SynDaemonAction, SynDaemonKey, HoverScroll;

    // Licence: Reg is true only once a key was accepted; trialExpiry is the trial's end (Unix seconds).
    private bool Reg;
    private int trialExpiry;
    private int win3;

    // The window starts open; hiding it to the tray sets this to false.
    private bool FormOpen = true;
    private bool ModeSwitch, ModeOneActive, LevelActive, GroupDisabled, Explore;
    private bool IsGraphChart, MouseBasedScroll, AnimateGraph;
    private bool OptionEight, OptionNine, OptionTen, OptionEleven, OptionTwelve;
    private bool OneStep, DefaultOptionAvailable, DefaultRequired;
    private bool driverRetryPending, firstRunShown;

    // The keyboard hook: its callback is kept here so that it is not collected while installed.
    private HookTarget keyboardHookCallback;
    private static IntPtr hook;
    private System.Threading.Timer typingPauseTimer;

    /// <summary>
    /// typingPauseTimer's callback: it runs 700 ms after the last key that paused the feature (and
    /// every 700 ms after that), and the feature runs again.
    /// </summary>
    private void EndTypingPause(object state)
    {
        ModeSwitch = true;
    }
}
