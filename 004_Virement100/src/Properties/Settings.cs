using System;
using System.Configuration;
using System.IO;

namespace Virement_100.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// The working folders default to sub-folders of "Virement 100" in the user's documents;
        /// a value saved by the user replaces them.
        /// </summary>
        public Settings()
        {
            string documentsPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Virement 100");
            Properties["SepaXmlPath"].DefaultValue = Path.Combine(documentsPath, "SEPA");
            Properties["SavesPath"].DefaultValue = Path.Combine(documentsPath, "Sauvegardes");
            Properties["TxtPath"].DefaultValue = Path.Combine(documentsPath, "Import");
            Properties["LupPath"].DefaultValue = Path.Combine(documentsPath, "LUP");
            Properties["ReportsPath"].DefaultValue = Path.Combine(documentsPath, "Rapports");
        }

        /// <summary>
        /// Every value is assigned again before saving, so each one is written with its current
        /// value: Mono's settings provider writes an empty value for a setting still at its
        /// default, and skips a default collection changed in place.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsProperty property in Properties)
            {
                this[property.Name] = this[property.Name];
            }
            base.Save();
        }
    }
}
