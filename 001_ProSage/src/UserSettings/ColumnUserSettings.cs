using System;

namespace Pro.UserSettings
{
    /// <summary>
    /// Réglages d'une colonne de liste choisis par l'utilisateur : libellé, position, visibilité et
    /// largeur. Enregistré dans les paramètres de l'application (sérialisation XML).
    /// </summary>
    [Serializable]
    public class ColumnUserSettings
    {
        #region Constructors

        /// <summary>
        /// Constructeur utilisé par la sérialisation XML.
        /// </summary>
        public ColumnUserSettings()
        {
        }

        /// <summary>
        /// Crée les réglages de la colonne de clé donnée.
        /// </summary>
        /// <param name="key">Clé de la colonne.</param>
        public ColumnUserSettings(string key)
        {
            Key = key;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Clé de la colonne dans sa bande.
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Libellé affiché dans l'en-tête.
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// Une colonne obligatoire ne peut pas être masquée.
        /// </summary>
        public bool Mandatory { get; set; }

        /// <summary>
        /// Position d'affichage ; -1 pour une colonne masquée.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Vrai si la colonne est affichée.
        /// </summary>
        public bool Visible { get; set; }

        /// <summary>
        /// Largeur de la colonne.
        /// </summary>
        public int Size { get; set; }

        #endregion
    }
}
