using Infragistics.Win.UltraWinGrid;
using Pro.UserSettings;
using Pro.Windows.Forms;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Virement_100.Properties;

namespace Virement_100.Classes.Manager
{
    /// <summary>
    /// Classe de gestion des paramétrages utilisateurs
    /// </summary>
    public sealed class UserSettingsManager
    {
        #region Singleton

        private static UserSettingsManager _instance;
        private static readonly object _locker = new object();
        public static UserSettingsManager Instance
        {
            get
            {
                // Garantir l'unicité du singleton
                lock (_locker)
                {
                    if (_instance == null)
                    {
                        _instance = new UserSettingsManager();
                    }
                    return _instance;
                }
            }
        }

        private UserSettingsManager()
        {

        }
        #endregion

        /// <summary>
        /// Permet le chargement des paramétrages ulitilisateurs de l'écran passé en paramètres
        /// </summary>
        /// <param name="form">Ecran</param>
        public void LoadFormUserSettings(Form form)
        {
            //On vérifie que les réglages utilisateur des écrans ne soient pas vides
            if (Settings.Default.FormsSettings != null)
            {
                //On récupère la clé du formulaire
                string formKey = GetFormKey(form);

                //On crée un paramétrage utilisatur d'écran
                FormUserSettings formUserSettings = new FormUserSettings(formKey);

                //On vérifie que le paramétrage utilisateur de l'écran est présent dans les paramtrages utilisateurs applicatifs
                if (Settings.Default.FormsSettings.Contains(formUserSettings))
                {
                    //On charge les paramétrages
                    formUserSettings = Settings.Default.FormsSettings[formKey];

                    //On charge la position de l'écran
                    if (!formUserSettings.Location.IsEmpty)
                    {
                        // An empty Location means (0,0) was saved, so a window saved at the
                        // top-left corner is not moved there.
                        form.Location = formUserSettings.Location;
                    }

                    //On charge la taille de l'écran si le formulaire est redimensiannable
                    if (!formUserSettings.Size.IsEmpty && (form.FormBorderStyle == FormBorderStyle.Sizable || form.FormBorderStyle == FormBorderStyle.SizableToolWindow))
                    {
                        // Fixed-border forms keep their designed size even if a size was stored.
                        form.Size = formUserSettings.Size;
                    }

                    //On charge l'état maximisé de l'écran
                    form.Dock = formUserSettings.Maximized ? DockStyle.Fill : DockStyle.None;
                }
            }
        }

        /// <summary>
        /// Permet de sauvegarder les paramétrages utilisateurs de l'écran passé en paramètre
        /// </summary>
        /// <param name="form">Ecran</param>
        public void SaveFormUserSettings(Form form)
        {
            //On vérifie que les réglages utilisateur des écrans ne soient pas vides
            if (Settings.Default.FormsSettings == null)
            {
                Settings.Default.FormsSettings = new FormUserSettingsCollection();
            }

            //On récupère la clé du formulaire
            string formKey = GetFormKey(form);

            //On crée un paramétrage utilisatur d'écran
            FormUserSettings formUserSettings = new FormUserSettings(formKey);

            //On vérifie que le paramétrage utilisateur de l'écran est présent dans les paramtrages utilisateurs applicatifs
            if (Settings.Default.FormsSettings.Contains(formUserSettings))
            {
                //On charge les paramétrages
                formUserSettings = Settings.Default.FormsSettings[formKey];
            }
            else
            {
                //On ajoute les paramétrages dans les paramétrages applicatifs
                Settings.Default.FormsSettings.Add(formUserSettings);
            }

            //On réinitialise la position et la taille de l'écran si il n'est pas maximisé
            if ((form.Dock == DockStyle.None) && (form.WindowState != FormWindowState.Minimized))
            {
                if (!form.Location.IsEmpty)
                {
                    formUserSettings.Location = form.Location;
                }

                if (!form.Size.IsEmpty)
                {
                    formUserSettings.Size = form.Size;
                }
            }

            //On enregiste le paramétrage de l'écran maximisé
            formUserSettings.Maximized = form.Dock == DockStyle.Fill;

            // Settings.Default.Save() writes all user settings, including any pending list
            // settings.
            Settings.Default.Save();
        }

