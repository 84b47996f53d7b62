/*
 * Groups the payment entries of one tiers account and computes its amounts to pay and paid.
 * Adding, inserting and removing all set the entry's parent link and then rerun CalculateTotals.
 * EntriesToPaymentPreparationTiersEntries turns a flat list of accounting lines into one group per
 * tiers number, keeping the input order of the lines within each group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Virement_100.Classes.Sage;
using Virement_100.Properties;

namespace Virement_100.Classes.Process
{
    [Serializable]
    public class PaymentPreparationTiersEntries
    {
        private F_COMPTET _tiers;
        private List<PaymentPreparationEntry> _entries;
        private decimal _totalToPay;
        private decimal _totalPayed;

        public PaymentPreparationTiersEntries(F_COMPTET tiers)
        {
            this._tiers = tiers;
            this._entries = new List<PaymentPreparationEntry>();
        }

        public string CT_Num
        {
            get { return _tiers.CT_Num; }
        }
        public string CT_Intitule
        {
            get { return _tiers.CT_Intitule; }
        }
        public decimal TotalToPay
        {
            get
            {
                // Computed on every read as credits minus debits of Amount, and entries with any
                // other Sens are ignored. For example, credits of 300 and 100 with a debit of 50
                // give 350.
                return _entries.Where(e => e.Sens == "C").Sum(e => e.Amount) - _entries.Where(e => e.Sens == "D").Sum(e => e.Amount);
            }
        }
        public decimal TotalPayed
        {
            get { return _totalPayed; }
        }

        public List<PaymentPreparationEntry> Entries
        {
            get { return _entries; }
        }

        public void AddEntry(PaymentPreparationEntry entry)
        {
            entry.SetTiersEntriesParent(this);
            this._entries.Add(entry);
            CalculateTotals();
        }

        public void InsertEntry(int index, PaymentPreparationEntry entry)
        {
            entry.SetTiersEntriesParent(this);
            // An index past the end appends instead of throwing, so index 7 on 3 entries inserts
            // at position 3. A negative index still throws.
            this._entries.Insert(Math.Min(index, this._entries.Count), entry);
            CalculateTotals();
        }

        public void RemoveEntry(PaymentPreparationEntry entry)
        {
            entry.SetTiersEntriesParent(this);
            this._entries.Remove(entry);
            CalculateTotals();
        }

        /// <summary>
        /// _totalPayed counts only entries assigned to a real bank account, skipping a null
        /// CompanyBankAccount or the EB_No of Program.EmptyCompanyBankAccount. In that total,
        /// debits subtract and every other Sens adds. The to-pay total instead ignores any Sens
        /// other than "D" and "C".
        /// </summary>
        public void CalculateTotals()
        {
            this._totalToPay = 0;
            this._totalPayed = 0;
            string deviseDossier = Program.GetCodeIsoDeviseDossier();
            foreach (PaymentPreparationEntry entry in this._entries)
            {
                if (entry.Sens == "D")
                {
                    this._totalToPay -= entry.InitialAmount;
                }
                else if (entry.Sens == "C")
                {
                    this._totalToPay += entry.InitialAmount;
                }
                if (entry.CompanyBankAccount.HasValue)
                {
                    if (entry.CompanyBankAccount != Program.EmptyCompanyBankAccount.EB_No)
                    {
                        if (entry.Sens == "D")
                        {
                            this._totalPayed -= entry.Amount;
                        }
                        else
                        {
                            this._totalPayed += entry.Amount;
                        }
                    }
                }
            }
        }

        public F_COMPTET GetF_COMPTET()
        {
            return this._tiers;
        }

        public static List<PaymentPreparationTiersEntries> EntriesToPaymentPreparationTiersEntries(List<F_ECRITUREC> entries)
        {
            var retour = new List<PaymentPreparationTiersEntries>();
            foreach (var entry in entries)
            {
                var allTiers = Program.TiersSuppliers.Union(Program.TiersEmployees);
                // Each line's tiers is looked up among the suppliers and employees. First throws
                // if the line's CT_Num matches neither.
                var tiers = allTiers.Where(t => t.CT_Num == entry.CT_Num).First();
                // Lines for a tiers number already seen are appended to that group, so the groups
                // appear in order of first occurrence.
                PaymentPreparationTiersEntries tiersFind = retour.Where(t => t.CT_Num == tiers.CT_Num).FirstOrDefault();
                if (tiersFind == null)
                {
                    tiersFind = new PaymentPreparationTiersEntries(tiers);
                    tiersFind.AddEntry(new PaymentPreparationEntry(entry));
                    retour.Add(tiersFind);
                }
                else
                {
                    tiersFind.AddEntry(new PaymentPreparationEntry(entry));
                }
            }
            return retour;
        }
    }
}
