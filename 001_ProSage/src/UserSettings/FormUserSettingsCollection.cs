namespace Pro.UserSettings {
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Settings of all the screens, found by their key.
    /// </summary>
    [Serializable]
    public class FormUserSettingsCollection: List<FormUserSettings> {
        /// <summary>
        /// The settings of the screen with the given key, or null.
        /// </summary>
        /// <param name="key">The screen key.</param>
        public FormUserSettings this[string key] {
            get {
                return Find(f => f.Key == key);
            }
        }

        /// <summary>
        /// True if the collection contains settings with the same key.
        /// </summary>
        /// <param name="formUserSettings">The settings whose key alone is compared.</param>
        public new bool Contains(FormUserSettings formUserSettings) {
            return Exists(f => f.Key == formUserSettings.Key);
        }
    }
}
