using System.Windows.Forms;

namespace Multi_100.UserControls
{
    /// <summary>
    /// This control will only allow alphanumeric chars to be typed
    /// </summary>
    public class AlphaNumericTextBox : TextBox
    {
        /// <summary>
        /// Constructor
        /// </summary>
        public AlphaNumericTextBox()
        {
        }

        /// <summary>
        /// Overridden to disallow invalid chars to be typed into the text box
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // First call the base class since there may be some processing there
            base.OnKeyPress(e);

            // If the key char is not valid alphanumeric, handle it
            if (!char.IsLetterOrDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back && (ModifierKeys & (Keys.Control | Keys.Alt)) == 0)
                e.Handled = true;
        }

    }
}
