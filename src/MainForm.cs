/*
 * Runs the main window of a widescreen fixer. It lists the available FixerHost objects, lets the
 * user pick one plus an aspect ratio, and drives the chosen fixer from two Windows Forms timers.
 * The hotkey timer polls the keyboard with GetAsyncKeyState and raises the _doIt flag; the fixer
 * timer consumes that flag to toggle the fix, then re-applies it and refreshes the status labels
 * on each tick. Both timers tick on the UI thread, so the flag and _fixer are shared without
 * locking. Settings are read back in the Load handler and written in FormClosed, and an FOV
 * calculator tab converts a field of view between two aspect ratios through WSFFunctions and
 * WSFMath.
 */
#region using

using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Library.Plugin;
using Library.PluginCore;
using Library.WSF;
using System.Threading;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Reflection;
using WidescreenFixer.Properties;

#endregion

namespace WidescreenFixer
{
    /// <summary>
    /// Main Form
    /// </summary>
    public partial class MainForm : Form
    {
        #region Variables

        /// <summary>
        /// The fixer the form controls. It follows the game combo box selection and is null when no
        /// fixer was listed at construction.
        /// </summary>
        FixerHost _fixer;
        /// <summary>
        /// Set by the hotkey timer when the hotkey is pressed and cleared by the fixer timer once
        /// it has acted, so one press toggles the fix once.
        /// </summary>
        bool _doIt;
        /// <summary>
        /// Raw GetAsyncKeyState reading of the hotkey, taken at the end of the previous hotkey
        /// tick; comparing against it tells a new press from a held key.
        /// </summary>
        int _lastHotkeyState = 0;
        /// <summary>
        /// Virtual-key code polled as the hotkey. Load replaces it with the saved KeyValue, and the
        /// hotkey text box replaces it when a key is typed there.
        /// </summary>
        int _keyValue = (int) Keys.Multiply;

        #endregion

        #region Imports

        /// <summary>
        /// Win32 call that reads a key's state whatever window has focus; the result is negative
        /// while the key is down, which is what every "&lt; 0" test below checks.
        /// </summary>
        [DllImport("user32.dll")]
        static extern short GetAsyncKeyState(int vKey);

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public MainForm ()
        {
            // Must run first, since it creates every control the code below touches.
            InitializeComponent();

            WindowState = FormWindowState.Normal;

            if (Settings.Default.RememberWindowPosition)
            {
                // A saved rectangle is reused only if it is not empty and overlaps some monitor's
                // working area, so a window saved on a monitor that is no longer attached does not
                // open off-screen.
                if (Settings.Default.WindowGeometry != Rectangle.Empty && IsVisibleOnAnyScreen(Settings.Default.WindowGeometry))
                {
                   StartPosition = FormStartPosition.Manual;
                   DesktopBounds = Settings.Default.WindowGeometry;
                   WindowState = Settings.Default.WindowState;
                }
                else
                {
                   // Otherwise Windows picks the position, but a saved non-empty size is still
                   // kept.
                   StartPosition = FormStartPosition.WindowsDefaultLocation;

                   if (Settings.Default.WindowGeometry != Rectangle.Empty)
                      Size = Settings.Default.WindowGeometry.Size;
                }
            }

            // Update GameSelection
            UpdateGameSelection();
            // _fixer is taken from the first bound item. It is null when no fixers are listed, and the
            // Load code checks for that.
            _fixer = _comboBoxGameSelection.SelectedItem as FixerHost;

            // Events
            _comboBoxGameSelection.DrawItem += _comboBoxGameSelection_DrawItem;
            _comboBoxAspectRatioSelection.DrawItem += _comboBoxAspectRatioSelection_DrawItem;
            _comboBoxFOVSource.DrawItem += _comboBoxFOVSource_DrawItem;
            _comboBoxFOVDestination.DrawItem += _comboBoxFOVDestination_DrawItem;
            Load += MainForm_Load;
            FormClosed += MainForm_FormClosed;
            Resize += MainForm_Resize;
            _notifyIcon.DoubleClick += _notifyIcon_DoubleClick;
            _timerFixer.Tick += _timerFixer_Tick;
            // These handlers are attached after the first UpdateGameSelection, so the initial
            // binding does not run them; they fire later from the Load code and from user actions.
            _comboBoxGameSelection.SelectedIndexChanged += _comboBoxGameSelection_SelectedIndexChanged;
            _comboBoxAspectRatioSelection.SelectedIndexChanged += _comboBoxAspectRatioSelection_SelectedIndexChanged;
            _checkBoxNewVersionOnly.CheckedChanged += _checkBoxNewVersionOnly_CheckedChanged;
            _textBoxHotkey.KeyDown += _textBoxHotkey_KeyDown;
        }

