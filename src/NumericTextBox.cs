using System.Globalization;
using System.Windows.Forms;

namespace WidescreenFixer
{
    /// <summary>
    /// A text box that takes only what can make a number: digits, the culture's decimal separator
    /// and minus sign, editing keys, and a space where AllowSpace is set.
    /// </summary>
    public class NumericTextBox : TextBox
    {
        public bool AllowSpace { get; set; }

        protected override void OnKeyPress (KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            NumberFormatInfo numberFormat = CultureInfo.CurrentCulture.NumberFormat;
            string key = e.KeyChar.ToString();

            if (char.IsDigit(e.KeyChar) || char.IsControl(e.KeyChar) ||
                key == numberFormat.NumberDecimalSeparator || key == numberFormat.NegativeSign ||
                (AllowSpace && e.KeyChar == ' '))
                return;

            e.Handled = true;
        }
    }
}
