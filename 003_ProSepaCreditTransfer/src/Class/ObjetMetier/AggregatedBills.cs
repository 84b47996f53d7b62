/*
 * A list of bills for one bank account, tied to the tag generator that writes their block.
 * Constructing it links the generator back to this group. Total, PaymentDate and the charge bearer
 * are computed on each read, from the bills, the account and the generator respectively.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ProSepaCreditTransfer.Class.BaliseGenerator;
using ProSepaCreditTransfer.Interfaces;
using ProSepaCreditTransfer.Sepa.Xsd.Object;

namespace ProSepaCreditTransfer.Class.ObjetMetier
{
    /// <summary>
    /// Factures d'un compte réunies dans un bloc PmtInf, avec le générateur de balises du bloc.
    /// </summary>
    class AggregatedBills : List<IBill>, IAggregatedBills
    {
        private readonly IBankAccount _bankAccount;
        private readonly AbCreditTransfer _baliseGenerator;

        public AggregatedBills(IBankAccount bankAccount, AbCreditTransfer baliseGenerator)
        {
            _bankAccount = bankAccount;
            _baliseGenerator = baliseGenerator;
            // The generator reads the account's charges through this group.
            _baliseGenerator.AggregatedBills = this;
        }

        public IBankAccount BankAccount
        {
            get { return _bankAccount; }
        }

        public IList<IBill> Bills
        {
            get { return this; }
        }

        public decimal Total
        {
            // The sum is recomputed on every read, and an empty group totals 0.
            get { return this.Sum(b => b.Amount); }
        }

        public DateTime PaymentDate
        {
            get { return _bankAccount.PaymentDate; }
        }

        public AbCreditTransfer BaliseGenerator
        {
            get { return _baliseGenerator; }
        }

        public ChargeBearerType1Code GetChargesBearerEnumValue()
        {
            // The charge bearer comes from the generator, not from the account's Charges.
            return _baliseGenerator.GetChargeBearerEnumValue;
        }
    }
}
