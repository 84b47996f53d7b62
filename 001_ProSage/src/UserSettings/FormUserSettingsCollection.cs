using System;
using System.Collections.Generic;

namespace Pro.UserSettings
{
    /// <summary>
    /// Réglages de tous les écrans, retrouvés par leur clé.
    /// </summary>
    [Serializable]
    public class FormUserSettingsCollection : List<FormUserSettings>
    {
        /// <summary>
        /// Réglages de l'écran de clé donnée, ou null.
        /// </summary>
        /// <param name="key">Clé de l'écran.</param>
        public FormUserSettings this[string key]
        {
            get { return Find(f => f.Key == key); }
        }

        /// <summary>
        /// Vrai si la collection contient des réglages de même clé.
        /// </summary>
        /// <param name="formUserSettings">Réglages dont seule la clé est comparée.</param>
        public new bool Contains(FormUserSettings formUserSettings)
        {
            return Exists(f => f.Key == formUserSettings.Key);
        }
    }
}
