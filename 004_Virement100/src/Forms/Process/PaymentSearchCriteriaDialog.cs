/*
 * Shows the payment search criteria for editing and builds a new PaymentSearchCriteria from them
 * when OK is clicked. On load, each checked list is filled from lists held on Program. The dates
 * and checks are then copied from the given criteria, or set to defaults when there are none. The
 * OK click replaces the held criteria, so Criteria returns the new one after OK, and the one
 * passed in (possibly null) after Cancel.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Virement_100.Classes.Process;
using Virement_100.Classes.Sage;
using Virement_100.Properties;

namespace Virement_100.Forms.Process
{
    /// <summary>
    /// Asks for the criteria of the payment search: entry and due dates, tiers, their BIC codes,
    /// payment means and journals. Every item is checked unless earlier criteria are given.
    /// </summary>
    public partial class PaymentSearchCriteriaDialog : Form
    {
        /// <summary>
        /// Null means there was no earlier search: every item starts checked and the default dates
        /// apply.
        /// </summary>
        private PaymentSearchCriteria _criteria;

        public PaymentSearchCriteriaDialog(PaymentSearchCriteria criteria)
        {
            InitializeComponent();

            _criteria = criteria;
        }

        public PaymentSearchCriteria Criteria
        {
            get { return _criteria; }
        }

        private void PaymentSearchCriteriaDialog_Load(object sender, EventArgs e)
        {
            Icon = Resources.Virement100Icon;

            // Items are matched to the earlier criteria by CT_Num rather than by reference, so
            // tiers reloaded into Program since the last search stay checked.
            foreach (F_COMPTET supplier in Program.TiersSuppliers.OrderBy(t => t.CT_Num))
                clbSuppliers.Items.Add(supplier, _criteria == null || _criteria.Suppliers.Any(t => t.CT_Num == supplier.CT_Num));
            foreach (F_COMPTET employee in Program.TiersEmployees.OrderBy(t => t.CT_Num))
                clbEmployees.Items.Add(employee, _criteria == null || _criteria.Employees.Any(t => t.CT_Num == employee.CT_Num));
            // Only the BIC codes of complete accounts can select a tiers (see
            // PaymentSearchCriteria.TiersBankAccountsContainsOneOfBIC).
            foreach (string bic in Program.SuppliersBankAccounts.Union(Program.EmployeesBankAccounts).Where(b => b.HasBankAccount && b.IsComplete).Select(b => b.BT_BIC).Distinct().OrderBy(b => b))
                clbBICs.Items.Add(bic, _criteria == null || _criteria.BICs.Contains(bic));
            // Payment means keep Program's order and are matched by cbIndice.
            foreach (P_REGLEMENT paymentMean in Program.PaymentMeans)
                clbPaymentMeans.Items.Add(paymentMean, _criteria == null || _criteria.PaymentMeans.Any(p => p.cbIndice == paymentMean.cbIndice));
            foreach (F_JOURNAUX journal in Program.JournalCodes.OrderBy(j => j.JO_Num))
                clbJournals.Items.Add(journal, _criteria == null || _criteria.JournalCodes.Any(j => j.JO_Num == journal.JO_Num));

            // By default: entries of the last twelve months, due up to the end of next month.
            if (_criteria == null)
            {
                dtpDateStart.Value = DateTime.Today.AddYears(-1);
                dtpMaturityDateStart.Value = dtpDateStart.Value;
                // The stop date is the first day of this month, plus two months, less one day. On
                // the 15th of March, that goes back to the 1st, on to the 1st of May, then to the
                // 30th of April. The stop of the entry date range keeps the picker's initial
                // value.
                dtpMaturityDateStop.Value = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(2).AddDays(-1);
            }
            else
            {
                dtpDateStart.Value = _criteria.DateStart;
                dtpDateStop.Value = _criteria.DateStop;
                dtpMaturityDateStart.Value = _criteria.MaturityDateStart;
                dtpMaturityDateStop.Value = _criteria.MaturityDateStop;
            }
        }

        /// <summary>
        /// Dates lose their time of day. Each list holds the checked objects themselves and is
        /// empty when nothing is checked.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            _criteria = new PaymentSearchCriteria();
            _criteria.DateStart = dtpDateStart.Value.Date;
            _criteria.DateStop = dtpDateStop.Value.Date;
            _criteria.MaturityDateStart = dtpMaturityDateStart.Value.Date;
            _criteria.MaturityDateStop = dtpMaturityDateStop.Value.Date;
            _criteria.Suppliers = clbSuppliers.CheckedItems.Cast<F_COMPTET>().ToList();
            _criteria.Employees = clbEmployees.CheckedItems.Cast<F_COMPTET>().ToList();
            _criteria.BICs = clbBICs.CheckedItems.Cast<string>().ToList();
            _criteria.PaymentMeans = clbPaymentMeans.CheckedItems.Cast<P_REGLEMENT>().ToList();
            _criteria.JournalCodes = clbJournals.CheckedItems.Cast<F_JOURNAUX>().ToList();
        }
    }
}