        /// <summary>
        /// Permet le chargement des paramétrages utilisateurs de la liste passée en paramètre
        /// </summary>
        /// <param name="form">Ecran</param>
        /// <param name="grid">Liste</param>
        public void LoadListUserSettings(Form form, UltraGrid grid, int band)
        {
            //On vérifie que les paramétrages utilisateurs de listes ne sont pas vides
            if (Settings.Default.ListsSettings != null)
            {
                //On récupère la clé de la liste
                string listKey = GetListKey(form, grid, band);

                //On crée un paramétrage utilisateur de liste
                ListUserSettings listUserSettings = new ListUserSettings(listKey);
                listUserSettings.Caption = grid.Text;

                //On vérifie que le paramétrage utilisateur de la liste est présent dans les paramtrages utilisateurs applicatifs
                if (Settings.Default.ListsSettings.Contains(listUserSettings))
                {
                    //On charge les paramétrages
                    listUserSettings = Settings.Default.ListsSettings[listKey];

                    //On recharge ou on intègre pour les colonnes non paramétrées
                    var columnsUserSettings = new System.Collections.Generic.Dictionary<string, Tuple<UltraGridColumn, ColumnUserSettings>>();
                    // Only columns whose Tag is the boolean true take part; every other column
                    // keeps its designer layout and is never saved or restored.
                    foreach (UltraGridColumn column in grid.DisplayLayout.Bands[band].Columns.All.Cast<UltraGridColumn>().Where(c => c.Tag is bool && (bool)c.Tag).OrderBy(c => c.Header.VisiblePosition))
                    {
                        string columnKey = column.Key;
                        // Columns added to the grid after the last save get a setting built from
                        // their current layout, so they keep their place instead of jumping to
                        // position 0.
                        ColumnUserSettings columnSetting = listUserSettings.Columns.Where(c => c.Key == columnKey).FirstOrDefault();
                        if (columnSetting == null)
                        {
                            columnSetting = new ColumnUserSettings(columnKey);
                            columnSetting.Caption = column.Header.Caption;
                            columnSetting.Mandatory = column.Header.Tag != null ? (bool)column.Header.Tag : false;
                            columnSetting.Index = column.Header.VisiblePosition;
                            columnSetting.Visible = !column.Hidden;
                            columnSetting.Size = column.Width;
                        }
                        // Dictionary.Add throws on a duplicate key, so two managed columns in one
                        // band must not share a Key.
                        columnsUserSettings.Add(columnKey, new Tuple<UltraGridColumn, ColumnUserSettings>(column, columnSetting));
                    }

                    // Positions are assigned in ascending saved Index so each VisiblePosition
                    // assignment shifts the columns already placed as little as possible; a hidden
                    // column saved with Index -1 sorts first.
                    columnsUserSettings.Values.OrderBy(v => v.Item2.Index).ToList().ForEach(v =>
                    {
                        v.Item1.Header.Caption = v.Item2.Caption;
                        v.Item1.Header.Tag = v.Item2.Mandatory;
                        v.Item1.Header.VisiblePosition = v.Item2.Index;
                        v.Item1.Hidden = !v.Item2.Visible;
                        // Width is restored even for hidden columns, so a column shown again later
                        // comes back at its saved width.
                        v.Item1.Width = v.Item2.Size;
                    });
                }
            }
        }

