using System;
using System.Drawing;

namespace Pro.UserSettings
{
    /// <summary>
    /// Position, taille et état agrandi d'un écran, enregistrés dans les paramètres de
    /// l'application (sérialisation XML).
    /// </summary>
    [Serializable]
    public class FormUserSettings
    {
        #region Constructors

        /// <summary>
        /// Constructeur utilisé par la sérialisation XML.
        /// </summary>
        public FormUserSettings()
        {
        }

        /// <summary>
        /// Crée les réglages de l'écran de clé donnée.
        /// </summary>
        /// <param name="key">Clé de l'écran.</param>
        public FormUserSettings(string key)
        {
            Key = key;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Clé de l'écran.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Position de l'écran.
        /// </summary>
        public Point Location { get; set; }

        /// <summary>
        /// Taille de l'écran.
        /// </summary>
        public Size Size { get; set; }

        /// <summary>
        /// Vrai si l'écran est agrandi.
        /// </summary>
        public bool Maximized { get; set; }

        #endregion
    }
}
