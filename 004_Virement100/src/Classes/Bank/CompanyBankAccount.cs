/*
 * Wraps one bank record (F_BANQUE) and one of its accounts (F_EBANQUE) and resolves the account's
 * currency ISO code once, at construction. The balance is lazy: it stays 0 with
 * BalanceIsCalculated false until CalculateBalance runs. CalculateBalance takes the account's
 * journal from Program.JournalCodes and sums that journal's general-account entries through
 * Program.SageConnection.
 */
using System.Linq;
using System;
using Pro.Sage.Data;
using Virement_100.Classes.Sage;

namespace Virement_100.Classes.Bank
{
    [Serializable()]
    public class CompanyBankAccount
    {
        private readonly F_BANQUE _bank;
        private readonly F_EBANQUE _bankAccount;
        private readonly string _currency;
        private decimal _balance;
        private bool _balanceIsCalculated;

        public CompanyBankAccount(F_BANQUE bank, F_EBANQUE bankAccount)
        {
            _bank = bank;
            _bankAccount = bankAccount;

            // Matches the account's currency index against cbIndice in Program.Currencies. When
            // nothing matches, the dossier's own currency code is used instead, so _currency is
            // never taken from a missing currency record.
            var sageCurrency = Program.Currencies.Where(c => c.cbIndice == _bankAccount.N_Devise).FirstOrDefault();
            if (sageCurrency == null)
                _currency = Program.GetCodeIsoDeviseDossier();
            else
                _currency = sageCurrency.D_CodeISO;
            _balance = 0;
            _balanceIsCalculated = false;
        }

        public int BQ_No
        {
            get { return _bank.BQ_No; }
        }
        public string BQ_Intitule
        {
            get { return _bank.BQ_Intitule; }
        }

        public int EB_No
        {
            get
            {
                if (_bankAccount.EB_No.HasValue)
                {
                    return _bankAccount.EB_No.Value;
                }
                // An account with no number reports 0 rather than null.
                return 0;
            }
        }

        public string EB_Abrege
        {
            get { return _bankAccount.EB_Abrege; }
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
            // Embedded spaces are removed, e.g. "1234 5678" becomes "12345678".
            get { return _bankAccount.EB_Compte.Replace(" ", ""); }
        }
        public string EB_Cle
        {
            get { return _bankAccount.EB_Cle; }
        }
        public string EB_BIC
        {
            get { return _bankAccount.EB_BIC; }
        }
        public Int16 N_Devise
        {
            // Requires N_Devise to have a value, because reading .Value of an empty nullable
            // throws.
            get { return _bankAccount.N_Devise.Value; }
        }
        public string Currency
        {
            get { return _currency; }
        }
        public bool IsComplete
        {
            get{ return _bankAccount.IsComplete; }
        }
        // the balance of the account
        public decimal Balance
        {
            get { return _balance; }
        }
        public bool BalanceIsCalculated
        {
            get { return _balanceIsCalculated; }
        }
        /// <summary>
        /// Sets BalanceIsCalculated to true in every case. When the account has no journal code, or
        /// the journal is not found or has no general account, the query is skipped and _balance
        /// keeps its previous value (0 on a fresh instance).
        /// </summary>
        public void CalculateBalance()
        {
            if (!String.IsNullOrEmpty(_bankAccount.JO_Num))
            {
                F_JOURNAUX thisJournal = Program.JournalCodes.Where(j => j.JO_Num == _bankAccount.JO_Num)
                                                    .FirstOrDefault();
                if (thisJournal != null && !String.IsNullOrEmpty(thisJournal.CG_Num))
                {
                    using (var comm = Program.SageConnection.CreateCommand())
                    {
                        string fieldName = null;
                        // In the dossier currency the base amount column EC_Montant is summed;
                        // otherwise the currency amount column EC_Devise is used.
                        if (this._currency.Equals(Program.GetCodeIsoDeviseDossier()))
                        {
                            fieldName = "EC_Montant";
                        }
                        else
                        {
                            fieldName = "EC_Devise";
                        }
                        // (1 - 2 * EC_Sens) maps EC_Sens 0 to +1 and EC_Sens 1 to -1, so rows
                        // (100, sens 0) and (30, sens 1) sum to 70. The entry date is JM_Date plus
                        // EC_Jour minus one, compared against the range.
                        comm.CommandText = string.Format(
                            "SELECT SUM((1 - (2 * EC_Sens)) * {0}) Balance FROM F_ECRITUREC WHERE CG_Num = @CG_Num AND (JM_Date + EC_Jour - 1) BETWEEN @start AND @stop",
                            fieldName);
                        comm.CommandType = System.Data.CommandType.Text;
                        comm.Parameters.Add(new SageParameter("@CG_Num",SageDbType.NVarChar, thisJournal.CG_Num));
                        // The range runs from the start of the last fiscal year through today,
                        // inclusive.
                        comm.Parameters.Add(new SageParameter("@start", SageDbType.DateTime, Program.Dossier.GetLastD_DebutExo()));
                        comm.Parameters.Add(new SageParameter("@stop", SageDbType.DateTime, DateTime.Today));
                        using (var reader = comm.ExecuteReader())
                        {
                            // SUM over no rows returns NULL: the account has no entry, so its balance is 0.
                            _balance = 0;
                            if (reader.HasRows && reader.Read() && reader["Balance"] != DBNull.Value)
                            {
                                _balance = Convert.ToDecimal(reader["Balance"]);
                            }
                        }
                    }
                }
            }
            _balanceIsCalculated = true;
        }
        public F_BANQUE GetF_BANQUE()
        {
            return _bank;
        }
        public F_EBANQUE GetF_EBANQUE()
        {
            return _bankAccount;
        }
    }

}
