using System;
using System.Collections.Generic;

namespace Pro.UserSettings
{
    /// <summary>
    /// Réglages de toutes les listes, retrouvés par leur clé.
    /// </summary>
    [Serializable]
    public class ListUserSettingsCollection : List<ListUserSettings>
    {
        /// <summary>
        /// Réglages de la liste de clé donnée, ou null.
        /// </summary>
        /// <param name="key">Clé de la liste.</param>
        public ListUserSettings this[string key]
        {
            get { return Find(l => l.Key == key); }
        }

        /// <summary>
        /// Vrai si la collection contient des réglages de même clé.
        /// </summary>
        /// <param name="listUserSettings">Réglages dont seule la clé est comparée.</param>
        public new bool Contains(ListUserSettings listUserSettings)
        {
            return Exists(l => l.Key == listUserSettings.Key);
        }
    }
}
