/*
 * Groups the payment entries paid from one company bank account, keeps the account's projected
 * final balance, and exposes the account to the SEPA credit transfer library through IBankAccount
 * and IBank. AddEntry picks a currency manager from three codes: Program.GetCodeIsoDeviseDossier,
 * the account currency and the entry currency. It then recomputes the balance from each entry's
 * account-currency amount. GenerateSageEntries turns the entries into accounting lines: one payee
 * line per entry, plus either one bank line per entry or a single bank line added after the loop
 * for a collective transfer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Virement_100.Classes.Bank;
using Virement_100.Classes.Process.CurrenciesConfig.FactoryFinderCor;
using Virement_100.Classes.Sage;
using Virement_100.Delegate;
using Virement_100.Enums;
using Virement_100.Properties;
using ProSepaCreditTransfer.Enums;
using ProSepaCreditTransfer.Interfaces;

namespace Virement_100.Classes.Process
{
    [Serializable]
    public class PaymentPreparationBankAccountEntries : IBankAccount, IBankAccountBase, IBank
    {
        private CompanyBankAccount _bankAccount;
        private PaymentPreparationBankAccountData _bankAccountData;
        private List<PaymentPreparationEntry> _entries;
        /// <summary>
        /// This is set only by CalculateFinalBalance, so it reflects the entries as they were at
        /// the last add, remove or explicit call.
        /// </summary>
        private decimal _finalBalance;

        /// <summary>
        /// Each account starts with no entries and with fresh settings from
        /// PaymentPreparationBankAccountData's constructor.
        /// </summary>
        public PaymentPreparationBankAccountEntries(CompanyBankAccount bankAccount)
        {
            this._bankAccount = bankAccount;
            this._bankAccountData = new PaymentPreparationBankAccountData();
            this._entries = new List<PaymentPreparationEntry>();
        }

        public int BQ_No
        {
            get { return _bankAccount.BQ_No; }
        }
        public string BQ_Intitule
        {
            get { return _bankAccount.BQ_Intitule; }
        }
        public int EB_No
        {
            get { return _bankAccount.EB_No; }
        }
        public string EB_Abrege
        {
            get { return _bankAccount.EB_Abrege; }
        }
        public string BankAccount
        {
            get { return _bankAccount.BQ_Intitule + " - " + _bankAccount.EB_Abrege; }
        }
        public string EB_Banque
        {
            get { return _bankAccount.EB_Banque; }
        }
        public string EB_Guichet
        {
            get { return _bankAccount.EB_Guichet; }
        }
        public string EB_Compte
        {
            get { return _bankAccount.EB_Compte; }
        }
        public string EB_Cle
        {
            get { return _bankAccount.EB_Cle; }
        }
        public string EB_BIC
        {
            get { return _bankAccount.EB_BIC; }
        }
        public string Currency
        {
            get { return _bankAccount.Currency; }
        }
        public decimal InitialBalance
        {
            get { return _bankAccount.Balance; }
        }
        /// <summary>
        /// Equals the net of the entries in account currency. For example, a balance of 1000 with
        /// one credit entry of 300 gives a final balance of 700 and a total paid of 300.
        /// </summary>
        public decimal TotalPayed
        {
            get { return InitialBalance - FinalBalance; }
        }
        public decimal FinalBalance
        {
            get { return this._finalBalance; }
        }
        /// <summary>
        /// The date, collective flag and charge type all live in the shared settings object, so
        /// replacing that object through PaymentPreparationBankAccountData changes all three at
        /// once.
        /// </summary>
        public DateTime PaymentDate
        {
            get { return _bankAccountData.PaymentDate; }
            set { _bankAccountData.PaymentDate = value; }
        }
        public bool IsCollectiveTransfert
        {
            get { return _bankAccountData.IsCollectiveTransfert; }
            set { _bankAccountData.IsCollectiveTransfert = value; }
        }
        public BankChargeType BankChargeType
        {
            get { return _bankAccountData.BankChargeType; }
            set { _bankAccountData.BankChargeType = value; }
        }
        public List<PaymentPreparationEntry> Entries
        {
            get { return _entries; }
        }

        #region Implement IBankAccount Interface

        /// <summary>
        /// The entries are handed to the SEPA library as its bills.
        /// </summary>
        IEnumerable<IBill> IBankAccount.Bills
        {
            get { return Entries; }
        }

        Charges IBankAccount.Charges
        {
            get
            {
                // Maps the charge codes BEN to Creditor, OUR to Debitor and SHA to Shared. Any
                // other value, such as an undefined number cast from the settings, throws.
                switch (BankChargeType)
                {
                    case BankChargeType.BEN:
                        return Charges.Creditor;
                    case BankChargeType.OUR:
                        return Charges.Debitor;
                    case BankChargeType.SHA:
                        return Charges.Shared;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        bool IBankAccount.CollectiveTransfer
        {
            get { return IsCollectiveTransfert; }
        }

        IBank ProSepaCreditTransfer.Interfaces.IBankAccountBase.Bank
        {
            get { return this; }
        }

        /// <summary>
        /// The IBAN given to the library is the EB_Compte field of the company account.
        /// </summary>
        string ProSepaCreditTransfer.Interfaces.IBankAccountBase.IBAN
        {
            get { return EB_Compte; }
        }

        string ProSepaCreditTransfer.Interfaces.IBank.BIC
        {
            get { return EB_BIC; }
        }

        string ProSepaCreditTransfer.Interfaces.IBank.Nom
        {
            get { return BQ_Intitule; }
        }

        #endregion

        /// <summary>
        /// The currency manager and the parent link are attached before the entry is counted in the
        /// final balance.
        /// </summary>
        public void AddEntry(PaymentPreparationEntry entry)
        {
            var currencyManager = AbstractProcessCurrenciesFinderCor.DefaultSageEntryGenerator.GetCurrencyManager(Program.GetCodeIsoDeviseDossier(), this.Currency, entry.Currency);
            entry.SetCurrencyManager(currencyManager);
            entry.SetBankAccountEntriesParent(this);
            this._entries.Add(entry);
            CalculateFinalBalance();
        }

        /// <summary>
        /// After removal, the entry's currency manager is detached and the balance is recomputed
        /// over the remaining entries. The parent link is set to this account rather than cleared.
        /// </summary>
        public void RemoveEntry(PaymentPreparationEntry entry)
        {
            entry.SetBankAccountEntriesParent(this);
            this._entries.Remove(entry);
            entry.SetCurrencyManager(null);
            CalculateFinalBalance();
        }

        /// <summary>
        /// Debit ("D") entries reduce the amount taken from the account, and every other Sens adds
        /// to it. For example, with an initial balance of 500, a credit of 200 and a debit of 50 in
        /// account currency, entriesAmount is 150 and the final balance is 350.
        /// </summary>
        public void CalculateFinalBalance()
        {
            decimal entriesAmount = 0;
            foreach (PaymentPreparationEntry entry in this._entries)
            {
                if (entry.Sens == "D")
                {
                    entriesAmount -= entry.MontantDeviseCompte;
                }
                else
                {
                    entriesAmount += entry.MontantDeviseCompte;
                }
            }
            this._finalBalance = this.InitialBalance - entriesAmount;
        }

        public PaymentPreparationBankAccountData PaymentPreparationBankAccountData
        {
            get { return _bankAccountData; }
            set { _bankAccountData = value; }
        }

        public CompanyBankAccount GetCompanyBankAccount
        {
            get { return this._bankAccount; }
        }

        public IList<F_ECRITUREC> GenerateSageEntries()
        {
            // Collective transfers need one currency across entries so their amounts can be summed
            // into one bank line; without entries there is nothing to check.
            if (IsCollectiveTransfert && this.Entries.Count > 0)
            {
                CheckAllEntryInSameCurrency();
            }
            // generator keeps the value from the last loop iteration and is reused for the
            // collective bank line. The currency check above makes every entry's currency the
            // same, so the last generator fits them all.
            CurrenciesConfig.F_ecriturec_Generator.AbstractF_ECRITURECCurrenciesGenerator generator = null;
            IList<F_ECRITUREC> retour = new List<F_ECRITUREC>();
            // GetJournal throws before any line is built if no journal matches.
            var journal = GetJournal();
            foreach (PaymentPreparationEntry entry in this.Entries)
            {
                generator = AbstractProcessCurrenciesFinderCor.DefaultSageEntryGenerator.GetSageEntryGenerator(Program.GetCodeIsoDeviseDossier(), this.Currency, entry.Currency);

                var ecritureTiers = generator.CreateEcritureTiers(F_ECRITUREC.GetDefaultEcritureC, entry, journal);
                retour.Add(ecritureTiers);

                // Outside collective mode, each payee line is followed directly by its own bank
                // line, so the list alternates between payee and bank lines.
                if (!IsCollectiveTransfert)
                {
                    var ecritureTreso = generator.CreateEcritureTresor(F_ECRITUREC.GetDefaultEcritureC, GetCompanyBankAccount, journal, entry);
                    retour.Add(ecritureTreso);
                }
            }
            // Here retour holds only payee lines, because bank lines were skipped in collective
            // mode. The count check also keeps generator from being null when there are no
            // entries.
            if (IsCollectiveTransfert && retour.Count > 0)
            {
                var company = GetCompanyBankAccount;
                var ecritureTreso = generator.CreateEcritureTresorForCollectivePayment(F_ECRITUREC.GetDefaultEcritureC, retour, journal, company);
                retour.Add(ecritureTreso);
            }

            return retour;
        }

        private void CheckAllEntryInSameCurrency()
        {
            // Throws if there are no entries; the caller checks only when collective and not empty.
            var firstEntry = Entries.ElementAt(0);

            // Compares each later entry's currency with the first one. The first mismatch throws,
            // with the account label in the message.
            for (int i = 1; i < this.Entries.Count; ++i)
            {
                PaymentPreparationEntry other = this.Entries.ElementAt(i);
                if (!other.Currency.Equals(firstEntry.Currency))
                {
                    throw new Exception(string.Format(Resources.ExceptionStringCollectiveVirementCurrenciesDifferent, this.BankAccount));
                }
            } 
        }

        /// <summary>
        /// The journal code comes from the bank account's own journal when UseBankAccountJournal is
        /// set, and from the OtherJournalCode setting otherwise. It is then looked up in
        /// Program.JournalCodes, and an unknown code throws with the account label.
        /// </summary>
        private F_JOURNAUX GetJournal()
        {
            string jo_num = string.Empty;
            if (Properties.Settings.Default.UseBankAccountJournal)
            {
                jo_num = GetCompanyBankAccount.GetF_EBANQUE().JO_Num;
            }
            else
            {
                jo_num = Properties.Settings.Default.OtherJournalCode;
            }

            var journal = Program.JournalCodes.Where(j => j.JO_Num == jo_num).FirstOrDefault();

            if (journal == null)
            {
                throw new Exception(string.Format(Resources.ExceptionNoJournalBankAccountFormat, BankAccount));
            }

            return journal;
        }
    }
}