        #endregion

        #region Operations

        // Called When The Application Starts
        void MainForm_Load (object sender, EventArgs e)
        {
            // Set Title
            Text = string.Format("Widescreen Fixer v{0}.{1}.{2}", Assembly.GetExecutingAssembly().GetName().Version.Major,
               Assembly.GetExecutingAssembly().GetName().Version.Minor, Assembly.GetExecutingAssembly().GetName().Version.Build);

            // Minimized
            if (WindowState == FormWindowState.Minimized)
            {
                // Starting minimized hides the form so that only the tray icon shows, the same as
                // MainForm_Resize does.
                Hide();
            }

            #region Settings

            // A negative saved index means nothing was stored, so the first entry is used. Setting
            // SelectedIndex already runs the aspect ratio handler, which does nothing while _fixer
            // is null.
            if (Settings.Default.AspectRatioSelection < 0)
            {
                _comboBoxAspectRatioSelection.SelectedIndex = 0;
            }
            else
            {
                _comboBoxAspectRatioSelection.SelectedIndex = Settings.Default.AspectRatioSelection;
            }

            if (Settings.Default.FOVSource < 0)
            {
                _comboBoxFOVSource.SelectedIndex = 0;
            }
            else
            {
                _comboBoxFOVSource.SelectedIndex = Settings.Default.FOVSource;
            }
            if (Settings.Default.FOVDestination < 0)
            {
                _comboBoxFOVDestination.SelectedIndex = 0;
            }
            else
            {
                _comboBoxFOVDestination.SelectedIndex = Settings.Default.FOVDestination;
            }

            _checkBoxUpdate.Checked = Settings.Default.CheckForUpdateOnLaunch;
            _checkBoxWindowState.Checked = Settings.Default.RememberWindowPosition;
            // If the saved value differs from the checked designer default, this fires
            // CheckedChanged and rebinds the game list before the game index below is restored.
            _checkBoxNewVersionOnly.Checked = Settings.Default.ShowOnlyNewVersions;
            _fusionTrackBarUpdateRate.Value = Settings.Default.UpdateRate;
            // The timer takes the saved rate here; selecting a game below can replace it with a
            // fixed 100 ms for fixers that do not need the timer.
            _timerFixer.Interval = Settings.Default.UpdateRate;
            _labelUpdateRateValue.Text = string.Format("{0}", Settings.Default.UpdateRate);
            
            _checkBoxKeyControl.Checked = Settings.Default.KeyControl;
            _checkBoxKeyShift.Checked = Settings.Default.KeyShift;
            _checkBoxKeyAlt.Checked = Settings.Default.KeyAlt;
            _keyValue = Settings.Default.KeyValue;
            // Shows the key's enum name, e.g. Keys.Multiply shows "Multiply"; a code with no Keys
            // name yields null and an empty box.
            _textBoxHotkey.Text = Enum.GetName(typeof (Keys), Settings.Default.KeyValue);

            if (_fixer != null)
            {
                // SelectedIndex throws when the saved index is out of range, e.g. index 5 saved
                // while only three newest versions are listed, and the catch leaves no selection.
                // A valid index runs the game selection handler, which sets _fixer, the value
                // label and the update rate.
                try { _comboBoxGameSelection.SelectedIndex = Settings.Default.GameSelection; }
                catch { _comboBoxGameSelection.SelectedIndex = -1; }
            }
            else
            {
                _comboBoxGameSelection.SelectedIndex = -1;
            }

            // X & Y Resolution Text Boxes
            _textBoxXResolution.Text = Settings.Default.CustomX;
            // Assigning these fires the TextChanged handlers, which push the custom X and Y into
            // WSFFunctions; text that does not parse becomes 16 or 9.
            _textBoxYResolution.Text = Settings.Default.CustomY;

            // Label
            if (Settings.Default.LastValueTitle == null || Settings.Default.LastValueTitle == "")
            {
               // This runs after the game selection handler, so the saved title replaces the one
               // that handler set; a null or empty saved title falls back to the plain default.
               _labelValue.Text = "Value:";
            }
            else
            {
               _labelValue.Text = Settings.Default.LastValueTitle;
            }

            #endregion

            // Check For Updates
            if (_checkBoxUpdate.Checked)
            {
                // The update check runs on its own thread so the form is not held up while it
                // works.
                new Thread(UpdateThread).Start();
            }
        }

