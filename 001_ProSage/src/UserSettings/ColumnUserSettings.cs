namespace Pro.UserSettings {
    using System;

    /// <summary>
    /// Settings of a list column chosen by the user: caption, position, visibility and width.
    /// Saved in the application settings (XML serialization).
    /// </summary>
    [Serializable]
    public class ColumnUserSettings {
        #region Constructors

        /// <summary>
        /// Constructor used by XML serialization.
        /// </summary>
        public ColumnUserSettings() {
        }

        /// <summary>
        /// Creates the settings of the column with the given key.
        /// </summary>
        /// <param name="key">The column key.</param>
        public ColumnUserSettings(string key) {
            Key = key;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The column key in its band.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// The caption displayed in the header.
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// A mandatory column cannot be hidden.
        /// </summary>
        public bool Mandatory { get; set; }

        /// <summary>
        /// The display position; -1 for a hidden column.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// True if the column is displayed.
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// The column width.
        /// </summary>
        public int Size { get; set; }

        #endregion
    }
}
