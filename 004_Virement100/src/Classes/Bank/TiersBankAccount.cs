/*
 * Wraps a third-party account record (F_COMPTET) and one of its bank accounts (F_BANQUET), which
 * may be null, behind IThirdPartBankAccount. The currency ISO code is resolved once, in the
 * constructor, from Program.Currencies. Every bank-related property checks HasBankAccount first
 * and returns an empty string or zero when there is no account. Program.Currencies must therefore
 * be loaded before an instance with a bank account is built.
 */
using Pro.Sage;
using ProSepaCreditTransfer.Interfaces;
using System;
using System.Linq;
using Virement_100.Classes.Sage;

namespace Virement_100.Classes.Bank
{
    public class TiersBankAccount : IThirdPartBankAccount
    {
        #region Private fields
        private F_COMPTET _tiers;
        private F_BANQUET _bankAccount;

        /// <summary>
        /// Fixed at construction, so a later change to the bank record's N_Devise is not reflected
        /// here.
        /// </summary>
        private string _currency;
        #endregion

        #region Constructor
        public TiersBankAccount(F_COMPTET tiers, F_BANQUET bankAccount)
        {
            _tiers = tiers;
            _bankAccount = bankAccount;
            
            if (_bankAccount != null)
            {
                // The account's currency index is looked up by cbIndice. If nothing matches, for
                // example an index missing from the list, the company file currency is used
                // instead.
                P_DEVISE deviseCompte = Program.Currencies.Where(c => c.cbIndice == _bankAccount.N_Devise).FirstOrDefault();
                if (deviseCompte == null)
                {
                    // The fallback goes through Program.DeviseDossier, which needs Program.Dossier
                    // and Program.Currencies to be loaded.
                    _currency = Program.GetCodeIsoDeviseDossier();
                }
                else
                {
                    _currency = deviseCompte.D_CodeISO;
                }
            }
            else
            {
                // With no bank account, Currency is an empty string rather than null.
                _currency = string.Empty;
            }
        }
        #endregion

        #region IThirdPartBankAccount Members

        #region Public properties
        public string CT_Num
        {
            get { return _tiers.CT_Num; }
        }

        public string CT_Intitule
        {
            get { return _tiers.CT_Intitule; }
        }

        public short BT_Num
        {
            // Zero stands for "no bank account".
            get { return HasBankAccount ? _bankAccount.BT_Num : (short)0; }
        }

        public string BT_Intitule
        {
            get { return HasBankAccount ? _bankAccount.BT_Intitule : String.Empty; }
        }

        public string BT_Banque
        {
            get { return HasBankAccount ? _bankAccount.BT_Banque : String.Empty; }
        }

        public string BT_Guichet
        {
            get { return HasBankAccount ? _bankAccount.BT_Guichet : String.Empty; }
        }

        public string BT_Compte
        {
            // Spaces are stripped, so "AB12 3456" becomes "AB123456". The same value is returned
            // as the IBAN.
            get { return HasBankAccount ? _bankAccount.BT_Compte.Replace(" ", "") : String.Empty; }
        }

        public string BT_Cle
        {
            get { return HasBankAccount ? _bankAccount.BT_Cle : String.Empty; }
        }

        public string BT_BIC
        {
            get { return HasBankAccount ? _bankAccount.BT_BIC : String.Empty; }
        }

        public short N_Devise
        {
            // F_BANQUET.N_Devise is nullable, and both a null index and a missing account yield 0.
            get { return HasBankAccount && _bankAccount.N_Devise != null ? (short)_bankAccount.N_Devise : (short)0; }
        }
        #endregion

        #region Public properties

        public string Currency
        {
            get { return _currency; }
        }

        public bool HasBankAccount
        {
            get { return _bankAccount != null; }
        }

        public bool IsComplete
        {
            get
            {
                // Needs an account to be present and leaves the completeness rule to the F_BANQUET
                // record.
                return HasBankAccount && _bankAccount.IsComplete;
            }
        }

        public bool IsMain
        {
            get
            {
                // The account is the main one when the third party's BT_Num points at it. For
                // example, third-party BT_Num 2 and account BT_Num 2 give true.
                return HasBankAccount
                    && _tiers.BT_Num == _bankAccount.BT_Num;
            }
        }
        #endregion
        #endregion

        #region IBankAccountBase Members

        string IBankAccountBase.IBAN
        {
            get { return this.BT_Compte; }
        }

        IBank IBankAccountBase.Bank
        {
            // Returns the raw F_BANQUET as IBank, or null when there is no account.
            get { return this._bankAccount; }
        }
        #endregion

        #region IThirdPartBankAccount Members
        IThirdPart IThirdPartBankAccount.Company
        {
            get { return _tiers; }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Exposes the underlying records to callers that need Sage fields not covered by the
        /// interfaces.
        /// </summary>
        public F_COMPTET GetF_COMPTET()
        {
            return _tiers;
        }

        public F_BANQUET GetF_BANQUET()
        {
            return _bankAccount;
        }
        #endregion
    }
}
