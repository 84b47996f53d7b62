using System.Collections.Generic;
using System.Linq;
using System.IO;
using Virement_100.Classes.Sage;
using Virement_100.Properties;
using System.Globalization;

namespace Virement_100.Classes.Files
{
    /// <summary>
    /// Writes postings as semicolon-separated lines, one per posting, in a fixed column order.
    /// </summary>
    public static class TxtFileGenerator
    {
        public static void Generate(List<F_ECRITUREC> entries, string path)
        {
            // French culture gives a comma decimal separator, so numbers never collide with the
            // ";" field separator.
            var culture = System.Globalization.CultureInfo.GetCultureInfo("fr-FR");

            using (StreamWriter writer = new StreamWriter(path))
            {
                foreach (var entry in entries)
                {
                    IList<string> ligne = new List<string>();
                    //Code Journal
                    ligne.Add(entry.JO_Num);
                    //Date de pièce au format jjmmaa
                    ligne.Add(entry.Date.ToString("ddMMyy"));
                    //Num de pièce
                    ligne.Add(entry.EC_RefPiece);
                    //Compte général
                    ligne.Add(entry.CG_Num);
                    //Compte tiers
                    ligne.Add(entry.CT_Num);
                    //Libellé écriture
                    ligne.Add(entry.EC_Intitule);

                    // With no due date, the entry date fills the due date column so the column
                    // count stays fixed.
                    if (entry.EC_Echeance != null)
                    {
                        ligne.Add(entry.EC_Echeance.Value.ToString ("ddMMyy"));
                    }
                    else
                    {
                        ligne.Add(entry.Date.ToString("ddMMyy"));
                    }
                    //Sens de l'écriture
                    ligne.Add(entry.EC_Sens.Value == 0 ? "D" : "C");
                    //Montant dans la devise de tenue
                    ligne.Add(entry.EC_Montant.Value.ToString("f2", culture));
                    //Devise de l'écriture si écriture devise
                    var devise = Program.GetDevise(entry.N_Devise);
                    // No currency gives an empty field, keeping the column count.
                    ligne.Add(devise != null ? devise.D_CodeISO : "");
                    //Parité de l'écriture
                    ligne.Add(entry.EC_Parite.Value.ToString(culture));
                    //Montant devise pour la devise de l'écriture si écriture devise
                    ligne.Add(entry.EC_Devise.Value.ToString("f2", culture));

                    writer.WriteLine(string.Join(";", ligne.ToArray()));
                }
                writer.Close();
            }
        }
    }
}
