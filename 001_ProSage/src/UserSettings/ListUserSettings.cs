namespace Pro.UserSettings {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// User settings of a list (a band of a grid of a screen): its columns.
    /// </summary>
    [Serializable]
    public class ListUserSettings {
        #region Constructors

        /// <summary>
        /// Constructor used by XML serialization.
        /// </summary>
        public ListUserSettings() {
            Columns = new List<ColumnUserSettings>();
        }

        /// <summary>
        /// Creates the settings, without columns, of the list with the given key.
        /// </summary>
        /// <param name="key">The list key.</param>
        public ListUserSettings(string key)
            : this() {
            Key = key;
        }

        #endregion

        #region Properties

        /// <summary>
        /// The list key (screen, grid and band).
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// The list title.
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// The settings of the managed columns.
        /// </summary>
        public List<ColumnUserSettings> Columns { get; set; }

        #endregion
    }
}