        /// <summary>
        /// Runs off the UI thread. Only when WSFFunctions reports the update as prepared does it
        /// check the program and then each fixer marked DefaultVersion, before WSFFunctions shows
        /// the result.
        /// </summary>
        void UpdateThread ()
        {
            WSFFunctions.UpdatePrepare();
            if (WSFFunctions.UpdatePrepared)
            {
                WSFFunctions.UpdateCheck("");
                foreach (FixerHost fixer in FixerHostProvider.Fixers)
                {
                    if (fixer.DefaultVersion)
                        fixer.CheckUpdate();
                }
                WSFFunctions.UpdateDisplay();
            }
        }

        // Called When The Application Closes
        void MainForm_FormClosed (object sender, FormClosedEventArgs e)
        {
            #region Settings

            // Indices are saved as they stand, including -1. Load maps negative indices back to 0
            // for the ratio lists, and a game index of -1 is accepted as no selection.
            Settings.Default.GameSelection = _comboBoxGameSelection.SelectedIndex;
            Settings.Default.AspectRatioSelection = _comboBoxAspectRatioSelection.SelectedIndex;
            Settings.Default.FOVSource = _comboBoxFOVSource.SelectedIndex;
            Settings.Default.FOVDestination = _comboBoxFOVDestination.SelectedIndex;
            Settings.Default.CheckForUpdateOnLaunch = _checkBoxUpdate.Checked;
            Settings.Default.RememberWindowPosition = _checkBoxWindowState.Checked;
            Settings.Default.ShowOnlyNewVersions = _checkBoxNewVersionOnly.Checked;
            // A locked slider shows the fixed 100 ms, not the user's rate, so it is not saved.
            if (_fusionTrackBarUpdateRate.Enabled)
                Settings.Default.UpdateRate = _fusionTrackBarUpdateRate.Value;

            Settings.Default.KeyControl = _checkBoxKeyControl.Checked;
            Settings.Default.KeyShift = _checkBoxKeyShift.Checked;
            Settings.Default.KeyAlt = _checkBoxKeyAlt.Checked;
            Settings.Default.KeyValue = _keyValue;

            Settings.Default.CustomX = _textBoxXResolution.Text;
            Settings.Default.CustomY = _textBoxYResolution.Text;

            // Saving the label text lets Load restore the last value title even when no game ends
            // up selected.
            Settings.Default.LastValueTitle = _labelValue.Text;

            // Geometry is saved only from a normal window, because DesktopBounds of a minimized or
            // maximized window is not the size the user set; the previous geometry is kept in that
            // case.
            if (_checkBoxWindowState.Checked)
            {
                Settings.Default.WindowState = WindowState;
                if (WindowState == FormWindowState.Normal)
                    Settings.Default.WindowGeometry = DesktopBounds;
            }

            // Nothing above persists until this Save, including the rate written by the trackbar's
            // Scroll handler.
            Settings.Default.Save();

            #endregion

            // Remove Notification Icon
            _notifyIcon.Dispose();
            _notifyIcon = null;

            Application.Exit();
        }

