namespace Pro.UserSettings {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Settings of all the lists, found by their key.
    /// </summary>
    [Serializable]
    public class ListUserSettingsCollection: List<ListUserSettings> {
        /// <summary>
        /// The settings of the list with the given key, or null.
        /// </summary>
        /// <param name="key">The list key.</param>
        public ListUserSettings this[string key] {
            get {
                return Find(l => l.Key == key);
            }
        }

        /// <summary>
        /// True if the collection contains settings with the same key.
        /// </summary>
        /// <param name="listUserSettings">The settings whose key alone is compared.</param>
        public new bool Contains(ListUserSettings listUserSettings) {
            return Exists(l => l.Key == listUserSettings.Key);
        }
    }
}
