using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Library.Plugin;
using Library.WSF;
using WidescreenFixer.Properties;
using Xunit;

namespace WidescreenFixer.Tests
{
    public class ProgramTests
    {
        [Fact]
        public void StartsWithTitleTabsAndTrayMenuThatRestoresAndExits ()
        {
            MainForm form = FormHelper.ShowForm();
            Assert.Equal("Widescreen Fixer v1.0.0", form.Text);
            var tabs = form.Get<TabControl>("_tabControl").TabPages;
            Assert.Equal(new[] { "Main", "FOV Calculator", "Settings", "About" }, new[] { tabs[0].Text, tabs[1].Text, tabs[2].Text, tabs[3].Text });
            var tray = form.Get<NotifyIcon>("_notifyIcon");
            Assert.True(tray.Visible);
            // The tray menu has exactly two items, Restore then Exit, as checked below.
            Assert.Equal(2, tray.ContextMenuStrip.Items.Count);

            // Minimising hides the form (Resize); a bare Xvfb has no window manager to minimise it.
            form.Hide();
            Assert.Equal("Restore", tray.ContextMenuStrip.Items[0].Text);
            tray.ContextMenuStrip.Items[0].PerformClick();
            Assert.True(form.Visible);
            Assert.Equal(FormWindowState.Normal, form.WindowState);

            Assert.Equal("Exit", tray.ContextMenuStrip.Items[1].Text);
            tray.ContextMenuStrip.Items[1].PerformClick();
            // Exit disposes the form, which is why this test uses no using block.
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void SettingsAreSavedOnCloseAndRestoredByTheNextLoad ()
        {
            // Reset clears values saved by earlier runs so that only this test's changes reach the
            // second form. It is repeated at the end so later tests start from defaults.
            Settings.Default.Reset();
            MainForm form = FormHelper.ShowForm();
            form.Get<ComboBox>("_comboBoxAspectRatioSelection").SelectedIndex = 7;
            form.Get<ComboBox>("_comboBoxFOVDestination").SelectedIndex = 18;
            form.Get<CheckBox>("_checkBoxKeyShift").Checked = true;
            form.Get<TextBox>("_textBoxXResolution").Text = "21";
            form.DesktopBounds = new Rectangle(40, 50, form.Width, form.Height);
            // Closing is what saves the settings. Reload then re-reads the stored values as a new
            // start would, so the second form sees only what was actually written.
            form.Close();
            Settings.Default.Reload();

            using (form = FormHelper.ShowForm())
            {
                Assert.Equal(7, form.Get<ComboBox>("_comboBoxAspectRatioSelection").SelectedIndex);
                Assert.Equal(18, form.Get<ComboBox>("_comboBoxFOVDestination").SelectedIndex);
                Assert.True(form.Get<CheckBox>("_checkBoxKeyShift").Checked);
                Assert.Equal("21", form.Get<TextBox>("_textBoxXResolution").Text);
                // Only the location is checked; RememberWindowPosition is true by default.
                Assert.Equal(new Point(40, 50), form.DesktopBounds.Location);
            }
            Settings.Default.Reset();
        }

        [Fact]
        public void GameListShowsPluginFixersAndFiltersToTheNewestVersion ()
        {
            using (MainForm form = FormHelper.ShowForm())
            {
                var games = form.Get<ComboBox>("_comboBoxGameSelection");
                var newestOnly = form.Get<CheckBox>("_checkBoxNewVersionOnly");
                Assert.True(newestOnly.Checked);
                // While the box is checked, only StandinGameNewestFixer is listed, because it is
                // the one whose DefaultVersion is true.
                Assert.Equal(new[] { "Stand-in Game (v1.1)" }, Names(games));

                newestOnly.Checked = false;
                Assert.Equal(new[] { "Stand-in Game (v1.1)", "Stand-in Game (v1.0)" }, Names(games));
            }
        }

        static string[] Names (ComboBox games)
        {
            var names = new string[games.Items.Count];
            for (int i = 0; i < names.Length; i++)
                names[i] = ((FixerHost) games.Items[i]).FixName;
            return names;
        }

        [Fact]
        public void GameChoiceUnlocksTheUpdateRateOnlyForATimerFixerAndTheSliderSetsTheTimer ()
        {
            using (MainForm form = FormHelper.ShowForm())
            {
                var games = form.Get<ComboBox>("_comboBoxGameSelection");
                var slider = form.Get<TrackBar>("_fusionTrackBarUpdateRate");
                var timer = form.Get<Timer>("_timerFixer");
                // With the filter off, index 0 is v1.1, whose TimerNeeded is true, and index 1 is
                // v1.0, whose TimerNeeded is false.
                form.Get<CheckBox>("_checkBoxNewVersionOnly").Checked = false;

                games.SelectedIndex = 1;
                Assert.False(slider.Enabled);
                // 100 is UpdateRate's default.
                Assert.Equal(100, slider.Value);
                Assert.Equal("Aspect Ratio:", form.Get<Label>("_labelValue").Text);

                games.SelectedIndex = 0;
                Assert.True(slider.Enabled);
                slider.Value = 250;
                // A TrackBar raises Scroll only for user moves, not when Value is set in code, so
                // the handler is run by raising OnScroll directly.
                slider.Raise("OnScroll", EventArgs.Empty);
                Assert.Equal(250, timer.Interval);
                Assert.Equal("250", form.Get<Label>("_labelUpdateRateValue").Text);
            }
        }

        [Fact]
        public void HotkeyBoxTakesThePressedKey ()
        {
            using (MainForm form = FormHelper.ShowForm())
            {
                var hotkey = form.Get<TextBox>("_textBoxHotkey");
                var e = new KeyEventArgs(Keys.F5);
                hotkey.Raise("OnKeyDown", e);
                Assert.Equal("F5", hotkey.Text);
                Assert.Equal((int) Keys.F5, form.Get<int>("_keyValue"));
                // SuppressKeyPress keeps F5 from also reaching the box as typed input, and
                // _keyValue holds the key's numeric code.
                Assert.True(e.SuppressKeyPress);
            }
        }

        [Fact]
        public void HotkeyTogglesTheFixInTheRunningGameAndTheFixIsResetWhenItQuits ()
        {
            string folder = Path.GetDirectoryName(typeof(ProgramTests).Assembly.Location);
            string memory = Path.Combine(folder, "standin-game.mem");
            Process game = Process.Start(new ProcessStartInfo(Path.Combine(folder, "standin-game")) { RedirectStandardOutput = true, UseShellExecute = false });
            try
            {
                using (MainForm form = FormHelper.ShowForm())
                {
                    // 2 x 16/9 = 32/9, about 3.5556.
                    form.Get<ComboBox>("_comboBoxAspectRatioSelection").SelectedIndex = 11; // 2 x 16:9
                    var fixEnabled = form.Get<Label>("_labelFixEnabledValue");
                    FormHelper.Pump(500);
                    Assert.Equal("Yes (v1.1)", form.Get<Label>("_labelGameRunningValue").Text);
                    // Before the fix, the game still holds its own 4:3 ratio.
                    Assert.Equal("1.3333", form.Get<Label>("_labelValueValue").Text);

                    PressHotkey();
                    Assert.Equal("Yes", fixEnabled.Text);
                    // The file gets the float printed in invariant culture, which starts 3.5555.
                    // The label formats the same value with "0.0000", which rounds it to 3.5556.
                    Assert.StartsWith("1.1 3.5555", File.ReadAllText(memory));
                    Assert.Equal("3.5556", form.Get<Label>("_labelValueValue").Text);
                    form.Get<ComboBox>("_comboBoxAspectRatioSelection").SelectedIndex = 18;
                    // Changing the format while the fix is on rewrites the game's memory at once.
                    Assert.StartsWith("1.1 2.39", File.ReadAllText(memory));

                    PressHotkey();
                    Assert.Equal("No", fixEnabled.Text);
                    // Disabling writes back the game's own ratio of 4/3.
                    Assert.StartsWith("1.1 1.3333", File.ReadAllText(memory));

                    PressHotkey();
                    Assert.Equal("Yes", fixEnabled.Text);
                    game.Kill();
                    game.WaitForExit();
                    // After the game quits, the form's timers must notice that it is gone, turn
                    // the fix off and clear the host's Enabled flag.
                    FormHelper.Pump(500);
                    Assert.Equal("No", form.Get<Label>("_labelGameRunningValue").Text);
                    Assert.Equal("No", fixEnabled.Text);
                    Assert.False(((FixerHost) form.Get<ComboBox>("_comboBoxGameSelection").SelectedItem).Enabled);
                }
            }
            finally
            {
                // This keeps the game from outliving a failed assertion.
                if (!game.HasExited)
                    game.Kill();
            }
        }

        // The default hotkey, pressed on the X server's keyboard, with the form's timers running.
        static void PressHotkey ()
        {
            // The key goes down and comes up in separate steps, with the form's timers pumped
            // after each step.
            Process.Start("xdotool", "keydown KP_Multiply").WaitForExit();
            FormHelper.Pump(300);
            Process.Start("xdotool", "keyup KP_Multiply").WaitForExit();
            FormHelper.Pump(300);
        }

        [Fact]
        public void UpdateCheckFindsWhatTheUpdateListHasNewer ()
        {
            // A temporary file stands in for the update list. WebClient reads the file: URI built
            // from its path.
            string list = Path.GetTempFileName();
            File.WriteAllText(list, "Widescreen Fixer 1.2.0\nStand-in Game (v1.1) 1.0.0.0\n");
            try
            {
                // The indexer writes the application setting even though the property has no
                // setter. Reload in the finally block puts it back.
                Settings.Default["UpdateListAddress"] = new Uri(list).AbsoluteUri;
                WSFFunctions.UpdatePrepare();
                Assert.True(WSFFunctions.UpdatePrepared);
                // The empty name means the program, compared by the version of the assembly that
                // holds WSFFunctions, which must be below 1.2.0.
                Assert.True(WSFFunctions.UpdateCheck(""));
                // An equal version is not an update, because UpdateCheck requires newest to be
                // greater.
                Assert.False(WSFFunctions.UpdateCheck("Stand-in Game (v1.1)", new Version(1, 0, 0, 0)));
                // This name is not in the list, so nothing is found.
                Assert.False(WSFFunctions.UpdateCheck("Stand-in Game (v1.0)", new Version(1, 0, 0, 0)));

                Settings.Default["UpdateListAddress"] = new Uri(list + ".missing").AbsoluteUri;
                WSFFunctions.UpdatePrepare();
                // The missing file makes the download throw, so UpdatePrepare returns early with
                // UpdatePrepared false and empty lists.
                Assert.False(WSFFunctions.UpdatePrepared);
            }
            finally
            {
                File.Delete(list);
                Settings.Default.Reload();
            }
        }
    }
}
