public sealed partial class MainForm2 : System.Windows.Forms.Form
{
	/// <summary>
	/// Creates the form's controls, menus and timers, nests them in group boxes, wires their
	/// handlers, and resumes layout only after all are configured.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm2));
		this.trackBarScroll = new System.Windows.Forms.TrackBar();
		this.labelTitleScrlMouse = new System.Windows.Forms.Label();
		this.labelValueScrlLeftRight = new System.Windows.Forms.Label();
		this.labelValueScrlUpDown = new System.Windows.Forms.Label();
		this.labelTitleMouseMOveDist = new System.Windows.Forms.Label();
		this.trackBarMaxMouseMoveDist = new System.Windows.Forms.TrackBar();
		this.labelMaxMouseMoveDist50 = new System.Windows.Forms.Label();
		this.labelMaxMouseMoveDist0 = new System.Windows.Forms.Label();
		this.labelTitleAccelMouseMoveTime = new System.Windows.Forms.Label();
		this.trackBarAccelMouseMoveTime = new System.Windows.Forms.TrackBar();
		this.labelVeryMuch = new System.Windows.Forms.Label();
		this.labelVeryQuick = new System.Windows.Forms.Label();
		this.labelTitleAccelMouseMoveOn = new System.Windows.Forms.Label();
		this.labelAccelMuch = new System.Windows.Forms.Label();
		this.trackBarAccelMouseMoveOn = new System.Windows.Forms.TrackBar();
		this.groupBoxScroll = new System.Windows.Forms.GroupBox();
		this.checkBoxScrollByPressingRightButton = new System.Windows.Forms.CheckBox();
		this.checkBoxLayoutPower = new System.Windows.Forms.CheckBox();
		this.checkBoxScroll = new System.Windows.Forms.CheckBox();
		this.labelStatusTitle = new System.Windows.Forms.Label();
		this.labelTitleScrollLeftRight = new System.Windows.Forms.Label();
		this.labelTitleScrollLeftRightMin = new System.Windows.Forms.Label();
		this.labelTitleScrollLeftRightMax = new System.Windows.Forms.Label();
		this.checkBoxSubOption = new System.Windows.Forms.CheckBox();
		this.labelTitleMouseMoveAccelMin = new System.Windows.Forms.Label();
		this.checkBoxLockedOption = new System.Windows.Forms.CheckBox();
		this.labelScrollCaptionLeft = new System.Windows.Forms.Label();
		this.labelTitleMouseMOveAccel = new System.Windows.Forms.Label();
		this.labelScrollCaptionRight = new System.Windows.Forms.Label();
		this.labelScrollValueLeft = new System.Windows.Forms.Label();
		this.labelScrollValueRight = new System.Windows.Forms.Label();
		this.checkBoxPanelEight = new System.Windows.Forms.CheckBox();
		this.labelScrollLeftRight = new System.Windows.Forms.Label();
		this.checkBoxShowWindowsTab = new System.Windows.Forms.CheckBox();
		this.checkBoxInvertScrollingDirectionX = new System.Windows.Forms.CheckBox();
		this.groupBoxScrollSpeedsFifth = new System.Windows.Forms.GroupBox();
		this.labelTitletrackBarMaxSpeedFifthFingerScroll = new System.Windows.Forms.Label();
		this.labelFifthGroupRight = new System.Windows.Forms.Label();
		this.groupBoxLeft = new System.Windows.Forms.GroupBox();
		this.checkBoxKeyboardLayoutAltTab = new System.Windows.Forms.CheckBox();
		this.labelHldLeftClipss = new System.Windows.Forms.Label();
		this.comboBoxHoldLeft = new System.Windows.Forms.ComboBox();
		this.checkBoxHoldLeft = new System.Windows.Forms.CheckBox();
		this.checkBoxIntervalPreset = new System.Windows.Forms.CheckBox();
		this.checkBoxLeftGroupOption = new System.Windows.Forms.CheckBox();
		this.checkBoxHiddenOption = new System.Windows.Forms.CheckBox();
		this.groupBoxSpeed3rdfinger = new System.Windows.Forms.GroupBox();
		this.labelTitleMouseMoveFinger3 = new System.Windows.Forms.Label();
		this.labelValueLowerRight = new System.Windows.Forms.Label();
		this.checkBoxPanelEleven = new System.Windows.Forms.CheckBox();
		this.checkBoxPanelTen = new System.Windows.Forms.CheckBox();
		this.checkBoxSecondaryOption = new System.Windows.Forms.CheckBox();
		this.checkBoxScrollByRightFingerSwipe = new System.Windows.Forms.CheckBox();
		this.buttonListNewTouchpadDevices = new System.Windows.Forms.Button();
		this.toolTipMain = new System.Windows.Forms.ToolTip(this.components);
		this.checkBoxIgnoreKshiftFromAppHotkeyTrigger = new System.Windows.Forms.CheckBox();
		this.checkBoxShowGesureState = new System.Windows.Forms.CheckBox();
		this.checkBoxShowMonitoringStarted = new System.Windows.Forms.CheckBox();
		this.checkBoxUsbMonStarted = new System.Windows.Forms.CheckBox();
		this.checkBoxTabbingUsesWholeScreen = new System.Windows.Forms.CheckBox();
		this.checkBoxHideStatusWindow = new System.Windows.Forms.CheckBox();
		this.checkBoxShowTagThird = new System.Windows.Forms.CheckBox();
		this.checkBoxSpecialToggle = new System.Windows.Forms.CheckBox();
		this.checkBoxAllDisplaysSecond = new System.Windows.Forms.CheckBox();
		this.checkBoxAutoCloseSecond = new System.Windows.Forms.CheckBox();
		this.buttonSpecialPickFirst = new System.Windows.Forms.Button();
		this.buttonSpecialPickSecond = new System.Windows.Forms.Button();
		this.checkBoxPresetTen = new System.Windows.Forms.CheckBox();
		this.checkBoxPresetTwo = new System.Windows.Forms.CheckBox();
		this.checkBoxPresetSix = new System.Windows.Forms.CheckBox();
		this.checkBoxPresetEight = new System.Windows.Forms.CheckBox();
		this.checkBoxPresetSeven = new System.Windows.Forms.CheckBox();
		this.checkBoxPresetFour = new System.Windows.Forms.CheckBox();
		this.checkBoxPresetFive = new System.Windows.Forms.CheckBox();
		this.checkBoxPresetThree = new System.Windows.Forms.CheckBox();
		this.checkBoxPresetOne = new System.Windows.Forms.CheckBox();
		this.checkBoxPresetNine = new System.Windows.Forms.CheckBox();
		this.checkBoxDisabledGroup = new System.Windows.Forms.CheckBox();
		this.checkBoxOptionThirteen = new System.Windows.Forms.CheckBox();
		this.checkBoxHiddenOptionSecond = new System.Windows.Forms.CheckBox();
		this.checkBoxright2FingerTapInverted = new System.Windows.Forms.CheckBox();
		this.checkBoxMonitorForNewUsb = new System.Windows.Forms.CheckBox();
		this.checkBoxMainLayout = new System.Windows.Forms.CheckBox();
		this.buttonShowMenu = new System.Windows.Forms.Button();
		this.buttonHideToTray = new System.Windows.Forms.Button();
		this.buttonRunItemOne = new System.Windows.Forms.Button();
		this.buttonRunItemTwo = new System.Windows.Forms.Button();
		this.buttonRunItemThree = new System.Windows.Forms.Button();
		this.buttonRunItemFour = new System.Windows.Forms.Button();
		this.buttonRunItemFive = new System.Windows.Forms.Button();
		this.buttonRunItemNine = new System.Windows.Forms.Button();
		this.buttonRunItemEight = new System.Windows.Forms.Button();
		this.buttonRunItemSeven = new System.Windows.Forms.Button();
		this.buttonRunItemSix = new System.Windows.Forms.Button();
		this.buttonRunItemTen = new System.Windows.Forms.Button();
		this.notifyIconTrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
		this.contextMenuStripRightClk = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.toggleLayoutNormalPowerRightClkMenu = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuMainWindowOpen = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
		this.toolStripMenuExit = new System.Windows.Forms.ToolStripMenuItem();
		this.kryptonManager1 = new ComponentFactory.Krypton.Toolkit.KryptonManager(this.components);
		this.textBoxApp = new System.Windows.Forms.TextBox();
		this.buttonActiveApp = new System.Windows.Forms.Button();
		this.timerGrowWindow = new System.Windows.Forms.Timer(this.components);
		this.timerAnimationMainForm = new System.Windows.Forms.Timer(this.components);
		this.groupBoxPresetsTop = new System.Windows.Forms.GroupBox();
		this.labelHdrSpecialHoldLeftMain = new System.Windows.Forms.Label();
		this.comboBoxTopMiddle = new System.Windows.Forms.ComboBox();
		this.comboBoxHoldLeftMain = new System.Windows.Forms.ComboBox();
		this.comboBoxHoldLeftMacro = new System.Windows.Forms.ComboBox();
		this.comboBoxHoldLeftApp = new System.Windows.Forms.ComboBox();
		this.comboBoxTopLeft = new System.Windows.Forms.ComboBox();
		this.labelAssignAppToHotKey = new System.Windows.Forms.Label();
		this.timerResendDriverOptions = new System.Windows.Forms.Timer(this.components);
		this.timerMainFormShow = new System.Windows.Forms.Timer(this.components);
		this.timerDeactAppChange = new System.Windows.Forms.Timer(this.components);
		this.contextMenuStripMain = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.toolStripMenuOptions = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuAbout = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuOptionEleven = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuOptionTwelve = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuLockedFirst = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuLockedSecond = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuLockedThird = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
		this.toolStripMenuTiming = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuHelpGroup = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuHelpHidden = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuHelp = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuGraphAnimation = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuOptionI = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuOptionJ = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
		this.toolStripMenuGraphicsOnTop = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuExtraGroup = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuOptionTen = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuOptionNine = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuOptionEight = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
		this.toolStripMenuMouseBasedScroll = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
		this.toolStripMenuHideMenu = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuSupport = new System.Windows.Forms.ToolStripMenuItem();
		this.groupBoxSpecialHold = new System.Windows.Forms.GroupBox();
		this.labelHiddenPreset = new System.Windows.Forms.Label();
		this.labelHdrSpecialHoldRightMain = new System.Windows.Forms.Label();
		this.comboBoxSpecialMiddle = new System.Windows.Forms.ComboBox();
		this.comboBoxHoldRightMain = new System.Windows.Forms.ComboBox();
		this.comboBoxHoldRightMacro = new System.Windows.Forms.ComboBox();
		this.comboBoxSpecialApp = new System.Windows.Forms.ComboBox();
		this.comboBoxSpecialLeft = new System.Windows.Forms.ComboBox();
		this.labelClipFiller = new System.Windows.Forms.Label();
		this.groupBoxLower = new System.Windows.Forms.GroupBox();
		this.checkBoxLevel = new System.Windows.Forms.CheckBox();
		this.checkBoxModeTwo = new System.Windows.Forms.CheckBox();
		this.labelLowerRight = new System.Windows.Forms.Label();
		this.labelAccelMouseMoveOnMax = new System.Windows.Forms.Label();
		this.labelHdrLowerMain = new System.Windows.Forms.Label();
		this.labelLowerFiller = new System.Windows.Forms.Label();
		this.buttonSave = new System.Windows.Forms.Button();
		this.buttonApply = new System.Windows.Forms.Button();
		this.buttonShowUiTutorial = new System.Windows.Forms.Button();
		this.buttonApplication = new System.Windows.Forms.Button();
		this.contextMenuStripClip = new System.Windows.Forms.ContextMenuStrip(this.components);
		this.saveCurrentClipToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
		this.toolStripMenuClipDisabled = new System.Windows.Forms.ToolStripMenuItem();
		this.RefreshPreview = new System.Windows.Forms.Button();
		this.Btn_Reset = new System.Windows.Forms.Button();
		this.Btn_Refresh = new System.Windows.Forms.Button();
		this.buttonHoldUp = new System.Windows.Forms.Button();
		this.PCS_Pointer = new System.Windows.Forms.TrackBar();
		this.PCS_ScrollSpeed = new System.Windows.Forms.TrackBar();
		this.PCS_Dynamic = new System.Windows.Forms.TrackBar();
		this.Trk_ScrollMin = new System.Windows.Forms.TrackBar();
		this.Trk_ScrollMax = new System.Windows.Forms.TrackBar();
		this.Trk_ScrollSpeed = new System.Windows.Forms.TrackBar();
		this.Chk_ScrollMode = new System.Windows.Forms.CheckBox();
		this.Chk_KeyboardBlock = new System.Windows.Forms.CheckBox();
		this.Chk_DynamicPointer = new System.Windows.Forms.CheckBox();
		this.Chk_Precision = new System.Windows.Forms.CheckBox();
		this.Chk_AdvancedCancel = new System.Windows.Forms.CheckBox();
		this.Chk_AdvancedPrecision = new System.Windows.Forms.CheckBox();
		this.Chk_ShutdownDelay = new System.Windows.Forms.CheckBox();
		this.Chk_TimedAction = new System.Windows.Forms.CheckBox();
		this.checkBoxOneFingerPanning = new System.Windows.Forms.CheckBox();
		this.checkBoxSearchCtrl = new System.Windows.Forms.CheckBox();
		this.checkBoxUKey = new System.Windows.Forms.CheckBox();
		this.checkBoxStopAcceleratorProcess = new System.Windows.Forms.CheckBox();
		this.checkBoxPanningSlider = new System.Windows.Forms.CheckBox();
		this.checkBoxEnableLogging = new System.Windows.Forms.CheckBox();
		this.checkBoxRestoreCustomScrollValues = new System.Windows.Forms.CheckBox();
		this.checkBoxSynapticsSettings = new System.Windows.Forms.CheckBox();
		this.checkBoxHandLock = new System.Windows.Forms.CheckBox();
		this.checkBoxUseScrollButtons = new System.Windows.Forms.CheckBox();
		this.checkBoxCtrlKey = new System.Windows.Forms.CheckBox();
		this.checkBoxDisableRightClickTimeout = new System.Windows.Forms.CheckBox();
		this.checkBoxUseHKCUMouseValues = new System.Windows.Forms.CheckBox();
		this.checkBoxDisableOnBattery = new System.Windows.Forms.CheckBox();
		this.checkBoxUseTriggerAreaToolTraySupport = new System.Windows.Forms.CheckBox();
		this.checkBoxUseLeftEdgePanningSupport = new System.Windows.Forms.CheckBox();
		this.checkBoxUseRightEdgePanningSupport = new System.Windows.Forms.CheckBox();
		this.checkBoxUseBottomEdgePanningSupport = new System.Windows.Forms.CheckBox();
		this.checkBoxUseRightClickToolSupport = new System.Windows.Forms.CheckBox();
		this.checkBoxUseDoubleClickOneFingerPanSupport = new System.Windows.Forms.CheckBox();
		this.checkBoxUseClickWhileTapTooSupport = new System.Windows.Forms.CheckBox();
		this.checkBoxUseMacPanningSupport = new System.Windows.Forms.CheckBox();
		this.checkBoxUseReverseWheelMode = new System.Windows.Forms.CheckBox();
		this.trackBarScroll.BeginInit();
		this.trackBarMaxMouseMoveDist.BeginInit();
		this.trackBarAccelMouseMoveTime.BeginInit();
		this.trackBarAccelMouseMoveOn.BeginInit();
		this.groupBoxScroll.SuspendLayout();
		this.groupBoxScrollSpeedsFifth.SuspendLayout();
		this.groupBoxLeft.SuspendLayout();
		this.groupBoxSpeed3rdfinger.SuspendLayout();
		this.contextMenuStripRightClk.SuspendLayout();
		this.groupBoxPresetsTop.SuspendLayout();
		this.contextMenuStripMain.SuspendLayout();
		this.groupBoxSpecialHold.SuspendLayout();
		this.groupBoxLower.SuspendLayout();
		this.contextMenuStripClip.SuspendLayout();
		this.SuspendLayout();
		// trackBarScroll
		this.trackBarScroll.BackColor = System.Drawing.Color.FromArgb(164, 164, 164);
		this.trackBarScroll.LargeChange = 1;
		this.trackBarScroll.Location = new System.Drawing.Point(33, 50);
		this.trackBarScroll.Maximum = 3;
		this.trackBarScroll.Minimum = 1;
		this.trackBarScroll.Name = StringDecoder.Decode(363744573);
		this.trackBarScroll.Size = new System.Drawing.Size(327, 45);
		this.trackBarScroll.TabIndex = 1;
		this.trackBarScroll.Value = 2;
		this.trackBarScroll.ValueChanged += new System.EventHandler(this.EnableSaveOnTrackBarScrollChanged);
		// labelTitleScrlMouse
		this.labelTitleScrlMouse.AutoSize = true;
		this.labelTitleScrlMouse.BackColor = System.Drawing.Color.FromArgb(163, 163, 163);
		this.labelTitleScrlMouse.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelTitleScrlMouse.ForeColor = System.Drawing.Color.GreenYellow;
		this.labelTitleScrlMouse.Location = new System.Drawing.Point(402, -2);
		this.labelTitleScrlMouse.Name = StringDecoder.Decode(363750985);
		this.labelTitleScrlMouse.Size = new System.Drawing.Size(125, 17);
		this.labelTitleScrlMouse.TabIndex = 2;
		this.labelTitleScrlMouse.Text = StringDecoder.Decode(363744557);
		// labelValueScrlLeftRight
		this.labelValueScrlLeftRight.AutoSize = true;
		this.labelValueScrlLeftRight.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelValueScrlLeftRight.ForeColor = System.Drawing.Color.White;
		this.labelValueScrlLeftRight.Location = new System.Drawing.Point(172, 83);
		this.labelValueScrlLeftRight.Name = StringDecoder.Decode(363744517);
		this.labelValueScrlLeftRight.Size = new System.Drawing.Size(50, 15);
		this.labelValueScrlLeftRight.TabIndex = 5;
		this.labelValueScrlLeftRight.Text = StringDecoder.Decode(363744520);
		// labelValueScrlUpDown
		this.labelValueScrlUpDown.AutoSize = true;
		this.labelValueScrlUpDown.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelValueScrlUpDown.ForeColor = System.Drawing.Color.White;
		this.labelValueScrlUpDown.Location = new System.Drawing.Point(704, 83);
		this.labelValueScrlUpDown.Name = StringDecoder.Decode(363750524);
		this.labelValueScrlUpDown.Size = new System.Drawing.Size(50, 15);
		this.labelValueScrlUpDown.TabIndex = 10;
		this.labelValueScrlUpDown.Text = StringDecoder.Decode(363744520);
		// labelTitleMouseMOveDist
		this.labelTitleMouseMOveDist.AutoSize = true;
		this.labelTitleMouseMOveDist.BackColor = System.Drawing.Color.FromArgb(163, 163, 163);
		this.labelTitleMouseMOveDist.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelTitleMouseMOveDist.ForeColor = System.Drawing.Color.GreenYellow;
		this.labelTitleMouseMOveDist.Location = new System.Drawing.Point(158, -2);
		this.labelTitleMouseMOveDist.Name = StringDecoder.Decode(363744634);
		this.labelTitleMouseMOveDist.Size = new System.Drawing.Size(87, 17);
		this.labelTitleMouseMOveDist.TabIndex = 7;
		this.labelTitleMouseMOveDist.Text = StringDecoder.Decode(363744621);
		// trackBarMaxMouseMoveDist
		this.trackBarMaxMouseMoveDist.BackColor = System.Drawing.Color.FromArgb(164, 164, 164);
		this.trackBarMaxMouseMoveDist.LargeChange = 1;
		this.trackBarMaxMouseMoveDist.Location = new System.Drawing.Point(564, 50);
		this.trackBarMaxMouseMoveDist.Maximum = 3;
		this.trackBarMaxMouseMoveDist.Minimum = 1;
		this.trackBarMaxMouseMoveDist.Name = StringDecoder.Decode(363744602);
		this.trackBarMaxMouseMoveDist.Size = new System.Drawing.Size(327, 45);
		this.trackBarMaxMouseMoveDist.TabIndex = 6;
		this.trackBarMaxMouseMoveDist.Value = 2;
		this.trackBarMaxMouseMoveDist.ValueChanged += new System.EventHandler(this.EnableSaveOnTrackBarMaxMouseMoveDistChanged);
		// labelMaxMouseMoveDist50
		this.labelMaxMouseMoveDist50.AutoSize = true;
		this.labelMaxMouseMoveDist50.BackColor = System.Drawing.Color.Transparent;
		this.labelMaxMouseMoveDist50.Font = new System.Drawing.Font(StringDecoder.Decode(363744586), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelMaxMouseMoveDist50.ForeColor = System.Drawing.Color.White;
		this.labelMaxMouseMoveDist50.Location = new System.Drawing.Point(895, 49);
		this.labelMaxMouseMoveDist50.Name = StringDecoder.Decode(363744672);
		this.labelMaxMouseMoveDist50.Size = new System.Drawing.Size(21, 18);
		this.labelMaxMouseMoveDist50.TabIndex = 14;
		this.labelMaxMouseMoveDist50.Text = StringDecoder.Decode(363744658);
		// labelMaxMouseMoveDist0
		this.labelMaxMouseMoveDist0.AutoSize = true;
		this.labelMaxMouseMoveDist0.BackColor = System.Drawing.Color.Transparent;
		this.labelMaxMouseMoveDist0.Font = new System.Drawing.Font(StringDecoder.Decode(363744586), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelMaxMouseMoveDist0.ForeColor = System.Drawing.Color.White;
		this.labelMaxMouseMoveDist0.Location = new System.Drawing.Point(542, 49);
		this.labelMaxMouseMoveDist0.Name = StringDecoder.Decode(363744666);
		this.labelMaxMouseMoveDist0.Size = new System.Drawing.Size(18, 18);
		this.labelMaxMouseMoveDist0.TabIndex = 13;
		this.labelMaxMouseMoveDist0.Text = StringDecoder.Decode(363744652);
		// labelTitleAccelMouseMoveTime
		this.labelTitleAccelMouseMoveTime.AutoSize = true;
		this.labelTitleAccelMouseMoveTime.BackColor = System.Drawing.Color.FromArgb(163, 163, 163);
		this.labelTitleAccelMouseMoveTime.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelTitleAccelMouseMoveTime.ForeColor = System.Drawing.Color.GreenYellow;
		this.labelTitleAccelMouseMoveTime.Location = new System.Drawing.Point(289, -2);
		this.labelTitleAccelMouseMoveTime.Name = StringDecoder.Decode(363744756);
		this.labelTitleAccelMouseMoveTime.Size = new System.Drawing.Size(42, 17);
		this.labelTitleAccelMouseMoveTime.TabIndex = 12;
		this.labelTitleAccelMouseMoveTime.Text = StringDecoder.Decode(363744742);
		// trackBarAccelMouseMoveTime
		this.trackBarAccelMouseMoveTime.BackColor = System.Drawing.Color.FromArgb(164, 164, 164);
		this.trackBarAccelMouseMoveTime.LargeChange = 1;
		this.trackBarAccelMouseMoveTime.Location = new System.Drawing.Point(564, 50);
		this.trackBarAccelMouseMoveTime.Maximum = 3;
		this.trackBarAccelMouseMoveTime.Minimum = 1;
		this.trackBarAccelMouseMoveTime.Name = StringDecoder.Decode(363744745);
		this.trackBarAccelMouseMoveTime.Size = new System.Drawing.Size(327, 45);
		this.trackBarAccelMouseMoveTime.TabIndex = 11;
		this.trackBarAccelMouseMoveTime.Value = 2;
		this.trackBarAccelMouseMoveTime.ValueChanged += new System.EventHandler(this.EnableSaveOnTrackBarAccelMouseMoveTimeChanged);
		// labelVeryMuch
		this.labelVeryMuch.AutoSize = true;
		this.labelVeryMuch.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelVeryMuch.Location = new System.Drawing.Point(1070, 316);
		this.labelVeryMuch.Name = StringDecoder.Decode(363744729);
		this.labelVeryMuch.Size = new System.Drawing.Size(52, 15);
		this.labelVeryMuch.TabIndex = 20;
		this.labelVeryMuch.Text = StringDecoder.Decode(363744715);
		this.labelVeryMuch.Visible = false;
		// labelVeryQuick
		this.labelVeryQuick.AutoSize = true;
		this.labelVeryQuick.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelVeryQuick.Location = new System.Drawing.Point(1243, 284);
		this.labelVeryQuick.Name = StringDecoder.Decode(363744318);
		this.labelVeryQuick.Size = new System.Drawing.Size(42, 15);
		this.labelVeryQuick.TabIndex = 19;
		this.labelVeryQuick.Text = StringDecoder.Decode(363744288);
		this.labelVeryQuick.Visible = false;
		// labelTitleAccelMouseMoveOn
		this.labelTitleAccelMouseMoveOn.AutoSize = true;
		this.labelTitleAccelMouseMoveOn.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelTitleAccelMouseMoveOn.Location = new System.Drawing.Point(1037, 284);
		this.labelTitleAccelMouseMoveOn.Name = StringDecoder.Decode(363744275);
		this.labelTitleAccelMouseMoveOn.Size = new System.Drawing.Size(36, 15);
		this.labelTitleAccelMouseMoveOn.TabIndex = 18;
		this.labelTitleAccelMouseMoveOn.Text = StringDecoder.Decode(363744261);
		this.labelTitleAccelMouseMoveOn.Visible = false;
		// labelAccelMuch
		this.labelAccelMuch.AutoSize = true;
		this.labelAccelMuch.BackColor = System.Drawing.Color.FromArgb(163, 163, 163);
		this.labelAccelMuch.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelAccelMuch.ForeColor = System.Drawing.Color.GreenYellow;
		this.labelAccelMuch.Location = new System.Drawing.Point(190, -2);
		this.labelAccelMuch.Name = StringDecoder.Decode(363744266);
		this.labelAccelMuch.Size = new System.Drawing.Size(201, 17);
		this.labelAccelMuch.TabIndex = 17;
		this.labelAccelMuch.Text = StringDecoder.Decode(363744380);
		// trackBarAccelMouseMoveOn
		this.trackBarAccelMouseMoveOn.LargeChange = 1;
		this.trackBarAccelMouseMoveOn.Location = new System.Drawing.Point(1184, 333);
		this.trackBarAccelMouseMoveOn.Maximum = 3;
		this.trackBarAccelMouseMoveOn.Minimum = 1;
		this.trackBarAccelMouseMoveOn.Name = StringDecoder.Decode(363744326);
		this.trackBarAccelMouseMoveOn.Size = new System.Drawing.Size(289, 45);
		this.trackBarAccelMouseMoveOn.TabIndex = 16;
		this.toolTipMain.SetToolTip(this.trackBarAccelMouseMoveOn, resources.GetString(StringDecoder.Decode(363744438)));
		this.trackBarAccelMouseMoveOn.Value = 2;
		this.trackBarAccelMouseMoveOn.Visible = false;
		this.trackBarAccelMouseMoveOn.Scroll += new System.EventHandler(this.OnTrackBarAccelMouseMoveOnScroll);
		this.trackBarAccelMouseMoveOn.ValueChanged += new System.EventHandler(this.EnableSaveOnTrackBarAccelMouseMoveOnChanged);
		// groupBoxScroll
		this.groupBoxScroll.BackColor = System.Drawing.Color.Transparent;
		this.groupBoxScroll.Controls.Add(this.checkBoxScrollByPressingRightButton);
		this.groupBoxScroll.Controls.Add(this.checkBoxLayoutPower);
		this.groupBoxScroll.Controls.Add(this.checkBoxScroll);
		this.groupBoxScroll.Controls.Add(this.labelStatusTitle);
		this.groupBoxScroll.Controls.Add(this.labelTitleScrollLeftRight);
		this.groupBoxScroll.Controls.Add(this.labelTitleScrollLeftRightMin);
		this.groupBoxScroll.Controls.Add(this.labelTitleScrollLeftRightMax);
		this.groupBoxScroll.Controls.Add(this.checkBoxSubOption);
		this.groupBoxScroll.Controls.Add(this.labelTitleMouseMoveAccelMin);
		this.groupBoxScroll.Controls.Add(this.labelValueScrlLeftRight);
		this.groupBoxScroll.Controls.Add(this.labelValueScrlUpDown);
		this.groupBoxScroll.Controls.Add(this.checkBoxLockedOption);
		this.groupBoxScroll.Controls.Add(this.labelScrollCaptionLeft);
		this.groupBoxScroll.Controls.Add(this.labelTitleMouseMOveAccel);
		this.groupBoxScroll.Controls.Add(this.labelScrollCaptionRight);
		this.groupBoxScroll.Controls.Add(this.labelScrollValueLeft);
		this.groupBoxScroll.Controls.Add(this.labelScrollValueRight);
		this.groupBoxScroll.Controls.Add(this.checkBoxPanelEight);
		this.groupBoxScroll.Controls.Add(this.labelScrollLeftRight);
		this.groupBoxScroll.Controls.Add(this.trackBarMaxMouseMoveDist);
		this.groupBoxScroll.Controls.Add(this.trackBarScroll);
		this.groupBoxScroll.Controls.Add(this.labelTitleScrlMouse);
		this.groupBoxScroll.Controls.Add(this.checkBoxShowWindowsTab);
		this.groupBoxScroll.Location = new System.Drawing.Point(13, 379);
		this.groupBoxScroll.Name = StringDecoder.Decode(363744430);
		this.groupBoxScroll.Size = new System.Drawing.Size(930, 117);
		this.groupBoxScroll.TabIndex = 21;
		this.groupBoxScroll.TabStop = false;
		// checkBoxScrollByPressingRightButton
		this.checkBoxScrollByPressingRightButton.AutoSize = true;
		this.checkBoxScrollByPressingRightButton.Checked = true;
		this.checkBoxScrollByPressingRightButton.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxScrollByPressingRightButton.Enabled = false;
		this.checkBoxScrollByPressingRightButton.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxScrollByPressingRightButton.ForeColor = System.Drawing.Color.White;
		this.checkBoxScrollByPressingRightButton.Location = new System.Drawing.Point(544, 23);
		this.checkBoxScrollByPressingRightButton.Name = StringDecoder.Decode(363744414);
		this.checkBoxScrollByPressingRightButton.Size = new System.Drawing.Size(110, 19);
		this.checkBoxScrollByPressingRightButton.TabIndex = 68;
		this.checkBoxScrollByPressingRightButton.Text = StringDecoder.Decode(363744397);
		this.checkBoxScrollByPressingRightButton.UseVisualStyleBackColor = true;
		// checkBoxLayoutPower
		this.checkBoxLayoutPower.AutoSize = true;
		this.checkBoxLayoutPower.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxLayoutPower.ForeColor = System.Drawing.Color.White;
		this.checkBoxLayoutPower.Location = new System.Drawing.Point(282, 82);
		this.checkBoxLayoutPower.Name = StringDecoder.Decode(363744487);
		this.checkBoxLayoutPower.Size = new System.Drawing.Size(372, 19);
		this.checkBoxLayoutPower.TabIndex = 57;
		this.checkBoxLayoutPower.Text = StringDecoder.Decode(363744470);
		this.checkBoxLayoutPower.UseVisualStyleBackColor = true;
		this.checkBoxLayoutPower.CheckedChanged += new System.EventHandler(this.EnableSaveOnCheckBoxLayoutPowerChanged);
		// checkBoxScroll
		this.checkBoxScroll.AutoSize = true;
		this.checkBoxScroll.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxScroll.ForeColor = System.Drawing.Color.White;
		this.checkBoxScroll.Location = new System.Drawing.Point(13, 82);
		this.checkBoxScroll.Name = StringDecoder.Decode(363746078);
		this.checkBoxScroll.Size = new System.Drawing.Size(105, 19);
		this.checkBoxScroll.TabIndex = 33;
		this.checkBoxScroll.Text = StringDecoder.Decode(363746062);
		this.checkBoxScroll.UseVisualStyleBackColor = true;
		this.checkBoxScroll.CheckedChanged += new System.EventHandler(this.EnableSaveOnCheckBoxScrollChanged);
		// labelStatusTitle
		this.labelStatusTitle.AutoSize = true;
		this.labelStatusTitle.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelStatusTitle.Location = new System.Drawing.Point(551, 83);
		this.labelStatusTitle.Name = StringDecoder.Decode(363746168);
		this.labelStatusTitle.Size = new System.Drawing.Size(154, 15);
		this.labelStatusTitle.TabIndex = 60;
		this.labelStatusTitle.Text = StringDecoder.Decode(363746154);
		// labelTitleScrollLeftRight
		this.labelTitleScrollLeftRight.AutoSize = true;
		this.labelTitleScrollLeftRight.BackColor = System.Drawing.Color.Transparent;
		this.labelTitleScrollLeftRight.Font = new System.Drawing.Font(StringDecoder.Decode(363744586), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelTitleScrollLeftRight.ForeColor = System.Drawing.Color.White;
		this.labelTitleScrollLeftRight.Location = new System.Drawing.Point(365, 49);
		this.labelTitleScrollLeftRight.Name = StringDecoder.Decode(363751055);
		this.labelTitleScrollLeftRight.Size = new System.Drawing.Size(21, 18);
		this.labelTitleScrollLeftRight.TabIndex = 67;
		this.labelTitleScrollLeftRight.Text = StringDecoder.Decode(363744658);
		// labelTitleScrollLeftRightMin
		this.labelTitleScrollLeftRightMin.AutoSize = true;
		this.labelTitleScrollLeftRightMin.BackColor = System.Drawing.Color.Transparent;
		this.labelTitleScrollLeftRightMin.Font = new System.Drawing.Font(StringDecoder.Decode(363744586), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelTitleScrollLeftRightMin.ForeColor = System.Drawing.Color.White;
		this.labelTitleScrollLeftRightMin.Location = new System.Drawing.Point(11, 49);
		this.labelTitleScrollLeftRightMin.Name = StringDecoder.Decode(363750448);
		this.labelTitleScrollLeftRightMin.Size = new System.Drawing.Size(18, 18);
		this.labelTitleScrollLeftRightMin.TabIndex = 66;
		this.labelTitleScrollLeftRightMin.Text = StringDecoder.Decode(363744652);
		// labelTitleScrollLeftRightMax
		this.labelTitleScrollLeftRightMax.AutoSize = true;
		this.labelTitleScrollLeftRightMax.BackColor = System.Drawing.Color.Transparent;
		this.labelTitleScrollLeftRightMax.Font = new System.Drawing.Font(StringDecoder.Decode(363744586), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelTitleScrollLeftRightMax.ForeColor = System.Drawing.Color.White;
		this.labelTitleScrollLeftRightMax.Location = new System.Drawing.Point(895, 49);
		this.labelTitleScrollLeftRightMax.Name = StringDecoder.Decode(363746210);
		this.labelTitleScrollLeftRightMax.Size = new System.Drawing.Size(21, 18);
		this.labelTitleScrollLeftRightMax.TabIndex = 65;
		this.labelTitleScrollLeftRightMax.Text = StringDecoder.Decode(363744658);
		// checkBoxSubOption
		this.checkBoxSubOption.AutoSize = true;
		this.checkBoxSubOption.Checked = true;
		this.checkBoxSubOption.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxSubOption.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxSubOption.ForeColor = System.Drawing.Color.White;
		this.checkBoxSubOption.Location = new System.Drawing.Point(13, 23);
		this.checkBoxSubOption.Name = StringDecoder.Decode(363746197);
		this.checkBoxSubOption.Size = new System.Drawing.Size(118, 19);
		this.checkBoxSubOption.TabIndex = 57;
		this.checkBoxSubOption.Text = StringDecoder.Decode(363746180);
		this.checkBoxSubOption.UseVisualStyleBackColor = true;
		this.checkBoxSubOption.CheckedChanged += new System.EventHandler(this.OnSubOptionToggled);
		// labelTitleMouseMoveAccelMin
		this.labelTitleMouseMoveAccelMin.AutoSize = true;
		this.labelTitleMouseMoveAccelMin.BackColor = System.Drawing.Color.Transparent;
		this.labelTitleMouseMoveAccelMin.Font = new System.Drawing.Font(StringDecoder.Decode(363744586), 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelTitleMouseMoveAccelMin.ForeColor = System.Drawing.Color.White;
		this.labelTitleMouseMoveAccelMin.Location = new System.Drawing.Point(542, 49);
		this.labelTitleMouseMoveAccelMin.Name = StringDecoder.Decode(363746300);
		this.labelTitleMouseMoveAccelMin.Size = new System.Drawing.Size(18, 18);
		this.labelTitleMouseMoveAccelMin.TabIndex = 64;
		this.labelTitleMouseMoveAccelMin.Text = StringDecoder.Decode(363744652);
		// checkBoxLockedOption
		this.checkBoxLockedOption.AutoSize = true;
		this.checkBoxLockedOption.Checked = true;
		this.checkBoxLockedOption.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxLockedOption.Enabled = false;
		this.checkBoxLockedOption.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxLockedOption.ForeColor = System.Drawing.Color.White;
		this.checkBoxLockedOption.Location = new System.Drawing.Point(1318, 23);
		this.checkBoxLockedOption.Name = StringDecoder.Decode(363746287);
		this.checkBoxLockedOption.Size = new System.Drawing.Size(104, 19);
		this.checkBoxLockedOption.TabIndex = 58;
		this.checkBoxLockedOption.Text = StringDecoder.Decode(363746270);
		this.checkBoxLockedOption.UseVisualStyleBackColor = true;
		// labelScrollCaptionLeft
		this.labelScrollCaptionLeft.AutoSize = true;
		this.labelScrollCaptionLeft.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelScrollCaptionLeft.Location = new System.Drawing.Point(13, 83);
		this.labelScrollCaptionLeft.Name = StringDecoder.Decode(363746250);
		this.labelScrollCaptionLeft.Size = new System.Drawing.Size(160, 17);
		this.labelScrollCaptionLeft.TabIndex = 63;
		this.labelScrollCaptionLeft.Text = StringDecoder.Decode(363745852);
		// labelTitleMouseMOveAccel
		this.labelTitleMouseMOveAccel.AutoSize = true;
		this.labelTitleMouseMOveAccel.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelTitleMouseMOveAccel.Location = new System.Drawing.Point(403, 50);
		this.labelTitleMouseMOveAccel.Name = StringDecoder.Decode(363745807);
		this.labelTitleMouseMOveAccel.Size = new System.Drawing.Size(124, 17);
		this.labelTitleMouseMOveAccel.TabIndex = 62;
		this.labelTitleMouseMOveAccel.Text = StringDecoder.Decode(363745905);
		// labelScrollCaptionRight
		this.labelScrollCaptionRight.AutoSize = true;
		this.labelScrollCaptionRight.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelScrollCaptionRight.Location = new System.Drawing.Point(755, 83);
		this.labelScrollCaptionRight.Name = StringDecoder.Decode(363745885);
		this.labelScrollCaptionRight.Size = new System.Drawing.Size(164, 17);
		this.labelScrollCaptionRight.TabIndex = 61;
		this.labelScrollCaptionRight.Text = StringDecoder.Decode(363745871);
		// labelScrollValueLeft
		this.labelScrollValueLeft.AutoSize = true;
		this.labelScrollValueLeft.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelScrollValueLeft.ForeColor = System.Drawing.Color.White;
		this.labelScrollValueLeft.Location = new System.Drawing.Point(175, 25);
		this.labelScrollValueLeft.Name = StringDecoder.Decode(363745937);
		this.labelScrollValueLeft.Size = new System.Drawing.Size(45, 15);
		this.labelScrollValueLeft.TabIndex = 39;
		this.labelScrollValueLeft.Text = StringDecoder.Decode(363745923);
		// labelScrollValueRight
		this.labelScrollValueRight.AutoSize = true;
		this.labelScrollValueRight.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelScrollValueRight.ForeColor = System.Drawing.Color.White;
		this.labelScrollValueRight.Location = new System.Drawing.Point(692, 25);
		this.labelScrollValueRight.Name = StringDecoder.Decode(363746037);
		this.labelScrollValueRight.Size = new System.Drawing.Size(76, 15);
		this.labelScrollValueRight.TabIndex = 38;
		this.labelScrollValueRight.Text = StringDecoder.Decode(363744621);
		// checkBoxPanelEight
		this.checkBoxPanelEight.AutoSize = true;
		this.checkBoxPanelEight.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxPanelEight.ForeColor = System.Drawing.Color.White;
		this.checkBoxPanelEight.Location = new System.Drawing.Point(819, 23);
		this.checkBoxPanelEight.Name = StringDecoder.Decode(363746023);
		this.checkBoxPanelEight.Size = new System.Drawing.Size(104, 19);
		this.checkBoxPanelEight.TabIndex = 40;
		this.checkBoxPanelEight.Text = StringDecoder.Decode(363746006);
		this.checkBoxPanelEight.UseVisualStyleBackColor = true;
		this.checkBoxPanelEight.CheckStateChanged += new System.EventHandler(this.EnableSaveOnCheckBoxPanelEightChanged);
		// labelScrollLeftRight
		this.labelScrollLeftRight.AutoSize = true;
		this.labelScrollLeftRight.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelScrollLeftRight.Location = new System.Drawing.Point(225, 83);
		this.labelScrollLeftRight.Name = StringDecoder.Decode(363745986);
		this.labelScrollLeftRight.Size = new System.Drawing.Size(156, 17);
		this.labelScrollLeftRight.TabIndex = 35;
		this.labelScrollLeftRight.Text = StringDecoder.Decode(363745588);
		// checkBoxShowWindowsTab
		this.checkBoxShowWindowsTab.AutoSize = true;
		this.checkBoxShowWindowsTab.Checked = true;
		this.checkBoxShowWindowsTab.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxShowWindowsTab.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxShowWindowsTab.ForeColor = System.Drawing.Color.White;
		this.checkBoxShowWindowsTab.Location = new System.Drawing.Point(282, 23);
		this.checkBoxShowWindowsTab.Name = StringDecoder.Decode(363745560);
		this.checkBoxShowWindowsTab.Size = new System.Drawing.Size(93, 19);
		this.checkBoxShowWindowsTab.TabIndex = 35;
		this.checkBoxShowWindowsTab.Text = StringDecoder.Decode(363745544);
		this.checkBoxShowWindowsTab.UseVisualStyleBackColor = true;
		this.checkBoxShowWindowsTab.CheckStateChanged += new System.EventHandler(this.EnableSaveOnCheckBoxShowWindowsTabChanged);
		this.checkBoxShowWindowsTab.Click += new System.EventHandler(this.EnableSaveOnCheckBoxShowWindowsTabClick);
		// checkBoxInvertScrollingDirectionX
		this.checkBoxInvertScrollingDirectionX.AutoSize = true;
		this.checkBoxInvertScrollingDirectionX.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxInvertScrollingDirectionX.ForeColor = System.Drawing.Color.White;
		this.checkBoxInvertScrollingDirectionX.Location = new System.Drawing.Point(437, 23);
		this.checkBoxInvertScrollingDirectionX.Name = StringDecoder.Decode(363745637);
		this.checkBoxInvertScrollingDirectionX.Size = new System.Drawing.Size(132, 19);
		this.checkBoxInvertScrollingDirectionX.TabIndex = 34;
		this.checkBoxInvertScrollingDirectionX.Text = StringDecoder.Decode(363745620);
		this.checkBoxInvertScrollingDirectionX.UseVisualStyleBackColor = true;
		this.checkBoxInvertScrollingDirectionX.CheckStateChanged += new System.EventHandler(this.OnScaleOptionChanged);
		// groupBoxScrollSpeedsFifth
		this.groupBoxScrollSpeedsFifth.BackColor = System.Drawing.Color.Transparent;
		this.groupBoxScrollSpeedsFifth.Controls.Add(this.labelTitletrackBarMaxSpeedFifthFingerScroll);
		this.groupBoxScrollSpeedsFifth.Controls.Add(this.labelFifthGroupRight);
		this.groupBoxScrollSpeedsFifth.Controls.Add(this.labelTitleMouseMOveDist);
		this.groupBoxScrollSpeedsFifth.Location = new System.Drawing.Point(1005, 7);
		this.groupBoxScrollSpeedsFifth.Name = StringDecoder.Decode(363745609);
		this.groupBoxScrollSpeedsFifth.Size = new System.Drawing.Size(448, 101);
		this.groupBoxScrollSpeedsFifth.TabIndex = 22;
		this.groupBoxScrollSpeedsFifth.TabStop = false;
		this.groupBoxScrollSpeedsFifth.Visible = false;
		// labelTitletrackBarMaxSpeedFifthFingerScroll
		this.labelTitletrackBarMaxSpeedFifthFingerScroll.AutoSize = true;
		this.labelTitletrackBarMaxSpeedFifthFingerScroll.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelTitletrackBarMaxSpeedFifthFingerScroll.Location = new System.Drawing.Point(49, 78);
		this.labelTitletrackBarMaxSpeedFifthFingerScroll.Name = StringDecoder.Decode(363745721);
		this.labelTitletrackBarMaxSpeedFifthFingerScroll.Size = new System.Drawing.Size(124, 15);
		this.labelTitletrackBarMaxSpeedFifthFingerScroll.TabIndex = 37;
		this.labelTitletrackBarMaxSpeedFifthFingerScroll.Text = StringDecoder.Decode(363745871);
		// labelFifthGroupRight
		this.labelFifthGroupRight.AutoSize = true;
		this.labelFifthGroupRight.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelFifthGroupRight.Location = new System.Drawing.Point(226, 78);
		this.labelFifthGroupRight.Name = StringDecoder.Decode(363745707);
		this.labelFifthGroupRight.Size = new System.Drawing.Size(121, 15);
		this.labelFifthGroupRight.TabIndex = 36;
		this.labelFifthGroupRight.Text = StringDecoder.Decode(363745852);
		// groupBoxLeft
		this.groupBoxLeft.BackColor = System.Drawing.Color.Transparent;
		this.groupBoxLeft.Controls.Add(this.checkBoxKeyboardLayoutAltTab);
		this.groupBoxLeft.Controls.Add(this.checkBoxInvertScrollingDirectionX);
		this.groupBoxLeft.Controls.Add(this.labelHldLeftClipss);
		this.groupBoxLeft.Controls.Add(this.comboBoxHoldLeft);
		this.groupBoxLeft.Controls.Add(this.checkBoxHoldLeft);
		this.groupBoxLeft.Controls.Add(this.labelAccelMuch);
		this.groupBoxLeft.Controls.Add(this.checkBoxIntervalPreset);
		this.groupBoxLeft.Controls.Add(this.checkBoxLeftGroupOption);
		this.groupBoxLeft.Location = new System.Drawing.Point(190, 504);
		this.groupBoxLeft.Name = StringDecoder.Decode(363745693);
		this.groupBoxLeft.Size = new System.Drawing.Size(577, 117);
		this.groupBoxLeft.TabIndex = 23;
		this.groupBoxLeft.TabStop = false;
		// checkBoxKeyboardLayoutAltTab
		this.checkBoxKeyboardLayoutAltTab.AutoSize = true;
		this.checkBoxKeyboardLayoutAltTab.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxKeyboardLayoutAltTab.ForeColor = System.Drawing.Color.White;
		this.checkBoxKeyboardLayoutAltTab.Location = new System.Drawing.Point(369, 53);
		this.checkBoxKeyboardLayoutAltTab.Name = StringDecoder.Decode(363745677);
		this.checkBoxKeyboardLayoutAltTab.Size = new System.Drawing.Size(200, 19);
		this.checkBoxKeyboardLayoutAltTab.TabIndex = 39;
		this.checkBoxKeyboardLayoutAltTab.Text = StringDecoder.Decode(363745789);
		this.checkBoxKeyboardLayoutAltTab.UseVisualStyleBackColor = true;
		this.checkBoxKeyboardLayoutAltTab.CheckedChanged += new System.EventHandler(this.ApplyKeyCodePreset);
		// labelHldLeftClipss
		this.labelHldLeftClipss.AutoSize = true;
		this.labelHldLeftClipss.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelHldLeftClipss.Location = new System.Drawing.Point(279, 75);
		this.labelHldLeftClipss.Name = StringDecoder.Decode(363745735);
		this.labelHldLeftClipss.Size = new System.Drawing.Size(0, 15);
		this.labelHldLeftClipss.TabIndex = 37;
		// comboBoxHoldLeft
		this.comboBoxHoldLeft.BackColor = System.Drawing.Color.AliceBlue;
		this.comboBoxHoldLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBoxHoldLeft.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.comboBoxHoldLeft.FormattingEnabled = true;
		this.comboBoxHoldLeft.Items.AddRange(new object[] {
			StringDecoder.Decode(363755075),
			StringDecoder.Decode(363755180)});
		this.comboBoxHoldLeft.Location = new System.Drawing.Point(168, 50);
		this.comboBoxHoldLeft.Name = StringDecoder.Decode(363745738);
		this.comboBoxHoldLeft.Size = new System.Drawing.Size(148, 21);
		this.comboBoxHoldLeft.TabIndex = 36;
		this.comboBoxHoldLeft.TabStop = false;
		this.comboBoxHoldLeft.SelectedIndexChanged += new System.EventHandler(this.EnableSaveOnComboBoxHoldLeftChanged);
		// checkBoxHoldLeft
		this.checkBoxHoldLeft.AutoSize = true;
		this.checkBoxHoldLeft.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxHoldLeft.ForeColor = System.Drawing.Color.White;
		this.checkBoxHoldLeft.Location = new System.Drawing.Point(13, 53);
		this.checkBoxHoldLeft.Name = StringDecoder.Decode(363745338);
		this.checkBoxHoldLeft.Size = new System.Drawing.Size(154, 19);
		this.checkBoxHoldLeft.TabIndex = 34;
		this.checkBoxHoldLeft.Text = StringDecoder.Decode(363745322);
		this.checkBoxHoldLeft.UseVisualStyleBackColor = true;
		this.checkBoxHoldLeft.CheckStateChanged += new System.EventHandler(this.EnableSaveOnCheckBoxHoldLeftChanged);
		// checkBoxIntervalPreset
		this.checkBoxIntervalPreset.AutoSize = true;
		this.checkBoxIntervalPreset.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxIntervalPreset.ForeColor = System.Drawing.Color.White;
		this.checkBoxIntervalPreset.Location = new System.Drawing.Point(13, 23);
		this.checkBoxIntervalPreset.Name = StringDecoder.Decode(363745292);
		this.checkBoxIntervalPreset.Size = new System.Drawing.Size(365, 19);
		this.checkBoxIntervalPreset.TabIndex = 38;
		this.checkBoxIntervalPreset.Text = StringDecoder.Decode(363745403);
		this.checkBoxIntervalPreset.UseVisualStyleBackColor = true;
		this.checkBoxIntervalPreset.CheckedChanged += new System.EventHandler(this.ApplyIntervalPreset);
		// checkBoxLeftGroupOption
		this.checkBoxLeftGroupOption.AutoSize = true;
		this.checkBoxLeftGroupOption.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxLeftGroupOption.ForeColor = System.Drawing.Color.White;
		this.checkBoxLeftGroupOption.Location = new System.Drawing.Point(13, 83);
		this.checkBoxLeftGroupOption.Name = StringDecoder.Decode(363745445);
		this.checkBoxLeftGroupOption.Size = new System.Drawing.Size(557, 19);
		this.checkBoxLeftGroupOption.TabIndex = 40;
		this.checkBoxLeftGroupOption.Text = StringDecoder.Decode(363745428);
		this.checkBoxLeftGroupOption.UseVisualStyleBackColor = true;
		this.checkBoxLeftGroupOption.CheckedChanged += new System.EventHandler(this.EnableSaveOnCheckBoxLeftGroupOptionChanged);
		// checkBoxHiddenOption
		this.checkBoxHiddenOption.AutoSize = true;
		this.checkBoxHiddenOption.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxHiddenOption.Location = new System.Drawing.Point(997, 580);
		this.checkBoxHiddenOption.Name = StringDecoder.Decode(363747132);
		this.checkBoxHiddenOption.Size = new System.Drawing.Size(244, 19);
		this.checkBoxHiddenOption.TabIndex = 35;
		this.checkBoxHiddenOption.Text = StringDecoder.Decode(363747116);
		this.toolTipMain.SetToolTip(this.checkBoxHiddenOption, resources.GetString(StringDecoder.Decode(363747197)));
		this.checkBoxHiddenOption.UseVisualStyleBackColor = true;
		this.checkBoxHiddenOption.Visible = false;
		this.checkBoxHiddenOption.CheckStateChanged += new System.EventHandler(this.EnableSaveOnCheckBoxHiddenOptionChanged);
		// groupBoxSpeed3rdfinger
		this.groupBoxSpeed3rdfinger.BackColor = System.Drawing.Color.Transparent;
		this.groupBoxSpeed3rdfinger.Controls.Add(this.labelTitleMouseMoveFinger3);
		this.groupBoxSpeed3rdfinger.Controls.Add(this.labelTitleAccelMouseMoveTime);
		this.groupBoxSpeed3rdfinger.Location = new System.Drawing.Point(1019, 119);
		this.groupBoxSpeed3rdfinger.Name = StringDecoder.Decode(363747157);
		this.groupBoxSpeed3rdfinger.Size = new System.Drawing.Size(398, 101);
		this.groupBoxSpeed3rdfinger.TabIndex = 24;
		this.groupBoxSpeed3rdfinger.TabStop = false;
		this.groupBoxSpeed3rdfinger.Visible = false;
		// labelTitleMouseMoveFinger3
		this.labelTitleMouseMoveFinger3.AutoSize = true;
		this.labelTitleMouseMoveFinger3.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelTitleMouseMoveFinger3.Location = new System.Drawing.Point(225, 78);
		this.labelTitleMouseMoveFinger3.Name = StringDecoder.Decode(363747141);
		this.labelTitleMouseMoveFinger3.Size = new System.Drawing.Size(118, 15);
		this.labelTitleMouseMoveFinger3.TabIndex = 36;
		this.labelTitleMouseMoveFinger3.Text = StringDecoder.Decode(363745588);
		// labelValueLowerRight
		this.labelValueLowerRight.AutoSize = true;
		this.labelValueLowerRight.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelValueLowerRight.ForeColor = System.Drawing.Color.White;
		this.labelValueLowerRight.Location = new System.Drawing.Point(704, 83);
		this.labelValueLowerRight.Name = StringDecoder.Decode(363747255);
		this.labelValueLowerRight.Size = new System.Drawing.Size(50, 15);
		this.labelValueLowerRight.TabIndex = 21;
		this.labelValueLowerRight.Text = StringDecoder.Decode(363744520);
		// checkBoxPanelEleven
		this.checkBoxPanelEleven.AutoSize = true;
		this.checkBoxPanelEleven.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxPanelEleven.ForeColor = System.Drawing.Color.White;
		this.checkBoxPanelEleven.Location = new System.Drawing.Point(819, 23);
		this.checkBoxPanelEleven.Name = StringDecoder.Decode(363747257);
		this.checkBoxPanelEleven.Size = new System.Drawing.Size(101, 19);
		this.checkBoxPanelEleven.TabIndex = 35;
		this.checkBoxPanelEleven.Text = StringDecoder.Decode(363747240);
		this.checkBoxPanelEleven.UseVisualStyleBackColor = true;
		this.checkBoxPanelEleven.CheckedChanged += new System.EventHandler(this.EnableSaveOnCheckBoxPanelElevenChanged);
		this.checkBoxPanelEleven.Click += new System.EventHandler(this.EnforceDefaultCheckbox);
		// checkBoxPanelTen
		this.checkBoxPanelTen.AutoSize = true;
		this.checkBoxPanelTen.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxPanelTen.ForeColor = System.Drawing.Color.White;
		this.checkBoxPanelTen.Location = new System.Drawing.Point(544, 82);
		this.checkBoxPanelTen.Name = StringDecoder.Decode(363747204);
		this.checkBoxPanelTen.Size = new System.Drawing.Size(160, 19);
		this.checkBoxPanelTen.TabIndex = 32;
		this.checkBoxPanelTen.Text = StringDecoder.Decode(363747315);
		this.checkBoxPanelTen.UseVisualStyleBackColor = true;
		this.checkBoxPanelTen.CheckedChanged += new System.EventHandler(this.EnableSaveOnCheckBoxPanelTenChanged);
		this.checkBoxPanelTen.CheckStateChanged += new System.EventHandler(this.OnCheckBoxPanelTenCheckStateChanged);
		// checkBoxSecondaryOption
		this.checkBoxSecondaryOption.AutoSize = true;
		this.checkBoxSecondaryOption.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxSecondaryOption.ForeColor = System.Drawing.Color.White;
		this.checkBoxSecondaryOption.Location = new System.Drawing.Point(544, 23);
		this.checkBoxSecondaryOption.Name = StringDecoder.Decode(363747289);
		this.checkBoxSecondaryOption.Size = new System.Drawing.Size(161, 19);
		this.checkBoxSecondaryOption.TabIndex = 31;
		this.checkBoxSecondaryOption.Text = StringDecoder.Decode(363747273);
		this.checkBoxSecondaryOption.UseVisualStyleBackColor = true;
		this.checkBoxSecondaryOption.CheckedChanged += new System.EventHandler(this.OnSecondaryOptionChanged);
		// checkBoxScrollByRightFingerSwipe
		this.checkBoxScrollByRightFingerSwipe.AutoSize = true;
		this.checkBoxScrollByRightFingerSwipe.Checked = true;
		this.checkBoxScrollByRightFingerSwipe.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxScrollByRightFingerSwipe.Enabled = false;
		this.checkBoxScrollByRightFingerSwipe.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxScrollByRightFingerSwipe.Location = new System.Drawing.Point(1046, 545);
		this.checkBoxScrollByRightFingerSwipe.Name = StringDecoder.Decode(363746833);
		this.checkBoxScrollByRightFingerSwipe.Size = new System.Drawing.Size(174, 19);
		this.checkBoxScrollByRightFingerSwipe.TabIndex = 26;
		this.checkBoxScrollByRightFingerSwipe.Text = StringDecoder.Decode(363746817);
		this.toolTipMain.SetToolTip(this.checkBoxScrollByRightFingerSwipe, resources.GetString(StringDecoder.Decode(363746912)));
		this.checkBoxScrollByRightFingerSwipe.UseVisualStyleBackColor = true;
		this.checkBoxScrollByRightFingerSwipe.Visible = false;
		this.checkBoxScrollByRightFingerSwipe.CheckedChanged += new System.EventHandler(this.ToggleAdvancedControls);
		// buttonListNewTouchpadDevices
		this.buttonListNewTouchpadDevices.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.buttonListNewTouchpadDevices.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
		this.buttonListNewTouchpadDevices.Location = new System.Drawing.Point(717, 633);
		this.buttonListNewTouchpadDevices.Name = StringDecoder.Decode(363751116);
		this.buttonListNewTouchpadDevices.Size = new System.Drawing.Size(52, 25);
		this.buttonListNewTouchpadDevices.TabIndex = 25;
		this.buttonListNewTouchpadDevices.Text = StringDecoder.Decode(363746904);
		this.buttonListNewTouchpadDevices.UseVisualStyleBackColor = true;
		this.buttonListNewTouchpadDevices.Click += new System.EventHandler(this.ValidateLicenseKey);
		// toolTipMain
		this.toolTipMain.AutomaticDelay = 40000;
		this.toolTipMain.AutoPopDelay = 20000;
		this.toolTipMain.InitialDelay = 750;
		this.toolTipMain.IsBalloon = true;
		this.toolTipMain.ReshowDelay = 100;
		this.toolTipMain.ShowAlways = true;
		// checkBoxIgnoreKshiftFromAppHotkeyTrigger
		this.checkBoxIgnoreKshiftFromAppHotkeyTrigger.AutoSize = true;
		this.checkBoxIgnoreKshiftFromAppHotkeyTrigger.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxIgnoreKshiftFromAppHotkeyTrigger.Location = new System.Drawing.Point(1068, 49);
		this.checkBoxIgnoreKshiftFromAppHotkeyTrigger.Name = StringDecoder.Decode(363746895);
		this.checkBoxIgnoreKshiftFromAppHotkeyTrigger.Size = new System.Drawing.Size(76, 19);
		this.checkBoxIgnoreKshiftFromAppHotkeyTrigger.TabIndex = 38;
		this.checkBoxIgnoreKshiftFromAppHotkeyTrigger.Text = StringDecoder.Decode(363747007);
		this.toolTipMain.SetToolTip(this.checkBoxIgnoreKshiftFromAppHotkeyTrigger, StringDecoder.Decode(363746976));
		this.checkBoxIgnoreKshiftFromAppHotkeyTrigger.UseVisualStyleBackColor = true;
		this.checkBoxIgnoreKshiftFromAppHotkeyTrigger.Visible = false;
		this.checkBoxIgnoreKshiftFromAppHotkeyTrigger.CheckStateChanged += new System.EventHandler(this.OnCheckBoxIgnoreKshiftFromAppHotkeyTriggerCheckStateChanged);
		// checkBoxShowGesureState
		this.checkBoxShowGesureState.AutoSize = true;
		this.checkBoxShowGesureState.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxShowGesureState.Location = new System.Drawing.Point(1068, 80);
		this.checkBoxShowGesureState.Name = StringDecoder.Decode(363746563);
		this.checkBoxShowGesureState.Size = new System.Drawing.Size(79, 19);
		this.checkBoxShowGesureState.TabIndex = 39;
		this.checkBoxShowGesureState.Text = StringDecoder.Decode(363746675);
		this.toolTipMain.SetToolTip(this.checkBoxShowGesureState, StringDecoder.Decode(363746659));
		this.checkBoxShowGesureState.UseVisualStyleBackColor = true;
		this.checkBoxShowGesureState.Visible = false;
		this.checkBoxShowGesureState.CheckedChanged += new System.EventHandler(this.EnableSaveOnCheckBoxShowGesureStateChanged);
		// checkBoxShowMonitoringStarted
		this.checkBoxShowMonitoringStarted.AutoSize = true;
		this.checkBoxShowMonitoringStarted.Checked = true;
		this.checkBoxShowMonitoringStarted.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxShowMonitoringStarted.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxShowMonitoringStarted.Location = new System.Drawing.Point(997, 75);
		this.checkBoxShowMonitoringStarted.Name = StringDecoder.Decode(363746790);
		this.checkBoxShowMonitoringStarted.Size = new System.Drawing.Size(71, 19);
		this.checkBoxShowMonitoringStarted.TabIndex = 42;
		this.checkBoxShowMonitoringStarted.Text = StringDecoder.Decode(363746773);
		this.toolTipMain.SetToolTip(this.checkBoxShowMonitoringStarted, resources.GetString(StringDecoder.Decode(363746758)));
		this.checkBoxShowMonitoringStarted.UseVisualStyleBackColor = true;
		this.checkBoxShowMonitoringStarted.CheckedChanged += new System.EventHandler(this.OnAutoStartChanged);
		// checkBoxUsbMonStarted
		this.checkBoxUsbMonStarted.AutoSize = true;
		this.checkBoxUsbMonStarted.Checked = true;
		this.checkBoxUsbMonStarted.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxUsbMonStarted.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxUsbMonStarted.Location = new System.Drawing.Point(997, 75);
		this.checkBoxUsbMonStarted.Name = StringDecoder.Decode(363746365);
		this.checkBoxUsbMonStarted.Size = new System.Drawing.Size(71, 19);
		this.checkBoxUsbMonStarted.TabIndex = 42;
		this.checkBoxUsbMonStarted.Text = StringDecoder.Decode(363746773);
		this.toolTipMain.SetToolTip(this.checkBoxUsbMonStarted, resources.GetString(StringDecoder.Decode(363746348)));
		this.checkBoxUsbMonStarted.UseVisualStyleBackColor = true;
		// checkBoxTabbingUsesWholeScreen
		this.checkBoxTabbingUsesWholeScreen.AutoSize = true;
		this.checkBoxTabbingUsesWholeScreen.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxTabbingUsesWholeScreen.Location = new System.Drawing.Point(1132, 44);
		this.checkBoxTabbingUsesWholeScreen.Name = StringDecoder.Decode(363746307);
		this.checkBoxTabbingUsesWholeScreen.Size = new System.Drawing.Size(104, 19);
		this.checkBoxTabbingUsesWholeScreen.TabIndex = 40;
		this.checkBoxTabbingUsesWholeScreen.Text = StringDecoder.Decode(363746006);
		this.toolTipMain.SetToolTip(this.checkBoxTabbingUsesWholeScreen, StringDecoder.Decode(363746418));
		this.checkBoxTabbingUsesWholeScreen.UseVisualStyleBackColor = true;
		// checkBoxHideStatusWindow
		this.checkBoxHideStatusWindow.AutoSize = true;
		this.checkBoxHideStatusWindow.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxHideStatusWindow.Location = new System.Drawing.Point(997, 44);
		this.checkBoxHideStatusWindow.Name = StringDecoder.Decode(363746473);
		this.checkBoxHideStatusWindow.Size = new System.Drawing.Size(93, 19);
		this.checkBoxHideStatusWindow.TabIndex = 35;
		this.checkBoxHideStatusWindow.Text = StringDecoder.Decode(363745544);
		this.toolTipMain.SetToolTip(this.checkBoxHideStatusWindow, StringDecoder.Decode(363746456));
		this.checkBoxHideStatusWindow.UseVisualStyleBackColor = true;
		// checkBoxShowTagThird
		this.checkBoxShowTagThird.AutoSize = true;
		this.checkBoxShowTagThird.Checked = true;
		this.checkBoxShowTagThird.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxShowTagThird.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxShowTagThird.Location = new System.Drawing.Point(997, 75);
		this.checkBoxShowTagThird.Name = StringDecoder.Decode(363748146);
		this.checkBoxShowTagThird.Size = new System.Drawing.Size(71, 19);
		this.checkBoxShowTagThird.TabIndex = 42;
		this.checkBoxShowTagThird.Text = StringDecoder.Decode(363746773);
		this.toolTipMain.SetToolTip(this.checkBoxShowTagThird, resources.GetString(StringDecoder.Decode(363748129)));
		this.checkBoxShowTagThird.UseVisualStyleBackColor = true;
		// checkBoxSpecialToggle
		this.checkBoxSpecialToggle.AutoSize = true;
		this.checkBoxSpecialToggle.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxSpecialToggle.Location = new System.Drawing.Point(987, 44);
		this.checkBoxSpecialToggle.Name = StringDecoder.Decode(363748120);
		this.checkBoxSpecialToggle.Size = new System.Drawing.Size(110, 19);
		this.checkBoxSpecialToggle.TabIndex = 41;
		this.checkBoxSpecialToggle.Text = StringDecoder.Decode(363744397);
		this.toolTipMain.SetToolTip(this.checkBoxSpecialToggle, StringDecoder.Decode(363748215));
		this.checkBoxSpecialToggle.UseVisualStyleBackColor = true;
		// checkBoxAllDisplaysSecond
		this.checkBoxAllDisplaysSecond.AutoSize = true;
		this.checkBoxAllDisplaysSecond.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxAllDisplaysSecond.Location = new System.Drawing.Point(1132, 44);
		this.checkBoxAllDisplaysSecond.Name = StringDecoder.Decode(363748230);
		this.checkBoxAllDisplaysSecond.Size = new System.Drawing.Size(104, 19);
		this.checkBoxAllDisplaysSecond.TabIndex = 40;
		this.checkBoxAllDisplaysSecond.Text = StringDecoder.Decode(363746006);
		this.toolTipMain.SetToolTip(this.checkBoxAllDisplaysSecond, StringDecoder.Decode(363746418));
		this.checkBoxAllDisplaysSecond.UseVisualStyleBackColor = true;
		// checkBoxAutoCloseSecond
		this.checkBoxAutoCloseSecond.AutoSize = true;
		this.checkBoxAutoCloseSecond.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxAutoCloseSecond.Location = new System.Drawing.Point(997, 44);
		this.checkBoxAutoCloseSecond.Name = StringDecoder.Decode(363748341);
		this.checkBoxAutoCloseSecond.Size = new System.Drawing.Size(93, 19);
		this.checkBoxAutoCloseSecond.TabIndex = 35;
		this.checkBoxAutoCloseSecond.Text = StringDecoder.Decode(363745544);
		this.toolTipMain.SetToolTip(this.checkBoxAutoCloseSecond, StringDecoder.Decode(363746456));
		this.checkBoxAutoCloseSecond.UseVisualStyleBackColor = true;
		// buttonSpecialPickFirst
		this.buttonSpecialPickFirst.Image = ImageResources.GetImageSelect();
		this.buttonSpecialPickFirst.Location = new System.Drawing.Point(1068, 72);
		this.buttonSpecialPickFirst.Name = StringDecoder.Decode(363748324);
		this.buttonSpecialPickFirst.Size = new System.Drawing.Size(24, 23);
		this.buttonSpecialPickFirst.TabIndex = 33;
		this.toolTipMain.SetToolTip(this.buttonSpecialPickFirst, StringDecoder.Decode(363748310));
		this.buttonSpecialPickFirst.UseVisualStyleBackColor = true;
		// buttonSpecialPickSecond
		this.buttonSpecialPickSecond.Image = ImageResources.GetImageSelect();
		this.buttonSpecialPickSecond.Location = new System.Drawing.Point(1068, 72);
		this.buttonSpecialPickSecond.Name = StringDecoder.Decode(363747865);
		this.buttonSpecialPickSecond.Size = new System.Drawing.Size(24, 23);
		this.buttonSpecialPickSecond.TabIndex = 33;
		this.toolTipMain.SetToolTip(this.buttonSpecialPickSecond, StringDecoder.Decode(363748310));
		this.buttonSpecialPickSecond.UseVisualStyleBackColor = true;
		// checkBoxPresetTen
		this.checkBoxPresetTen.AutoSize = true;
		this.checkBoxPresetTen.Checked = true;
		this.checkBoxPresetTen.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxPresetTen.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxPresetTen.ForeColor = System.Drawing.Color.White;
		this.checkBoxPresetTen.Location = new System.Drawing.Point(13, 55);
		this.checkBoxPresetTen.Name = StringDecoder.Decode(363747851);
		this.checkBoxPresetTen.Size = new System.Drawing.Size(80, 19);
		this.checkBoxPresetTen.TabIndex = 43;
		this.checkBoxPresetTen.Text = StringDecoder.Decode(363747962);
		this.checkBoxPresetTen.UseVisualStyleBackColor = true;
		this.checkBoxPresetTen.CheckedChanged += new System.EventHandler(this.SelectPresetTen);
		// checkBoxPresetTwo
		this.checkBoxPresetTwo.AutoSize = true;
		this.checkBoxPresetTwo.Checked = true;
		this.checkBoxPresetTwo.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxPresetTwo.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxPresetTwo.ForeColor = System.Drawing.Color.White;
		this.checkBoxPresetTwo.Location = new System.Drawing.Point(652, 55);
		this.checkBoxPresetTwo.Name = StringDecoder.Decode(363747945);
		this.checkBoxPresetTwo.Size = new System.Drawing.Size(88, 19);
		this.checkBoxPresetTwo.TabIndex = 45;
		this.checkBoxPresetTwo.Text = StringDecoder.Decode(363747928);
		this.checkBoxPresetTwo.UseVisualStyleBackColor = true;
		this.checkBoxPresetTwo.CheckedChanged += new System.EventHandler(this.SelectPresetTwo);
		// checkBoxPresetSix
		this.checkBoxPresetSix.AutoSize = true;
		this.checkBoxPresetSix.Checked = true;
		this.checkBoxPresetSix.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxPresetSix.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxPresetSix.ForeColor = System.Drawing.Color.White;
		this.checkBoxPresetSix.Location = new System.Drawing.Point(329, 85);
		this.checkBoxPresetSix.Name = StringDecoder.Decode(363748022);
		this.checkBoxPresetSix.Size = new System.Drawing.Size(91, 19);
		this.checkBoxPresetSix.TabIndex = 47;
		this.checkBoxPresetSix.Text = StringDecoder.Decode(363748005);
		this.checkBoxPresetSix.UseVisualStyleBackColor = true;
		this.checkBoxPresetSix.CheckedChanged += new System.EventHandler(this.SelectPresetSix);
		// checkBoxPresetEight
		this.checkBoxPresetEight.AutoSize = true;
		this.checkBoxPresetEight.Checked = true;
		this.checkBoxPresetEight.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxPresetEight.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxPresetEight.ForeColor = System.Drawing.Color.White;
		this.checkBoxPresetEight.Location = new System.Drawing.Point(329, 25);
		this.checkBoxPresetEight.Name = StringDecoder.Decode(363747988);
		this.checkBoxPresetEight.Size = new System.Drawing.Size(75, 19);
		this.checkBoxPresetEight.TabIndex = 49;
		this.checkBoxPresetEight.Text = StringDecoder.Decode(363747971);
		this.checkBoxPresetEight.UseVisualStyleBackColor = true;
		this.checkBoxPresetEight.CheckedChanged += new System.EventHandler(this.SelectPresetEight);
		// checkBoxPresetSeven
		this.checkBoxPresetSeven.AutoSize = true;
		this.checkBoxPresetSeven.Checked = true;
		this.checkBoxPresetSeven.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxPresetSeven.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxPresetSeven.ForeColor = System.Drawing.Color.White;
		this.checkBoxPresetSeven.Location = new System.Drawing.Point(329, 55);
		this.checkBoxPresetSeven.Name = StringDecoder.Decode(363748084);
		this.checkBoxPresetSeven.Size = new System.Drawing.Size(46, 19);
		this.checkBoxPresetSeven.TabIndex = 51;
		this.checkBoxPresetSeven.Text = StringDecoder.Decode(363748067);
		this.checkBoxPresetSeven.UseVisualStyleBackColor = true;
		this.checkBoxPresetSeven.CheckedChanged += new System.EventHandler(this.SelectPresetSeven);
		// checkBoxPresetFour
		this.checkBoxPresetFour.AutoSize = true;
		this.checkBoxPresetFour.Checked = true;
		this.checkBoxPresetFour.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxPresetFour.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxPresetFour.ForeColor = System.Drawing.Color.White;
		this.checkBoxPresetFour.Location = new System.Drawing.Point(329, 55);
		this.checkBoxPresetFour.Name = StringDecoder.Decode(363748073);
		this.checkBoxPresetFour.Size = new System.Drawing.Size(46, 19);
		this.checkBoxPresetFour.TabIndex = 51;
		this.checkBoxPresetFour.Text = StringDecoder.Decode(363748067);
		this.checkBoxPresetFour.UseVisualStyleBackColor = true;
		this.checkBoxPresetFour.CheckedChanged += new System.EventHandler(this.SelectPresetFour);
		// checkBoxPresetFive
		this.checkBoxPresetFive.AutoSize = true;
		this.checkBoxPresetFive.Checked = true;
		this.checkBoxPresetFive.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxPresetFive.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxPresetFive.ForeColor = System.Drawing.Color.White;
		this.checkBoxPresetFive.Location = new System.Drawing.Point(329, 25);
		this.checkBoxPresetFive.Name = StringDecoder.Decode(363748056);
		this.checkBoxPresetFive.Size = new System.Drawing.Size(75, 19);
		this.checkBoxPresetFive.TabIndex = 49;
		this.checkBoxPresetFive.Text = StringDecoder.Decode(363747971);
		this.checkBoxPresetFive.UseVisualStyleBackColor = true;
		this.checkBoxPresetFive.CheckedChanged += new System.EventHandler(this.SelectPresetFive);
		// checkBoxPresetThree
		this.checkBoxPresetThree.AutoSize = true;
		this.checkBoxPresetThree.Checked = true;
		this.checkBoxPresetThree.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxPresetThree.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxPresetThree.ForeColor = System.Drawing.Color.White;
		this.checkBoxPresetThree.Location = new System.Drawing.Point(329, 85);
		this.checkBoxPresetThree.Name = StringDecoder.Decode(363747639);
		this.checkBoxPresetThree.Size = new System.Drawing.Size(91, 19);
		this.checkBoxPresetThree.TabIndex = 47;
		this.checkBoxPresetThree.Text = StringDecoder.Decode(363748005);
		this.checkBoxPresetThree.UseVisualStyleBackColor = true;
		this.checkBoxPresetThree.CheckedChanged += new System.EventHandler(this.SelectPresetThree);
		// checkBoxPresetOne
		this.checkBoxPresetOne.AutoSize = true;
		this.checkBoxPresetOne.Checked = true;
		this.checkBoxPresetOne.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxPresetOne.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxPresetOne.ForeColor = System.Drawing.Color.White;
		this.checkBoxPresetOne.Location = new System.Drawing.Point(652, 55);
		this.checkBoxPresetOne.Name = StringDecoder.Decode(363747622);
		this.checkBoxPresetOne.Size = new System.Drawing.Size(88, 19);
		this.checkBoxPresetOne.TabIndex = 45;
		this.checkBoxPresetOne.Text = StringDecoder.Decode(363747928);
		this.checkBoxPresetOne.UseVisualStyleBackColor = true;
		this.checkBoxPresetOne.CheckedChanged += new System.EventHandler(this.SelectPresetOne);
		// checkBoxPresetNine
		this.checkBoxPresetNine.AutoSize = true;
		this.checkBoxPresetNine.Checked = true;
		this.checkBoxPresetNine.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxPresetNine.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxPresetNine.ForeColor = System.Drawing.Color.White;
		this.checkBoxPresetNine.Location = new System.Drawing.Point(13, 55);
		this.checkBoxPresetNine.Name = StringDecoder.Decode(363747605);
		this.checkBoxPresetNine.Size = new System.Drawing.Size(80, 19);
		this.checkBoxPresetNine.TabIndex = 43;
		this.checkBoxPresetNine.Text = StringDecoder.Decode(363747962);
		this.checkBoxPresetNine.UseVisualStyleBackColor = true;
		this.checkBoxPresetNine.CheckedChanged += new System.EventHandler(this.SelectPresetNine);
		// checkBoxDisabledGroup
		this.checkBoxDisabledGroup.AutoSize = true;
		this.checkBoxDisabledGroup.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxDisabledGroup.ForeColor = System.Drawing.Color.White;
		this.checkBoxDisabledGroup.Location = new System.Drawing.Point(13, 25);
		this.checkBoxDisabledGroup.Name = StringDecoder.Decode(363747588);
		this.checkBoxDisabledGroup.Size = new System.Drawing.Size(233, 19);
		this.checkBoxDisabledGroup.TabIndex = 54;
		this.checkBoxDisabledGroup.Text = StringDecoder.Decode(363747699);
		this.checkBoxDisabledGroup.UseVisualStyleBackColor = true;
		this.checkBoxDisabledGroup.CheckedChanged += new System.EventHandler(this.ToggleDisabledGroup);
		// checkBoxOptionThirteen
		this.checkBoxOptionThirteen.AutoSize = true;
		this.checkBoxOptionThirteen.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxOptionThirteen.ForeColor = System.Drawing.Color.White;
		this.checkBoxOptionThirteen.Location = new System.Drawing.Point(13, 23);
		this.checkBoxOptionThirteen.Name = StringDecoder.Decode(363747653);
		this.checkBoxOptionThirteen.Size = new System.Drawing.Size(109, 19);
		this.checkBoxOptionThirteen.TabIndex = 54;
		this.checkBoxOptionThirteen.Text = StringDecoder.Decode(363747764);
		this.checkBoxOptionThirteen.UseVisualStyleBackColor = true;
		this.checkBoxOptionThirteen.CheckedChanged += new System.EventHandler(this.OnOptionThirteenChanged);
		// checkBoxHiddenOptionSecond
		this.checkBoxHiddenOptionSecond.AutoSize = true;
		this.checkBoxHiddenOptionSecond.Checked = true;
		this.checkBoxHiddenOptionSecond.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxHiddenOptionSecond.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxHiddenOptionSecond.ForeColor = System.Drawing.Color.White;
		this.checkBoxHiddenOptionSecond.Location = new System.Drawing.Point(1023, 280);
		this.checkBoxHiddenOptionSecond.Name = StringDecoder.Decode(363747744);
		this.checkBoxHiddenOptionSecond.Size = new System.Drawing.Size(104, 19);
		this.checkBoxHiddenOptionSecond.TabIndex = 51;
		this.checkBoxHiddenOptionSecond.Text = StringDecoder.Decode(363746006);
		this.checkBoxHiddenOptionSecond.UseVisualStyleBackColor = true;
		this.checkBoxHiddenOptionSecond.Visible = false;
		// checkBoxright2FingerTapInverted
		this.checkBoxright2FingerTapInverted.AutoSize = true;
		this.checkBoxright2FingerTapInverted.Checked = true;
		this.checkBoxright2FingerTapInverted.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxright2FingerTapInverted.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxright2FingerTapInverted.ForeColor = System.Drawing.Color.White;
		this.checkBoxright2FingerTapInverted.Location = new System.Drawing.Point(13, 82);
		this.checkBoxright2FingerTapInverted.Name = StringDecoder.Decode(363747743);
		this.checkBoxright2FingerTapInverted.Size = new System.Drawing.Size(100, 19);
		this.checkBoxright2FingerTapInverted.TabIndex = 55;
		this.checkBoxright2FingerTapInverted.Text = StringDecoder.Decode(363747726);
		this.checkBoxright2FingerTapInverted.UseVisualStyleBackColor = true;
		this.checkBoxright2FingerTapInverted.CheckedChanged += new System.EventHandler(this.SelectDefaultOption);
		this.checkBoxright2FingerTapInverted.Click += new System.EventHandler(this.OnCheckBoxRight2FingerTapInvertedClick);
		// checkBoxMonitorForNewUsb
		this.checkBoxMonitorForNewUsb.AutoSize = true;
		this.checkBoxMonitorForNewUsb.Checked = true;
		this.checkBoxMonitorForNewUsb.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxMonitorForNewUsb.Enabled = false;
		this.checkBoxMonitorForNewUsb.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxMonitorForNewUsb.ForeColor = System.Drawing.Color.White;
		this.checkBoxMonitorForNewUsb.Location = new System.Drawing.Point(1282, 23);
		this.checkBoxMonitorForNewUsb.Name = StringDecoder.Decode(363747834);
		this.checkBoxMonitorForNewUsb.Size = new System.Drawing.Size(97, 19);
		this.checkBoxMonitorForNewUsb.TabIndex = 56;
		this.checkBoxMonitorForNewUsb.Text = StringDecoder.Decode(363747817);
		this.checkBoxMonitorForNewUsb.UseVisualStyleBackColor = true;
		// checkBoxMainLayout
		this.checkBoxMainLayout.AutoSize = true;
		this.checkBoxMainLayout.Checked = true;
		this.checkBoxMainLayout.CheckState = System.Windows.Forms.CheckState.Checked;
		this.checkBoxMainLayout.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxMainLayout.ForeColor = System.Drawing.Color.White;
		this.checkBoxMainLayout.Location = new System.Drawing.Point(282, 23);
		this.checkBoxMainLayout.Name = StringDecoder.Decode(363747779);
		this.checkBoxMainLayout.Size = new System.Drawing.Size(113, 19);
		this.checkBoxMainLayout.TabIndex = 58;
		this.checkBoxMainLayout.Text = StringDecoder.Decode(363747378);
		this.checkBoxMainLayout.UseVisualStyleBackColor = true;
		this.checkBoxMainLayout.CheckedChanged += new System.EventHandler(this.OnModeOneChanged);
		// buttonShowMenu
		this.buttonShowMenu.Image = ImageResources.GetImageSelect();
		this.buttonShowMenu.Location = new System.Drawing.Point(113, 78);
		this.buttonShowMenu.Name = StringDecoder.Decode(363747370);
		this.buttonShowMenu.Size = new System.Drawing.Size(24, 23);
		this.buttonShowMenu.TabIndex = 33;
		this.buttonShowMenu.UseVisualStyleBackColor = true;
		this.buttonShowMenu.Click += new System.EventHandler(this.ShowContextMenuAtCursor);
		// buttonHideToTray
		this.buttonHideToTray.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.buttonHideToTray.Image = ImageResources.GetImageHide();
		this.buttonHideToTray.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
		this.buttonHideToTray.Location = new System.Drawing.Point(782, 512);
		this.buttonHideToTray.Name = StringDecoder.Decode(363750698);
		this.buttonHideToTray.Size = new System.Drawing.Size(162, 25);
		this.buttonHideToTray.TabIndex = 27;
		this.buttonHideToTray.Text = StringDecoder.Decode(363747355);
		this.buttonHideToTray.UseVisualStyleBackColor = true;
		this.buttonHideToTray.Click += new System.EventHandler(this.HideToTrayOnClose);
		// buttonRunItemOne
		this.buttonRunItemOne.Image = ImageResources.GetImageSelect();
		this.buttonRunItemOne.Location = new System.Drawing.Point(248, 52);
		this.buttonRunItemOne.Name = StringDecoder.Decode(363747336);
		this.buttonRunItemOne.Size = new System.Drawing.Size(24, 23);
		this.buttonRunItemOne.TabIndex = 54;
		this.buttonRunItemOne.UseVisualStyleBackColor = true;
		this.buttonRunItemOne.Click += new System.EventHandler(this.RunSelectedItemOne);
		// buttonRunItemTwo
		this.buttonRunItemTwo.Image = ImageResources.GetImageSelect();
		this.buttonRunItemTwo.Location = new System.Drawing.Point(895, 52);
		this.buttonRunItemTwo.Name = StringDecoder.Decode(363747449);
		this.buttonRunItemTwo.Size = new System.Drawing.Size(24, 23);
		this.buttonRunItemTwo.TabIndex = 55;
		this.buttonRunItemTwo.UseVisualStyleBackColor = true;
		this.buttonRunItemTwo.Click += new System.EventHandler(this.RunSelectedItemTwo);
		// buttonRunItemThree
		this.buttonRunItemThree.Image = ImageResources.GetImageSelect();
		this.buttonRunItemThree.Location = new System.Drawing.Point(575, 22);
		this.buttonRunItemThree.Name = StringDecoder.Decode(363747434);
		this.buttonRunItemThree.Size = new System.Drawing.Size(24, 23);
		this.buttonRunItemThree.TabIndex = 56;
		this.buttonRunItemThree.UseVisualStyleBackColor = true;
		this.buttonRunItemThree.Click += new System.EventHandler(this.RunSelectedItemThree);
		// buttonRunItemFour
		this.buttonRunItemFour.Image = ImageResources.GetImageSelect();
		this.buttonRunItemFour.Location = new System.Drawing.Point(575, 52);
		this.buttonRunItemFour.Name = StringDecoder.Decode(363747419);
		this.buttonRunItemFour.Size = new System.Drawing.Size(24, 23);
		this.buttonRunItemFour.TabIndex = 57;
		this.buttonRunItemFour.UseVisualStyleBackColor = true;
		this.buttonRunItemFour.Click += new System.EventHandler(this.RunSelectedItemFour);
		// buttonRunItemFive
		this.buttonRunItemFive.Image = ImageResources.GetImageSelect();
		this.buttonRunItemFive.Location = new System.Drawing.Point(575, 82);
		this.buttonRunItemFive.Name = StringDecoder.Decode(363747404);
		this.buttonRunItemFive.Size = new System.Drawing.Size(24, 23);
		this.buttonRunItemFive.TabIndex = 58;
		this.buttonRunItemFive.UseVisualStyleBackColor = true;
		this.buttonRunItemFive.Click += new System.EventHandler(this.RunSelectedItemFive);
		// buttonRunItemNine
		this.buttonRunItemNine.Image = ImageResources.GetImageSelect();
		this.buttonRunItemNine.Location = new System.Drawing.Point(248, 52);
		this.buttonRunItemNine.Name = StringDecoder.Decode(363747517);
		this.buttonRunItemNine.Size = new System.Drawing.Size(24, 23);
		this.buttonRunItemNine.TabIndex = 55;
		this.buttonRunItemNine.UseVisualStyleBackColor = true;
		this.buttonRunItemNine.Click += new System.EventHandler(this.RunSelectedItemNine);
		// buttonRunItemEight
		this.buttonRunItemEight.Image = ImageResources.GetImageSelect();
		this.buttonRunItemEight.Location = new System.Drawing.Point(575, 82);
		this.buttonRunItemEight.Name = StringDecoder.Decode(363747502);
		this.buttonRunItemEight.Size = new System.Drawing.Size(24, 23);
		this.buttonRunItemEight.TabIndex = 61;
		this.buttonRunItemEight.UseVisualStyleBackColor = true;
		this.buttonRunItemEight.Click += new System.EventHandler(this.RunSelectedItemEight);
		// buttonRunItemSeven
		this.buttonRunItemSeven.Image = ImageResources.GetImageSelect();
		this.buttonRunItemSeven.Location = new System.Drawing.Point(575, 52);
		this.buttonRunItemSeven.Name = StringDecoder.Decode(363747487);
		this.buttonRunItemSeven.Size = new System.Drawing.Size(24, 23);
		this.buttonRunItemSeven.TabIndex = 60;
		this.buttonRunItemSeven.UseVisualStyleBackColor = true;
		this.buttonRunItemSeven.Click += new System.EventHandler(this.RunSelectedItemSeven);
		// buttonRunItemSix
		this.buttonRunItemSix.Image = ImageResources.GetImageSelect();
		this.buttonRunItemSix.Location = new System.Drawing.Point(575, 22);
		this.buttonRunItemSix.Name = StringDecoder.Decode(363747456);
		this.buttonRunItemSix.Size = new System.Drawing.Size(24, 23);
		this.buttonRunItemSix.TabIndex = 59;
		this.buttonRunItemSix.UseVisualStyleBackColor = true;
		this.buttonRunItemSix.Click += new System.EventHandler(this.RunSelectedItemSix);
		// buttonRunItemTen
		this.buttonRunItemTen.Image = ImageResources.GetImageSelect();
		this.buttonRunItemTen.Location = new System.Drawing.Point(895, 52);
		this.buttonRunItemTen.Name = StringDecoder.Decode(363747569);
		this.buttonRunItemTen.Size = new System.Drawing.Size(24, 23);
		this.buttonRunItemTen.TabIndex = 62;
		this.buttonRunItemTen.UseVisualStyleBackColor = true;
		this.buttonRunItemTen.Click += new System.EventHandler(this.RunSelectedItemTen);
		// notifyIconTrayIcon
		this.notifyIconTrayIcon.ContextMenuStrip = this.contextMenuStripRightClk;
		this.notifyIconTrayIcon.Icon = ((System.Drawing.Icon)(resources.GetObject(StringDecoder.Decode(363747554))));
		this.notifyIconTrayIcon.Text = StringDecoder.Decode(363751373);
		this.notifyIconTrayIcon.Visible = true;
		this.notifyIconTrayIcon.DoubleClick += new System.EventHandler(this.RestoreFromTray);
		// contextMenuStripRightClk
		this.contextMenuStripRightClk.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F);
		this.contextMenuStripRightClk.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toggleLayoutNormalPowerRightClkMenu,
			this.toolStripMenuMainWindowOpen,
			this.toolStripSeparator1,
			this.toolStripMenuExit});
		this.contextMenuStripRightClk.Name = StringDecoder.Decode(363747547);
		this.contextMenuStripRightClk.Size = new System.Drawing.Size(207, 76);
		// toggleLayoutNormalPowerRightClkMenu
		this.toggleLayoutNormalPowerRightClkMenu.CheckOnClick = true;
		this.toggleLayoutNormalPowerRightClkMenu.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.toggleLayoutNormalPowerRightClkMenu.Name = StringDecoder.Decode(363749171);
		this.toggleLayoutNormalPowerRightClkMenu.Size = new System.Drawing.Size(206, 22);
		this.toggleLayoutNormalPowerRightClkMenu.Text = StringDecoder.Decode(363749148);
		this.toggleLayoutNormalPowerRightClkMenu.ToolTipText = StringDecoder.Decode(363749245);
		this.toggleLayoutNormalPowerRightClkMenu.Visible = false;
		this.toggleLayoutNormalPowerRightClkMenu.Click += new System.EventHandler(this.OnShutdownOptionChanged);
		// toolStripMenuMainWindowOpen
		this.toolStripMenuMainWindowOpen.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.toolStripMenuMainWindowOpen.Name = StringDecoder.Decode(363749289);
		this.toolStripMenuMainWindowOpen.Size = new System.Drawing.Size(206, 22);
		this.toolStripMenuMainWindowOpen.Text = StringDecoder.Decode(363749360);
		this.toolStripMenuMainWindowOpen.Click += new System.EventHandler(this.ShowFromTrayIcon);
		// toolStripSeparator1
		this.toolStripSeparator1.Name = StringDecoder.Decode(363749352);
		this.toolStripSeparator1.Size = new System.Drawing.Size(203, 6);
		// toolStripMenuExit
		this.toolStripMenuExit.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.toolStripMenuExit.Name = StringDecoder.Decode(363749327);
		this.toolStripMenuExit.Size = new System.Drawing.Size(206, 22);
		this.toolStripMenuExit.Text = StringDecoder.Decode(363748899);
		this.toolStripMenuExit.Click += new System.EventHandler(this.RestoreSettingsAndExit);
		// kryptonManager1
		this.kryptonManager1.GlobalPaletteMode = ComponentFactory.Krypton.Toolkit.PaletteModeManager.SparkleBlue;
		// textBoxApp
		this.textBoxApp.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
		this.textBoxApp.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.textBoxApp.Location = new System.Drawing.Point(249, 634);
		this.textBoxApp.Name = StringDecoder.Decode(363751014);
		this.textBoxApp.Size = new System.Drawing.Size(460, 23);
		this.textBoxApp.TabIndex = 30;
		this.textBoxApp.Text = StringDecoder.Decode(363742643);
		this.textBoxApp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
		this.textBoxApp.Click += new System.EventHandler(this.HandleEmptyEventB);
		this.textBoxApp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ClearDefaultTextOnKeyDown);
		this.textBoxApp.MouseDown += new System.Windows.Forms.MouseEventHandler(this.ClearDefaultTextOnMouseDown);
		// buttonActiveApp
		this.buttonActiveApp.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.buttonActiveApp.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
		this.buttonActiveApp.Location = new System.Drawing.Point(189, 633);
		this.buttonActiveApp.Name = StringDecoder.Decode(363748904);
		this.buttonActiveApp.Size = new System.Drawing.Size(52, 25);
		this.buttonActiveApp.TabIndex = 31;
		this.buttonActiveApp.Text = StringDecoder.Decode(363750684);
		this.buttonActiveApp.UseVisualStyleBackColor = true;
		this.buttonActiveApp.Click += new System.EventHandler(this.ResetControlStates);
		// timerGrowWindow
		this.timerGrowWindow.Interval = 30;
		this.timerGrowWindow.Tick += new System.EventHandler(this.GrowWindowHeight);
		// timerAnimationMainForm
		this.timerAnimationMainForm.Interval = 30;
		this.timerAnimationMainForm.Tick += new System.EventHandler(this.ShrinkWindowHeight);
		// groupBoxPresetsTop
		this.groupBoxPresetsTop.BackColor = System.Drawing.Color.Transparent;
		this.groupBoxPresetsTop.Controls.Add(this.buttonRunItemFive);
		this.groupBoxPresetsTop.Controls.Add(this.buttonRunItemFour);
		this.groupBoxPresetsTop.Controls.Add(this.buttonRunItemThree);
		this.groupBoxPresetsTop.Controls.Add(this.buttonRunItemTwo);
		this.groupBoxPresetsTop.Controls.Add(this.buttonRunItemOne);
		this.groupBoxPresetsTop.Controls.Add(this.labelHdrSpecialHoldLeftMain);
		this.groupBoxPresetsTop.Controls.Add(this.comboBoxTopMiddle);
		this.groupBoxPresetsTop.Controls.Add(this.checkBoxPresetSeven);
		this.groupBoxPresetsTop.Controls.Add(this.comboBoxHoldLeftMain);
		this.groupBoxPresetsTop.Controls.Add(this.checkBoxPresetEight);
		this.groupBoxPresetsTop.Controls.Add(this.comboBoxHoldLeftMacro);
		this.groupBoxPresetsTop.Controls.Add(this.checkBoxPresetSix);
		this.groupBoxPresetsTop.Controls.Add(this.comboBoxHoldLeftApp);
		this.groupBoxPresetsTop.Controls.Add(this.checkBoxPresetTwo);
		this.groupBoxPresetsTop.Controls.Add(this.comboBoxTopLeft);
		this.groupBoxPresetsTop.Controls.Add(this.checkBoxPresetTen);
		this.groupBoxPresetsTop.Controls.Add(this.checkBoxShowMonitoringStarted);
		this.groupBoxPresetsTop.Controls.Add(this.labelAssignAppToHotKey);
		this.groupBoxPresetsTop.Location = new System.Drawing.Point(13, 5);
		this.groupBoxPresetsTop.Name = StringDecoder.Decode(363748890);
		this.groupBoxPresetsTop.Size = new System.Drawing.Size(930, 118);
		this.groupBoxPresetsTop.TabIndex = 38;
		this.groupBoxPresetsTop.TabStop = false;
		// labelHdrSpecialHoldLeftMain
		this.labelHdrSpecialHoldLeftMain.AutoSize = true;
		this.labelHdrSpecialHoldLeftMain.BackColor = System.Drawing.Color.FromArgb(163, 163, 163);
		this.labelHdrSpecialHoldLeftMain.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelHdrSpecialHoldLeftMain.ForeColor = System.Drawing.Color.GreenYellow;
		this.labelHdrSpecialHoldLeftMain.Location = new System.Drawing.Point(407, -2);
		this.labelHdrSpecialHoldLeftMain.Name = StringDecoder.Decode(363748874);
		this.labelHdrSpecialHoldLeftMain.Size = new System.Drawing.Size(116, 17);
		this.labelHdrSpecialHoldLeftMain.TabIndex = 53;
		this.labelHdrSpecialHoldLeftMain.Text = StringDecoder.Decode(363748988);
		// comboBoxTopMiddle
		this.comboBoxTopMiddle.BackColor = System.Drawing.Color.AliceBlue;
		this.comboBoxTopMiddle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBoxTopMiddle.DropDownWidth = 177;
		this.comboBoxTopMiddle.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.comboBoxTopMiddle.FormattingEnabled = true;
		this.comboBoxTopMiddle.Items.AddRange(new object[] {
			StringDecoder.Decode(363755075),
			StringDecoder.Decode(363755180)});
		this.comboBoxTopMiddle.Location = new System.Drawing.Point(421, 53);
		this.comboBoxTopMiddle.Name = StringDecoder.Decode(363748948);
		this.comboBoxTopMiddle.Size = new System.Drawing.Size(148, 21);
		this.comboBoxTopMiddle.TabIndex = 52;
		this.comboBoxTopMiddle.TabStop = false;
		this.comboBoxTopMiddle.SelectedIndexChanged += new System.EventHandler(this.EnableSaveOnComboBoxTopMiddleChanged);
		// comboBoxHoldLeftMain
		this.comboBoxHoldLeftMain.BackColor = System.Drawing.Color.AliceBlue;
		this.comboBoxHoldLeftMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBoxHoldLeftMain.DropDownWidth = 177;
		this.comboBoxHoldLeftMain.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.comboBoxHoldLeftMain.FormattingEnabled = true;
		this.comboBoxHoldLeftMain.Items.AddRange(new object[] {
			StringDecoder.Decode(363755075),
			StringDecoder.Decode(363755180)});
		this.comboBoxHoldLeftMain.Location = new System.Drawing.Point(421, 23);
		this.comboBoxHoldLeftMain.Name = StringDecoder.Decode(363748931);
		this.comboBoxHoldLeftMain.Size = new System.Drawing.Size(148, 21);
		this.comboBoxHoldLeftMain.TabIndex = 50;
		this.comboBoxHoldLeftMain.TabStop = false;
		this.comboBoxHoldLeftMain.SelectedIndexChanged += new System.EventHandler(this.EnableSaveOnComboBoxHoldLeftMainChanged);
		// comboBoxHoldLeftMacro
		this.comboBoxHoldLeftMacro.BackColor = System.Drawing.Color.AliceBlue;
		this.comboBoxHoldLeftMacro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBoxHoldLeftMacro.DropDownWidth = 177;
		this.comboBoxHoldLeftMacro.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.comboBoxHoldLeftMacro.FormattingEnabled = true;
		this.comboBoxHoldLeftMacro.Items.AddRange(new object[] {
			StringDecoder.Decode(363755075),
			StringDecoder.Decode(363755180)});
		this.comboBoxHoldLeftMacro.Location = new System.Drawing.Point(421, 83);
		this.comboBoxHoldLeftMacro.Name = StringDecoder.Decode(363749042);
		this.comboBoxHoldLeftMacro.Size = new System.Drawing.Size(148, 21);
		this.comboBoxHoldLeftMacro.TabIndex = 48;
		this.comboBoxHoldLeftMacro.TabStop = false;
		this.comboBoxHoldLeftMacro.SelectedIndexChanged += new System.EventHandler(this.EnableSaveOnComboBoxHoldLeftMacroChanged);
		// comboBoxHoldLeftApp
		this.comboBoxHoldLeftApp.BackColor = System.Drawing.Color.AliceBlue;
		this.comboBoxHoldLeftApp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBoxHoldLeftApp.DropDownWidth = 177;
		this.comboBoxHoldLeftApp.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.comboBoxHoldLeftApp.FormattingEnabled = true;
		this.comboBoxHoldLeftApp.Items.AddRange(new object[] {
			StringDecoder.Decode(363755075),
			StringDecoder.Decode(363755180)});
		this.comboBoxHoldLeftApp.Location = new System.Drawing.Point(741, 53);
		this.comboBoxHoldLeftApp.Name = StringDecoder.Decode(363749025);
		this.comboBoxHoldLeftApp.Size = new System.Drawing.Size(148, 21);
		this.comboBoxHoldLeftApp.TabIndex = 46;
		this.comboBoxHoldLeftApp.TabStop = false;
		this.comboBoxHoldLeftApp.SelectedIndexChanged += new System.EventHandler(this.EnableSaveOnComboBoxHoldLeftAppChanged);
		// comboBoxTopLeft
		this.comboBoxTopLeft.BackColor = System.Drawing.Color.AliceBlue;
		this.comboBoxTopLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBoxTopLeft.DropDownWidth = 177;
		this.comboBoxTopLeft.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.comboBoxTopLeft.FormattingEnabled = true;
		this.comboBoxTopLeft.Items.AddRange(new object[] {
			StringDecoder.Decode(363755075),
			StringDecoder.Decode(363755180)});
		this.comboBoxTopLeft.Location = new System.Drawing.Point(94, 53);
		this.comboBoxTopLeft.Name = StringDecoder.Decode(363749008);
		this.comboBoxTopLeft.Size = new System.Drawing.Size(148, 21);
		this.comboBoxTopLeft.TabIndex = 44;
		this.comboBoxTopLeft.TabStop = false;
		this.comboBoxTopLeft.SelectedIndexChanged += new System.EventHandler(this.EnableSaveOnComboBoxTopLeftChanged);
		// labelAssignAppToHotKey
		this.labelAssignAppToHotKey.AutoSize = true;
		this.labelAssignAppToHotKey.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelAssignAppToHotKey.Location = new System.Drawing.Point(279, 75);
		this.labelAssignAppToHotKey.Name = StringDecoder.Decode(363749007);
		this.labelAssignAppToHotKey.Size = new System.Drawing.Size(0, 15);
		this.labelAssignAppToHotKey.TabIndex = 37;
		// timerResendDriverOptions
		this.timerResendDriverOptions.Interval = 3000;
		this.timerResendDriverOptions.Tick += new System.EventHandler(this.ResendDriverOptions);
		// timerMainFormShow
		this.timerMainFormShow.Interval = 500;
		this.timerMainFormShow.Tick += new System.EventHandler(this.OnShowTimerTick);
		// timerDeactAppChange
		this.timerDeactAppChange.Interval = 700;
		// contextMenuStripMain
		this.contextMenuStripMain.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F);
		this.contextMenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuOptions,
			this.toolStripMenuHelpGroup,
			this.toolStripMenuExtraGroup,
			this.toolStripSeparator5,
			this.toolStripMenuHideMenu,
			this.toolStripMenuSupport});
		this.contextMenuStripMain.Name = StringDecoder.Decode(363749105);
		this.contextMenuStripMain.Size = new System.Drawing.Size(173, 120);
		// toolStripMenuOptions
		this.toolStripMenuOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuAbout,
			this.toolStripMenuOptionEleven,
			this.toolStripMenuOptionTwelve,
			this.toolStripMenuLockedFirst,
			this.toolStripMenuLockedSecond,
			this.toolStripMenuLockedThird,
			this.toolStripSeparator2,
			this.toolStripMenuTiming});
		this.toolStripMenuOptions.Name = StringDecoder.Decode(363749097);
		this.toolStripMenuOptions.Size = new System.Drawing.Size(172, 22);
		this.toolStripMenuOptions.Text = StringDecoder.Decode(363749066);
		// toolStripMenuAbout
		this.toolStripMenuAbout.Checked = true;
		this.toolStripMenuAbout.CheckState = System.Windows.Forms.CheckState.Checked;
		this.toolStripMenuAbout.Name = StringDecoder.Decode(363748667);
		this.toolStripMenuAbout.Size = new System.Drawing.Size(666, 22);
		this.toolStripMenuAbout.Text = StringDecoder.Decode(363748721);
		this.toolStripMenuAbout.Visible = false;
		this.toolStripMenuAbout.Click += new System.EventHandler(this.ShowAboutMessage);
		// toolStripMenuOptionEleven
		this.toolStripMenuOptionEleven.Checked = true;
		this.toolStripMenuOptionEleven.CheckOnClick = true;
		this.toolStripMenuOptionEleven.CheckState = System.Windows.Forms.CheckState.Checked;
		this.toolStripMenuOptionEleven.Name = StringDecoder.Decode(363748686);
		this.toolStripMenuOptionEleven.Size = new System.Drawing.Size(666, 22);
		this.toolStripMenuOptionEleven.Text = StringDecoder.Decode(363748801);
		this.toolStripMenuOptionEleven.CheckedChanged += new System.EventHandler(this.OnOptionElevenChanged);
		// toolStripMenuOptionTwelve
		this.toolStripMenuOptionTwelve.Checked = true;
		this.toolStripMenuOptionTwelve.CheckOnClick = true;
		this.toolStripMenuOptionTwelve.CheckState = System.Windows.Forms.CheckState.Checked;
		this.toolStripMenuOptionTwelve.Name = StringDecoder.Decode(363748447);
		this.toolStripMenuOptionTwelve.Size = new System.Drawing.Size(666, 22);
		this.toolStripMenuOptionTwelve.Text = StringDecoder.Decode(363748596);
		this.toolStripMenuOptionTwelve.CheckedChanged += new System.EventHandler(this.OnOptionTwelveChanged);
		// toolStripMenuLockedFirst
		this.toolStripMenuLockedFirst.Checked = true;
		this.toolStripMenuLockedFirst.CheckOnClick = true;
		this.toolStripMenuLockedFirst.CheckState = System.Windows.Forms.CheckState.Checked;
		this.toolStripMenuLockedFirst.Enabled = false;
		this.toolStripMenuLockedFirst.Name = StringDecoder.Decode(363733795);
		this.toolStripMenuLockedFirst.Size = new System.Drawing.Size(666, 22);
		this.toolStripMenuLockedFirst.Text = StringDecoder.Decode(363733857);
		this.toolStripMenuLockedFirst.Visible = false;
		// toolStripMenuLockedSecond
		this.toolStripMenuLockedSecond.Checked = true;
		this.toolStripMenuLockedSecond.CheckOnClick = true;
		this.toolStripMenuLockedSecond.CheckState = System.Windows.Forms.CheckState.Checked;
		this.toolStripMenuLockedSecond.Enabled = false;
		this.toolStripMenuLockedSecond.Name = StringDecoder.Decode(363733945);
		this.toolStripMenuLockedSecond.Size = new System.Drawing.Size(666, 22);
		this.toolStripMenuLockedSecond.Text = StringDecoder.Decode(363734011);
		this.toolStripMenuLockedSecond.Visible = false;
		// toolStripMenuLockedThird
		this.toolStripMenuLockedThird.Checked = true;
		this.toolStripMenuLockedThird.CheckOnClick = true;
		this.toolStripMenuLockedThird.CheckState = System.Windows.Forms.CheckState.Checked;
		this.toolStripMenuLockedThird.Enabled = false;
		this.toolStripMenuLockedThird.Name = StringDecoder.Decode(363733559);
		this.toolStripMenuLockedThird.Size = new System.Drawing.Size(666, 22);
		this.toolStripMenuLockedThird.Text = StringDecoder.Decode(363733510);
		this.toolStripMenuLockedThird.Visible = false;
		// toolStripSeparator2
		this.toolStripSeparator2.Name = StringDecoder.Decode(363733613);
		this.toolStripSeparator2.Size = new System.Drawing.Size(663, 6);
		// toolStripMenuTiming
		this.toolStripMenuTiming.CheckOnClick = true;
		this.toolStripMenuTiming.Name = StringDecoder.Decode(363733572);
		this.toolStripMenuTiming.Size = new System.Drawing.Size(666, 22);
		this.toolStripMenuTiming.Text = StringDecoder.Decode(363733734);
		this.toolStripMenuTiming.CheckedChanged += new System.EventHandler(this.ApplyTimingPreset);
		// toolStripMenuHelpGroup
		this.toolStripMenuHelpGroup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuHelpHidden,
			this.toolStripMenuHelp,
			this.toolStripMenuGraphAnimation,
			this.toolStripMenuOptionI,
			this.toolStripMenuOptionJ,
			this.toolStripSeparator3,
			this.toolStripMenuGraphicsOnTop});
		this.toolStripMenuHelpGroup.Name = StringDecoder.Decode(363733293);
		this.toolStripMenuHelpGroup.Size = new System.Drawing.Size(172, 22);
		this.toolStripMenuHelpGroup.Text = StringDecoder.Decode(363733263);
		this.toolStripMenuHelpGroup.Visible = false;
		// toolStripMenuHelpHidden
		this.toolStripMenuHelpHidden.Name = StringDecoder.Decode(363733360);
		this.toolStripMenuHelpHidden.Size = new System.Drawing.Size(389, 22);
		this.toolStripMenuHelpHidden.Text = StringDecoder.Decode(363733415);
		this.toolStripMenuHelpHidden.Visible = false;
		// toolStripMenuHelp
		this.toolStripMenuHelp.Checked = true;
		this.toolStripMenuHelp.CheckState = System.Windows.Forms.CheckState.Checked;
		this.toolStripMenuHelp.Name = StringDecoder.Decode(363733473);
		this.toolStripMenuHelp.Size = new System.Drawing.Size(389, 22);
		this.toolStripMenuHelp.Text = StringDecoder.Decode(363733451);
		this.toolStripMenuHelp.Click += new System.EventHandler(this.ShowHelpMessage);
		// toolStripMenuGraphAnimation
		this.toolStripMenuGraphAnimation.CheckOnClick = true;
		this.toolStripMenuGraphAnimation.Enabled = false;
		this.toolStripMenuGraphAnimation.Name = StringDecoder.Decode(363732992);
		this.toolStripMenuGraphAnimation.Size = new System.Drawing.Size(389, 22);
		this.toolStripMenuGraphAnimation.Text = StringDecoder.Decode(363733080);
		this.toolStripMenuGraphAnimation.CheckedChanged += new System.EventHandler(this.OnGraphAnimationChanged);
		// toolStripMenuOptionI
		this.toolStripMenuOptionI.CheckOnClick = true;
		this.toolStripMenuOptionI.Enabled = false;
		this.toolStripMenuOptionI.Name = StringDecoder.Decode(363733137);
		this.toolStripMenuOptionI.Size = new System.Drawing.Size(389, 22);
		this.toolStripMenuOptionI.Text = StringDecoder.Decode(363733218);
		this.toolStripMenuOptionI.CheckedChanged += new System.EventHandler(this.OnToolStripMenuOptionICheckedChanged);
		// toolStripMenuOptionJ
		this.toolStripMenuOptionJ.CheckOnClick = true;
		this.toolStripMenuOptionJ.Enabled = false;
		this.toolStripMenuOptionJ.Name = StringDecoder.Decode(363734834);
		this.toolStripMenuOptionJ.Size = new System.Drawing.Size(389, 22);
		this.toolStripMenuOptionJ.Text = StringDecoder.Decode(363734796);
		this.toolStripMenuOptionJ.Visible = false;
		this.toolStripMenuOptionJ.CheckedChanged += new System.EventHandler(this.OnToolStripMenuOptionJCheckedChanged);
		// toolStripSeparator3
		this.toolStripSeparator3.Name = StringDecoder.Decode(363734879);
		this.toolStripSeparator3.Size = new System.Drawing.Size(386, 6);
		// toolStripMenuGraphicsOnTop
		this.toolStripMenuGraphicsOnTop.CheckOnClick = true;
		this.toolStripMenuGraphicsOnTop.Enabled = false;
		this.toolStripMenuGraphicsOnTop.Name = StringDecoder.Decode(363734966);
		this.toolStripMenuGraphicsOnTop.Size = new System.Drawing.Size(389, 22);
		this.toolStripMenuGraphicsOnTop.Text = StringDecoder.Decode(363734936);
		this.toolStripMenuGraphicsOnTop.CheckedChanged += new System.EventHandler(this.OnGraphicsOnTopChanged);
		this.toolStripMenuGraphicsOnTop.Click += new System.EventHandler(this.OnToolStripMenuGraphicsOnTopClick);
		// toolStripMenuExtraGroup
		this.toolStripMenuExtraGroup.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripMenuOptionTen,
			this.toolStripMenuOptionNine,
			this.toolStripMenuOptionEight,
			this.toolStripSeparator4,
			this.toolStripMenuMouseBasedScroll});
		this.toolStripMenuExtraGroup.Name = StringDecoder.Decode(363735033);
		this.toolStripMenuExtraGroup.Size = new System.Drawing.Size(172, 22);
		this.toolStripMenuExtraGroup.Text = StringDecoder.Decode(363735002);
		this.toolStripMenuExtraGroup.Visible = false;
		// toolStripMenuOptionTen
		this.toolStripMenuOptionTen.Checked = true;
		this.toolStripMenuOptionTen.CheckOnClick = true;
		this.toolStripMenuOptionTen.CheckState = System.Windows.Forms.CheckState.Checked;
		this.toolStripMenuOptionTen.Name = StringDecoder.Decode(363734987);
		this.toolStripMenuOptionTen.Size = new System.Drawing.Size(387, 22);
		this.toolStripMenuOptionTen.Text = StringDecoder.Decode(363734611);
		this.toolStripMenuOptionTen.CheckedChanged += new System.EventHandler(this.OnOptionTenChanged);
		// toolStripMenuOptionNine
		this.toolStripMenuOptionNine.Checked = true;
		this.toolStripMenuOptionNine.CheckOnClick = true;
		this.toolStripMenuOptionNine.CheckState = System.Windows.Forms.CheckState.Checked;
		this.toolStripMenuOptionNine.Name = StringDecoder.Decode(363734700);
		this.toolStripMenuOptionNine.Size = new System.Drawing.Size(387, 22);
		this.toolStripMenuOptionNine.Text = StringDecoder.Decode(363733218);
		this.toolStripMenuOptionNine.CheckedChanged += new System.EventHandler(this.OnOptionNineChanged);
		this.toolStripMenuOptionNine.Click += new System.EventHandler(this.OnToolStripMenuOptionNineClick);
		// toolStripMenuOptionEight
		this.toolStripMenuOptionEight.Checked = true;
		this.toolStripMenuOptionEight.CheckOnClick = true;
		this.toolStripMenuOptionEight.CheckState = System.Windows.Forms.CheckState.Checked;
		this.toolStripMenuOptionEight.Name = StringDecoder.Decode(363734761);
		this.toolStripMenuOptionEight.Size = new System.Drawing.Size(387, 22);
		this.toolStripMenuOptionEight.Text = StringDecoder.Decode(363734332);
		this.toolStripMenuOptionEight.CheckedChanged += new System.EventHandler(this.OnOptionEightChanged);
		// toolStripSeparator4
		this.toolStripSeparator4.Name = StringDecoder.Decode(363734397);
		this.toolStripSeparator4.Size = new System.Drawing.Size(384, 6);
		// toolStripMenuMouseBasedScroll
		this.toolStripMenuMouseBasedScroll.CheckOnClick = true;
		this.toolStripMenuMouseBasedScroll.Name = StringDecoder.Decode(363734356);
		this.toolStripMenuMouseBasedScroll.Size = new System.Drawing.Size(387, 22);
		this.toolStripMenuMouseBasedScroll.Text = StringDecoder.Decode(363734936);
		this.toolStripMenuMouseBasedScroll.CheckedChanged += new System.EventHandler(this.OnMouseBasedScrollChanged);
		this.toolStripMenuMouseBasedScroll.Click += new System.EventHandler(this.OnToolStripMenuMouseBasedScrollClick);
		// toolStripSeparator5
		this.toolStripSeparator5.Name = StringDecoder.Decode(363734437);
		this.toolStripSeparator5.Size = new System.Drawing.Size(169, 6);
		// toolStripMenuHideMenu
		this.toolStripMenuHideMenu.Name = StringDecoder.Decode(363734428);
		this.toolStripMenuHideMenu.Size = new System.Drawing.Size(172, 22);
		this.toolStripMenuHideMenu.Text = StringDecoder.Decode(363734524);
		this.toolStripMenuHideMenu.Visible = false;
		this.toolStripMenuHideMenu.Click += new System.EventHandler(this.HideContextMenu);
		// toolStripMenuSupport
		this.toolStripMenuSupport.Name = StringDecoder.Decode(363734506);
		this.toolStripMenuSupport.Size = new System.Drawing.Size(172, 22);
		this.toolStripMenuSupport.Text = StringDecoder.Decode(363734070);
		this.toolStripMenuSupport.Click += new System.EventHandler(this.OpenSupportPage);
		// groupBoxSpecialHold
		this.groupBoxSpecialHold.BackColor = System.Drawing.Color.Transparent;
		this.groupBoxSpecialHold.Controls.Add(this.labelHiddenPreset);
		this.groupBoxSpecialHold.Controls.Add(this.buttonRunItemTen);
		this.groupBoxSpecialHold.Controls.Add(this.buttonRunItemEight);
		this.groupBoxSpecialHold.Controls.Add(this.buttonRunItemSeven);
		this.groupBoxSpecialHold.Controls.Add(this.buttonRunItemSix);
		this.groupBoxSpecialHold.Controls.Add(this.buttonRunItemNine);
		this.groupBoxSpecialHold.Controls.Add(this.checkBoxDisabledGroup);
		this.groupBoxSpecialHold.Controls.Add(this.labelHdrSpecialHoldRightMain);
		this.groupBoxSpecialHold.Controls.Add(this.comboBoxSpecialMiddle);
		this.groupBoxSpecialHold.Controls.Add(this.checkBoxPresetFour);
		this.groupBoxSpecialHold.Controls.Add(this.comboBoxHoldRightMain);
		this.groupBoxSpecialHold.Controls.Add(this.checkBoxPresetFive);
		this.groupBoxSpecialHold.Controls.Add(this.comboBoxHoldRightMacro);
		this.groupBoxSpecialHold.Controls.Add(this.checkBoxPresetThree);
		this.groupBoxSpecialHold.Controls.Add(this.comboBoxSpecialApp);
		this.groupBoxSpecialHold.Controls.Add(this.checkBoxPresetOne);
		this.groupBoxSpecialHold.Controls.Add(this.comboBoxSpecialLeft);
		this.groupBoxSpecialHold.Controls.Add(this.checkBoxPresetNine);
		this.groupBoxSpecialHold.Controls.Add(this.checkBoxUsbMonStarted);
		this.groupBoxSpecialHold.Controls.Add(this.checkBoxTabbingUsesWholeScreen);
		this.groupBoxSpecialHold.Controls.Add(this.buttonSpecialPickSecond);
		this.groupBoxSpecialHold.Controls.Add(this.checkBoxHideStatusWindow);
		this.groupBoxSpecialHold.Controls.Add(this.labelClipFiller);
		this.groupBoxSpecialHold.Location = new System.Drawing.Point(13, 130);
		this.groupBoxSpecialHold.Name = StringDecoder.Decode(363734062);
		this.groupBoxSpecialHold.Size = new System.Drawing.Size(930, 118);
		this.groupBoxSpecialHold.TabIndex = 55;
		this.groupBoxSpecialHold.TabStop = false;
		// labelHiddenPreset
		this.labelHiddenPreset.AutoSize = true;
		this.labelHiddenPreset.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelHiddenPreset.ForeColor = System.Drawing.Color.White;
		this.labelHiddenPreset.Location = new System.Drawing.Point(1039, 90);
		this.labelHiddenPreset.Name = StringDecoder.Decode(363734046);
		this.labelHiddenPreset.Size = new System.Drawing.Size(61, 15);
		this.labelHiddenPreset.TabIndex = 63;
		this.labelHiddenPreset.Text = StringDecoder.Decode(363747962);
		this.labelHiddenPreset.Visible = false;
		// labelHdrSpecialHoldRightMain
		this.labelHdrSpecialHoldRightMain.AutoSize = true;
		this.labelHdrSpecialHoldRightMain.BackColor = System.Drawing.Color.FromArgb(163, 163, 163);
		this.labelHdrSpecialHoldRightMain.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelHdrSpecialHoldRightMain.ForeColor = System.Drawing.Color.GreenYellow;
		this.labelHdrSpecialHoldRightMain.Location = new System.Drawing.Point(407, -2);
		this.labelHdrSpecialHoldRightMain.Name = StringDecoder.Decode(363734016);
		this.labelHdrSpecialHoldRightMain.Size = new System.Drawing.Size(116, 17);
		this.labelHdrSpecialHoldRightMain.TabIndex = 53;
		this.labelHdrSpecialHoldRightMain.Text = StringDecoder.Decode(363734130);
		// comboBoxSpecialMiddle
		this.comboBoxSpecialMiddle.BackColor = System.Drawing.Color.AliceBlue;
		this.comboBoxSpecialMiddle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBoxSpecialMiddle.DropDownWidth = 177;
		this.comboBoxSpecialMiddle.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.comboBoxSpecialMiddle.FormattingEnabled = true;
		this.comboBoxSpecialMiddle.Items.AddRange(new object[] {
			StringDecoder.Decode(363755075),
			StringDecoder.Decode(363755180)});
		this.comboBoxSpecialMiddle.Location = new System.Drawing.Point(421, 53);
		this.comboBoxSpecialMiddle.Name = StringDecoder.Decode(363734122);
		this.comboBoxSpecialMiddle.Size = new System.Drawing.Size(148, 21);
		this.comboBoxSpecialMiddle.TabIndex = 52;
		this.comboBoxSpecialMiddle.TabStop = false;
		this.comboBoxSpecialMiddle.SelectedIndexChanged += new System.EventHandler(this.EnableSaveOnComboBoxSpecialMiddleChanged);
		// comboBoxHoldRightMain
		this.comboBoxHoldRightMain.BackColor = System.Drawing.Color.AliceBlue;
		this.comboBoxHoldRightMain.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBoxHoldRightMain.DropDownWidth = 177;
		this.comboBoxHoldRightMain.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.comboBoxHoldRightMain.FormattingEnabled = true;
		this.comboBoxHoldRightMain.Items.AddRange(new object[] {
			StringDecoder.Decode(363755075),
			StringDecoder.Decode(363755180)});
		this.comboBoxHoldRightMain.Location = new System.Drawing.Point(421, 23);
		this.comboBoxHoldRightMain.Name = StringDecoder.Decode(363734105);
		this.comboBoxHoldRightMain.Size = new System.Drawing.Size(148, 21);
		this.comboBoxHoldRightMain.TabIndex = 50;
		this.comboBoxHoldRightMain.TabStop = false;
		this.comboBoxHoldRightMain.SelectedIndexChanged += new System.EventHandler(this.EnableSaveOnComboBoxHoldRightMainChanged);
		// comboBoxHoldRightMacro
		this.comboBoxHoldRightMacro.BackColor = System.Drawing.Color.AliceBlue;
		this.comboBoxHoldRightMacro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBoxHoldRightMacro.DropDownWidth = 177;
		this.comboBoxHoldRightMacro.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.comboBoxHoldRightMacro.FormattingEnabled = true;
		this.comboBoxHoldRightMacro.Items.AddRange(new object[] {
			StringDecoder.Decode(363755075),
			StringDecoder.Decode(363755180)});
		this.comboBoxHoldRightMacro.Location = new System.Drawing.Point(421, 83);
		this.comboBoxHoldRightMacro.Name = StringDecoder.Decode(363734088);
		this.comboBoxHoldRightMacro.Size = new System.Drawing.Size(148, 21);
		this.comboBoxHoldRightMacro.TabIndex = 48;
		this.comboBoxHoldRightMacro.TabStop = false;
		this.comboBoxHoldRightMacro.SelectedIndexChanged += new System.EventHandler(this.EnableSaveOnComboBoxHoldRightMacroChanged);
		// comboBoxSpecialApp
		this.comboBoxSpecialApp.BackColor = System.Drawing.Color.AliceBlue;
		this.comboBoxSpecialApp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBoxSpecialApp.DropDownWidth = 177;
		this.comboBoxSpecialApp.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.comboBoxSpecialApp.FormattingEnabled = true;
		this.comboBoxSpecialApp.Items.AddRange(new object[] {
			StringDecoder.Decode(363755075),
			StringDecoder.Decode(363755180)});
		this.comboBoxSpecialApp.Location = new System.Drawing.Point(741, 53);
		this.comboBoxSpecialApp.Name = StringDecoder.Decode(363734183);
		this.comboBoxSpecialApp.Size = new System.Drawing.Size(148, 21);
		this.comboBoxSpecialApp.TabIndex = 46;
		this.comboBoxSpecialApp.TabStop = false;
		this.comboBoxSpecialApp.SelectedIndexChanged += new System.EventHandler(this.EnableSaveOnComboBoxSpecialAppChanged);
		// comboBoxSpecialLeft
		this.comboBoxSpecialLeft.BackColor = System.Drawing.Color.AliceBlue;
		this.comboBoxSpecialLeft.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.comboBoxSpecialLeft.DropDownWidth = 177;
		this.comboBoxSpecialLeft.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.comboBoxSpecialLeft.FormattingEnabled = true;
		this.comboBoxSpecialLeft.Items.AddRange(new object[] {
			StringDecoder.Decode(363755075),
			StringDecoder.Decode(363755180)});
		this.comboBoxSpecialLeft.Location = new System.Drawing.Point(94, 53);
		this.comboBoxSpecialLeft.Name = StringDecoder.Decode(363734166);
		this.comboBoxSpecialLeft.Size = new System.Drawing.Size(148, 21);
		this.comboBoxSpecialLeft.TabIndex = 44;
		this.comboBoxSpecialLeft.TabStop = false;
		this.comboBoxSpecialLeft.SelectedIndexChanged += new System.EventHandler(this.EnableSaveOnComboBoxSpecialLeftChanged);
		// labelClipFiller
		this.labelClipFiller.AutoSize = true;
		this.labelClipFiller.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelClipFiller.Location = new System.Drawing.Point(279, 75);
		this.labelClipFiller.Name = StringDecoder.Decode(363734149);
		this.labelClipFiller.Size = new System.Drawing.Size(0, 15);
		this.labelClipFiller.TabIndex = 37;
		// groupBoxLower
		this.groupBoxLower.BackColor = System.Drawing.Color.Transparent;
		this.groupBoxLower.Controls.Add(this.checkBoxLevel);
		this.groupBoxLower.Controls.Add(this.buttonShowMenu);
		this.groupBoxLower.Controls.Add(this.checkBoxModeTwo);
		this.groupBoxLower.Controls.Add(this.labelLowerRight);
		this.groupBoxLower.Controls.Add(this.labelValueLowerRight);
		this.groupBoxLower.Controls.Add(this.labelAccelMouseMoveOnMax);
		this.groupBoxLower.Controls.Add(this.checkBoxMainLayout);
		this.groupBoxLower.Controls.Add(this.checkBoxMonitorForNewUsb);
		this.groupBoxLower.Controls.Add(this.checkBoxPanelEleven);
		this.groupBoxLower.Controls.Add(this.checkBoxPanelTen);
		this.groupBoxLower.Controls.Add(this.checkBoxOptionThirteen);
		this.groupBoxLower.Controls.Add(this.trackBarAccelMouseMoveTime);
		this.groupBoxLower.Controls.Add(this.labelHdrLowerMain);
		this.groupBoxLower.Controls.Add(this.checkBoxShowTagThird);
		this.groupBoxLower.Controls.Add(this.labelMaxMouseMoveDist50);
		this.groupBoxLower.Controls.Add(this.checkBoxSpecialToggle);
		this.groupBoxLower.Controls.Add(this.checkBoxAllDisplaysSecond);
		this.groupBoxLower.Controls.Add(this.buttonSpecialPickFirst);
		this.groupBoxLower.Controls.Add(this.checkBoxAutoCloseSecond);
		this.groupBoxLower.Controls.Add(this.labelLowerFiller);
		this.groupBoxLower.Controls.Add(this.checkBoxSecondaryOption);
		this.groupBoxLower.Controls.Add(this.checkBoxright2FingerTapInverted);
		this.groupBoxLower.Controls.Add(this.labelMaxMouseMoveDist0);
		this.groupBoxLower.Location = new System.Drawing.Point(13, 255);
		this.groupBoxLower.Name = StringDecoder.Decode(363734263);
		this.groupBoxLower.Size = new System.Drawing.Size(930, 117);
		this.groupBoxLower.TabIndex = 56;
		this.groupBoxLower.TabStop = false;
		// checkBoxLevel
		this.checkBoxLevel.AutoSize = true;
		this.checkBoxLevel.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxLevel.ForeColor = System.Drawing.Color.White;
		this.checkBoxLevel.Location = new System.Drawing.Point(282, 82);
		this.checkBoxLevel.Name = StringDecoder.Decode(363734247);
		this.checkBoxLevel.Size = new System.Drawing.Size(111, 19);
		this.checkBoxLevel.TabIndex = 61;
		this.checkBoxLevel.Text = StringDecoder.Decode(363734230);
		this.checkBoxLevel.UseVisualStyleBackColor = true;
		this.checkBoxLevel.CheckedChanged += new System.EventHandler(this.OnLevelChanged);
		// checkBoxModeTwo
		this.checkBoxModeTwo.AutoSize = true;
		this.checkBoxModeTwo.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.checkBoxModeTwo.ForeColor = System.Drawing.Color.White;
		this.checkBoxModeTwo.Location = new System.Drawing.Point(13, 52);
		this.checkBoxModeTwo.Name = StringDecoder.Decode(363734222);
		this.checkBoxModeTwo.Size = new System.Drawing.Size(362, 19);
		this.checkBoxModeTwo.TabIndex = 60;
		this.checkBoxModeTwo.Text = StringDecoder.Decode(363735869);
		this.checkBoxModeTwo.UseVisualStyleBackColor = true;
		this.checkBoxModeTwo.CheckedChanged += new System.EventHandler(this.OnModeTwoChanged);
		// labelLowerRight
		this.labelLowerRight.AutoSize = true;
		this.labelLowerRight.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelLowerRight.Location = new System.Drawing.Point(755, 83);
		this.labelLowerRight.Name = StringDecoder.Decode(363735910);
		this.labelLowerRight.Size = new System.Drawing.Size(163, 15);
		this.labelLowerRight.TabIndex = 59;
		this.labelLowerRight.Text = StringDecoder.Decode(363735912);
		// labelAccelMouseMoveOnMax
		this.labelAccelMouseMoveOnMax.AutoSize = true;
		this.labelAccelMouseMoveOnMax.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelAccelMouseMoveOnMax.ForeColor = System.Drawing.Color.White;
		this.labelAccelMouseMoveOnMax.Location = new System.Drawing.Point(710, 25);
		this.labelAccelMouseMoveOnMax.Name = StringDecoder.Decode(363735981);
		this.labelAccelMouseMoveOnMax.Size = new System.Drawing.Size(36, 15);
		this.labelAccelMouseMoveOnMax.TabIndex = 37;
		this.labelAccelMouseMoveOnMax.Text = StringDecoder.Decode(363744742);
		// labelHdrLowerMain
		this.labelHdrLowerMain.AutoSize = true;
		this.labelHdrLowerMain.BackColor = System.Drawing.Color.FromArgb(163, 163, 163);
		this.labelHdrLowerMain.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelHdrLowerMain.ForeColor = System.Drawing.Color.GreenYellow;
		this.labelHdrLowerMain.Location = new System.Drawing.Point(407, -2);
		this.labelHdrLowerMain.Name = StringDecoder.Decode(363735967);
		this.labelHdrLowerMain.Size = new System.Drawing.Size(116, 17);
		this.labelHdrLowerMain.TabIndex = 53;
		this.labelHdrLowerMain.Text = StringDecoder.Decode(363735937);
		// labelLowerFiller
		this.labelLowerFiller.AutoSize = true;
		this.labelLowerFiller.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.labelLowerFiller.Location = new System.Drawing.Point(279, 75);
		this.labelLowerFiller.Name = StringDecoder.Decode(363736057);
		this.labelLowerFiller.Size = new System.Drawing.Size(0, 15);
		this.labelLowerFiller.TabIndex = 37;
		// buttonSave
		this.buttonSave.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.buttonSave.Image = ImageResources.GetImageSave();
		this.buttonSave.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
		this.buttonSave.Location = new System.Drawing.Point(11, 512);
		this.buttonSave.Name = StringDecoder.Decode(363736043);
		this.buttonSave.Size = new System.Drawing.Size(162, 25);
		this.buttonSave.TabIndex = 40;
		this.buttonSave.Text = StringDecoder.Decode(363736029);
		this.buttonSave.UseVisualStyleBackColor = true;
		this.buttonSave.Click += new System.EventHandler(this.OpenHomepage);
		// buttonApply
		this.buttonApply.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.buttonApply.Image = ImageResources.GetImageLoad();
		this.buttonApply.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
		this.buttonApply.Location = new System.Drawing.Point(11, 598);
		this.buttonApply.Name = StringDecoder.Decode(363736014);
		this.buttonApply.Size = new System.Drawing.Size(162, 25);
		this.buttonApply.TabIndex = 29;
		this.buttonApply.Text = StringDecoder.Decode(363750553);
		this.buttonApply.UseVisualStyleBackColor = true;
		this.buttonApply.Click += new System.EventHandler(this.ShowDpiCheckDialog);
		// buttonShowUiTutorial
		this.buttonShowUiTutorial.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.buttonShowUiTutorial.Image = ImageResources.GetImageGuide();
		this.buttonShowUiTutorial.ImageAlign = System.Drawing.ContentAlignment.BottomLeft;
		this.buttonShowUiTutorial.Location = new System.Drawing.Point(11, 555);
		this.buttonShowUiTutorial.Name = StringDecoder.Decode(363735600);
		this.buttonShowUiTutorial.Size = new System.Drawing.Size(162, 25);
		this.buttonShowUiTutorial.TabIndex = 28;
		this.buttonShowUiTutorial.Text = StringDecoder.Decode(363735586);
		this.buttonShowUiTutorial.UseVisualStyleBackColor = true;
		this.buttonShowUiTutorial.Click += new System.EventHandler(this.CheckDisplayScaling);
		// buttonApplication
		this.buttonApplication.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.buttonApplication.Image = ImageResources.GetImageLoadSetting();
		this.buttonApplication.ImageAlign = System.Drawing.ContentAlignment.BottomCenter;
		this.buttonApplication.Location = new System.Drawing.Point(782, 566);
		this.buttonApplication.Name = StringDecoder.Decode(363751130);
		this.buttonApplication.Size = new System.Drawing.Size(162, 57);
		this.buttonApplication.TabIndex = 0;
		this.buttonApplication.Text = StringDecoder.Decode(363735569);
		this.buttonApplication.TextAlign = System.Drawing.ContentAlignment.TopCenter;
		this.buttonApplication.UseVisualStyleBackColor = true;
		this.buttonApplication.Click += new System.EventHandler(this.ApplyOptions32);
		// contextMenuStripClip
		this.contextMenuStripClip.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 9F);
		this.contextMenuStripClip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.saveCurrentClipToFileToolStripMenuItem,
			this.toolStripMenuClipDisabled});
		this.contextMenuStripClip.Name = StringDecoder.Decode(363735565);
		this.contextMenuStripClip.Size = new System.Drawing.Size(182, 48);
		// saveCurrentClipToFileToolStripMenuItem
		this.saveCurrentClipToFileToolStripMenuItem.Name = StringDecoder.Decode(363735653);
		this.saveCurrentClipToFileToolStripMenuItem.Size = new System.Drawing.Size(181, 22);
		this.saveCurrentClipToFileToolStripMenuItem.Text = StringDecoder.Decode(363750195);
		// toolStripMenuClipDisabled
		this.toolStripMenuClipDisabled.Enabled = false;
		this.toolStripMenuClipDisabled.Name = StringDecoder.Decode(363735628);
		this.toolStripMenuClipDisabled.Size = new System.Drawing.Size(181, 22);
		this.toolStripMenuClipDisabled.Text = StringDecoder.Decode(363735701);
		// RefreshPreview
		this.RefreshPreview.Name = "RefreshPreview";
		// Btn_Reset
		this.Btn_Reset.Name = "Btn_Reset";
		// Btn_Refresh
		this.Btn_Refresh.Name = "Btn_Refresh";
		// buttonHoldUp
		this.buttonHoldUp.Name = "buttonHoldUp";
		// PCS_Pointer
		this.PCS_Pointer.Name = "PCS_Pointer";
		// PCS_ScrollSpeed
		this.PCS_ScrollSpeed.Name = "PCS_ScrollSpeed";
		// PCS_Dynamic
		this.PCS_Dynamic.Name = "PCS_Dynamic";
		// Trk_ScrollMin
		this.Trk_ScrollMin.Name = "Trk_ScrollMin";
		// Trk_ScrollMax
		this.Trk_ScrollMax.Name = "Trk_ScrollMax";
		// Trk_ScrollSpeed
		this.Trk_ScrollSpeed.Name = "Trk_ScrollSpeed";
		// Chk_ScrollMode
		this.Chk_ScrollMode.Name = "Chk_ScrollMode";
		// Chk_KeyboardBlock
		this.Chk_KeyboardBlock.Name = "Chk_KeyboardBlock";
		// Chk_DynamicPointer
		this.Chk_DynamicPointer.Name = "Chk_DynamicPointer";
		// Chk_Precision
		this.Chk_Precision.Name = "Chk_Precision";
		// Chk_AdvancedCancel
		this.Chk_AdvancedCancel.Name = "Chk_AdvancedCancel";
		// Chk_AdvancedPrecision
		this.Chk_AdvancedPrecision.Name = "Chk_AdvancedPrecision";
		// Chk_ShutdownDelay
		this.Chk_ShutdownDelay.Name = "Chk_ShutdownDelay";
		// Chk_TimedAction
		this.Chk_TimedAction.Name = "Chk_TimedAction";
		this.Chk_TimedAction.AutoSize = true;
		this.Chk_TimedAction.Location = new System.Drawing.Point(955, 276);
		this.Chk_TimedAction.Text = "Chk_TimedAction";
		this.Chk_TimedAction.CheckedChanged += new System.EventHandler(this.EnableSaveOnOptionChanged);
		// checkBoxOneFingerPanning
		this.checkBoxOneFingerPanning.Name = "checkBoxOneFingerPanning";
		this.checkBoxOneFingerPanning.AutoSize = true;
		this.checkBoxOneFingerPanning.Location = new System.Drawing.Point(955, 12);
		this.checkBoxOneFingerPanning.Text = "checkBoxOneFingerPanning";
		this.checkBoxOneFingerPanning.CheckedChanged += new System.EventHandler(this.EnableSaveOnOptionChanged);
		// checkBoxSearchCtrl
		this.checkBoxSearchCtrl.Name = "checkBoxSearchCtrl";
		this.checkBoxSearchCtrl.AutoSize = true;
		this.checkBoxSearchCtrl.Location = new System.Drawing.Point(955, 36);
		this.checkBoxSearchCtrl.Text = "checkBoxSearchCtrl";
		this.checkBoxSearchCtrl.CheckedChanged += new System.EventHandler(this.EnableSaveOnOptionChanged);
		// checkBoxUKey
		this.checkBoxUKey.Name = "checkBoxUKey";
		this.checkBoxUKey.AutoSize = true;
		this.checkBoxUKey.Location = new System.Drawing.Point(955, 60);
		this.checkBoxUKey.Text = "checkBoxUKey";
		this.checkBoxUKey.CheckedChanged += new System.EventHandler(this.EnableSaveOnOptionChanged);
		// checkBoxStopAcceleratorProcess
		this.checkBoxStopAcceleratorProcess.Name = "checkBoxStopAcceleratorProcess";
		this.checkBoxStopAcceleratorProcess.AutoSize = true;
		this.checkBoxStopAcceleratorProcess.Location = new System.Drawing.Point(955, 84);
		this.checkBoxStopAcceleratorProcess.Text = "checkBoxStopAcceleratorProcess";
		this.checkBoxStopAcceleratorProcess.CheckedChanged += new System.EventHandler(this.EnableSaveOnOptionChanged);
		// checkBoxPanningSlider
		this.checkBoxPanningSlider.Name = "checkBoxPanningSlider";
		this.checkBoxPanningSlider.AutoSize = true;
		this.checkBoxPanningSlider.Location = new System.Drawing.Point(955, 108);
		this.checkBoxPanningSlider.Text = "checkBoxPanningSlider";
		this.checkBoxPanningSlider.CheckedChanged += new System.EventHandler(this.EnableSaveOnOptionChanged);
		// checkBoxEnableLogging
		this.checkBoxEnableLogging.Name = "checkBoxEnableLogging";
		this.checkBoxEnableLogging.AutoSize = true;
		this.checkBoxEnableLogging.Location = new System.Drawing.Point(955, 132);
		this.checkBoxEnableLogging.Text = "checkBoxEnableLogging";
		this.checkBoxEnableLogging.CheckedChanged += new System.EventHandler(this.EnableSaveOnOptionChanged);
		// checkBoxRestoreCustomScrollValues
		this.checkBoxRestoreCustomScrollValues.Name = "checkBoxRestoreCustomScrollValues";
		this.checkBoxRestoreCustomScrollValues.AutoSize = true;
		this.checkBoxRestoreCustomScrollValues.Location = new System.Drawing.Point(955, 180);
		this.checkBoxRestoreCustomScrollValues.Text = "checkBoxRestoreCustomScrollValues";
		this.checkBoxRestoreCustomScrollValues.CheckedChanged += new System.EventHandler(this.EnableSaveOnOptionChanged);
		// checkBoxSynapticsSettings
		this.checkBoxSynapticsSettings.Name = "checkBoxSynapticsSettings";
		this.checkBoxSynapticsSettings.AutoSize = true;
		this.checkBoxSynapticsSettings.Location = new System.Drawing.Point(955, 204);
		this.checkBoxSynapticsSettings.Text = "checkBoxSynapticsSettings";
		this.checkBoxSynapticsSettings.CheckedChanged += new System.EventHandler(this.EnableSaveOnOptionChanged);
		// checkBoxHandLock
		this.checkBoxHandLock.Name = "checkBoxHandLock";
		this.checkBoxHandLock.AutoSize = true;
		this.checkBoxHandLock.Location = new System.Drawing.Point(955, 228);
		this.checkBoxHandLock.Text = "checkBoxHandLock";
		this.checkBoxHandLock.CheckedChanged += new System.EventHandler(this.EnableSaveOnOptionChanged);
		// checkBoxUseScrollButtons
		this.checkBoxUseScrollButtons.Name = "checkBoxUseScrollButtons";
		this.checkBoxUseScrollButtons.AutoSize = true;
		this.checkBoxUseScrollButtons.Location = new System.Drawing.Point(955, 252);
		this.checkBoxUseScrollButtons.Text = "checkBoxUseScrollButtons";
		this.checkBoxUseScrollButtons.CheckedChanged += new System.EventHandler(this.EnableSaveOnOptionChanged);
		// checkBoxCtrlKey
		this.checkBoxCtrlKey.Name = "checkBoxCtrlKey";
		this.checkBoxCtrlKey.AutoSize = true;
		this.checkBoxCtrlKey.Location = new System.Drawing.Point(955, 156);
		this.checkBoxCtrlKey.Text = "checkBoxCtrlKey";
		this.checkBoxCtrlKey.CheckedChanged += new System.EventHandler(this.EnableSaveOnOptionChanged);
		// checkBoxDisableRightClickTimeout
		this.checkBoxDisableRightClickTimeout.Name = "checkBoxDisableRightClickTimeout";
		this.checkBoxDisableRightClickTimeout.AutoSize = true;
		this.checkBoxDisableRightClickTimeout.Location = new System.Drawing.Point(955, 300);
		this.checkBoxDisableRightClickTimeout.Text = "checkBoxDisableRightClickTimeout";
		this.checkBoxDisableRightClickTimeout.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// checkBoxUseHKCUMouseValues
		this.checkBoxUseHKCUMouseValues.Name = "checkBoxUseHKCUMouseValues";
		this.checkBoxUseHKCUMouseValues.AutoSize = true;
		this.checkBoxUseHKCUMouseValues.Location = new System.Drawing.Point(955, 324);
		this.checkBoxUseHKCUMouseValues.Text = "checkBoxUseHKCUMouseValues";
		this.checkBoxUseHKCUMouseValues.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// checkBoxDisableOnBattery
		this.checkBoxDisableOnBattery.Name = "checkBoxDisableOnBattery";
		this.checkBoxDisableOnBattery.AutoSize = true;
		this.checkBoxDisableOnBattery.Location = new System.Drawing.Point(955, 348);
		this.checkBoxDisableOnBattery.Text = "checkBoxDisableOnBattery";
		this.checkBoxDisableOnBattery.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// checkBoxUseTriggerAreaToolTraySupport
		this.checkBoxUseTriggerAreaToolTraySupport.Name = "checkBoxUseTriggerAreaToolTraySupport";
		this.checkBoxUseTriggerAreaToolTraySupport.AutoSize = true;
		this.checkBoxUseTriggerAreaToolTraySupport.Location = new System.Drawing.Point(955, 372);
		this.checkBoxUseTriggerAreaToolTraySupport.Text = "checkBoxUseTriggerAreaToolTraySupport";
		this.checkBoxUseTriggerAreaToolTraySupport.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// checkBoxUseLeftEdgePanningSupport
		this.checkBoxUseLeftEdgePanningSupport.Name = "checkBoxUseLeftEdgePanningSupport";
		this.checkBoxUseLeftEdgePanningSupport.AutoSize = true;
		this.checkBoxUseLeftEdgePanningSupport.Location = new System.Drawing.Point(955, 396);
		this.checkBoxUseLeftEdgePanningSupport.Text = "checkBoxUseLeftEdgePanningSupport";
		this.checkBoxUseLeftEdgePanningSupport.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// checkBoxUseRightEdgePanningSupport
		this.checkBoxUseRightEdgePanningSupport.Name = "checkBoxUseRightEdgePanningSupport";
		this.checkBoxUseRightEdgePanningSupport.AutoSize = true;
		this.checkBoxUseRightEdgePanningSupport.Location = new System.Drawing.Point(955, 420);
		this.checkBoxUseRightEdgePanningSupport.Text = "checkBoxUseRightEdgePanningSupport";
		this.checkBoxUseRightEdgePanningSupport.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// checkBoxUseBottomEdgePanningSupport
		this.checkBoxUseBottomEdgePanningSupport.Name = "checkBoxUseBottomEdgePanningSupport";
		this.checkBoxUseBottomEdgePanningSupport.AutoSize = true;
		this.checkBoxUseBottomEdgePanningSupport.Location = new System.Drawing.Point(955, 444);
		this.checkBoxUseBottomEdgePanningSupport.Text = "checkBoxUseBottomEdgePanningSupport";
		this.checkBoxUseBottomEdgePanningSupport.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// checkBoxUseRightClickToolSupport
		this.checkBoxUseRightClickToolSupport.Name = "checkBoxUseRightClickToolSupport";
		this.checkBoxUseRightClickToolSupport.AutoSize = true;
		this.checkBoxUseRightClickToolSupport.Location = new System.Drawing.Point(955, 468);
		this.checkBoxUseRightClickToolSupport.Text = "checkBoxUseRightClickToolSupport";
		this.checkBoxUseRightClickToolSupport.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// checkBoxUseDoubleClickOneFingerPanSupport
		this.checkBoxUseDoubleClickOneFingerPanSupport.Name = "checkBoxUseDoubleClickOneFingerPanSupport";
		this.checkBoxUseDoubleClickOneFingerPanSupport.AutoSize = true;
		this.checkBoxUseDoubleClickOneFingerPanSupport.Location = new System.Drawing.Point(955, 492);
		this.checkBoxUseDoubleClickOneFingerPanSupport.Text = "checkBoxUseDoubleClickOneFingerPanSupport";
		this.checkBoxUseDoubleClickOneFingerPanSupport.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// checkBoxUseClickWhileTapTooSupport
		this.checkBoxUseClickWhileTapTooSupport.Name = "checkBoxUseClickWhileTapTooSupport";
		this.checkBoxUseClickWhileTapTooSupport.AutoSize = true;
		this.checkBoxUseClickWhileTapTooSupport.Location = new System.Drawing.Point(955, 516);
		this.checkBoxUseClickWhileTapTooSupport.Text = "checkBoxUseClickWhileTapTooSupport";
		this.checkBoxUseClickWhileTapTooSupport.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// checkBoxUseMacPanningSupport
		this.checkBoxUseMacPanningSupport.Name = "checkBoxUseMacPanningSupport";
		this.checkBoxUseMacPanningSupport.AutoSize = true;
		this.checkBoxUseMacPanningSupport.Location = new System.Drawing.Point(955, 540);
		this.checkBoxUseMacPanningSupport.Text = "checkBoxUseMacPanningSupport";
		this.checkBoxUseMacPanningSupport.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// checkBoxUseReverseWheelMode
		this.checkBoxUseReverseWheelMode.Name = "checkBoxUseReverseWheelMode";
		this.checkBoxUseReverseWheelMode.AutoSize = true;
		this.checkBoxUseReverseWheelMode.Location = new System.Drawing.Point(955, 564);
		this.checkBoxUseReverseWheelMode.Text = "checkBoxUseReverseWheelMode";
		this.checkBoxUseReverseWheelMode.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// MainForm2
		this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		this.BackColor = System.Drawing.Color.FromArgb(220, 230, 220);
		this.BackgroundImage = ImageResources.GetImageBckgrdBlck();
		this.ClientSize = new System.Drawing.Size(1150, 633);
		this.Controls.Add(this.checkBoxHiddenOption);
		this.Controls.Add(this.buttonSave);
		this.Controls.Add(this.groupBoxPresetsTop);
		this.Controls.Add(this.checkBoxShowGesureState);
		this.Controls.Add(this.labelVeryMuch);
		this.Controls.Add(this.buttonActiveApp);
		this.Controls.Add(this.checkBoxIgnoreKshiftFromAppHotkeyTrigger);
		this.Controls.Add(this.trackBarAccelMouseMoveOn);
		this.Controls.Add(this.labelVeryQuick);
		this.Controls.Add(this.textBoxApp);
		this.Controls.Add(this.buttonApply);
		this.Controls.Add(this.labelTitleAccelMouseMoveOn);
		this.Controls.Add(this.buttonShowUiTutorial);
		this.Controls.Add(this.buttonHideToTray);
		this.Controls.Add(this.buttonApplication);
		this.Controls.Add(this.groupBoxLeft);
		this.Controls.Add(this.checkBoxScrollByRightFingerSwipe);
		this.Controls.Add(this.groupBoxSpeed3rdfinger);
		this.Controls.Add(this.buttonListNewTouchpadDevices);
		this.Controls.Add(this.checkBoxHiddenOptionSecond);
		this.Controls.Add(this.groupBoxLower);
		this.Controls.Add(this.groupBoxScrollSpeedsFifth);
		this.Controls.Add(this.groupBoxScroll);
		this.Controls.Add(this.groupBoxSpecialHold);
		this.Controls.Add(this.RefreshPreview);
		this.Controls.Add(this.Btn_Reset);
		this.Controls.Add(this.Btn_Refresh);
		this.Controls.Add(this.buttonHoldUp);
		this.Controls.Add(this.PCS_Pointer);
		this.Controls.Add(this.PCS_ScrollSpeed);
		this.Controls.Add(this.PCS_Dynamic);
		this.Controls.Add(this.Trk_ScrollMin);
		this.Controls.Add(this.Trk_ScrollMax);
		this.Controls.Add(this.Trk_ScrollSpeed);
		this.Controls.Add(this.Chk_ScrollMode);
		this.Controls.Add(this.Chk_KeyboardBlock);
		this.Controls.Add(this.Chk_DynamicPointer);
		this.Controls.Add(this.Chk_Precision);
		this.Controls.Add(this.Chk_AdvancedCancel);
		this.Controls.Add(this.Chk_AdvancedPrecision);
		this.Controls.Add(this.Chk_ShutdownDelay);
		this.Controls.Add(this.Chk_TimedAction);
		this.Controls.Add(this.checkBoxOneFingerPanning);
		this.Controls.Add(this.checkBoxSearchCtrl);
		this.Controls.Add(this.checkBoxUKey);
		this.Controls.Add(this.checkBoxStopAcceleratorProcess);
		this.Controls.Add(this.checkBoxPanningSlider);
		this.Controls.Add(this.checkBoxEnableLogging);
		this.Controls.Add(this.checkBoxRestoreCustomScrollValues);
		this.Controls.Add(this.checkBoxSynapticsSettings);
		this.Controls.Add(this.checkBoxHandLock);
		this.Controls.Add(this.checkBoxUseScrollButtons);
		this.Controls.Add(this.checkBoxCtrlKey);
		this.Controls.Add(this.checkBoxDisableRightClickTimeout);
		this.Controls.Add(this.checkBoxUseHKCUMouseValues);
		this.Controls.Add(this.checkBoxDisableOnBattery);
		this.Controls.Add(this.checkBoxUseTriggerAreaToolTraySupport);
		this.Controls.Add(this.checkBoxUseLeftEdgePanningSupport);
		this.Controls.Add(this.checkBoxUseRightEdgePanningSupport);
		this.Controls.Add(this.checkBoxUseBottomEdgePanningSupport);
		this.Controls.Add(this.checkBoxUseRightClickToolSupport);
		this.Controls.Add(this.checkBoxUseDoubleClickOneFingerPanSupport);
		this.Controls.Add(this.checkBoxUseClickWhileTapTooSupport);
		this.Controls.Add(this.checkBoxUseMacPanningSupport);
		this.Controls.Add(this.checkBoxUseReverseWheelMode);
		this.DoubleBuffered = true;
		this.Font = new System.Drawing.Font(StringDecoder.Decode(363751000), 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
		this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
		this.Icon = ((System.Drawing.Icon)(resources.GetObject(StringDecoder.Decode(363735691))));
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = StringDecoder.Decode(363735802);
		this.Opacity = 0D;
		this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		this.Text = StringDecoder.Decode(363735790);
		this.TopMost = true;
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosingCleanup);
		this.Load += new System.EventHandler(this.MainFormLoad);
		this.Shown += new System.EventHandler(this.OnFormShown);
		this.Click += new System.EventHandler(this.OnFormClick);
		this.trackBarScroll.EndInit();
		this.trackBarMaxMouseMoveDist.EndInit();
		this.trackBarAccelMouseMoveTime.EndInit();
		this.trackBarAccelMouseMoveOn.EndInit();
		this.groupBoxScroll.ResumeLayout(false);
		this.groupBoxScroll.PerformLayout();
		this.groupBoxScrollSpeedsFifth.ResumeLayout(false);
		this.groupBoxScrollSpeedsFifth.PerformLayout();
		this.groupBoxLeft.ResumeLayout(false);
		this.groupBoxLeft.PerformLayout();
		this.groupBoxSpeed3rdfinger.ResumeLayout(false);
		this.groupBoxSpeed3rdfinger.PerformLayout();
		this.contextMenuStripRightClk.ResumeLayout(false);
		this.groupBoxPresetsTop.ResumeLayout(false);
		this.groupBoxPresetsTop.PerformLayout();
		this.contextMenuStripMain.ResumeLayout(false);
		this.groupBoxSpecialHold.ResumeLayout(false);
		this.groupBoxSpecialHold.PerformLayout();
		this.groupBoxLower.ResumeLayout(false);
		this.groupBoxLower.PerformLayout();
		this.contextMenuStripClip.ResumeLayout(false);
		this.ResumeLayout(false);
		this.PerformLayout();
	}
}
