/*
 * Tests the FOV calculator tab, the WSFMath FOV formula, the aspect-ratio list in WSFFunctions,
 * the custom-ratio boxes and NumericTextBox's key filter. Several tests drive a shown MainForm
 * through its private controls by means of FormHelper. All of them share the static
 * WSFFunctions.AspectRatioSelection, which each test sets before it reads.
 */
using System.Windows.Forms;
using Library.WSF;
using Xunit;

namespace WidescreenFixer.Tests
{
    public class CalculatorTests
    {
        [Fact]
        public void FovCalculatorConvertsBetweenRatiosAndShowsErrorForBadInput ()
        {
            using (MainForm form = FormHelper.ShowForm())
            {
                form.Get<TabControl>("_tabControl").SelectedTab = form.Get<TabPage>("_tabPage4");
                var source = form.Get<TextBox>("_textBoxFOVSource");
                var destination = form.Get<TextBox>("_textBoxFOVDestination");
                var calculate = form.Get<Button>("_buttonCalculateFOV");
                form.Get<ComboBox>("_comboBoxFOVSource").SelectedIndex = 1;      // 1 x 4:3
                form.Get<ComboBox>("_comboBoxFOVDestination").SelectedIndex = 5; // 1 x 16:9

                source.Text = "90";
                calculate.PerformClick();
                // A 90 degree FOV gives a half angle of 45 degrees and a tangent of 1. Multiplying
                // by (16/9)/(4/3) = 4/3 gives atan 1.3333 = 53.13 degrees, which doubles to
                // 106.26.
                Assert.Equal(106.26, double.Parse(destination.Text), 2);

                // A lone "-" gets past the key filter but is not a number. The form shows Error
                // and empties the source box.
                source.Text = "-";
                calculate.PerformClick();
                Assert.Equal("Error", destination.Text);
                Assert.Equal("", source.Text);

                // With the source box now empty, the destination is cleared rather than set to
                // Error.
                calculate.PerformClick();
                Assert.Equal("", destination.Text);
            }
        }

        [Fact]
        public void FovIsKeptAtEqualRatiosAndNarrowsTowardATallerOne ()
        {
            Assert.Equal(75f, WSFMath.CalculateFOV(16f / 9f, 16f / 9f, 75f), 3);
            // Here the tangent of 45 degrees is 1, and 1 times 0.75 gives atan 0.75 = 36.87
            // degrees, which doubles to 73.74.
            Assert.Equal(73.74, WSFMath.CalculateFOV(16f / 9f, 4f / 3f, 90f), 2);
        }

        [Fact]
        public void AspectListsGiveOneTwoAndThreeScreensCinemaAndCustom ()
        {
            // These follow the order of _screenAspects. Index i means (i / 6 + 1) screens of
            // expected[i % 6], so index 11 is 2 x 16/9, about 3.5556.
            float[] expected = { 1.25f, 4f / 3f, 1.6f, 15f / 9f, 1.7f, 16f / 9f };
            for (int i = 0; i < 18; i++)
            {
                WSFFunctions.AspectRatioSelection = i;
                Assert.Equal((i / 6 + 1) * expected[i % 6], WSFFunctions.GetAspectRatio(), 4);
            }
            WSFFunctions.AspectRatioSelection = 18;
            Assert.Equal(2.39f, WSFFunctions.GetAspectRatio());
        }

        [Fact]
        public void CustomRatioComesFromTheBoxesAndFallsBackTo16By9 ()
        {
            using (MainForm form = FormHelper.ShowForm())
            {
                var x = form.Get<TextBox>("_textBoxXResolution");
                var y = form.Get<TextBox>("_textBoxYResolution");
                var aspect = form.Get<ComboBox>("_comboBoxAspectRatioSelection");
                // A ComboBox raises SelectedIndexChanged only when the index changes, so the test
                // moves away from Custom first to make the later choice of 19 count.
                aspect.SelectedIndex = 0;
                x.Text = "21";
                y.Text = "9";
                aspect.SelectedIndex = 19;
                Assert.True(x.Enabled);
                // GetAspectRatio reads only WSFFunctions, so the index is set there directly. The
                // 21 and 9 must already have been copied from the boxes.
                WSFFunctions.AspectRatioSelection = 19;
                Assert.Equal(21f / 9f, WSFFunctions.GetAspectRatio(), 4);

                x.Text = "abc";
                Assert.Equal("16", x.Text);
                Assert.Equal(16f / 9f, WSFFunctions.GetAspectRatio(), 4);
            }
        }

        [Fact]
        public void NumericTextBoxTakesDigitsAndRefusesLettersAndSpaces ()
        {
            var box = new NumericTextBox();
            // This string holds a digit, the decimal point, the minus sign and a backspace, which
            // is a control character. The point and the minus pass only where the current culture
            // uses those characters.
            foreach (char key in "5.-\b")
            {
                var e = new KeyPressEventArgs(key);
                box.Raise("OnKeyPress", e);
                Assert.False(e.Handled);
            }
            // The space is refused because AllowSpace starts out false.
            foreach (char key in "a ")
            {
                var e = new KeyPressEventArgs(key);
                box.Raise("OnKeyPress", e);
                Assert.True(e.Handled);
            }
            box.AllowSpace = true;
            var space = new KeyPressEventArgs(' ');
            box.Raise("OnKeyPress", space);
            Assert.False(space.Handled);
        }
    }
}
