using System;
using System.Collections.Generic;
using System.Linq;
using Virement_100.Classes.Bank;
using Virement_100.Classes.Process.CurrenciesConfig.BankedEntryCurrenciesManager;
using Virement_100.Classes.Sage;
using Virement_100.Delegate;
using Virement_100.Enums;
using Virement_100.Properties;

namespace Virement_100.Classes.Process.CurrenciesConfig.F_ecriturec_Generator
{
    /// <summary>
    /// Base generator class that fully-handles the creation of F_ECRITUREC objects.
    /// </summary>
    public abstract class AbstractF_ECRITURECCurrenciesGenerator
    {
        private static readonly DateTime defaultDateTime = new DateTime(1900, 1, 1);

        /// <summary>
        /// Base class constructor.
        /// </summary>
        protected AbstractF_ECRITURECCurrenciesGenerator()
        {
        }

        /// <summary>
        /// Method that creates an ecriture_c object for a Tiers.
        /// </summary>
        /// <returns></returns>
        public F_ECRITUREC CreateEcritureTiers(EcritureGeneratorDelegate methodGetDefaultF_EcritureC, PaymentPreparationEntry paymentPreparationEntry, F_JOURNAUX journal)
        {
            // The delegate supplies a pre-filled default entry; the steps below only overwrite the
            // fields they set, and the subclass runs last so it can override amounts and currency
            // fields.
            var retour = methodGetDefaultF_EcritureC();

            CompleteEcritureTier(retour, paymentPreparationEntry, journal);
            CompleteSpecificFieldsTiers(retour, paymentPreparationEntry);
            
            return retour;
        }

        /// <summary>
        /// Completes the common fields of the F_ecriture to write.
        /// </summary>
        /// <param name="retour"></param>
        /// <param name="preparationPaiementEntry"></param>
        /// <param name="journal"></param>
        private void CompleteEcritureTier(F_ECRITUREC retour, PaymentPreparationEntry preparationPaiementEntry, F_JOURNAUX journal)
        {
            // The payee side posts to the tier's main general account and is always a debit,
            // balancing the credit written on the bank side.
            retour.CG_Num = preparationPaiementEntry.GetTier.CG_NumPrinc;
            retour.CT_Num = preparationPaiementEntry.CT_Num;
            retour.EC_Sens = Convert.ToInt16(EC_Sens.Debit); //DEBIT
            retour.JO_Num = journal.JO_Num;

            retour.EC_RefPiece = !string.IsNullOrEmpty(preparationPaiementEntry.InvoiceNumber) ? preparationPaiementEntry.InvoiceNumber : string.Empty;
            // Collective transfers use one shared label so every tier line matches the single bank
            // line; otherwise the communication is cut to its first 35 characters, e.g. a
            // 50-character text keeps characters 0 to 34.
            retour.EC_Intitule = preparationPaiementEntry.GetBankAccountEntriesParent().IsCollectiveTransfert
                                     ? Properties.Resources.CollectiveTransferString
                                     : preparationPaiementEntry.Communication.Length > 35 ? preparationPaiementEntry.Communication.Substring(0, 35) : preparationPaiementEntry.Communication;
            retour.EC_Echeance = preparationPaiementEntry.MaturityDate;

            // The journal month is the first day of the payment month and the day is stored apart,
            // e.g. a payment on 17 March gives JM_Date 1 March and EC_Jour 17; EC_Date is the day
            // the entry is generated.
            var paymentDate = preparationPaiementEntry.GetBankAccountEntriesParent().PaymentDate;
            retour.JM_Date = new DateTime(paymentDate.Year, paymentDate.Month, 1);
            retour.EC_Jour = Convert.ToInt16(paymentDate.Day);
            retour.EC_Date = DateTime.Today;
        }

        /// <summary>
        /// Specific method to complete the generated F_ECRITUREC tiers entry with the specificities of currencies.
        /// </summary>
        /// <param name="retour"></param>
        /// <param name="preparationPaiement"></param>
        protected abstract void CompleteSpecificFieldsTiers(F_ECRITUREC retour, PaymentPreparationEntry preparationPaiement);

