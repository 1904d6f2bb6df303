// Stand-in, not the maker's code: a small working replacement for the masked text box control
// that the forms use (MaskedTextBox.MaskedTextBox with its Masked property), which no registry
// serves. It is a TextBox that refuses the key presses its mask does not allow.
using System.Windows.Forms;

namespace MaskedTextBox
{
    public enum Mask
    {
        None,
        Digit,
        Integer,
        Numbers,
        Numeric,
        Real,
        AlphaNumeric,
        _AlphaNumericCustom
    }

    public class MaskedTextBox : TextBox
    {
        public Mask Masked { get; set; }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c))
            {
                switch (Masked)
                {
                    case Mask.Digit:
                    case Mask.Numbers:
                    case Mask.Numeric:
                        e.Handled = !char.IsDigit(c);
                        break;
                    case Mask.Integer:
                        e.Handled = !(char.IsDigit(c) || (c == '-' && SelectionStart == 0 && !Text.Contains("-")));
                        break;
                    case Mask.Real:
                        e.Handled = !(char.IsDigit(c) || (c == '.' && !Text.Contains(".")) || (c == '-' && SelectionStart == 0 && !Text.Contains("-")));
                        break;
                    case Mask.AlphaNumeric:
                    case Mask._AlphaNumericCustom:
                        e.Handled = !char.IsLetterOrDigit(c);
                        break;
                }
            }
            base.OnKeyPress(e);
        }
    }
}
