/*
 * Holds the payment search filters (third parties, BICs, payment means, journals, entry and due
 * date ranges) and turns them into a SQL WHERE clause plus its named parameters. GetWhere and
 * GetParameters go together, and both read Settings.Default.IncludeNoMandatoryDate. That setting
 * decides whether @maturity_date_null appears in the text and in the parameter list. List filters
 * are written inline as IN lists, split into groups of 512 values joined by OR. A third party is
 * kept only when one of its complete bank accounts in the Program lists has a selected BIC.
 */
using Pro.Sage.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using Virement_100.Classes.Sage;
using Virement_100.Classes.Bank;
using Virement_100.Enums;
using Virement_100.Properties;

namespace Virement_100.Classes.Process
{
    [Serializable]
    public class PaymentSearchCriteria
    {
        #region Attributes

        private List<F_COMPTET> _suppliers;
        private List<F_COMPTET> _employees;
        private List<string> _bics;
        private List<P_REGLEMENT> _paymentMeans;
        private List<F_JOURNAUX> _journalCodes;

        private DateTime _dateStart;
        private DateTime _dateStop;
        private DateTime _maturityDateStart;
        private DateTime _maturityDateStop;

        #endregion
        #region Properties

        public List<F_COMPTET> Suppliers
        {
            get { return _suppliers; }
            set { _suppliers = value; }
        }

        public List<F_COMPTET> Employees
        {
            get { return _employees; }
            set { _employees = value; }
        }

        public List<string> BICs
        {
            get { return _bics; }
            set { _bics = value; }
        }

        public List<P_REGLEMENT> PaymentMeans
        {
            get { return _paymentMeans; }
            set { _paymentMeans = value; }
        }

        public List<F_JOURNAUX> JournalCodes
        {
            get { return _journalCodes; }
            set { _journalCodes = value; }
        }

        public DateTime DateStart
        {
            get { return _dateStart; }
            set { _dateStart = value; }
        }

        public DateTime DateStop
        {
            get { return _dateStop; }
            set { _dateStop = value; }
        }

        public DateTime MaturityDateStart
        {
            get { return _maturityDateStart; }
            set { _maturityDateStart = value; }
        }

        public DateTime MaturityDateStop
        {
            get { return _maturityDateStop; }
            set { _maturityDateStop = value; }
        }

        #endregion
        #region Constructors

        /// <summary>
        /// Lists start empty rather than null so the WHERE builders can enumerate them. The date
        /// fields keep the DateTime default until they are set.
        /// </summary>
        public PaymentSearchCriteria()
        {
            _suppliers = new List<F_COMPTET>();
            _employees = new List<F_COMPTET>();
            _bics = new List<string>();
            _paymentMeans = new List<P_REGLEMENT>();
            _journalCodes = new List<F_JOURNAUX>();
        }

        #endregion
        #region Methods

        public string GetWhere()
        {
            // The entry date compared is JM_Date moved on by EC_Jour - 1, so EC_Jour = 1 compares
            // JM_Date itself.
            string where = "WHERE (T.JM_Date + T.EC_Jour - 1) BETWEEN @date_start AND @date_stop";

            // When the setting is on, rows whose EC_Echeance equals @maturity_date_null or is NULL
            // also pass, along with those inside the due date range.
            if (!Settings.Default.IncludeNoMandatoryDate)
            {
                where += " AND EC_Echeance BETWEEN @maturity_date_start AND @maturity_date_stop";
            }
            else
            {
                where += " AND (EC_Echeance BETWEEN @maturity_date_start AND @maturity_date_stop";
                where += " OR EC_Echeance = @maturity_date_null OR EC_Echeance IS NULL)";
            }

            where += " AND EC_Lettre = 0";

            where += " AND " + GetWhereTiers();
            // An empty payment means or journal list gives an empty text: no filter on it.
            foreach (string filter in new[] { GetWherePaymentMeans(), GetWhereJournalCodes() }.Where(f => f.Length > 0))
                where += " AND " + filter;

            return where;
        }

        public List<SageParameter> GetParameters()
        {
            List<SageParameter> parameters = new List<SageParameter>();

            parameters.Add(new SageParameter("@date_start", SageDbType.SmallDateTime, _dateStart));
            parameters.Add(new SageParameter("@date_stop", SageDbType.SmallDateTime, _dateStop));
            parameters.Add(new SageParameter("@maturity_date_start", SageDbType.SmallDateTime, _maturityDateStart));
            parameters.Add(new SageParameter("@maturity_date_stop", SageDbType.SmallDateTime, _maturityDateStop));

            if (Settings.Default.IncludeNoMandatoryDate)
            {
                // SqlSmallDateTime.MinValue is the value compared with EC_Echeance for entries
                // treated as having no due date.
                parameters.Add(new SageParameter("@maturity_date_null", SageDbType.SmallDateTime, SqlSmallDateTime.MinValue));
            }

            return parameters;
        }

