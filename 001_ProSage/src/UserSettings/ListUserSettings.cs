using System;
using System.Collections.Generic;

namespace Pro.UserSettings
{
    /// <summary>
    /// Réglages utilisateur d'une liste (une bande d'une grille d'un écran) : ses colonnes.
    /// </summary>
    [Serializable]
    public class ListUserSettings
    {
        #region Constructors

        /// <summary>
        /// Constructeur utilisé par la sérialisation XML.
        /// </summary>
        public ListUserSettings()
        {
            Columns = new List<ColumnUserSettings>();
        }

        /// <summary>
        /// Crée les réglages, sans colonne, de la liste de clé donnée.
        /// </summary>
        /// <param name="key">Clé de la liste.</param>
        public ListUserSettings(string key)
            : this()
        {
            Key = key;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Clé de la liste (écran, grille et bande).
        /// </summary>
        public string Key { get; set; }

        /// <summary>
        /// Titre de la liste.
        /// </summary>
        public string Caption { get; set; }

        /// <summary>
        /// Réglages des colonnes gérées.
        /// </summary>
        public List<ColumnUserSettings> Columns { get; set; }

        #endregion
    }
}