        /// <summary>
        /// Permet de sauvegarder les paramétrages utilisateurs de la liste passée en paramètre
        /// </summary>
        /// <param name="form">Ecran</param>
        /// <param name="grid">Liste</param>
        public void SaveListUserSettings(Form form, UltraGrid grid, int band)
        {
            //On vérifie que les réglages utilisateur des écrans ne soient pas vides
            if (Settings.Default.ListsSettings == null)
            {
                Settings.Default.ListsSettings = new ListUserSettingsCollection();
            }

            //On récupère la clé de la liste
            string listKey = GetListKey(form, grid, band);

            //On crée un paramétrage utilisatur de liste
            ListUserSettings listUserSettings = new ListUserSettings(listKey);
            listUserSettings.Caption = grid.Text;

            //On vérifie que le paramétrage utilisateur de l'écran est présent dans les paramtrages utilisateurs applicatifs
            if (Settings.Default.ListsSettings.Contains(listUserSettings))
            {
                //On charge les paramétrages
                listUserSettings = Settings.Default.ListsSettings[listKey];
            }
            else
            {
                //On ajoute les paramétrages dans les paramétrages applicatifs
                Settings.Default.ListsSettings.Add(listUserSettings);
            }

            //On met à jour les paramètres des colonnes pour les colonnes gérées
            var columnsUserSettings = new System.Collections.Generic.Dictionary<string, Tuple<UltraGridColumn, ColumnUserSettings>>();
            // Same filter and ordering as the load path, so load and save work on the same set of
            // columns.
            foreach (UltraGridColumn column in grid.DisplayLayout.Bands[band].Columns.All.Cast<UltraGridColumn>().Where(c => c.Tag is bool && (bool)c.Tag).OrderBy(c => c.Header.VisiblePosition))
            {
                string columnKey = column.Key;
                ColumnUserSettings columnSetting = listUserSettings.Columns.Where(c => c.Key == columnKey).FirstOrDefault();
                if (columnSetting == null)
                {
                    columnSetting = new ColumnUserSettings(columnKey);
                    // A new column setting is attached to the stored list before its values are
                    // filled, so it is persisted on the next Settings.Default.Save().
                    listUserSettings.Columns.Add(columnSetting);
                }
                columnSetting.Caption = column.Header.Caption;
                columnSetting.Mandatory = column.Header.Tag != null ? (bool)column.Header.Tag : false;
                columnSetting.Index = column.Header.VisiblePosition;
                columnSetting.Visible = !column.Hidden;
                columnSetting.Size = column.Width;

                columnsUserSettings.Add(columnKey, new Tuple<UltraGridColumn, ColumnUserSettings>(column, columnSetting));
            }

            // Renumbers positions 0..n-1 in saved order, removing gaps left by hidden or dropped
            // columns. Example: saved indexes 2, 5, 9 become 0, 1, 2.
            int i = 0;
            // This method never calls Settings.Default.Save(); the column changes stay in memory
            // until another save, such as SaveFormUserSettings, writes the settings.
            columnsUserSettings.Values.OrderBy(v => v.Item2.Index).ToList().ForEach(v =>
            {
                v.Item1.Header.VisiblePosition = i;
                if (v.Item2.Visible)
                    v.Item2.Index = i;
                else
                    v.Item2.Index = -1;
                i++;
            });
        }

        public bool CustomizeListUserSettings(Form form, UltraGrid grid, int band)
        {
            string listKey = GetListKey(form, grid, band);
            ListUserSettings listUserSettings = new ListUserSettings(listKey);
            listUserSettings.Caption = grid.Text;

            //On vérifie que les paramétrages utilisateurs de listes ne sont pas vides
            if (Settings.Default.ListsSettings != null && Settings.Default.ListsSettings.Contains(listUserSettings))
            {
                // Contains is given a new instance built only from the key, so the collection must
                // match entries by Key rather than by reference.
                listUserSettings = Settings.Default.ListsSettings[listUserSettings.Key];
            }
            else
            {
                //On sauvegarde les paramétrages utilisateurs de liste
                SaveListUserSettings(form, grid, band);
                // After SaveListUserSettings the entry exists under this key, so the indexer finds
                // it.
                listUserSettings = Settings.Default.ListsSettings[listUserSettings.Key];
            }

            using (CustomizeListForm customizeListForm = new CustomizeListForm(listUserSettings))
            {
                // Returns true only when the user confirms with OK; the caller decides whether to
                // reapply the layout.
                return customizeListForm.ShowDialog(form) == DialogResult.OK;
            }
        }

        private string GetFormKey(Form form)
        {
            // The key joins the full type name and the control Name, so two open instances of the
            // same form type with the same Name share one entry.
            return form.GetType() + "." + form.Name;
        }

        private string GetListKey(Form form, UltraGrid grid, int band)
        {
            // One entry per form, grid and band index; renaming a grid or changing the band number
            // orphans its saved layout.
            return GetFormKey(form) + "." + grid.Name + "." + band.ToString();
        }
    }
}