        /// <summary>
        /// Runs at the update rate interval and first acts on a pending hotkey press. An enabled
        /// fix on a running game is disabled; a disabled fix is enabled with the current aspect
        /// ratio, but only while the game runs, so a press with the game closed is dropped.
        /// </summary>
        void _timerFixer_Tick (object sender, EventArgs e)
        {
            // Do It
            if (_doIt)
            {
                // Cleared before acting so that a press is consumed once, even when no fixer
                // exists.
                _doIt = false;
                // Fixer Is Not Null
                if (_fixer != null)
                {
                    if (_fixer.Enabled)
                    {
                        // Game Is Running
                        if (_fixer.GameRunning)
                        {
                            _labelFixEnabledValue.Text = "No";
                            _fixer.Disable();
                        }
                    }
                    else
                    {
                        // Game Is Running
                        if (_fixer.GameRunning)
                        {
                            _labelFixEnabledValue.Text = "Yes";
                            _fixer.AspectRatioSelection = _comboBoxAspectRatioSelection.SelectedIndex;
                            _fixer.Enable();
                        }
                    }
                }
            }

            // Fixer Is Not Null
            if (_fixer != null)
            {
                // Fix Is On
                if (_fixer.GameRunning && _fixer.Enabled)
                {
                    // Spam In Case Game Was Not Running Yet
                    _fixer.AspectRatioSelection = _comboBoxAspectRatioSelection.SelectedIndex;
                    // Re-applying on every tick keeps the chosen aspect ratio in force for as long
                    // as the fix is on.
                    _fixer.Enable();
                }

                // Game Is Running
                if (_fixer.GameRunning)
                {
                    // Shows the GameSupported text in brackets after "Yes".
                    _labelGameRunningValue.Text = string.Format("Yes ({0})", _fixer.GameSupported);
                    
                    // Update Value
                    _fixer.UpdateValue();
                    _labelValueValue.Text = _fixer.Value;
                }
                // Game Is Not Running
                else
                {
                    // Once the game is gone, the fixer is disabled and reset on every tick, so the
                    // next launch starts with the fix off until the hotkey is pressed again.
                    _fixer.Disable();
                    _fixer.Reset();
                    _labelGameRunningValue.Text = "No";
                    _labelFixEnabledValue.Text = "No";
                    _labelValueValue.Text = string.Empty;
                }
            }
        }

        /// <summary>
        /// Exactly one of the eight blocks below matches the state of the three modifier check
        /// boxes. Each requires its checked modifiers and the hotkey to be down, and the hotkey
        /// reading to differ from the last tick. Unchecked modifiers are not tested, so with only
        /// Control checked, Control+Shift+key also triggers.
        /// </summary>
        void _timerHotkey_Tick(object sender, EventArgs e)
        {
            if (_checkBoxKeyControl.Checked && _checkBoxKeyShift.Checked && _checkBoxKeyAlt.Checked)
            {
                // Keys.Menu is the virtual-key code of the Alt key.
                if (GetAsyncKeyState((int) Keys.ControlKey) < 0 && GetAsyncKeyState((int) Keys.ShiftKey) < 0 &&
                    GetAsyncKeyState((int) Keys.Menu) < 0 && GetAsyncKeyState(_keyValue) < 0 &&
                    GetAsyncKeyState(_keyValue) != _lastHotkeyState)
                    _doIt = true;
            }

            if (_checkBoxKeyControl.Checked && _checkBoxKeyShift.Checked && !_checkBoxKeyAlt.Checked)
            {
                if (GetAsyncKeyState((int) Keys.ControlKey) < 0 && GetAsyncKeyState((int) Keys.ShiftKey) < 0 &&
                    GetAsyncKeyState(_keyValue) < 0 && GetAsyncKeyState(_keyValue) != _lastHotkeyState)
                    _doIt = true;
            }

            if (_checkBoxKeyControl.Checked && !_checkBoxKeyShift.Checked && _checkBoxKeyAlt.Checked)
            {
                if (GetAsyncKeyState((int) Keys.ControlKey) < 0 && GetAsyncKeyState((int) Keys.Menu) < 0 &&
                    GetAsyncKeyState(_keyValue) < 0 && GetAsyncKeyState(_keyValue) != _lastHotkeyState)
                    _doIt = true;
            }

            if (!_checkBoxKeyControl.Checked && _checkBoxKeyShift.Checked && _checkBoxKeyAlt.Checked)
            {
                if (GetAsyncKeyState((int) Keys.ShiftKey) < 0 && GetAsyncKeyState((int) Keys.Menu) < 0 &&
                    GetAsyncKeyState(_keyValue) < 0 && GetAsyncKeyState(_keyValue) != _lastHotkeyState)
                    _doIt = true;
            }

            if (_checkBoxKeyControl.Checked && !_checkBoxKeyShift.Checked && !_checkBoxKeyAlt.Checked)
            {
                if (GetAsyncKeyState((int) Keys.ControlKey) < 0 && GetAsyncKeyState(_keyValue) < 0 &&
                    GetAsyncKeyState(_keyValue) != _lastHotkeyState)
                    _doIt = true;
            }

            if (!_checkBoxKeyControl.Checked && _checkBoxKeyShift.Checked && !_checkBoxKeyAlt.Checked)
            {
                if (GetAsyncKeyState((int) Keys.ShiftKey) < 0 && GetAsyncKeyState(_keyValue) < 0 &&
                    GetAsyncKeyState(_keyValue) != _lastHotkeyState)
                    _doIt = true;
            }

            if (!_checkBoxKeyControl.Checked && !_checkBoxKeyShift.Checked && _checkBoxKeyAlt.Checked)
            {
                if (GetAsyncKeyState((int) Keys.Menu) < 0 && GetAsyncKeyState(_keyValue) < 0 &&
                    GetAsyncKeyState(_keyValue) != _lastHotkeyState)
                    _doIt = true;
            }

            if (!_checkBoxKeyControl.Checked && !_checkBoxKeyShift.Checked && !_checkBoxKeyAlt.Checked)
            {
                // Key Is Pressed
                if (GetAsyncKeyState(_keyValue) < 0)
                {
                    // State Changed Since Last Tick
                    if (GetAsyncKeyState(_keyValue) != _lastHotkeyState)
                        _doIt = true;
                }
            }
            // Read after the checks. A key held across ticks usually gives an equal reading, so it
            // does not set _doIt again until it is released and pressed.
            _lastHotkeyState = GetAsyncKeyState(_keyValue);
        }

