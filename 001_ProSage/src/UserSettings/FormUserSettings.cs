namespace Pro.UserSettings {
    using System;
    using System.Drawing;

    /// <summary>
    /// Position, size and maximized state of a screen, saved in the application settings (XML
    /// serialization).
    /// </summary>
    [Serializable]
    public class FormUserSettings {
        #region Constructors

        /// <summary>
        /// Constructor used by XML serialization.
        /// </summary>
        public FormUserSettings() {
        }

        /// <summary>
        /// Creates the settings of the screen with the given key.
        /// </summary>
        /// <param name="key">The screen key.</param>
        public FormUserSettings(string key) {
            Key = key;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The screen key.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// The screen position.
        /// </summary>
        public Point Location { get; set; }

        /// <summary>
        /// The screen size.
        /// </summary>
        public Size Size { get; set; }

        /// <summary>
        /// True if the screen is maximized.
        /// </summary>
        public bool Maximized { get; set; }

        #endregion
    }
}
