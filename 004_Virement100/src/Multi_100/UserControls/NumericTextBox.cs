/*
 * A TextBox that rejects any typed character that would make its text fail to parse as a decimal.
 */
using System;
using System.Windows.Forms;

namespace Multi_100.UserControls
{
    public class NumericTextBox : TextBox
    {
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);

            // CTRL+V
            if (!Char.IsControl(e.KeyChar))
            {
                decimal res = 0;
                string text = this.Text;
                
                if (string.IsNullOrEmpty(text))
                {
                    text = res.ToString();
                }

                // Tests the text with the key inserted at the caret. Empty text counts as "0", so
                // typing 5 tests "50".
                if (!decimal.TryParse(text.Insert(this.SelectionStart, e.KeyChar.ToString()), out res))
                {
                    e.Handled = true;
                }
            }
        }
    }
}
