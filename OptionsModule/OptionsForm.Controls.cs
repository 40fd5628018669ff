public sealed partial class OptionsForm : System.Windows.Forms.Form
{
	/// <summary>
	/// statusTimer is created into this container.
	/// </summary>
	private System.ComponentModel.IContainer components = null;
	private System.Windows.Forms.CheckBox advancedCheckBox;
	/// <summary>
	/// AutoCheck is off for basicCheckBox, so clicking it never changes it; only code sets Checked,
	/// and no handler listens.
	/// </summary>
	private System.Windows.Forms.CheckBox basicCheckBox;
	private System.Windows.Forms.CheckBox detailCheckBox;
	private System.Windows.Forms.CheckBox levelToggleBox;
	private System.Windows.Forms.CheckBox levelOptionBox;
	private System.Windows.Forms.CheckBox gesturesCheckBox;
	private System.Windows.Forms.CheckBox gestureOptionBox;
	private System.Windows.Forms.CheckBox tapToggleCheckBox;
	private System.Windows.Forms.CheckBox tapOffCheckBox;
	private System.Windows.Forms.CheckBox edgeCheckBox;
	private System.Windows.Forms.CheckBox reverseScrollCheckBox;
	private System.Windows.Forms.CheckBox boostCheckBox;
	private System.Windows.Forms.CheckBox fastSwipeCheckBox;
	private System.Windows.Forms.CheckBox helperOffCheckBox;
	private System.Windows.Forms.CheckBox startupCheckBox;
	private System.Windows.Forms.CheckBox modeCheckBox;
	private System.Windows.Forms.CheckBox manualApplyCheckBox;
	private System.Windows.Forms.CheckBox largePadCheckBox;
	private System.Windows.Forms.CheckBox middleCornerCheckBox;
	private System.Windows.Forms.CheckBox rightCornerCheckBox;
	private System.Windows.Forms.CheckBox leftCornerCheckBox;
	private System.Windows.Forms.CheckBox bottomCornerCheckBox;
	private System.Windows.Forms.CheckBox centerCornerCheckBox;
	private System.Windows.Forms.CheckBox featureCheckBoxA;
	private System.Windows.Forms.CheckBox featureCheckBoxB;
	private System.Windows.Forms.CheckBox featureCheckBoxC;
	private System.Windows.Forms.CheckBox featureCheckBoxD;
	private System.Windows.Forms.CheckBox gestureACheckBox;
	private System.Windows.Forms.CheckBox gestureBCheckBox;
	private System.Windows.Forms.CheckBox gestureCCheckBox;
	private System.Windows.Forms.CheckBox gestureDCheckBox;
	private System.Windows.Forms.CheckBox gestureECheckBox;
	private System.Windows.Forms.CheckBox gestureFCheckBox;
	private System.Windows.Forms.CheckBox gestureGCheckBox;
	private System.Windows.Forms.CheckBox gestureHCheckBox;
	private System.Windows.Forms.CheckBox gestureICheckBox;
	/// <summary>
	/// The three track bars run from 1 to 3 and start at 2.
	/// </summary>
	private System.Windows.Forms.TrackBar levelTrackBar;
	private System.Windows.Forms.TrackBar scrollTrackBar;
	private System.Windows.Forms.TrackBar sensitivityTrackBar;
	/// <summary>
	/// modeComboBox stays editable and enables Apply on TextChanged, so typed text counts; the
	/// action combos are DropDownList and use SelectedIndexChanged instead.
	/// </summary>
	private System.Windows.Forms.ComboBox modeComboBox;
	private System.Windows.Forms.ComboBox actionComboBox1;
	private System.Windows.Forms.ComboBox actionComboBox2;
	private System.Windows.Forms.ComboBox actionComboBox3;
	private System.Windows.Forms.ComboBox actionComboBox4;
	private System.Windows.Forms.ComboBox actionComboBox5;
	private System.Windows.Forms.ComboBox actionComboBox6;
	private System.Windows.Forms.ComboBox actionComboBox7;
	private System.Windows.Forms.ComboBox actionComboBox8;
	private System.Windows.Forms.ComboBox actionComboBox9;
	private System.Windows.Forms.ComboBox actionComboBox10;
	private System.Windows.Forms.Button applyButton;
	private System.Windows.Forms.Button activateButton;
	private System.Windows.Forms.Button secondaryButton;
	private System.Windows.Forms.Timer statusTimer;

	public OptionsForm()
	{
		// The two Load handlers run in the order they were added: OnFormLoad, then HandleFormLoad.
		InitializeComponent();
	}

	/// <summary>
	/// Builds the controls that the Load and Apply code reads and sets; their text is their name.
	/// A change to any control Apply reads enables Apply: EnableApplyOnPanelA-D serve the window's
	/// four columns, EnableApplyOnTapToggle the tap box, OnFlagBoxCheckedChanged the boxes with a flag.
	/// </summary>
	private void InitializeComponent()
	{
		this.components = new System.ComponentModel.Container();
		this.advancedCheckBox = new System.Windows.Forms.CheckBox();
		this.basicCheckBox = new System.Windows.Forms.CheckBox();
		this.detailCheckBox = new System.Windows.Forms.CheckBox();
		this.levelToggleBox = new System.Windows.Forms.CheckBox();
		this.levelOptionBox = new System.Windows.Forms.CheckBox();
		this.gesturesCheckBox = new System.Windows.Forms.CheckBox();
		this.gestureOptionBox = new System.Windows.Forms.CheckBox();
		this.tapToggleCheckBox = new System.Windows.Forms.CheckBox();
		this.tapOffCheckBox = new System.Windows.Forms.CheckBox();
		this.edgeCheckBox = new System.Windows.Forms.CheckBox();
		this.reverseScrollCheckBox = new System.Windows.Forms.CheckBox();
		this.boostCheckBox = new System.Windows.Forms.CheckBox();
		this.fastSwipeCheckBox = new System.Windows.Forms.CheckBox();
		this.helperOffCheckBox = new System.Windows.Forms.CheckBox();
		this.startupCheckBox = new System.Windows.Forms.CheckBox();
		this.modeCheckBox = new System.Windows.Forms.CheckBox();
		this.manualApplyCheckBox = new System.Windows.Forms.CheckBox();
		this.largePadCheckBox = new System.Windows.Forms.CheckBox();
		this.middleCornerCheckBox = new System.Windows.Forms.CheckBox();
		this.rightCornerCheckBox = new System.Windows.Forms.CheckBox();
		this.leftCornerCheckBox = new System.Windows.Forms.CheckBox();
		this.bottomCornerCheckBox = new System.Windows.Forms.CheckBox();
		this.centerCornerCheckBox = new System.Windows.Forms.CheckBox();
		this.featureCheckBoxA = new System.Windows.Forms.CheckBox();
		this.featureCheckBoxB = new System.Windows.Forms.CheckBox();
		this.featureCheckBoxC = new System.Windows.Forms.CheckBox();
		this.featureCheckBoxD = new System.Windows.Forms.CheckBox();
		this.gestureACheckBox = new System.Windows.Forms.CheckBox();
		this.gestureBCheckBox = new System.Windows.Forms.CheckBox();
		this.gestureCCheckBox = new System.Windows.Forms.CheckBox();
		this.gestureDCheckBox = new System.Windows.Forms.CheckBox();
		this.gestureECheckBox = new System.Windows.Forms.CheckBox();
		this.gestureFCheckBox = new System.Windows.Forms.CheckBox();
		this.gestureGCheckBox = new System.Windows.Forms.CheckBox();
		this.gestureHCheckBox = new System.Windows.Forms.CheckBox();
		this.gestureICheckBox = new System.Windows.Forms.CheckBox();
		this.levelTrackBar = new System.Windows.Forms.TrackBar();
		this.scrollTrackBar = new System.Windows.Forms.TrackBar();
		this.sensitivityTrackBar = new System.Windows.Forms.TrackBar();
		this.modeComboBox = new System.Windows.Forms.ComboBox();
		this.actionComboBox1 = new System.Windows.Forms.ComboBox();
		this.actionComboBox2 = new System.Windows.Forms.ComboBox();
		this.actionComboBox3 = new System.Windows.Forms.ComboBox();
		this.actionComboBox4 = new System.Windows.Forms.ComboBox();
		this.actionComboBox5 = new System.Windows.Forms.ComboBox();
		this.actionComboBox6 = new System.Windows.Forms.ComboBox();
		this.actionComboBox7 = new System.Windows.Forms.ComboBox();
		this.actionComboBox8 = new System.Windows.Forms.ComboBox();
		this.actionComboBox9 = new System.Windows.Forms.ComboBox();
		this.actionComboBox10 = new System.Windows.Forms.ComboBox();
		this.applyButton = new System.Windows.Forms.Button();
		this.activateButton = new System.Windows.Forms.Button();
		this.secondaryButton = new System.Windows.Forms.Button();
		this.statusTimer = new System.Windows.Forms.Timer(this.components);
		((System.ComponentModel.ISupportInitialize)(this.levelTrackBar)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.scrollTrackBar)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.sensitivityTrackBar)).BeginInit();
		this.SuspendLayout();
		// 
		// advancedCheckBox
		// 
		this.advancedCheckBox.AutoSize = true;
		this.advancedCheckBox.Location = new System.Drawing.Point(12, 12);
		this.advancedCheckBox.Name = "advancedCheckBox";
		this.advancedCheckBox.Text = "advancedCheckBox";
		this.advancedCheckBox.CheckedChanged += new System.EventHandler(this.OnAdvancedCheckedChanged);
		// 
		// basicCheckBox
		// 
		this.basicCheckBox.AutoSize = true;
		this.basicCheckBox.Location = new System.Drawing.Point(12, 36);
		this.basicCheckBox.Name = "basicCheckBox";
		this.basicCheckBox.Text = "basicCheckBox";
		this.basicCheckBox.AutoCheck = false;
		// 
		// detailCheckBox
		// 
		this.detailCheckBox.AutoSize = true;
		this.detailCheckBox.Location = new System.Drawing.Point(12, 60);
		this.detailCheckBox.Name = "detailCheckBox";
		this.detailCheckBox.Text = "detailCheckBox";
		this.detailCheckBox.Visible = false;
		this.detailCheckBox.CheckedChanged += new System.EventHandler(this.OnDetailCheckedChanged);
		// 
		// levelToggleBox
		// 
		this.levelToggleBox.AutoSize = true;
		this.levelToggleBox.Location = new System.Drawing.Point(12, 84);
		this.levelToggleBox.Name = "levelToggleBox";
		this.levelToggleBox.Text = "levelToggleBox";
		this.levelToggleBox.CheckedChanged += new System.EventHandler(this.OnLevelToggleChanged);
		// 
		// levelOptionBox
		// 
		this.levelOptionBox.AutoSize = true;
		this.levelOptionBox.Location = new System.Drawing.Point(12, 108);
		this.levelOptionBox.Name = "levelOptionBox";
		this.levelOptionBox.Text = "levelOptionBox";
		this.levelOptionBox.CheckedChanged += new System.EventHandler(this.EnableApplyOnPanelA);
		// 
		// gesturesCheckBox
		// 
		this.gesturesCheckBox.AutoSize = true;
		this.gesturesCheckBox.Location = new System.Drawing.Point(12, 132);
		this.gesturesCheckBox.Name = "gesturesCheckBox";
		this.gesturesCheckBox.Text = "gesturesCheckBox";
		this.gesturesCheckBox.CheckedChanged += new System.EventHandler(this.EnableApplyOnPanelA);
		// 
		// gestureOptionBox
		// 
		this.gestureOptionBox.AutoSize = true;
		this.gestureOptionBox.Location = new System.Drawing.Point(12, 156);
		this.gestureOptionBox.Name = "gestureOptionBox";
		this.gestureOptionBox.Text = "gestureOptionBox";
		// 
		// tapToggleCheckBox
		// 
		this.tapToggleCheckBox.AutoSize = true;
		this.tapToggleCheckBox.Location = new System.Drawing.Point(12, 180);
		this.tapToggleCheckBox.Name = "tapToggleCheckBox";
		this.tapToggleCheckBox.Text = "tapToggleCheckBox";
		this.tapToggleCheckBox.CheckedChanged += new System.EventHandler(this.EnableApplyOnTapToggle);
		// 
		// tapOffCheckBox
		// 
		this.tapOffCheckBox.AutoSize = true;
		this.tapOffCheckBox.Location = new System.Drawing.Point(12, 204);
		this.tapOffCheckBox.Name = "tapOffCheckBox";
		this.tapOffCheckBox.Text = "tapOffCheckBox";
		this.tapOffCheckBox.CheckedChanged += new System.EventHandler(this.EnableApplyOnPanelA);
		// 
		// edgeCheckBox
		// 
		this.edgeCheckBox.AutoSize = true;
		this.edgeCheckBox.Location = new System.Drawing.Point(12, 228);
		this.edgeCheckBox.Name = "edgeCheckBox";
		this.edgeCheckBox.Text = "edgeCheckBox";
		this.edgeCheckBox.CheckedChanged += new System.EventHandler(this.EnableApplyOnPanelA);
		// 
		// reverseScrollCheckBox
		// 
		this.reverseScrollCheckBox.AutoSize = true;
		this.reverseScrollCheckBox.Location = new System.Drawing.Point(12, 252);
		this.reverseScrollCheckBox.Name = "reverseScrollCheckBox";
		this.reverseScrollCheckBox.Text = "reverseScrollCheckBox";
		this.reverseScrollCheckBox.CheckedChanged += new System.EventHandler(this.EnableApplyOnPanelA);
		// 
		// boostCheckBox
		// 
		this.boostCheckBox.AutoSize = true;
		this.boostCheckBox.Location = new System.Drawing.Point(12, 276);
		this.boostCheckBox.Name = "boostCheckBox";
		this.boostCheckBox.Text = "boostCheckBox";
		this.boostCheckBox.CheckedChanged += new System.EventHandler(this.EnableApplyOnPanelA);
		// 
		// fastSwipeCheckBox
		// 
		this.fastSwipeCheckBox.AutoSize = true;
		this.fastSwipeCheckBox.Location = new System.Drawing.Point(12, 300);
		this.fastSwipeCheckBox.Name = "fastSwipeCheckBox";
		this.fastSwipeCheckBox.Text = "fastSwipeCheckBox";
		this.fastSwipeCheckBox.CheckedChanged += new System.EventHandler(this.EnableApplyOnPanelA);
		// 
		// helperOffCheckBox
		// 
		this.helperOffCheckBox.AutoSize = true;
		this.helperOffCheckBox.Location = new System.Drawing.Point(12, 324);
		this.helperOffCheckBox.Name = "helperOffCheckBox";
		this.helperOffCheckBox.Text = "helperOffCheckBox";
		this.helperOffCheckBox.CheckedChanged += new System.EventHandler(this.EnableApplyOnPanelA);
		// 
		// startupCheckBox
		// 
		this.startupCheckBox.AutoSize = true;
		this.startupCheckBox.Location = new System.Drawing.Point(12, 348);
		this.startupCheckBox.Name = "startupCheckBox";
		this.startupCheckBox.Text = "startupCheckBox";
		this.startupCheckBox.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// 
		// modeCheckBox
		// 
		this.modeCheckBox.AutoSize = true;
		this.modeCheckBox.Location = new System.Drawing.Point(12, 372);
		this.modeCheckBox.Name = "modeCheckBox";
		this.modeCheckBox.Text = "modeCheckBox";
		this.modeCheckBox.CheckedChanged += new System.EventHandler(this.EnableApplyOnPanelA);
		// 
		// manualApplyCheckBox
		// 
		this.manualApplyCheckBox.AutoSize = true;
		this.manualApplyCheckBox.Location = new System.Drawing.Point(12, 396);
		this.manualApplyCheckBox.Name = "manualApplyCheckBox";
		this.manualApplyCheckBox.Text = "manualApplyCheckBox";
		this.manualApplyCheckBox.CheckedChanged += new System.EventHandler(this.EnableApplyOnPanelA);
		// 
		// largePadCheckBox
		// 
		this.largePadCheckBox.AutoSize = true;
		this.largePadCheckBox.Location = new System.Drawing.Point(12, 420);
		this.largePadCheckBox.Name = "largePadCheckBox";
		this.largePadCheckBox.Text = "largePadCheckBox";
		this.largePadCheckBox.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// 
		// middleCornerCheckBox
		// 
		this.middleCornerCheckBox.AutoSize = true;
		this.middleCornerCheckBox.Location = new System.Drawing.Point(210, 12);
		this.middleCornerCheckBox.Name = "middleCornerCheckBox";
		this.middleCornerCheckBox.Text = "middleCornerCheckBox";
		this.middleCornerCheckBox.CheckedChanged += new System.EventHandler(this.EnableApplyOnPanelB);
		// 
		// rightCornerCheckBox
		// 
		this.rightCornerCheckBox.AutoSize = true;
		this.rightCornerCheckBox.Location = new System.Drawing.Point(210, 36);
		this.rightCornerCheckBox.Name = "rightCornerCheckBox";
		this.rightCornerCheckBox.Text = "rightCornerCheckBox";
		this.rightCornerCheckBox.CheckedChanged += new System.EventHandler(this.EnableApplyOnPanelB);
		// 
		// leftCornerCheckBox
		// 
		this.leftCornerCheckBox.AutoSize = true;
		this.leftCornerCheckBox.Location = new System.Drawing.Point(210, 60);
		this.leftCornerCheckBox.Name = "leftCornerCheckBox";
		this.leftCornerCheckBox.Text = "leftCornerCheckBox";
		this.leftCornerCheckBox.CheckedChanged += new System.EventHandler(this.EnableApplyOnPanelB);
		// 
		// bottomCornerCheckBox
		// 
		this.bottomCornerCheckBox.AutoSize = true;
		this.bottomCornerCheckBox.Location = new System.Drawing.Point(210, 84);
		this.bottomCornerCheckBox.Name = "bottomCornerCheckBox";
		this.bottomCornerCheckBox.Text = "bottomCornerCheckBox";
		this.bottomCornerCheckBox.CheckedChanged += new System.EventHandler(this.EnableApplyOnPanelB);
		// 
		// centerCornerCheckBox
		// 
		this.centerCornerCheckBox.AutoSize = true;
		this.centerCornerCheckBox.Location = new System.Drawing.Point(210, 108);
		this.centerCornerCheckBox.Name = "centerCornerCheckBox";
		this.centerCornerCheckBox.Text = "centerCornerCheckBox";
		this.centerCornerCheckBox.CheckedChanged += new System.EventHandler(this.EnableApplyOnPanelB);
		// 
		// featureCheckBoxA
		// 
		this.featureCheckBoxA.AutoSize = true;
		this.featureCheckBoxA.Location = new System.Drawing.Point(210, 132);
		this.featureCheckBoxA.Name = "featureCheckBoxA";
		this.featureCheckBoxA.Text = "featureCheckBoxA";
		this.featureCheckBoxA.CheckedChanged += new System.EventHandler(this.EnableApplyOnPanelB);
		// 
		// featureCheckBoxB
		// 
		this.featureCheckBoxB.AutoSize = true;
		this.featureCheckBoxB.Location = new System.Drawing.Point(210, 156);
		this.featureCheckBoxB.Name = "featureCheckBoxB";
		this.featureCheckBoxB.Text = "featureCheckBoxB";
		this.featureCheckBoxB.CheckedChanged += new System.EventHandler(this.EnableApplyOnPanelB);
		// 
		// featureCheckBoxC
		// 
		this.featureCheckBoxC.AutoSize = true;
		this.featureCheckBoxC.Location = new System.Drawing.Point(210, 180);
		this.featureCheckBoxC.Name = "featureCheckBoxC";
		this.featureCheckBoxC.Text = "featureCheckBoxC";
		this.featureCheckBoxC.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// 
		// featureCheckBoxD
		// 
		this.featureCheckBoxD.AutoSize = true;
		this.featureCheckBoxD.Location = new System.Drawing.Point(210, 204);
		this.featureCheckBoxD.Name = "featureCheckBoxD";
		this.featureCheckBoxD.Text = "featureCheckBoxD";
		this.featureCheckBoxD.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// 
		// gestureACheckBox
		// 
		this.gestureACheckBox.AutoSize = true;
		this.gestureACheckBox.Location = new System.Drawing.Point(210, 228);
		this.gestureACheckBox.Name = "gestureACheckBox";
		this.gestureACheckBox.Text = "gestureACheckBox";
		this.gestureACheckBox.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// 
		// gestureBCheckBox
		// 
		this.gestureBCheckBox.AutoSize = true;
		this.gestureBCheckBox.Location = new System.Drawing.Point(210, 252);
		this.gestureBCheckBox.Name = "gestureBCheckBox";
		this.gestureBCheckBox.Text = "gestureBCheckBox";
		this.gestureBCheckBox.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// 
		// gestureCCheckBox
		// 
		this.gestureCCheckBox.AutoSize = true;
		this.gestureCCheckBox.Location = new System.Drawing.Point(210, 276);
		this.gestureCCheckBox.Name = "gestureCCheckBox";
		this.gestureCCheckBox.Text = "gestureCCheckBox";
		this.gestureCCheckBox.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// 
		// gestureDCheckBox
		// 
		this.gestureDCheckBox.AutoSize = true;
		this.gestureDCheckBox.Location = new System.Drawing.Point(210, 300);
		this.gestureDCheckBox.Name = "gestureDCheckBox";
		this.gestureDCheckBox.Text = "gestureDCheckBox";
		this.gestureDCheckBox.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// 
		// gestureECheckBox
		// 
		this.gestureECheckBox.AutoSize = true;
		this.gestureECheckBox.Location = new System.Drawing.Point(210, 324);
		this.gestureECheckBox.Name = "gestureECheckBox";
		this.gestureECheckBox.Text = "gestureECheckBox";
		this.gestureECheckBox.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// 
		// gestureFCheckBox
		// 
		this.gestureFCheckBox.AutoSize = true;
		this.gestureFCheckBox.Location = new System.Drawing.Point(210, 348);
		this.gestureFCheckBox.Name = "gestureFCheckBox";
		this.gestureFCheckBox.Text = "gestureFCheckBox";
		this.gestureFCheckBox.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// 
		// gestureGCheckBox
		// 
		this.gestureGCheckBox.AutoSize = true;
		this.gestureGCheckBox.Location = new System.Drawing.Point(210, 372);
		this.gestureGCheckBox.Name = "gestureGCheckBox";
		this.gestureGCheckBox.Text = "gestureGCheckBox";
		this.gestureGCheckBox.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// 
		// gestureHCheckBox
		// 
		this.gestureHCheckBox.AutoSize = true;
		this.gestureHCheckBox.Location = new System.Drawing.Point(210, 396);
		this.gestureHCheckBox.Name = "gestureHCheckBox";
		this.gestureHCheckBox.Text = "gestureHCheckBox";
		this.gestureHCheckBox.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// 
		// gestureICheckBox
		// 
		this.gestureICheckBox.AutoSize = true;
		this.gestureICheckBox.Location = new System.Drawing.Point(210, 420);
		this.gestureICheckBox.Name = "gestureICheckBox";
		this.gestureICheckBox.Text = "gestureICheckBox";
		this.gestureICheckBox.CheckedChanged += new System.EventHandler(this.OnFlagBoxCheckedChanged);
		// 
		// levelTrackBar
		// 
		this.levelTrackBar.Location = new System.Drawing.Point(400, 12);
		this.levelTrackBar.Name = "levelTrackBar";
		this.levelTrackBar.Size = new System.Drawing.Size(150, 45);
		this.levelTrackBar.Minimum = 1;
		this.levelTrackBar.Maximum = 3;
		this.levelTrackBar.Value = 2;
		this.levelTrackBar.ValueChanged += new System.EventHandler(this.EnableApplyOnPanelC);
		// 
		// scrollTrackBar
		// 
		this.scrollTrackBar.Location = new System.Drawing.Point(400, 68);
		this.scrollTrackBar.Name = "scrollTrackBar";
		this.scrollTrackBar.Size = new System.Drawing.Size(150, 45);
		this.scrollTrackBar.Minimum = 1;
		this.scrollTrackBar.Maximum = 3;
		this.scrollTrackBar.Value = 2;
		this.scrollTrackBar.ValueChanged += new System.EventHandler(this.EnableApplyOnPanelC);
		// 
		// sensitivityTrackBar
		// 
		this.sensitivityTrackBar.Location = new System.Drawing.Point(400, 124);
		this.sensitivityTrackBar.Name = "sensitivityTrackBar";
		this.sensitivityTrackBar.Size = new System.Drawing.Size(150, 45);
		this.sensitivityTrackBar.Minimum = 1;
		this.sensitivityTrackBar.Maximum = 3;
		this.sensitivityTrackBar.Value = 2;
		this.sensitivityTrackBar.ValueChanged += new System.EventHandler(this.EnableApplyOnPanelC);
		// 
		// modeComboBox
		// 
		this.modeComboBox.Location = new System.Drawing.Point(400, 184);
		this.modeComboBox.Name = "modeComboBox";
		this.modeComboBox.Size = new System.Drawing.Size(150, 21);
		this.modeComboBox.Items.AddRange(new object[] { StringTable.Get(275660224), StringTable.Get(275660207) });
		this.modeComboBox.TextChanged += new System.EventHandler(this.EnableApplyOnPanelC);
		// 
		// actionComboBox1
		// 
		this.actionComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.actionComboBox1.Location = new System.Drawing.Point(570, 12);
		this.actionComboBox1.Name = "actionComboBox1";
		this.actionComboBox1.Size = new System.Drawing.Size(170, 21);
		this.actionComboBox1.SelectedIndexChanged += new System.EventHandler(this.EnableApplyOnPanelD);
		// 
		// actionComboBox2
		// 
		this.actionComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.actionComboBox2.Location = new System.Drawing.Point(570, 40);
		this.actionComboBox2.Name = "actionComboBox2";
		this.actionComboBox2.Size = new System.Drawing.Size(170, 21);
		this.actionComboBox2.SelectedIndexChanged += new System.EventHandler(this.EnableApplyOnPanelD);
		// 
		// actionComboBox3
		// 
		this.actionComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.actionComboBox3.Location = new System.Drawing.Point(570, 68);
		this.actionComboBox3.Name = "actionComboBox3";
		this.actionComboBox3.Size = new System.Drawing.Size(170, 21);
		this.actionComboBox3.SelectedIndexChanged += new System.EventHandler(this.EnableApplyOnPanelD);
		// 
		// actionComboBox4
		// 
		this.actionComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.actionComboBox4.Location = new System.Drawing.Point(570, 96);
		this.actionComboBox4.Name = "actionComboBox4";
		this.actionComboBox4.Size = new System.Drawing.Size(170, 21);
		this.actionComboBox4.SelectedIndexChanged += new System.EventHandler(this.EnableApplyOnPanelD);
		// 
		// actionComboBox5
		// 
		this.actionComboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.actionComboBox5.Location = new System.Drawing.Point(570, 124);
		this.actionComboBox5.Name = "actionComboBox5";
		this.actionComboBox5.Size = new System.Drawing.Size(170, 21);
		this.actionComboBox5.SelectedIndexChanged += new System.EventHandler(this.EnableApplyOnPanelD);
		// 
		// actionComboBox6
		// 
		this.actionComboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.actionComboBox6.Location = new System.Drawing.Point(570, 152);
		this.actionComboBox6.Name = "actionComboBox6";
		this.actionComboBox6.Size = new System.Drawing.Size(170, 21);
		this.actionComboBox6.SelectedIndexChanged += new System.EventHandler(this.EnableApplyOnPanelD);
		// 
		// actionComboBox7
		// 
		this.actionComboBox7.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.actionComboBox7.Location = new System.Drawing.Point(570, 180);
		this.actionComboBox7.Name = "actionComboBox7";
		this.actionComboBox7.Size = new System.Drawing.Size(170, 21);
		this.actionComboBox7.SelectedIndexChanged += new System.EventHandler(this.EnableApplyOnPanelD);
		// 
		// actionComboBox8
		// 
		this.actionComboBox8.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.actionComboBox8.Location = new System.Drawing.Point(570, 208);
		this.actionComboBox8.Name = "actionComboBox8";
		this.actionComboBox8.Size = new System.Drawing.Size(170, 21);
		this.actionComboBox8.SelectedIndexChanged += new System.EventHandler(this.EnableApplyOnPanelD);
		// 
		// actionComboBox9
		// 
		this.actionComboBox9.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.actionComboBox9.Location = new System.Drawing.Point(570, 236);
		this.actionComboBox9.Name = "actionComboBox9";
		this.actionComboBox9.Size = new System.Drawing.Size(170, 21);
		this.actionComboBox9.SelectedIndexChanged += new System.EventHandler(this.EnableApplyOnPanelD);
		// 
		// actionComboBox10
		// 
		this.actionComboBox10.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
		this.actionComboBox10.Location = new System.Drawing.Point(570, 264);
		this.actionComboBox10.Name = "actionComboBox10";
		this.actionComboBox10.Size = new System.Drawing.Size(170, 21);
		this.actionComboBox10.SelectedIndexChanged += new System.EventHandler(this.EnableApplyOnPanelD);
		// 
		// applyButton
		// 
		this.applyButton.Location = new System.Drawing.Point(400, 400);
		this.applyButton.Name = "applyButton";
		this.applyButton.Size = new System.Drawing.Size(105, 27);
		this.applyButton.Text = "applyButton";
		this.applyButton.Click += new System.EventHandler(this.OnApplyClick);
		// 
		// activateButton
		// 
		this.activateButton.Location = new System.Drawing.Point(515, 400);
		this.activateButton.Name = "activateButton";
		this.activateButton.Size = new System.Drawing.Size(105, 27);
		this.activateButton.Text = "activateButton";
		// 
		// secondaryButton
		// 
		this.secondaryButton.Location = new System.Drawing.Point(630, 400);
		this.secondaryButton.Name = "secondaryButton";
		this.secondaryButton.Size = new System.Drawing.Size(105, 27);
		this.secondaryButton.Text = "secondaryButton";
		// 
		// OptionsForm
		// 
		this.ClientSize = new System.Drawing.Size(760, 450);
		this.Controls.Add(this.advancedCheckBox);
		this.Controls.Add(this.basicCheckBox);
		this.Controls.Add(this.detailCheckBox);
		this.Controls.Add(this.levelToggleBox);
		this.Controls.Add(this.levelOptionBox);
		this.Controls.Add(this.gesturesCheckBox);
		this.Controls.Add(this.gestureOptionBox);
		this.Controls.Add(this.tapToggleCheckBox);
		this.Controls.Add(this.tapOffCheckBox);
		this.Controls.Add(this.edgeCheckBox);
		this.Controls.Add(this.reverseScrollCheckBox);
		this.Controls.Add(this.boostCheckBox);
		this.Controls.Add(this.fastSwipeCheckBox);
		this.Controls.Add(this.helperOffCheckBox);
		this.Controls.Add(this.startupCheckBox);
		this.Controls.Add(this.modeCheckBox);
		this.Controls.Add(this.manualApplyCheckBox);
		this.Controls.Add(this.largePadCheckBox);
		this.Controls.Add(this.middleCornerCheckBox);
		this.Controls.Add(this.rightCornerCheckBox);
		this.Controls.Add(this.leftCornerCheckBox);
		this.Controls.Add(this.bottomCornerCheckBox);
		this.Controls.Add(this.centerCornerCheckBox);
		this.Controls.Add(this.featureCheckBoxA);
		this.Controls.Add(this.featureCheckBoxB);
		this.Controls.Add(this.featureCheckBoxC);
		this.Controls.Add(this.featureCheckBoxD);
		this.Controls.Add(this.gestureACheckBox);
		this.Controls.Add(this.gestureBCheckBox);
		this.Controls.Add(this.gestureCCheckBox);
		this.Controls.Add(this.gestureDCheckBox);
		this.Controls.Add(this.gestureECheckBox);
		this.Controls.Add(this.gestureFCheckBox);
		this.Controls.Add(this.gestureGCheckBox);
		this.Controls.Add(this.gestureHCheckBox);
		this.Controls.Add(this.gestureICheckBox);
		this.Controls.Add(this.levelTrackBar);
		this.Controls.Add(this.scrollTrackBar);
		this.Controls.Add(this.sensitivityTrackBar);
		this.Controls.Add(this.modeComboBox);
		this.Controls.Add(this.actionComboBox1);
		this.Controls.Add(this.actionComboBox2);
		this.Controls.Add(this.actionComboBox3);
		this.Controls.Add(this.actionComboBox4);
		this.Controls.Add(this.actionComboBox5);
		this.Controls.Add(this.actionComboBox6);
		this.Controls.Add(this.actionComboBox7);
		this.Controls.Add(this.actionComboBox8);
		this.Controls.Add(this.actionComboBox9);
		this.Controls.Add(this.actionComboBox10);
		this.Controls.Add(this.applyButton);
		this.Controls.Add(this.activateButton);
		this.Controls.Add(this.secondaryButton);
		this.Name = "OptionsForm";
		this.Text = "OptionsForm";
		this.Click += new System.EventHandler(this.OnStatusClick);
		this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosing);
		this.Load += new System.EventHandler(this.OnFormLoad);
		this.Load += new System.EventHandler(this.HandleFormLoad);
		((System.ComponentModel.ISupportInitialize)(this.levelTrackBar)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.scrollTrackBar)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.sensitivityTrackBar)).EndInit();
		this.ResumeLayout(false);
		this.PerformLayout();
	}

	/// <summary>
	/// The boxes whose flags Apply writes: a change copies each box into its flag (so Load, which
	/// sets the boxes, sets the flags too) and enables Apply.
	/// </summary>
	private void OnFlagBoxCheckedChanged(object sender, System.EventArgs e)
	{
		// Runs for changes made by code as well as by the user, so Load setting a box to a new
		// value also enables Apply.
		applyButton.Enabled = true;
		// Copies every box, not just the sender, so one change brings all thirteen flags in step.
		// A box set to the value it already holds raises no CheckedChanged, so its flag keeps its
		// old value until some box changes.
		featureCEnabled = featureCheckBoxC.Checked;
		featureDEnabled = featureCheckBoxD.Checked;
		largePadEnabled = largePadCheckBox.Checked;
		gestureAEnabled = gestureACheckBox.Checked;
		gestureBEnabled = gestureBCheckBox.Checked;
		gestureCEnabled = gestureCCheckBox.Checked;
		gestureDEnabled = gestureDCheckBox.Checked;
		gestureEEnabled = gestureECheckBox.Checked;
		gestureFEnabled = gestureFCheckBox.Checked;
		gestureGEnabled = gestureGCheckBox.Checked;
		gestureHEnabled = gestureHCheckBox.Checked;
		gestureIEnabled = gestureICheckBox.Checked;
		startupEnabled = startupCheckBox.Checked;
	}
}
