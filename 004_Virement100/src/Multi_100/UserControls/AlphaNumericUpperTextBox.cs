using System;
using System.Windows.Forms;

namespace Multi_100.UserControls
{
    /// <summary>
    /// This control will only allow alphanumeric chars to be typed, like AlphaNumericTextBox, but will force them to uppercase
    /// </summary>
    public class AlphaNumericUpperTextBox : AlphaNumericTextBox
    {
         /// <summary>
        /// Overridden to disallow invalid chars to be typed into the text box
        /// </summary>
        /// <param name="e"></param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // First call the base class since there may be some processing there
            base.OnKeyPress(e);
            // Get the key typed
            e.KeyChar = e.KeyChar.ToString().ToUpper()[0];
        }
 
    }
}