        /// <summary>
        /// Builds "(CT_Num IN ('A', 'B'))" from suppliers and employees that pass the BIC check.
        /// Single quotes inside codes are doubled, and a null code is written as ''.
        /// </summary>
        private string GetWhereTiers()
        {
            string where = "(CT_Num IN (";
            // Union keeps a single copy of items that occur in both lists or twice in one, using
            // the default equality of F_COMPTET.
            List<F_COMPTET> tiers = _suppliers.Union(_employees).ToList();

            int i = 0;
            foreach (F_COMPTET third in tiers)
            {
                if (TiersBankAccountsContainsOneOfBIC(third))
                {
                    where += "'" + (third.CT_Num ?? string.Empty).Replace("'", "''") + "', ";

                    i++;
                    // After 512 codes the current list is closed and a new "OR CT_Num IN (" group
                    // is opened, so no IN list holds more than 512 values.
                    if (i == 512)
                    {
                        where = where.Substring(0, where.Length - 2) + ") OR CT_Num IN (";
                        i = 0;
                    }
                }
            }

            // A trailing ( means no code follows the last opening: either nothing matched, or the
            // count was an exact multiple of 512. Removing 12 characters drops the whole "(CT_Num
            // IN (" in the first case. In the second it drops " CT_Num IN (", leaving "...') OR"
            // for the next step.
            if (where.EndsWith("("))
            {
                where = where.Substring(0, where.Length - 12);

                // An empty result means no third party has a selected BIC, and the search cannot
                // run without one.
                if (where.Length == 0)
                {
                    throw new Exception(Virement_100.Properties.Resources.ExceptionTiersBankAccountsNoBICString);
                }
                else
                {
                    where = where.Substring(0, where.Length - 3) + ")";
                }
            }
            else
            {
                where = where.Substring(0, where.Length - 2) + "))";
            }

            return where;
        }

        /// <summary>
        /// Same construction as GetWhereTiers, over unquoted cbIndice values. An empty list returns
        /// an empty string instead of throwing. The 17 characters removed are the length of
        /// "(N_Reglement IN (".
        /// </summary>
        private string GetWherePaymentMeans()
        {
            string where = "(N_Reglement IN (";

            int i = 0;
            foreach (P_REGLEMENT paymentMean in _paymentMeans)
            {
                where += paymentMean.cbIndice + ", ";

                i++;
                if (i == 512)
                {
                    where = where.Substring(0, where.Length - 2) + ") OR N_Reglement IN (";
                    i = 0;
                }
            }

            if (where.EndsWith("("))
            {
                where = where.Substring(0, where.Length - 17);

                if (where.Length > 0)
                {
                    where = where.Substring(0, where.Length - 3) + ")";
                }
            }
            else
            {
                where = where.Substring(0, where.Length - 2) + "))";
            }

            return where;
        }

        /// <summary>
        /// Same construction again, over quoted and escaped JO_Num codes. An empty list returns an
        /// empty string, and 12 is the length of "(JO_Num IN (".
        /// </summary>
        private string GetWhereJournalCodes()
        {
            string where = "(JO_Num IN (";

            int i = 0;
            foreach (F_JOURNAUX journalCode in _journalCodes)
            {
                where += "'" + (journalCode.JO_Num ?? string.Empty).Replace("'", "''") + "', ";

                i++;
                if (i == 512)
                {
                    where = where.Substring(0, where.Length - 2) + ") OR JO_Num IN (";
                    i = 0;
                }
            }

            if (where.EndsWith("("))
            {
                where = where.Substring(0, where.Length - 12);

                if (where.Length > 0)
                {
                    where = where.Substring(0, where.Length - 3) + ")";
                }
            }
            else
            {
                where = where.Substring(0, where.Length - 2) + "))";
            }

            return where;
        }

        /// <summary>
        /// Returns true when the third party has at least one account that has bank details, is
        /// complete and carries a BIC listed in _bics.
        /// </summary>
        private bool TiersBankAccountsContainsOneOfBIC(F_COMPTET tiers)
        {
            List<TiersBankAccount> tiersBankAccounts = null;

            // Si tiers fournisseur
            if (tiers.CT_Type == (short)CT_Type.Supplier)
            {
                tiersBankAccounts = Program.SuppliersBankAccounts.Where(b => b.CT_Num == tiers.CT_Num
                                                                            && b.HasBankAccount
                                                                            && b.IsComplete).ToList();
            }
            // Si tiers employé
            else if (tiers.CT_Type == (short)CT_Type.Employee)
            {
                tiersBankAccounts = Program.EmployeesBankAccounts.Where(b => b.CT_Num == tiers.CT_Num
                                                                            && b.HasBankAccount
                                                                            && b.IsComplete).ToList();
            }

            // Only the supplier and employee types assign a list, so this loop relies on the third
            // party being one of those two.
            foreach (TiersBankAccount tiersBankAccount in tiersBankAccounts)
            {
                if (_bics.Contains(tiersBankAccount.BT_BIC))
                {
                    return true;
                }
            }

            return false;
        }

        #endregion
    }
}