        /// <summary>
        /// Switching games turns off and resets the previous fixer before taking the new one from
        /// the combo box, then sets the value label and update rate from it. Fixers with
        /// TimerNeeded get the user's saved rate and a live slider; others run at a fixed 100 ms
        /// with the slider locked, which FormClosed respects when saving.
        /// </summary>
        void _comboBoxGameSelection_SelectedIndexChanged (object sender, EventArgs e)
        {
            // Disable
            _fixer.Disable();
            _fixer.Reset();

            // Labels
            _labelGameRunningValue.Text = "No";
            _labelFixEnabledValue.Text = "No";
            _labelValueValue.Text = string.Empty;

            // Set Fixer
            if (_comboBoxGameSelection.SelectedItem != null)
               _fixer = _comboBoxGameSelection.SelectedItem as FixerHost;

            // Label
            _labelValue.Text = _fixer.ValueTitle + ":";
            
            // Update Rate
            if (_fixer.TimerNeeded)
            {
                _labelUpdateRateValue.Text = string.Format("{0}", Settings.Default.UpdateRate);
                _timerFixer.Interval = Settings.Default.UpdateRate;
                _fusionTrackBarUpdateRate.Value = Settings.Default.UpdateRate;
                _fusionTrackBarUpdateRate.Enabled = true;
            }
            else
            {
                _labelUpdateRateValue.Text = "100";
                _timerFixer.Interval = 100;
                _fusionTrackBarUpdateRate.Value = 100;
                _fusionTrackBarUpdateRate.Enabled = false;
            }
        }

        /// <summary>
        /// Draws the fixer's icon at 15 by 15 pixels, with its FixName 16 pixels to the right. The
        /// Index check skips the content when the call refers to no item, e.g. an empty list.
        /// </summary>
        void _comboBoxGameSelection_DrawItem (object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();
            if (e.Index >= 0)
            {
                var fixer = (FixerHost) _comboBoxGameSelection.Items[e.Index];
                e.Graphics.DrawImage(fixer.Icon, e.Bounds.X, e.Bounds.Y, 15, 15);
                using (SolidBrush brush = new SolidBrush(e.ForeColor))
                    e.Graphics.DrawString(fixer.FixName, e.Font, brush, new Point(e.Bounds.X + 16, e.Bounds.Y + 1));
            }
        }

        /// <summary>
        /// Draws the ratio string as plain text, one pixel lower, with the same text offset as the
        /// game list.
        /// </summary>
        void _comboBoxAspectRatioSelection_DrawItem (object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();
            string aspect = (string)_comboBoxAspectRatioSelection.Items[e.Index];
            using (SolidBrush brush = new SolidBrush(e.ForeColor))
                e.Graphics.DrawString(aspect, e.Font, brush, new Point(e.Bounds.X, e.Bounds.Y + 1));
        }

        void _comboBoxFOVSource_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();
            string aspect = (string)_comboBoxFOVSource.Items[e.Index];
            using (SolidBrush brush = new SolidBrush(e.ForeColor))
                e.Graphics.DrawString(aspect, e.Font, brush, new Point(e.Bounds.X, e.Bounds.Y + 1));
        }

