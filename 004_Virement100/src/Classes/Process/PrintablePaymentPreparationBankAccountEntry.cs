using System;
using System.Collections.Generic;
using System.Linq;

using Virement_100.Enums;

using Virement_100.Classes.Bank;

namespace Virement_100.Classes.Process
{
	/// <summary>
	/// Classe représentant une écriture de préparation de paiement dans les comptes bancaires imprimable.
	/// </summary>
	public class PrintablePaymentPreparationBankAccountEntry
	{
		#region Constructeurs

		/// <summary>
		/// Initialise une nouvelle instance de la class <see cref="PrintablePaymentPreparationBankAccountEntry"/>.
		/// </summary>
		public PrintablePaymentPreparationBankAccountEntry()
		{
			
		}

		#endregion

		#region Propriétés

		#region Société

		/// <summary>
		/// Permet d'obtenir ou de définir l'IBAN du compte bancaire sur lequel on prépare le virement.
		/// </summary>
		/// <value>Le numéro de compte.</value>
		/// <remarks>
		///   Converti en IBAN.
		/// </remarks>
		public string CompanyIBAN
		{
			get
			{
				return _companyIBAN;
			}
			set
			{
				_companyIBAN = value;
			}
		}

		/// <summary>
		/// Permet d'obtenir ou de définir le BIC du compte bancaire sur lequel on prépare le virement.
		/// </summary>
		/// <value>Le code bancaire.</value>
		public string CompanyBIC
		{
			get
			{
				return _companyBIC;
			}
			set
			{
				_companyBIC = value;
			}
		}

		/// <summary>
		/// Permet d'obtenir ou de définir le solde du compte bancaire sur lequel on prépare le virement.
		/// </summary>
		/// <value>Le solde.</value>
		public decimal InitialBalance
		{
			get
			{
				return _initialBalance;
			}
			set
			{
				_initialBalance = value;
			}
		}

		/// <summary>
		/// Permet d'obtenir ou de définir le solde final du compte bancaire sur lequel on prépare le virement.
		/// </summary>
		/// <value>Le solde.</value>
		public decimal FinalBalance
		{
			get
			{
				return _finalBalance;
			}
			set
			{
				_finalBalance = value;
			}
		}

		/// <summary>
		/// Permet d'obtenir ou de définir la devise du compte bancaire sur lequel on prépare le virement.
		/// </summary>
		/// <value>La devise.</value>
		public string CompanyCurrency
		{
			get
			{
				return _companyCurrency;
			}
			set
			{
				_companyCurrency = value;
			}
		}

		#endregion

		#region Tiers

		/// <summary>
		/// Permet d'obtenir ou de définir l'IBAN du compte bancaire du tiers sur lequel on prépare le virement.
		/// </summary>
		/// <value>Le numéro de compte.</value>
		/// <remarks>
		///   Converti en IBAN.
		/// </remarks>
		public string TiersIBAN
		{
			get
			{
				return _tiersIBAN;
			}
			set
			{
				_tiersIBAN = value;
			}
		}

		/// <summary>
		/// Permet d'obtenir ou de définir le BIC du compte bancaire du tiers sur lequel on prépare le virement.
		/// </summary>
		/// <value>Le code bancaire.</value>
		public string TiersBIC
		{
			get
			{
				return _tiersBIC;
			}
			set
			{
				_tiersBIC = value;
			}
		}

		/// <summary>
		/// Permet d'obtenir ou de définir le numéro du tiers.
		/// </summary>
		/// <value>Le numéro.</value>
		public string TiersNum
		{
			get
			{
				return _tiersNum;
			}
			set
			{
				_tiersNum = value;
			}
		}

		/// <summary>
		/// Permet d'obtenir ou de définir le nom du tiers.
		/// </summary>
		/// <value>Le nom.</value>
		public string TiersName
		{
			get
			{
				return _tiersName;
			}
			set
			{
				_tiersName = value;
			}
		}

		/// <summary>
		/// Permet d'obtenir ou de définir la date du virement.
		/// </summary>
		/// <value>La date.</value>
		public DateTime TiersDate
		{
			get
			{
				return _tiersDate;
			}
			set
			{
				_tiersDate = value;
			}
		}

