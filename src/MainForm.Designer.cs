namespace WidescreenFixer
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class MainForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl _tabControl;
        private System.Windows.Forms.TabPage _tabPage1;
        private System.Windows.Forms.TabPage _tabPage2;
        private System.Windows.Forms.TabPage _tabPage3;
        private System.Windows.Forms.TabPage _tabPage4;
        private System.Windows.Forms.GroupBox _groupBoxStatus;
        private System.Windows.Forms.Label _labelValueValue;
        private System.Windows.Forms.Label _labelFixEnabledValue;
        private System.Windows.Forms.Label _labelGameRunningValue;
        private System.Windows.Forms.Label _labelValue;
        private System.Windows.Forms.Label _labelFixEnabled;
        private System.Windows.Forms.Label _labelGameRunning;
        private System.Windows.Forms.GroupBox _groupBoxOptions;
        private System.Windows.Forms.ComboBox _comboBoxAspectRatioSelection;
        private System.Windows.Forms.ComboBox _comboBoxGameSelection;
        private System.Windows.Forms.Button _buttonDonate;
        private System.Windows.Forms.LinkLabel _linkLabelHomePage;
        private System.Windows.Forms.Label _labelCopyright;
        private System.Windows.Forms.Label _labelWidescreenFixer;
        private NotifyIcon _notifyIcon;
        private System.Windows.Forms.Timer _timerFixer;
        private System.Windows.Forms.Timer _timerHotkey;
        private ContextMenuStrip _contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem _toolStripMenuItemRestore;
        private System.Windows.Forms.ToolStripMenuItem _toolStripMenuItemExit;
        private System.Windows.Forms.Label _labelLicenseText;
        private System.Windows.Forms.CheckBox _checkBoxWindowState;
        private System.Windows.Forms.CheckBox _checkBoxUpdate;
        private System.Windows.Forms.CheckBox _checkBoxNewVersionOnly;
        private System.Windows.Forms.GroupBox _groupBoxHotkey;
        private System.Windows.Forms.TextBox _textBoxHotkey;
        private System.Windows.Forms.Label _labelDonateThanks;
        private System.Windows.Forms.CheckBox _checkBoxKeyAlt;
        private System.Windows.Forms.CheckBox _checkBoxKeyShift;
        private System.Windows.Forms.CheckBox _checkBoxKeyControl;
        private System.Windows.Forms.Label _labelUpdateRateValue;
        private System.Windows.Forms.Label _labelUpdateRate;
        private Fusionbird.FusionToolkit.FusionTrackBar.FusionTrackBar _fusionTrackBarUpdateRate;
        private System.Windows.Forms.GroupBox _groupBox1;
        private System.Windows.Forms.GroupBox _groupBox2;
        private System.Windows.Forms.Button _buttonCalculateFOV;
        private System.Windows.Forms.ComboBox _comboBoxFOVDestination;
        private System.Windows.Forms.ComboBox _comboBoxFOVSource;
        private System.Windows.Forms.TextBox _textBoxFOVDestination;
        private NumericTextBox _textBoxFOVSource;
        private NumericTextBox _textBoxYResolution;
        private NumericTextBox _textBoxXResolution;
        private System.Windows.Forms.Label _labelUselessX;
        private LinkLabel _linkLabelWidescreenForum;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this._tabControl = new System.Windows.Forms.TabControl();
            this._tabPage1 = new System.Windows.Forms.TabPage();
            this._groupBoxStatus = new System.Windows.Forms.GroupBox();
            this._labelValueValue = new System.Windows.Forms.Label();
            this._labelFixEnabledValue = new System.Windows.Forms.Label();
            this._labelGameRunningValue = new System.Windows.Forms.Label();
            this._labelValue = new System.Windows.Forms.Label();
            this._labelFixEnabled = new System.Windows.Forms.Label();
            this._labelGameRunning = new System.Windows.Forms.Label();
            this._groupBoxOptions = new System.Windows.Forms.GroupBox();
            this._labelUselessX = new System.Windows.Forms.Label();
            this._textBoxYResolution = new NumericTextBox();
            this._textBoxXResolution = new NumericTextBox();
            this._comboBoxAspectRatioSelection = new System.Windows.Forms.ComboBox();
            this._comboBoxGameSelection = new System.Windows.Forms.ComboBox();
            this._tabPage4 = new System.Windows.Forms.TabPage();
            this._groupBox2 = new System.Windows.Forms.GroupBox();
            this._textBoxFOVDestination = new System.Windows.Forms.TextBox();
            this._buttonCalculateFOV = new System.Windows.Forms.Button();
            this._textBoxFOVSource = new NumericTextBox();
            this._groupBox1 = new System.Windows.Forms.GroupBox();
            this._comboBoxFOVDestination = new System.Windows.Forms.ComboBox();
            this._comboBoxFOVSource = new System.Windows.Forms.ComboBox();
            this._tabPage2 = new System.Windows.Forms.TabPage();
            this._labelUpdateRateValue = new System.Windows.Forms.Label();
            this._labelUpdateRate = new System.Windows.Forms.Label();
            this._groupBoxHotkey = new System.Windows.Forms.GroupBox();
            this._checkBoxKeyAlt = new System.Windows.Forms.CheckBox();
            this._checkBoxKeyShift = new System.Windows.Forms.CheckBox();
            this._checkBoxKeyControl = new System.Windows.Forms.CheckBox();
            this._textBoxHotkey = new System.Windows.Forms.TextBox();
            this._checkBoxNewVersionOnly = new System.Windows.Forms.CheckBox();
            this._checkBoxWindowState = new System.Windows.Forms.CheckBox();
            this._checkBoxUpdate = new System.Windows.Forms.CheckBox();
            this._fusionTrackBarUpdateRate = new Fusionbird.FusionToolkit.FusionTrackBar.FusionTrackBar();
            this._tabPage3 = new System.Windows.Forms.TabPage();
            this._linkLabelWidescreenForum = new System.Windows.Forms.LinkLabel();
            this._labelDonateThanks = new System.Windows.Forms.Label();
            this._labelLicenseText = new System.Windows.Forms.Label();
            this._buttonDonate = new System.Windows.Forms.Button();
            this._linkLabelHomePage = new System.Windows.Forms.LinkLabel();
            this._labelCopyright = new System.Windows.Forms.Label();
            this._labelWidescreenFixer = new System.Windows.Forms.Label();
            this._notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this._contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this._toolStripMenuItemRestore = new System.Windows.Forms.ToolStripMenuItem();
            this._toolStripMenuItemExit = new System.Windows.Forms.ToolStripMenuItem();
            this._timerFixer = new System.Windows.Forms.Timer(this.components);
            this._timerHotkey = new System.Windows.Forms.Timer(this.components);
            this._tabControl.SuspendLayout();
            this._tabPage1.SuspendLayout();
            this._groupBoxStatus.SuspendLayout();
            this._groupBoxOptions.SuspendLayout();
            this._tabPage4.SuspendLayout();
            this._groupBox2.SuspendLayout();
            this._groupBox1.SuspendLayout();
            this._tabPage2.SuspendLayout();
            this._groupBoxHotkey.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._fusionTrackBarUpdateRate)).BeginInit();
            this._tabPage3.SuspendLayout();
            this._contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            //
            // _tabControl
            //
            this._tabControl.Controls.Add(this._tabPage1);
            this._tabControl.Controls.Add(this._tabPage4);
            this._tabControl.Controls.Add(this._tabPage2);
            this._tabControl.Controls.Add(this._tabPage3);
            this._tabControl.Location = new System.Drawing.Point(12, 12);
            this._tabControl.Name = "_tabControl";
            this._tabControl.SelectedIndex = 0;
            this._tabControl.Size = new System.Drawing.Size(304, 185);
            this._tabControl.TabIndex = 0;
            //
            // _tabPage1
            //
            this._tabPage1.Controls.Add(this._groupBoxStatus);
            this._tabPage1.Controls.Add(this._groupBoxOptions);
            this._tabPage1.Location = new System.Drawing.Point(4, 22);
            this._tabPage1.Name = "_tabPage1";
            this._tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this._tabPage1.Size = new System.Drawing.Size(296, 159);
            this._tabPage1.TabIndex = 0;
            this._tabPage1.Text = "Main";
            this._tabPage1.UseVisualStyleBackColor = true;
            //
            // _groupBoxStatus
            //
            this._groupBoxStatus.Controls.Add(this._labelValueValue);
            this._groupBoxStatus.Controls.Add(this._labelFixEnabledValue);
            this._groupBoxStatus.Controls.Add(this._labelGameRunningValue);
            this._groupBoxStatus.Controls.Add(this._labelValue);
            this._groupBoxStatus.Controls.Add(this._labelFixEnabled);
            this._groupBoxStatus.Controls.Add(this._labelGameRunning);
            this._groupBoxStatus.Location = new System.Drawing.Point(7, 91);
            this._groupBoxStatus.Name = "_groupBoxStatus";
            this._groupBoxStatus.Size = new System.Drawing.Size(283, 62);
            this._groupBoxStatus.TabIndex = 1;
            this._groupBoxStatus.TabStop = false;
            this._groupBoxStatus.Text = "Status";
            //
            // _labelValueValue
            //
            this._labelValueValue.AutoSize = true;
            this._labelValueValue.Location = new System.Drawing.Point(155, 41);
            this._labelValueValue.Name = "_labelValueValue";
            this._labelValueValue.Size = new System.Drawing.Size(0, 13);
            this._labelValueValue.TabIndex = 6;
            //
            // _labelFixEnabledValue
            //
            this._labelFixEnabledValue.AutoSize = true;
            this._labelFixEnabledValue.Location = new System.Drawing.Point(155, 28);
            this._labelFixEnabledValue.Name = "_labelFixEnabledValue";
            this._labelFixEnabledValue.Size = new System.Drawing.Size(21, 13);
            this._labelFixEnabledValue.TabIndex = 5;
            this._labelFixEnabledValue.Text = "No";
            //
            // _labelGameRunningValue
            //
            this._labelGameRunningValue.AutoSize = true;
            this._labelGameRunningValue.Location = new System.Drawing.Point(155, 15);
            this._labelGameRunningValue.Name = "_labelGameRunningValue";
            this._labelGameRunningValue.Size = new System.Drawing.Size(21, 13);
            this._labelGameRunningValue.TabIndex = 4;
            this._labelGameRunningValue.Text = "No";
            //
            // _labelValue
            //
            this._labelValue.AutoSize = true;
            this._labelValue.Location = new System.Drawing.Point(6, 42);
            this._labelValue.Name = "_labelValue";
            this._labelValue.Size = new System.Drawing.Size(37, 13);
            this._labelValue.TabIndex = 2;
            this._labelValue.Text = "Value:";
            //
            // _labelFixEnabled
            //
            this._labelFixEnabled.AutoSize = true;
            this._labelFixEnabled.Location = new System.Drawing.Point(6, 29);
            this._labelFixEnabled.Name = "_labelFixEnabled";
            this._labelFixEnabled.Size = new System.Drawing.Size(65, 13);
            this._labelFixEnabled.TabIndex = 1;
            this._labelFixEnabled.Text = "Fix Enabled:";
            //
            // _labelGameRunning
            //
            this._labelGameRunning.AutoSize = true;
            this._labelGameRunning.Location = new System.Drawing.Point(6, 16);
            this._labelGameRunning.Name = "_labelGameRunning";
            this._labelGameRunning.Size = new System.Drawing.Size(81, 13);
            this._labelGameRunning.TabIndex = 0;
            this._labelGameRunning.Text = "Game Running:";
            //
            // _groupBoxOptions
            //
            this._groupBoxOptions.Controls.Add(this._labelUselessX);
            this._groupBoxOptions.Controls.Add(this._textBoxYResolution);
            this._groupBoxOptions.Controls.Add(this._textBoxXResolution);
            this._groupBoxOptions.Controls.Add(this._comboBoxAspectRatioSelection);
            this._groupBoxOptions.Controls.Add(this._comboBoxGameSelection);
            this._groupBoxOptions.Location = new System.Drawing.Point(7, 7);
            this._groupBoxOptions.Name = "_groupBoxOptions";
            this._groupBoxOptions.Size = new System.Drawing.Size(283, 78);
            this._groupBoxOptions.TabIndex = 0;
            this._groupBoxOptions.TabStop = false;
            this._groupBoxOptions.Text = "Options";
            //
            // _labelUselessX
            //
            this._labelUselessX.AutoSize = true;
            this._labelUselessX.Location = new System.Drawing.Point(206, 50);
            this._labelUselessX.Name = "_labelUselessX";
            this._labelUselessX.Size = new System.Drawing.Size(12, 13);
            this._labelUselessX.TabIndex = 4;
            this._labelUselessX.Text = "x";
            this._labelUselessX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // _textBoxYResolution
            //
            this._textBoxYResolution.AllowSpace = false;
            this._textBoxYResolution.Enabled = false;
            this._textBoxYResolution.Location = new System.Drawing.Point(223, 46);
            this._textBoxYResolution.Name = "_textBoxYResolution";
            this._textBoxYResolution.Size = new System.Drawing.Size(54, 20);
            this._textBoxYResolution.TabIndex = 3;
            this._textBoxYResolution.TextChanged += new System.EventHandler(this._textBoxYResolution_TextChanged);
            //
            // _textBoxXResolution
            //
            this._textBoxXResolution.AllowSpace = false;
            this._textBoxXResolution.Enabled = false;
            this._textBoxXResolution.Location = new System.Drawing.Point(145, 46);
            this._textBoxXResolution.Name = "_textBoxXResolution";
            this._textBoxXResolution.Size = new System.Drawing.Size(54, 20);
            this._textBoxXResolution.TabIndex = 2;
            this._textBoxXResolution.TextChanged += new System.EventHandler(this._textBoxXResolution_TextChanged);
            //
            // _comboBoxAspectRatioSelection
            //
            this._comboBoxAspectRatioSelection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._comboBoxAspectRatioSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxAspectRatioSelection.FormattingEnabled = true;
            this._comboBoxAspectRatioSelection.Items.AddRange(new object[] {
            "1 x 5:4",
            "1 x 4:3",
            "1 x 16:10",
            "1 x 15:9",
            "1 x 17:10",
            "1 x 16:9",
            "2 x 5:4",
            "2 x 4:3",
            "2 x 16:10",
            "2 x 15:9",
            "2 x 17:10",
            "2 x 16:9",
            "3 x 5:4",
            "3 x 4:3",
            "3 x 16:10",
            "3 x 15:9",
            "3 x 17:10",
            "3 x 16:9",
            "Cinema (2.39:1)",
            "Custom"});
            this._comboBoxAspectRatioSelection.Location = new System.Drawing.Point(6, 46);
            this._comboBoxAspectRatioSelection.Name = "_comboBoxAspectRatioSelection";
            this._comboBoxAspectRatioSelection.Size = new System.Drawing.Size(133, 21);
            this._comboBoxAspectRatioSelection.TabIndex = 1;
            //
            // _comboBoxGameSelection
            //
            this._comboBoxGameSelection.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._comboBoxGameSelection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxGameSelection.FormattingEnabled = true;
            this._comboBoxGameSelection.Location = new System.Drawing.Point(6, 19);
            this._comboBoxGameSelection.Name = "_comboBoxGameSelection";
            this._comboBoxGameSelection.Size = new System.Drawing.Size(271, 21);
            this._comboBoxGameSelection.TabIndex = 0;
            //
            // _tabPage4
            //
            this._tabPage4.Controls.Add(this._groupBox2);
            this._tabPage4.Controls.Add(this._groupBox1);
            this._tabPage4.Location = new System.Drawing.Point(4, 22);
            this._tabPage4.Name = "_tabPage4";
            this._tabPage4.Size = new System.Drawing.Size(296, 159);
            this._tabPage4.TabIndex = 3;
            this._tabPage4.Text = "FOV Calculator";
            this._tabPage4.UseVisualStyleBackColor = true;
            //
            // _groupBox2
            //
            this._groupBox2.Controls.Add(this._textBoxFOVDestination);
            this._groupBox2.Controls.Add(this._buttonCalculateFOV);
            this._groupBox2.Controls.Add(this._textBoxFOVSource);
            this._groupBox2.Location = new System.Drawing.Point(7, 91);
            this._groupBox2.Name = "_groupBox2";
            this._groupBox2.Size = new System.Drawing.Size(283, 62);
            this._groupBox2.TabIndex = 1;
            this._groupBox2.TabStop = false;
            this._groupBox2.Text = "Enter the Source FOV and Press the Button";
            //
            // _textBoxFOVDestination
            //
            this._textBoxFOVDestination.BackColor = System.Drawing.SystemColors.Window;
            this._textBoxFOVDestination.Location = new System.Drawing.Point(193, 24);
            this._textBoxFOVDestination.Name = "_textBoxFOVDestination";
            this._textBoxFOVDestination.ReadOnly = true;
            this._textBoxFOVDestination.Size = new System.Drawing.Size(84, 20);
            this._textBoxFOVDestination.TabIndex = 2;
            //
            // _buttonCalculateFOV
            //
            this._buttonCalculateFOV.Location = new System.Drawing.Point(96, 22);
            this._buttonCalculateFOV.Name = "_buttonCalculateFOV";
            this._buttonCalculateFOV.Size = new System.Drawing.Size(91, 23);
            this._buttonCalculateFOV.TabIndex = 1;
            this._buttonCalculateFOV.Text = "Calculate FOV";
            this._buttonCalculateFOV.UseVisualStyleBackColor = true;
            this._buttonCalculateFOV.Click += new System.EventHandler(this._buttonCalculateFOV_Click);
            //
            // _textBoxFOVSource
            //
            this._textBoxFOVSource.AllowSpace = false;
            this._textBoxFOVSource.Location = new System.Drawing.Point(6, 24);
            this._textBoxFOVSource.Name = "_textBoxFOVSource";
            this._textBoxFOVSource.Size = new System.Drawing.Size(84, 20);
            this._textBoxFOVSource.TabIndex = 0;
            //
            // _groupBox1
            //
            this._groupBox1.Controls.Add(this._comboBoxFOVDestination);
            this._groupBox1.Controls.Add(this._comboBoxFOVSource);
            this._groupBox1.Location = new System.Drawing.Point(7, 7);
            this._groupBox1.Name = "_groupBox1";
            this._groupBox1.Size = new System.Drawing.Size(283, 78);
            this._groupBox1.TabIndex = 0;
            this._groupBox1.TabStop = false;
            this._groupBox1.Text = "Select a Source and Destination Aspect-Ratio";
            //
            // _comboBoxFOVDestination
            //
            this._comboBoxFOVDestination.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._comboBoxFOVDestination.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxFOVDestination.FormattingEnabled = true;
            this._comboBoxFOVDestination.Items.AddRange(new object[] {
            "1 x 5:4",
            "1 x 4:3",
            "1 x 16:10",
            "1 x 15:9",
            "1 x 17:10",
            "1 x 16:9",
            "2 x 5:4",
            "2 x 4:3",
            "2 x 16:10",
            "2 x 15:9",
            "2 x 17:10",
            "2 x 16:9",
            "3 x 5:4",
            "3 x 4:3",
            "3 x 16:10",
            "3 x 15:9",
            "3 x 17:10",
            "3 x 16:9",
            "Cinema (2.39:1)"});
            this._comboBoxFOVDestination.Location = new System.Drawing.Point(6, 46);
            this._comboBoxFOVDestination.Name = "_comboBoxFOVDestination";
            this._comboBoxFOVDestination.Size = new System.Drawing.Size(271, 21);
            this._comboBoxFOVDestination.TabIndex = 1;
            //
            // _comboBoxFOVSource
            //
            this._comboBoxFOVSource.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this._comboBoxFOVSource.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this._comboBoxFOVSource.FormattingEnabled = true;
            this._comboBoxFOVSource.Items.AddRange(new object[] {
            "1 x 5:4",
            "1 x 4:3",
            "1 x 16:10",
            "1 x 15:9",
            "1 x 17:10",
            "1 x 16:9",
            "2 x 5:4",
            "2 x 4:3",
            "2 x 16:10",
            "2 x 15:9",
            "2 x 17:10",
            "2 x 16:9",
            "3 x 5:4",
            "3 x 4:3",
            "3 x 16:10",
            "3 x 15:9",
            "3 x 17:10",
            "3 x 16:9",
            "Cinema (2.39:1)"});
            this._comboBoxFOVSource.Location = new System.Drawing.Point(6, 19);
            this._comboBoxFOVSource.Name = "_comboBoxFOVSource";
            this._comboBoxFOVSource.Size = new System.Drawing.Size(271, 21);
            this._comboBoxFOVSource.TabIndex = 0;
            //
            // _tabPage2
            //
            this._tabPage2.Controls.Add(this._labelUpdateRateValue);
            this._tabPage2.Controls.Add(this._labelUpdateRate);
            this._tabPage2.Controls.Add(this._groupBoxHotkey);
            this._tabPage2.Controls.Add(this._checkBoxNewVersionOnly);
            this._tabPage2.Controls.Add(this._checkBoxWindowState);
            this._tabPage2.Controls.Add(this._checkBoxUpdate);
            this._tabPage2.Controls.Add(this._fusionTrackBarUpdateRate);
            this._tabPage2.Location = new System.Drawing.Point(4, 22);
            this._tabPage2.Name = "_tabPage2";
            this._tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this._tabPage2.Size = new System.Drawing.Size(296, 159);
            this._tabPage2.TabIndex = 2;
            this._tabPage2.Text = "Settings";
            this._tabPage2.UseVisualStyleBackColor = true;
            //
            // _labelUpdateRateValue
            //
            this._labelUpdateRateValue.AutoSize = true;
            this._labelUpdateRateValue.Location = new System.Drawing.Point(248, 79);
            this._labelUpdateRateValue.Name = "_labelUpdateRateValue";
            this._labelUpdateRateValue.Size = new System.Drawing.Size(25, 13);
            this._labelUpdateRateValue.TabIndex = 6;
            this._labelUpdateRateValue.Text = "100";
            //
            // _labelUpdateRate
            //
            this._labelUpdateRate.AutoSize = true;
            this._labelUpdateRate.Location = new System.Drawing.Point(6, 79);
            this._labelUpdateRate.Name = "_labelUpdateRate";
            this._labelUpdateRate.Size = new System.Drawing.Size(137, 13);
            this._labelUpdateRate.TabIndex = 5;
            this._labelUpdateRate.Text = "Update Rate (Milliseconds):";
            //
            // _groupBoxHotkey
            //
            this._groupBoxHotkey.Controls.Add(this._checkBoxKeyAlt);
            this._groupBoxHotkey.Controls.Add(this._checkBoxKeyShift);
            this._groupBoxHotkey.Controls.Add(this._checkBoxKeyControl);
            this._groupBoxHotkey.Controls.Add(this._textBoxHotkey);
            this._groupBoxHotkey.Location = new System.Drawing.Point(6, 106);
            this._groupBoxHotkey.Name = "_groupBoxHotkey";
            this._groupBoxHotkey.Size = new System.Drawing.Size(284, 47);
            this._groupBoxHotkey.TabIndex = 3;
            this._groupBoxHotkey.TabStop = false;
            this._groupBoxHotkey.Text = "Hotkey";
            //
            // _checkBoxKeyAlt
            //
            this._checkBoxKeyAlt.AutoSize = true;
            this._checkBoxKeyAlt.Location = new System.Drawing.Point(124, 19);
            this._checkBoxKeyAlt.Name = "_checkBoxKeyAlt";
            this._checkBoxKeyAlt.Size = new System.Drawing.Size(38, 17);
            this._checkBoxKeyAlt.TabIndex = 4;
            this._checkBoxKeyAlt.Text = "Alt";
            this._checkBoxKeyAlt.UseVisualStyleBackColor = true;
            //
            // _checkBoxKeyShift
            //
            this._checkBoxKeyShift.AutoSize = true;
            this._checkBoxKeyShift.Location = new System.Drawing.Point(71, 19);
            this._checkBoxKeyShift.Name = "_checkBoxKeyShift";
            this._checkBoxKeyShift.Size = new System.Drawing.Size(47, 17);
            this._checkBoxKeyShift.TabIndex = 3;
            this._checkBoxKeyShift.Text = "Shift";
            this._checkBoxKeyShift.UseVisualStyleBackColor = true;
            //
            // _checkBoxKeyControl
            //
            this._checkBoxKeyControl.AutoSize = true;
            this._checkBoxKeyControl.Location = new System.Drawing.Point(6, 19);
            this._checkBoxKeyControl.Name = "_checkBoxKeyControl";
            this._checkBoxKeyControl.Size = new System.Drawing.Size(59, 17);
            this._checkBoxKeyControl.TabIndex = 2;
            this._checkBoxKeyControl.Text = "Control";
            this._checkBoxKeyControl.UseVisualStyleBackColor = true;
            //
            // _textBoxHotkey
            //
            this._textBoxHotkey.Location = new System.Drawing.Point(168, 17);
            this._textBoxHotkey.Name = "_textBoxHotkey";
            this._textBoxHotkey.Size = new System.Drawing.Size(110, 20);
            this._textBoxHotkey.TabIndex = 0;
            //
            // _checkBoxNewVersionOnly
            //
            this._checkBoxNewVersionOnly.AutoSize = true;
            this._checkBoxNewVersionOnly.Checked = true;
            this._checkBoxNewVersionOnly.CheckState = System.Windows.Forms.CheckState.Checked;
            this._checkBoxNewVersionOnly.Location = new System.Drawing.Point(6, 53);
            this._checkBoxNewVersionOnly.Name = "_checkBoxNewVersionOnly";
            this._checkBoxNewVersionOnly.Size = new System.Drawing.Size(185, 17);
            this._checkBoxNewVersionOnly.TabIndex = 2;
            this._checkBoxNewVersionOnly.Text = "Display only newest game version";
            this._checkBoxNewVersionOnly.UseVisualStyleBackColor = true;
            //
            // _checkBoxWindowState
            //
            this._checkBoxWindowState.AutoSize = true;
            this._checkBoxWindowState.Checked = true;
            this._checkBoxWindowState.CheckState = System.Windows.Forms.CheckState.Checked;
            this._checkBoxWindowState.Location = new System.Drawing.Point(6, 29);
            this._checkBoxWindowState.Name = "_checkBoxWindowState";
            this._checkBoxWindowState.Size = new System.Drawing.Size(236, 17);
            this._checkBoxWindowState.TabIndex = 1;
            this._checkBoxWindowState.Text = "Remember window position and state on exit";
            this._checkBoxWindowState.UseVisualStyleBackColor = true;
            //
            // _checkBoxUpdate
            //
            this._checkBoxUpdate.AutoSize = true;
            this._checkBoxUpdate.Location = new System.Drawing.Point(6, 6);
            this._checkBoxUpdate.Name = "_checkBoxUpdate";
            this._checkBoxUpdate.Size = new System.Drawing.Size(158, 17);
            this._checkBoxUpdate.TabIndex = 0;
            this._checkBoxUpdate.Text = "Check for update on launch";
            this._checkBoxUpdate.UseVisualStyleBackColor = true;
            //
            // _fusionTrackBarUpdateRate
            //
            this._fusionTrackBarUpdateRate.AutoSize = false;
            this._fusionTrackBarUpdateRate.LargeChange = 100;
            this._fusionTrackBarUpdateRate.Location = new System.Drawing.Point(149, 76);
            this._fusionTrackBarUpdateRate.Maximum = 1000;
            this._fusionTrackBarUpdateRate.Minimum = 1;
            this._fusionTrackBarUpdateRate.Name = "_fusionTrackBarUpdateRate";
            this._fusionTrackBarUpdateRate.Size = new System.Drawing.Size(93, 24);
            this._fusionTrackBarUpdateRate.SmallChange = 50;
            this._fusionTrackBarUpdateRate.TabIndex = 4;
            this._fusionTrackBarUpdateRate.TickFrequency = 100;
            this._fusionTrackBarUpdateRate.TickStyle = System.Windows.Forms.TickStyle.None;
            this._fusionTrackBarUpdateRate.Value = 100;
            this._fusionTrackBarUpdateRate.Scroll += new System.EventHandler(this._fusionTrackBarUpdateRate_Scroll);
            //
            // _tabPage3
            //
            this._tabPage3.Controls.Add(this._linkLabelWidescreenForum);
            this._tabPage3.Controls.Add(this._labelDonateThanks);
            this._tabPage3.Controls.Add(this._labelLicenseText);
            this._tabPage3.Controls.Add(this._buttonDonate);
            this._tabPage3.Controls.Add(this._linkLabelHomePage);
            this._tabPage3.Controls.Add(this._labelCopyright);
            this._tabPage3.Controls.Add(this._labelWidescreenFixer);
            this._tabPage3.Location = new System.Drawing.Point(4, 22);
            this._tabPage3.Name = "_tabPage3";
            this._tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this._tabPage3.Size = new System.Drawing.Size(296, 159);
            this._tabPage3.TabIndex = 1;
            this._tabPage3.Text = "About";
            this._tabPage3.UseVisualStyleBackColor = true;
            //
            // _linkLabelWidescreenForum
            //
            this._linkLabelWidescreenForum.Location = new System.Drawing.Point(6, 79);
            this._linkLabelWidescreenForum.Name = "_linkLabelWidescreenForum";
            this._linkLabelWidescreenForum.Size = new System.Drawing.Size(284, 13);
            this._linkLabelWidescreenForum.TabIndex = 6;
            this._linkLabelWidescreenForum.TabStop = true;
            this._linkLabelWidescreenForum.Text = "Widescreen Gaming Forum";
            this._linkLabelWidescreenForum.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._linkLabelWidescreenForum.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._linkLabelWidescreenForum_LinkClicked);
            //
            // _labelDonateThanks
            //
            this._labelDonateThanks.Location = new System.Drawing.Point(6, 62);
            this._labelDonateThanks.Name = "_labelDonateThanks";
            this._labelDonateThanks.Size = new System.Drawing.Size(284, 13);
            this._labelDonateThanks.TabIndex = 5;
            this._labelDonateThanks.Text = "Thanks to everyone who has donated!";
            this._labelDonateThanks.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // _labelLicenseText
            //
            this._labelLicenseText.Location = new System.Drawing.Point(6, 98);
            this._labelLicenseText.Name = "_labelLicenseText";
            this._labelLicenseText.Size = new System.Drawing.Size(284, 26);
            this._labelLicenseText.TabIndex = 4;
            this._labelLicenseText.Text = "This software is distributed under the terms of the GNU General Public License.";
            this._labelLicenseText.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // _buttonDonate
            //
            this._buttonDonate.AutoSize = true;
            this._buttonDonate.FlatAppearance.BorderSize = 0;
            this._buttonDonate.Image = global::WidescreenFixer.Properties.Resources.Donate;
            this._buttonDonate.Location = new System.Drawing.Point(98, 26);
            this._buttonDonate.Name = "_buttonDonate";
            this._buttonDonate.Size = new System.Drawing.Size(98, 32);
            this._buttonDonate.TabIndex = 3;
            this._buttonDonate.UseVisualStyleBackColor = true;
            this._buttonDonate.Click += new System.EventHandler(this._buttonDonate_Click);
            //
            // _linkLabelHomePage
            //
            this._linkLabelHomePage.Location = new System.Drawing.Point(6, 130);
            this._linkLabelHomePage.Name = "_linkLabelHomePage";
            this._linkLabelHomePage.Size = new System.Drawing.Size(284, 13);
            this._linkLabelHomePage.TabIndex = 2;
            this._linkLabelHomePage.TabStop = true;
            this._linkLabelHomePage.Text = "Widescreen Fixer Home Page";
            this._linkLabelHomePage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this._linkLabelHomePage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this._linkLabelHomePage_LinkClicked);
            //
            // _labelCopyright
            //
            this._labelCopyright.Location = new System.Drawing.Point(6, 143);
            this._labelCopyright.Name = "_labelCopyright";
            this._labelCopyright.Size = new System.Drawing.Size(284, 13);
            this._labelCopyright.TabIndex = 1;
            this._labelCopyright.Text = "Copyright © Jane Doe 2007-2010. All rights reserved.";
            this._labelCopyright.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // _labelWidescreenFixer
            //
            this._labelWidescreenFixer.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._labelWidescreenFixer.Location = new System.Drawing.Point(6, 3);
            this._labelWidescreenFixer.Name = "_labelWidescreenFixer";
            this._labelWidescreenFixer.Size = new System.Drawing.Size(284, 21);
            this._labelWidescreenFixer.TabIndex = 0;
            this._labelWidescreenFixer.Text = "Widescreen Fixer";
            this._labelWidescreenFixer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            // _notifyIcon
            //
            this._notifyIcon.ContextMenuStrip = this._contextMenuStrip;
            this._notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("_notifyIcon.Icon")));
            this._notifyIcon.Text = "Widescreen Fixer";
            this._notifyIcon.Visible = true;
            //
            // _contextMenuStrip
            //
            this._contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this._toolStripMenuItemRestore,
            this._toolStripMenuItemExit});
            this._contextMenuStrip.Name = "_contextMenuStrip";
            this._contextMenuStrip.Size = new System.Drawing.Size(114, 48);
            //
            // _toolStripMenuItemRestore
            //
            this._toolStripMenuItemRestore.Name = "_toolStripMenuItemRestore";
            this._toolStripMenuItemRestore.Size = new System.Drawing.Size(113, 22);
            this._toolStripMenuItemRestore.Text = "Restore";
            this._toolStripMenuItemRestore.Click += new System.EventHandler(this._toolStripMenuItemRestore_Click);
            //
            // _toolStripMenuItemExit
            //
            this._toolStripMenuItemExit.Name = "_toolStripMenuItemExit";
            this._toolStripMenuItemExit.Size = new System.Drawing.Size(113, 22);
            this._toolStripMenuItemExit.Text = "Exit";
            this._toolStripMenuItemExit.Click += new System.EventHandler(this._toolStripMenuItemExit_Click);
            //
            // _timerFixer
            //
            this._timerFixer.Enabled = true;
            //
            // _timerHotkey
            //
            this._timerHotkey.Enabled = true;
            this._timerHotkey.Interval = 1;
            this._timerHotkey.Tick += new System.EventHandler(this._timerHotkey_Tick);
            //
            // MainForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(328, 209);
            this.Controls.Add(this._tabControl);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "MainForm";
            this.Text = "Widescreen Fixer";
            this._tabControl.ResumeLayout(false);
            this._tabPage1.ResumeLayout(false);
            this._groupBoxStatus.ResumeLayout(false);
            this._groupBoxStatus.PerformLayout();
            this._groupBoxOptions.ResumeLayout(false);
            this._groupBoxOptions.PerformLayout();
            this._tabPage4.ResumeLayout(false);
            this._groupBox2.ResumeLayout(false);
            this._groupBox2.PerformLayout();
            this._groupBox1.ResumeLayout(false);
            this._tabPage2.ResumeLayout(false);
            this._tabPage2.PerformLayout();
            this._groupBoxHotkey.ResumeLayout(false);
            this._groupBoxHotkey.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this._fusionTrackBarUpdateRate)).EndInit();
            this._tabPage3.ResumeLayout(false);
            this._tabPage3.PerformLayout();
            this._contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
