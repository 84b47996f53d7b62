/*
 * Writes payment batches to a text file as tagged lines, one block per bank account group.
 * Generate walks each group and its entries. Whether the transfer is collective decides which
 * header lines appear once per block and which repeat for every entry. Each beneficiary is looked
 * up in the supplier and employee bank account lists held by Program. GetLupFormattedString
 * reduces free text to a limited character set and wraps it into fixed-width lines, and
 * GetLupFormattedAmount trims amounts written with a comma decimal separator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Virement_100.Classes.Process;
using System.Text.RegularExpressions;
using Virement_100.Classes.Sage;
using Pro.Sage.Data;
using Globalization = System.Globalization;
using Virement_100.Properties;
using Virement_100.Classes.Bank;

namespace Virement_100.Classes.Files
{
    public static class LupFileGenerator
    {
        public static void Generate(List<PaymentPreparationBankAccountEntries> bankAccountsEntries, string path)
        {
            // Under "f2", fr-FR gives two decimals, a comma separator and no grouping, so 1234.5
            // is written "1234,50".
            Globalization.CultureInfo frenchCulture = Globalization.CultureInfo.GetCultureInfo("fr-FR");

            // Génération du fichier
            using (System.IO.StreamWriter writer = new System.IO.StreamWriter(path))
            {
                foreach (PaymentPreparationBankAccountEntries bankAccountEntries in bankAccountsEntries)
                {
                    // Date mémo en LUP
                    string lupMemoDate = bankAccountEntries.PaymentDate.ToString("yyMMdd");

                    // On définit l'identification
                    string identification = Resources.LupIdentificationString + lupMemoDate + "/0001";
                    // The identification is the resource prefix, then the payment date as yyMMdd,
                    // then /0001. It is written again below as the :21R: or :21: reference.
                    writer.WriteLine(":20:" + identification);

                    // Si virement collectif
                    if (bankAccountEntries.IsCollectiveTransfert)
                    {
                        // In a collective transfer, the ordering account and company name are
                        // written once in the block header. Otherwise they are repeated inside the
                        // loop for every entry.
                        writer.WriteLine(":21R:" + identification);
                        writer.WriteLine(":50H:/" + bankAccountEntries.EB_Compte);
                        writer.WriteLine(GetLupFormattedString(Program.Dossier.D_RaisonSoc, 4, 35));
                    }

                    writer.WriteLine(":52A:" + bankAccountEntries.EB_BIC);
                    writer.WriteLine(":30:" + lupMemoDate);

                    // Sum of the amounts chosen for each entry. It is written in :19: after the
                    // block's last entry.
                    decimal totalAmount = 0M;
                    foreach (PaymentPreparationEntry entry in bankAccountEntries.Entries)
                    {
                        if (!bankAccountEntries.IsCollectiveTransfert)
                        {
                            writer.WriteLine(":21:" + identification);
                        }

                        decimal amount = 0M;
                        // Entries in the dossier's own currency use Amount, and any other currency
                        // uses AmountCurrency. The figure written then goes with the
                        // entry.Currency code on the same line.
                        if (entry.Currency == Program.GetCodeIsoDeviseDossier()) {
                            amount = entry.Amount;
                        } else {
                            amount = entry.AmountCurrency;
                        }

                        // Example: currency EUR with 1500 gives "EUR1500,", while 1500.25 gives
                        // "EUR1500,25".
                        writer.WriteLine(":32B:" + entry.Currency + GetLupFormattedAmount(amount.ToString("f2", frenchCulture)));
                        totalAmount += amount;

                        if (!bankAccountEntries.IsCollectiveTransfert)
                        {
                            writer.WriteLine(":50H:/" + bankAccountEntries.EB_Compte);
                            writer.WriteLine(GetLupFormattedString(Program.Dossier.D_RaisonSoc, 4, 35));
                        }

                        IEnumerable<TiersBankAccount> tiersBankAccounts = Program.SuppliersBankAccounts.Union(Program.EmployeesBankAccounts);

                        // The beneficiary account is the one whose CT_Num and BT_Num match the
                        // entry. If none matches, First throws, and the using block closes the
                        // file with only the lines written so far.
                        TiersBankAccount tiersBankAccount = tiersBankAccounts.Where(b => b.CT_Num == entry.CT_Num && b.BT_Num == entry.TiersBankAccount.Value).First();

                        writer.WriteLine(":57A:" + tiersBankAccount.BT_BIC);
                        writer.WriteLine(":59:/" + tiersBankAccount.BT_Compte);
                        // The account holder name is wrapped into at most four lines of 35
                        // characters.
                        writer.WriteLine(GetLupFormattedString(tiersBankAccount.CT_Intitule, 4, 35));
                        writer.WriteLine(":70:" + GetLupFormattedString(entry.Communication, 4, 35));
                        writer.WriteLine(":71A:" + bankAccountEntries.BankChargeType.ToString());
                    }

                    // The entry count is padded to five digits, so 3 entries give "00003".
                    writer.WriteLine(":19A:" + bankAccountEntries.Entries.Count.ToString().PadLeft(5, '0'));
                    writer.WriteLine(":19:" + GetLupFormattedAmount(totalAmount.ToString("f2", frenchCulture)));
                }

                writer.Close();
            }
        }

        /// <summary>
        /// Strips accents, replaces every character other than letters, digits, space and / - ? : (
        /// ) . , ' + * with ?, cuts the text to nb * length characters, and adds a newline after
        /// each full run of length characters.
        /// </summary>
        private static string GetLupFormattedString(string str, int nb, int length)
        {
            // Retrait des accents
            str = RemoveDiacritics(str);

            // Retrait des caractères spéciaux
            str = Regex.Replace(str, @"[^a-zA-Z0-9 \/\-\?\:\(\)\.\,\'\+\*]", "?");

            int totalLength = nb * length;

            if (str.Length > totalLength)
            {
                str = str.Substring(0, totalLength);
            }

            for (int i = 1; i <= nb; i++)
            {
                // Insertion points skip the newlines already added, counting each as two
                // characters, so with length 35 they fall at 35, 72 and 109. An 80-character text
                // becomes lines of 35, 35 and 10. Because the test is strictly greater, a text
                // ending exactly on a line boundary gets no trailing newline.
                if (str.Length > i * length + 2 * (i - 1))
                {
                    str = str.Insert(i * length + 2 * (i - 1), Environment.NewLine);
                }
            }

            return str;
        }

        private static string GetLupFormattedAmount(string amount)
        {
            // Amounts reach this method from "f2" formatting, so they always end in two decimals.
            // "1500,00" becomes "1500," and "1500,50" is kept as it is.
            if (amount.EndsWith("00"))
            {
                return amount.Substring(0, amount.Length - 2);
            }
            else
            {
                return amount;
            }
        }

        private static string RemoveDiacritics(string input)
        {
            // FormD splits a letter such as é into e plus a combining mark. Dropping the
            // NonSpacingMark characters and recomposing with FormC leaves e. A character with no
            // decomposition, such as ß, stays and is later turned into ? by the regex.
            string normalizedString = input.Normalize(NormalizationForm.FormD);
            StringBuilder stringBuilder = new StringBuilder();

            foreach (char c in normalizedString)
            {
                if (Globalization.CharUnicodeInfo.GetUnicodeCategory(c) != Globalization.UnicodeCategory.NonSpacingMark)
                {
                    stringBuilder.Append(c);
                }
            }

            return stringBuilder.ToString().Normalize(NormalizationForm.FormC);
        }
    }
}