		/// <summary>
		/// Permet d'obtenir ou de définir le montant du virement.
		/// </summary>
		/// <value>Le montant.</value>
		public decimal TiersAmount
		{
			get
			{
				return _tiersAmount;
			}
			set
			{
				_tiersAmount = value;
			}
		}

		/// <summary>
		/// Permet d'obtenir ou de définir la devise du virement.
		/// </summary>
		/// <value>La devise.</value>
		public string TiersCurrency
		{
			get
			{
				return _tiersCurrency;
			}
			set
			{
				_tiersCurrency = value;
			}
		}

		/// <summary>
		/// Permet d'obtenir ou de définir la communication du virement.
		/// </summary>
		/// <value>La communication.</value>
		public string TiersMessage
		{
			get
			{
				return _tiersMessage;
			}
			set
			{
				_tiersMessage = value;
			}
		}

        /// <summary>
        /// Permet d'obtenir ou de définir le type de charges bancaires du virement.
        /// </summary>
        /// <value>Le type de charges bancaires.</value>
        public string TiersBankCharges
        {
            get
            {
                return _tiersBankCharges;
            }
            set
            {
                _tiersBankCharges = value;
            }
        }

		#endregion

		#endregion

		#region Méthodes

		/// <summary>
		/// Builds one printable row per entry within each bank account. The company account data,
		/// balances and payment date are repeated on every row of that account.
		/// </summary>
		public static List<PrintablePaymentPreparationBankAccountEntry> GeneratePrintableBankAccountsEntriesFromBankAccountsEntries(List<PaymentPreparationBankAccountEntries> bankAccountsEntries)
		{
			List<PrintablePaymentPreparationBankAccountEntry> result = new List<PrintablePaymentPreparationBankAccountEntry>();

			PrintablePaymentPreparationBankAccountEntry current = null;
			foreach (var bae in bankAccountsEntries)
			{
				foreach (var entry in bae.Entries)
				{
					current = new PrintablePaymentPreparationBankAccountEntry();

					#region Société

					// The company account fields are read without a null check, so every bank
					// account group must resolve to a company bank account.
					var cBankAccount = bae.GetCompanyBankAccount;

					current.CompanyIBAN = cBankAccount.EB_Compte;
					current.CompanyBIC = cBankAccount.EB_BIC;
					current.CompanyCurrency = bae.Currency;
					current.InitialBalance = bae.InitialBalance;
					current.FinalBalance = bae.FinalBalance;

					#endregion

					#region Tiers

					// Payee accounts are searched across suppliers and employees together.
					var allBankAccounts = Program.SuppliersBankAccounts.Union(Program.EmployeesBankAccounts);

					// .Value throws when the entry has no payee account. First throws when no
					// account matches both the tier and the account number.
					var tBankAccount = allBankAccounts.Where(b => b.CT_Num == entry.CT_Num && b.BT_Num ==entry.TiersBankAccount.Value ).First();

					current.TiersIBAN = tBankAccount.BT_Compte;
					current.TiersBIC = tBankAccount.BT_BIC;
					current.TiersNum = tBankAccount.CT_Num;
					current.TiersName = tBankAccount.CT_Intitule;
					current.TiersDate = bae.PaymentDate;
					current.TiersCurrency = entry.Currency;
					// Home-currency entries print the converted amount. All other entries print
					// the amount in their own currency, matching TiersCurrency.
					if (entry.Currency == Program.GetCodeIsoDeviseDossier())
					{
						current.TiersAmount = entry.Amount;
					}
					else
					{
						current.TiersAmount = entry.AmountCurrency;
					}
					// Prints the current communication, which for a grouped entry is the
					// "+"-joined text.
					current.TiersMessage = entry.Communication;
					// The bank charge label comes from the bank account group, so all rows of one
					// account share it.
					current.TiersBankCharges = new Virement_100.Enums.BankChargeTypeString(bae.BankChargeType).Title;

					#endregion

					result.Add(current);
				}
			}
			
			return result;
		}

		#endregion

		#region Attributs

		private string				_companyIBAN, _companyBIC;
		private decimal				_initialBalance, _finalBalance;
		private string				_companyCurrency;

		private string				_tiersIBAN, _tiersBIC;
		private string				_tiersNum, _tiersName;
		private DateTime			_tiersDate;
		private decimal				_tiersAmount;
		private string				_tiersCurrency;
		private string				_tiersMessage;
        private string              _tiersBankCharges;

		#endregion
	}
}