        void _comboBoxFOVDestination_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            e.DrawFocusRectangle();
            string aspect = (string)_comboBoxFOVDestination.Items[e.Index];
            using (SolidBrush brush = new SolidBrush(e.ForeColor))
                e.Graphics.DrawString(aspect, e.Font, brush, new Point(e.Bounds.X, e.Bounds.Y + 1));
        }


        /// <summary>
        /// Index 19 is the "Custom" entry, the last of the 20 items set in the designer. Only with
        /// that entry are the X and Y boxes editable and their values pushed to WSFFunctions;
        /// unparseable text resets both to 16 by 9.
        /// </summary>
        void _comboBoxAspectRatioSelection_SelectedIndexChanged (object sender, EventArgs e)
        {
            if (_fixer != null)
            {
                // Custom Aspect Ratio Selected
                if (_comboBoxAspectRatioSelection.SelectedIndex == 19)
                {
                    _textBoxXResolution.Enabled = true;
                    _textBoxYResolution.Enabled = true;
                    try
                    {
                        WSFFunctions.AspectRatioCustomX = Convert.ToSingle(_textBoxXResolution.Text);
                        WSFFunctions.AspectRatioCustomY = Convert.ToSingle(_textBoxYResolution.Text);
                    }
                    catch
                    {
                        _textBoxXResolution.Text = "16";
                        _textBoxYResolution.Text = "9";
                        WSFFunctions.AspectRatioCustomX = 16;
                        WSFFunctions.AspectRatioCustomY = 9;
                    }
                }
                else
                {
                    _textBoxXResolution.Enabled = false;
                    _textBoxYResolution.Enabled = false;
                }

                // Fix On
                if (_fixer.Enabled)
                {
                    // A change made while the fix is on is applied at once rather than on the next
                    // timer tick.
                    _fixer.AspectRatioSelection = _comboBoxAspectRatioSelection.SelectedIndex;
                    _fixer.Enable();
                }
            }
        }

        void _checkBoxNewVersionOnly_CheckedChanged (object sender, EventArgs e)
        {
            UpdateGameSelection();
        }

        /// <summary>
        /// Builds a new list on each call, holding every fixer or, while the checkbox is checked,
        /// only those with DefaultVersion, and rebinds the combo box to it. DisplayMember is set
        /// before DataSource so that items show FixName. Rebinding can change the selection, which
        /// fires the game selection handler once it is attached.
        /// </summary>
        void UpdateGameSelection ()
        {
            var fixers = new List<FixerHost>();
            foreach (FixerHost fixer in FixerHostProvider.Fixers)
            {
                if (_checkBoxNewVersionOnly.Checked)
                {
                    if (fixer.DefaultVersion)
                        fixers.Add(fixer);
                }
                else
                {
                    fixers.Add(fixer);
                }
            }
            _comboBoxGameSelection.DisplayMember = "FixName";
            _comboBoxGameSelection.DataSource = fixers;
        }

        // Update KeyValue
        void _textBoxHotkey_KeyDown(object sender, KeyEventArgs e)
        {
            // Supress Key
            e.SuppressKeyPress = true;

            // Key Value
            _keyValue = e.KeyValue;

            // Textbox
            _textBoxHotkey.Text = e.KeyCode.ToString();
        }

        void MainForm_Resize (object sender, EventArgs e)
        {
            // Minimize To Tray
            if (FormWindowState.Minimized == WindowState)
            {
               // Minimizing hides the window, leaving the tray icon as the way back.
               Hide();
            }
        }

        void _notifyIcon_DoubleClick (object sender, EventArgs e)
        {
            // Show comes before the state change so that the hidden window reappears at its normal
            // size.
            Show();
            WindowState = FormWindowState.Normal;
        }

        void _toolStripMenuItemRestore_Click (object sender, EventArgs e)
        {
            Show();
            WindowState = FormWindowState.Normal;
        }

        void _toolStripMenuItemExit_Click (object sender, EventArgs e)
        {
            // The tray icon is disposed before exiting so that it does not linger in the
            // notification area.
            _notifyIcon.Dispose();
            Application.Exit();
        }

        void _buttonDonate_Click(object sender, EventArgs e)
        {
            string url = "https://www.paypal.com/cgi-bin/webscr";
            string hosted_button_id = "YOUR_HOSTED_BUTTON_ID";
            string item_name = "Donation%20for%20Widescreen%20Fixer";
            // Builds the donation page address from the base, a URL-encoded item name and the
            // button id; Process.Start opens it with the system's default handler for web
            // addresses.
            url = url + "?cmd=_s-xclick&item_name=" + item_name + "&hosted_button_id=" + hosted_button_id;
            Process.Start(url);
        }

        void _linkLabelHomePage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string url = "http://www.homepage.example/";
            Process.Start(url);
        }

        /// <summary>
        /// Only overlap is needed, so a window partly off-screen still counts as visible. A
        /// rectangle saved at x = 3000 on a single monitor 1920 pixels wide meets no working area
        /// and returns false.
        /// </summary>
        private bool IsVisibleOnAnyScreen(Rectangle rectangle)
        {
         foreach(Screen screen in Screen.AllScreens)
         {
            if(screen.WorkingArea.IntersectsWith(rectangle))
            {
               return true;
            }
         }

         return false;
        }

        /// <summary>
        /// The new rate takes effect on the timer at once; Settings holds it now, but it reaches
        /// disk only through Save in FormClosed.
        /// </summary>
        void _fusionTrackBarUpdateRate_Scroll(object sender, EventArgs e)
        {
            _timerFixer.Interval = _fusionTrackBarUpdateRate.Value;
            _labelUpdateRateValue.Text = string.Format("{0}", _fusionTrackBarUpdateRate.Value);
            Settings.Default.UpdateRate = _fusionTrackBarUpdateRate.Value;
        }

        /// <summary>
        /// Reuses WSFFunctions' aspect ratio lookup twice by setting its shared
        /// AspectRatioSelection to each combo index in turn, which leaves that property at the
        /// destination index afterwards. WSFMath.CalculateFOV then turns the source FOV into the
        /// destination one.
        /// </summary>
        void _buttonCalculateFOV_Click(object sender, EventArgs e)
        {
            if (_textBoxFOVSource.Text.Length > 0)
            {
                WSFFunctions.AspectRatioSelection = _comboBoxFOVSource.SelectedIndex;
                float aspectSource = WSFFunctions.GetAspectRatio();

                WSFFunctions.AspectRatioSelection = _comboBoxFOVDestination.SelectedIndex;
                float aspectDestination = WSFFunctions.GetAspectRatio();

                float fovSource;
                try
                {
                    // Convert.ToSingle follows the current culture's number format; text it cannot
                    // parse clears the input and shows "Error".
                    fovSource = Convert.ToSingle(_textBoxFOVSource.Text);
                }
                catch
                {
                    _textBoxFOVSource.Text = "";
                    _textBoxFOVDestination.Text = "Error";
                    return;
                }

                float fovDestination = WSFMath.CalculateFOV(aspectSource, aspectDestination, fovSource);

                _textBoxFOVDestination.Text = string.Format("{0}", fovDestination);
            }
            else
            {
                // Empty input clears any previous result.
                _textBoxFOVDestination.Text = "";
            }
        }

        /// <summary>
        /// An empty or unparseable X value is replaced by 16, so clearing the box puts 16 straight
        /// back. Setting Text re-enters this handler once, and because "16" parses, the handler
        /// does not loop.
        /// </summary>
        void _textBoxXResolution_TextChanged(object sender, EventArgs e)
        {
            try
            {
                WSFFunctions.AspectRatioCustomX = Convert.ToSingle(_textBoxXResolution.Text);
            }
            catch
            {
                _textBoxXResolution.Text = "16";
                WSFFunctions.AspectRatioCustomX = 16;
            }
        }

        /// <summary>
        /// Same rule for Y: empty or unparseable text becomes 9, and the re-entry that follows
        /// parses, so it ends there.
        /// </summary>
        void _textBoxYResolution_TextChanged(object sender, EventArgs e)
        {
            try
            {
                WSFFunctions.AspectRatioCustomY = Convert.ToSingle(_textBoxYResolution.Text);
            }
            catch
            {
                _textBoxYResolution.Text = "9";
                WSFFunctions.AspectRatioCustomY = 9;
            }
        }

        void _linkLabelWidescreenForum_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string url = "http://www.widescreengamingforum.com/";
            Process.Start(url);
        }

        #endregion
    }
}