        /// <summary>
        /// Method that creates an ecriture_c object for a Tresorerie.
        /// </summary>
        /// <returns></returns>
        public F_ECRITUREC CreateEcritureTresor(EcritureGeneratorDelegate methodGetDefaultF_EcritureC, CompanyBankAccount bankAccount, F_JOURNAUX journal, PaymentPreparationEntry entry)
        {
            // Builds the bank-side credit for one entry when transfers are not collective; the
            // counterpart fields point back to the payee's account and number.
            var ecritureTreso = methodGetDefaultF_EcritureC();

            ecritureTreso.EC_RefPiece = !string.IsNullOrEmpty(entry.InvoiceNumber) ? entry.InvoiceNumber : string.Empty;
            // Same 35-character cut as the payee label, but with no collective label since this
            // path is only used for single transfers.
            ecritureTreso.EC_Intitule = entry.Communication.Length > 35 ? entry.Communication.Substring(0, 35) : entry.Communication;
            ecritureTreso.EC_Montant = entry.Amount;
            ecritureTreso.CG_NumCont = entry.GetTier.CG_NumPrinc;
            ecritureTreso.JO_Num = journal.JO_Num;

            var paymentDate = entry.GetBankAccountEntriesParent().PaymentDate;
            ecritureTreso.JM_Date = new DateTime(paymentDate.Year, paymentDate.Month, 1);
            ecritureTreso.EC_Jour = Convert.ToInt16(paymentDate.Day);
            ecritureTreso.EC_Date = DateTime.Today;
            ecritureTreso.CG_Num = journal.CG_Num;
            ecritureTreso.EC_Sens = Convert.ToInt16(EC_Sens.Credit);
            ecritureTreso.CT_NumCont = entry.CT_Num;

            CompleteSpecificFieldsTresor(ecritureTreso, bankAccount, entry);

            return ecritureTreso;
        }

        /// <summary>
        /// Builds one bank credit covering all payee lines of a collective transfer. The list must
        /// hold at least one entry, and the journal and dates are copied from its first element, so
        /// all lines are expected to share them.
        /// </summary>
        public F_ECRITUREC CreateEcritureTresorForCollectivePayment(EcritureGeneratorDelegate methodGetDefaultF_EcritureC, IList<F_ECRITUREC> ecrituresTiers, F_JOURNAUX journal, CompanyBankAccount bankAccount)
        {
            var ecritureTiersFirstEntry = ecrituresTiers.ElementAt(0);
            var ecritureTreso = methodGetDefaultF_EcritureC();
            ecritureTreso.CG_Num = journal.CG_Num;
            ecritureTreso.EC_Sens = Convert.ToInt16(EC_Sens.Credit);
            ecritureTreso.EC_Intitule = Resources.CollectiveTransferString;
            ecritureTreso.JO_Num = ecritureTiersFirstEntry.JO_Num;
            ecritureTreso.JM_Date = ecritureTiersFirstEntry.JM_Date;
            ecritureTreso.EC_Jour = ecritureTiersFirstEntry.EC_Jour;
            ecritureTreso.EC_Date = ecritureTiersFirstEntry.EC_Date;

            // The subclass sums the amounts over the list, so this must be called only after all
            // payee lines are in it.
            CompleteSpecificFieldsTresor(ecritureTreso, bankAccount, ecrituresTiers);
            return ecritureTreso;
        }

        /// <summary>
        /// Specific method to complete the generated F_ECRITUREC treso entry with the specificities of currencies.
        /// </summary>
        /// <param name="ecritureTreso"></param>
        /// <param name="bankAccount"></param>
        /// <param name="ecritures"></param>
        protected abstract void CompleteSpecificFieldsTresor(F_ECRITUREC ecritureTreso, CompanyBankAccount bankAccount, IList<F_ECRITUREC> ecritures);

        /// <summary>
        /// Specific method to complete the generated F_ECRITUREC treso entry with the specificities of currencies.
        /// </summary>
        /// <param name="ecritureTreso"></param>
        /// <param name="bankAccount"></param>
        /// <param name="ecritureTiers"></param>
        protected abstract void CompleteSpecificFieldsTresor(F_ECRITUREC ecritureTreso, CompanyBankAccount bankAccount, PaymentPreparationEntry ecritureTiers);
    }
}
