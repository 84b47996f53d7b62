using System;
using System.Collections.Generic;
using System.Linq;

using Virement_100.Classes.Sage;

using Virement_100.Classes.Process.AmountManagers;

using Pro.Sage;
using Pro.Sage.Data;

using Virement_100.Enums;


namespace Virement_100.Classes.Process
{
	/// <summary>
	/// Classe représentant une écriture de préparation de paiement.
	/// </summary>
	[Serializable]
	public class PaymentPreparationEntry : IDisposable, ProSepaCreditTransfer.Interfaces.IBill
	{
		/// <summary>
		/// Combines two amounts when entries are grouped: addition when both have the same
		/// direction, subtraction otherwise.
		/// </summary>
		private delegate decimal ModeCalcul(decimal d1, decimal d2);

		/// <summary>
		/// Initialise une nouvelle instance de la class <see cref="PaymentPreparationEntry"/>.
		/// </summary>
		public PaymentPreparationEntry()
		{
			_entries = new List<PaymentPreparationEntry>();
		}

		/// <summary>
		/// Initialise une nouvelle instance de la class <see cref="PaymentPreparationEntry"/>.
		/// </summary>
		/// <param name="entry">L'écriture de base.</param>
		public PaymentPreparationEntry(F_ECRITUREC entry) : this()
		{
			_entry = entry;
			_journalCode			= _entry.JO_Num;
			_date					= _entry.Date;
			_maturityDate			= _entry.EC_Echeance;
            #region currency management
            // An entry counts as home-currency when N_Devise is 0 or equals the folder currency
            // index. Only then are the home amounts loaded. Otherwise the foreign amount and its
            // parity are loaded, and the home amount is left to the foreign-currency amount
            // manager.
            if (_entry.N_Devise == 0 || _entry.N_Devise.Equals(Program.DeviseDossier.cbIndice))
            {
                // SetCurrency must run before any amount is assigned. Setting Currency replaces
                // the amount manager, so amounts stored earlier would go to a discarded manager.
                SetCurrency(Program.DeviseDossier);
                this.InitialAmount = _entry.EC_Montant.Value;
                this.Amount = _entry.EC_Montant.Value;
            }
            else
            {
                P_DEVISE currency = Program.GetDevise(_entry.N_Devise);
                SetCurrency(currency);
                this.InitialAmountCurrency = _entry.EC_Devise.Value;
                this.AmountCurrency = InitialAmountCurrency;
                this.Parity = entry.EC_Parite.Value;
                this.InitialParity = entry.EC_Parite.Value;
            }
            #endregion
            // EC_Sens 0 maps to debit "D". Every other value maps to credit "C".
            _sens					= (_entry.EC_Sens == 0) ? "D" : "C";
			_invoiceNumber			= _entry.EC_RefPiece;
			_reference				= _entry.EC_Reference;
			_title					= _entry.EC_Intitule;
			_pieceNumber			= _entry.EC_Piece;
			#region Communication
			var communications = new List<string>();
			// Walks the configured priority list in order. Enum.Parse throws if a setting string
			// is not a CommunicationPriorityItem name.
			foreach (var itemString in Properties.Settings.Default.CommunicationPriority)
			{
				var itemValue = (CommunicationPriorityItem)Enum.Parse(typeof(CommunicationPriorityItem), itemString);

				switch (itemValue)
				{
					case CommunicationPriorityItem.InvoiceNumber:
						communications.Add(_invoiceNumber);
						break;
					case CommunicationPriorityItem.Reference:
						communications.Add(_reference);
						break;
					case CommunicationPriorityItem.Title:
						communications.Add(_title);
						break;
					case CommunicationPriorityItem.PieceNumber:
						communications.Add(_pieceNumber);
						break;
				}
			}
			// Keeps the first non-empty candidate. The result is null when every candidate is null
			// or empty.
			_communication = communications.Where(c => !string.IsNullOrEmpty(c)).FirstOrDefault();
			_initialCommunication = _communication;
			#endregion
		}

		#region Paiement

        /// <summary>
        /// The manager's divide-by-zero is rethrown as a plain Exception. Its original message is
        /// used as a format string that receives the communication.
        /// </summary>
        internal decimal InitialParity
        {
            get
            {
                try { return AmountManager.InitialParity; }
                catch (DivideByZeroException ex) { throw new Exception(string.Format(ex.Message, Communication)); }
            }
            set
            {
                AmountManager.InitialParity = value;
            }
        }
        /// <summary>
        /// A null currency falls back to the folder's ISO code, so Currency is always set to an ISO
        /// code string.
        /// </summary>
        private void SetCurrency(P_DEVISE currency)
        {
            string codeIsoCurrency = null;
            if (currency == null)
            {
                codeIsoCurrency = Program.GetCodeIsoDeviseDossier();
            }
            else
            {
                codeIsoCurrency = currency.D_CodeISO;
            }
            Currency = codeIsoCurrency;
        }

        /// <summary>
        /// Initialise une nouvelle instance de la class <see cref="PaymentPreparationEntry"/>.
        /// </summary>
        /// <param name="entry">L'écriture de base.</param>
        public PaymentPreparationEntry(PaymentPreparationEntry entry) : this()
		{
			_entry					= entry._entry;
			_journalCode			= entry._journalCode;
			_date					= entry._date;
			_maturityDate			= entry._maturityDate;
			// Currency must be set before Parity and the amounts, because its setter creates a
			// fresh amount manager.
			Currency				= entry._currency;
			#region currency management
			Parity					= entry.Parity;
			InitialParity			= entry.InitialParity;
			// Amounts go through InitializeAmounts after the parity is copied, so the new manager
			// works from the source parity.
			InitializeAmounts(entry.Amount, entry.AmountCurrency);
			#endregion
			_sens					= entry._sens;
			_communication			= entry._communication;
			_initialCommunication	= entry._initialCommunication;
			_invoiceNumber			= entry._invoiceNumber;
			_reference				= entry._reference;
			_title					= entry._title;
			_pieceNumber			= entry._pieceNumber;
			_companyBankAccount		= entry._companyBankAccount;
			_tiersBankAccount		= entry._tiersBankAccount;
			_tiersEntries			= entry._tiersEntries;
			_bankAccountEntries		= entry._bankAccountEntries;
		}

		#region Properties

		/// <summary>
		/// Permet d'obtenir le numéro de compte (CT_Num) du tiers.
		/// </summary>
		/// <value>The CT_Num.</value>
		public string CT_Num
		{
			// Throws NullReferenceException until SetTiersEntriesParent has been called.
			get { return _tiersEntries.CT_Num; }
		}

		/// <summary>
		/// Permet d'obtenir l'intitulé du compte (CT_Intitule) du tiers.
		/// </summary>
		/// <value>The CT_Intitule.</value>
		public string CT_Intitule
		{
			get { return _tiersEntries.CT_Intitule; }
		}

		/// <summary>
		/// Permet d'obtenir ou de définir le code du journal de l'écriture.
		/// </summary>
		/// <value>JournalCode.</value>
		public string JournalCode
		{
			get { return _journalCode; }
			set { _journalCode = value; }
		}

		/// <summary>
		/// Permet d'obtenir ou de définir la date de l'écriture.
		/// </summary>
		/// <value>Date.</value>
		public DateTime? Date
		{
			get { return _date; }
			set { _date = value; }
		}

		/// <summary>
		/// Permet d'obtenir ou de définir la date d'échéance de l'écriture.
		/// </summary>
		/// <value>MaturityDate.</value>
		public DateTime? MaturityDate
		{
			get { return _maturityDate; }
			set { _maturityDate = value; }
		}

		#region Currency

		/// <summary>
		/// Permet d'obtenir ou de définir la devise de l'écriture.
		/// </summary>
		/// <value>Currency.</value>
		public string Currency
		{
			get { return _currency; }
			set
			{
				// Each assignment builds a new amount manager and subscribes it to the parity
				// manager. Any amounts held by the previous manager are not carried over.
				_currency = value;
				DefineAmountManager();
			}
		}

		#region Parity

		/// <summary>
		/// Permet d'obtenir ou de définir si la parité de l'écriture a été défini manuellement.
		/// </summary>
		/// <value>ParityManuallyDefinied.</value>
		public bool ParityManuallyDefine
		{
			get { return AmountManager.ParityManuallyDefine; }
			set { AmountManager.ParityManuallyDefine = value; }
		}

		#endregion

		#endregion

		#region Amounts

		/// <summary>
		/// Permet d'obtenir ou de définir le montant converti de l'écriture.
		/// </summary>
		/// <value>Amount.</value>
		public decimal Amount
		{
			get
			{
				try { return AmountManager.Amount; }
				catch (DivideByZeroException) { throw new Exception(string.Format(Properties.Resources.ExceptionFormatedParityEquals0, Communication, Devise.D_CodeISO)); }
			}
			set { AmountManager.Amount = value; }
		}
        private AbstractAmountManager AmountManager
        {
            get
            {
                // Lazily creates the manager on first access. Unlike the Currency setter, it
                // creates it only once.
                if (_amountManager == null)
                {
                    DefineAmountManager();
                }
                return _amountManager;
            }
        }

        /// <summary>
        /// Permet d'obtenir le montant initial de l'écriture.
        /// </summary>
        /// <value>InitialAmount.</value>
        public decimal InitialAmount
		{
			get { return AmountManager.InitialAmount; }
			set { AmountManager.InitialAmount = value; }
		}

		/// <summary>
		/// Permet d'obtenir ou de définir le montant de l'écriture en devise.
		/// </summary>
		/// <value>AmountCurrency.</value>
		public decimal AmountCurrency
		{
			get { return AmountManager.AmountCurrency; }
			set { AmountManager.AmountCurrency = value; }
		}

        /// <summary>
		/// Permet d'obtenir le montant initial de l'écriture en devise.
		/// </summary>
		/// <value>InitialAmount.</value>
		public decimal InitialAmountCurrency
        {
            get { return AmountManager.InitialAmountCurrency; }
            set { AmountManager.InitialAmountCurrency = value; }
        }
        #endregion

        /// <summary>
		/// Permet d'obtenir la parité de l'écriture.
		/// </summary>
		/// <value>Parity.</value>
		public decimal Parity
		{
			get { return AmountManager.Parity; }
			set { AmountManager.Parity = value; }
		}

		#region Sage578TierManagement

		/// <summary>
		/// Permet d'obtenir le tiers lie a cette écriture.
		/// </summary>
		/// <value>GetTier.</value>
		public F_COMPTET GetTier
		{
			get
			{
				// First throws InvalidOperationException when no supplier or employee has this
				// CT_Num.
				return (from t in Program.TiersSuppliers.Union(Program.TiersEmployees)
						where t.CT_Num == this.CT_Num
						select t).First();
			}
		}
		#endregion
		#endregion

		#region CurrencyMontantAndNewParityCalculationMechanism

		/// <summary>
		/// Permet d'obtenir le montant de l'écriture dans la devise du compte.
		/// </summary>
		/// <value>MontantDeviseCompte.</value>
		public decimal MontantDeviseCompte
		{
			get
			{
				// Without a currency manager, the foreign amount is returned unrounded. With one,
				// the result is rounded to 2 decimals, so 12.345 becomes 12.35.
				if (_currencyManager != null)
				{
					var result = _currencyManager.GetMontantDeviseCompte(this);
					result = decimal.Round(result, 2, MidpointRounding.AwayFromZero);
					return result;
				}
				else
				{
					return this.AmountCurrency;
				}
			}
		}

		/// <summary>
		/// Permet d'obtenir le taux de change entre la devise de la facture et la devise du compte.
		/// </summary>
		/// <value>The taux change devise facture devise compte.</value>
		public decimal TauxChangeDeviseFactureDeviseCompte
		{
			get
			{
				// Without a currency manager the rate is 0. With one it is rounded to 4 decimals,
				// so 1.23455 becomes 1.2346.
				if (this._currencyManager != null)
				{
					decimal result = this._currencyManager.GetTauxChangeDeviseFactureDeviseCompte(this);
					result = decimal.Round(result, 4, MidpointRounding.AwayFromZero);
					return result;
				}
				else
				{
					return 0;
				}
			}
		}
		#endregion

		#region Remise

		/// <summary>
		/// Permet d'obtenir la remise.
		/// </summary>
		/// <value>Le pourcentage de remise.</value>
		public decimal Discount
		{
			get
			{
				decimal result = 0;

				// The discount is 0 unless the entry has a tiers parent, the free-field option is
				// enabled, and the tier actually has the configured free field.
				if (_tiersEntries != null)
				{
					if (Properties.Settings.Default.UseFreeFieldDiscount)
					{
						F_COMPTET tier = _tiersEntries.GetF_COMPTET();
						bool isFound = tier.GetFields().Where(f => f.Name == Properties.Settings.Default.FreeFieldDiscount).Any();
						if (isFound)
						{
							// The free field holds a percentage, so a value of 5 gives a rate of
							// 0.05. Convert.ToDecimal throws if the value is not numeric.
							result = Convert.ToDecimal(tier.GetFreeFieldValue(Properties.Settings.Default.FreeFieldDiscount)) / 100;
						}
					}
				}

				return result;
			}
		}

		/// <summary>
		/// Permet d'obtenir le montant de la remise.
		/// </summary>
		/// <value>Le montant de remise.</value>
		public decimal DiscountAmount
		{
			get
			{
				// Returns the amount left after the discount, not the discount itself. For
				// example, 200.00 at 5% gives 190.00, rounded to 2 decimals away from zero.
				return decimal.Round(InitialAmount - (InitialAmount * Discount), 2, MidpointRounding.AwayFromZero);
			}
		}

		/// <summary>
		/// Permet d'obtenir le montant en devise de la remise.
		/// </summary>
		/// <value>Le montant en devise de remise.</value>
		public decimal DiscountAmountCurrency
		{
			get
			{
				// Same computation on the foreign-currency amount. For example, 333.33 at 2% gives
				// 326.6634, which rounds to 326.66.
				return decimal.Round(InitialAmountCurrency - (InitialAmountCurrency * Discount), 2, MidpointRounding.AwayFromZero);
			}
		}

		#endregion
		#endregion

		#region Local

		/// <summary>
		/// Permet d'obtenir ou de définir le sens de l'écriture.
		/// </summary>
		/// <value>Sens.</value>
		public string Sens
		{
			get { return _sens; }
			set { _sens = value; }
		}

		/// <summary>
		/// Permet d'obtenir ou de définir la communication.
		/// </summary>
		/// <value>Communication.</value>
		public string Communication
		{
			get { return _communication; }
			set { _communication = value; }
		}

		/// <summary>
		/// Permet d'obtenir ou de définir la communication initiale.
		/// </summary>
		/// <value>InitialCommunication.</value>
		public string InitialCommunication
		{
			get { return _initialCommunication; }
			set { _initialCommunication = value; }
		}

		/// <summary>
		/// Permet d'obtenir ou de définir le numéro de facture.
		/// </summary>
		/// <value>InvoiceNumber.</value>
		public string InvoiceNumber
		{
			get { return _invoiceNumber; }
			set { _invoiceNumber = value; }
		}

		/// <summary>
		/// Permet d'obtenir ou de définir la reference.
		/// </summary>
		/// <value>Reference.</value>
		public string Reference
		{
			get { return _reference; }
			set { _reference = value; }
		}

		/// <summary>
		/// Permet d'obtenir oude définir l'intitulé de l'écriture.
		/// </summary>
		/// <value>Title.</value>
		public string Title
		{
			get { return _title; }
			set { _title = value; }
		}

		/// <summary>
		/// Permet d'obtenir ou de définir le numéro de pièce.
		/// </summary>
		/// <value>PieceNumber.</value>
		public string PieceNumber
		{
			get { return _pieceNumber; }
			set { _pieceNumber = value; }
		}

		/// <summary>
		/// Permet d'obtenir ou de définir le compte bancaire de l'écriture.
		/// </summary>
		/// <value>CompanyBankAccount.</value>
		public int? CompanyBankAccount
		{
			get { return _companyBankAccount; }
			set
			{
				_companyBankAccount = value;
				// Pushes the new account down to every grouped child. Through the child setters,
				// this repeats recursively at every nesting level.
				SetCompanyBankAccount(this);
			}
		}

		/// <summary>
		/// Permet d'obtenir ou de définir le compte bancaire du tiers de l'écriture.
		/// </summary>
		/// <value>TiersBankAccount.</value>
		public short? TiersBankAccount
		{
			get { return _tiersBankAccount; }
			set
			{
				_tiersBankAccount = value;
				// Propagates the payee account to grouped children recursively, in the same way as
				// CompanyBankAccount.
				SetTiersBankAccount(this);
			}
		}

		#endregion

		/// <summary>
		/// Permet d'obtenir si l'écriture est groupée.
		/// </summary>
		/// <value>IsGrouped.</value>
		public bool IsGrouped
		{
			// An entry is a group exactly when it has at least one child entry.
			get { return _entries.Count > 0; }
		}

		/// <summary>
		/// Permet d'obtenir la liste des écritures groupées de cette écriture.
		/// </summary>
		/// <value>Entries.</value>
		public List<PaymentPreparationEntry> Entries
		{
			get { return _entries; }
		}

		#region Read-only properties

		#region To remove

		/// <summary>
		/// Permet d'obtenir la devise de l'écriture.
		/// </summary>
		/// <value>Devise.</value>
		public P_DEVISE Devise
		{
			get
			{
				if (_devise == null)
				{
					// Resolved once from Currency and then cached, so a later Currency change does
					// not refresh it. First throws if the code is not in Program.Currencies.
					_devise = (from c in Program.Currencies
							   where c.D_CodeISO == this.Currency
							   select c).First();
				}
				return _devise;
			}
		}

		#endregion

		ProSepaCreditTransfer.Interfaces.IThirdPartBankAccount ProSepaCreditTransfer.Interfaces.IBill.ThirdPartBankAccount
		{
			get
			{
				// Returns null when no employee or supplier account matches both the account
				// number and the tier number.
				return (from ba in Program.EmployeesBankAccounts.Union(Program.SuppliersBankAccounts)
					 where ba.BT_Num.Equals(this._tiersBankAccount) && ba.CT_Num.Equals(this.CT_Num)
					 select ba).FirstOrDefault();
			}
		}

		decimal ProSepaCreditTransfer.Interfaces.IBill.Amount
		{
			// Reads the field directly rather than the lazy property.
			get { return _amountManager.ReferenceAmount; }
		}

		IEnumerable<string> ProSepaCreditTransfer.Interfaces.IBill.References
		{
			get { return this.GetReferences(); }
		}

		private IEnumerable<string> GetReferences()
		{
			IList<string> result = new List<string>();

			// A group reports the references of its leaves, recursively, and never its own joined
			// communication. A leaf with an empty communication contributes nothing.
			if (IsGrouped)
			{
				foreach (PaymentPreparationEntry entry in this.Entries)
				{
					foreach (string reference in entry.GetReferences())
					{
						result.Add(reference);
					}
				}
			}
			else if (!string.IsNullOrEmpty(this.Communication))
			{
				result.Add(this.Communication);
			}

			return result;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Définit le parent the l'écriture : un tiers.
		/// </summary>
		/// <param name="tiersEntries">Le tiers.</param>
		public void SetTiersEntriesParent(PaymentPreparationTiersEntries tiersEntries)
		{
			_tiersEntries = tiersEntries;
		}

		/// <summary>
		/// Retourne le tiers parent de l'écriture.
		/// </summary>
		/// <returns></returns>
		public PaymentPreparationTiersEntries GetTiersEntriesParent()
		{
			return _tiersEntries;
		}

		/// <summary>
		/// Définit le parent the l'écriture : un compte bancaire.
		/// </summary>
		/// <param name="bankAccountEntries">Le compte bancaire.</param>
		public void SetBankAccountEntriesParent(PaymentPreparationBankAccountEntries bankAccountEntries)
		{
			_bankAccountEntries = bankAccountEntries;
		}

		/// <summary>
		/// Retourne le compte bancaire parent de l'écriture.
		/// </summary>
		/// <returns></returns>
		public PaymentPreparationBankAccountEntries GetBankAccountEntriesParent()
		{
			return _bankAccountEntries;
		}

		/// <summary>
		/// Sépare l'écriture en plusieurs parties en calculant les montants par parties.
		/// </summary>
		/// <param name="nb">Le nombre de parties.</param>
		/// <returns></returns>
		public List<PaymentPreparationEntry> Split(int nb)
		{
			List<PaymentPreparationEntry> result = new List<PaymentPreparationEntry>();
			decimal amount = decimal.Round(Amount / nb, 2, MidpointRounding.AwayFromZero);
			decimal amountCurrency = decimal.Round(AmountCurrency / nb, 2, MidpointRounding.AwayFromZero);
			for (int i = 0; i < nb; i++)
			{
				// Each part is a copy, so it keeps the source currency, parity, communication and
				// parent links.
				PaymentPreparationEntry entry = new PaymentPreparationEntry(this);
				if (i != nb - 1)
				{
					entry.InitializeAmounts(amount, amountCurrency);
				}
				else
				{
					entry.InitializeAmounts(Amount - result.Sum(e => e.Amount), AmountCurrency - result.Sum(e => e.AmountCurrency));
				}
				result.Add(entry);
				// Marks the part's parity for recalculation, since its amounts no longer match the
				// source rate.
				entry.NeedToRedefineParity();
			}
			return result;
		}

		/// <summary>
		/// Détermine si 2 écritures peuvent être groupée en se basant sur l'identifiant de l'écriture (facture, référence ou communication).
		/// </summary>
		/// <param name="entry1">Une écriture.</param>
		/// <param name="entry2">L'autre écriture.</param>
		/// <param name="errorMessage">Assigne le message d'erreur.</param>
		/// <returns></returns>
		public static bool CanGroup(PaymentPreparationEntry entry1, PaymentPreparationEntry entry2,
			out string errorMessage)
		{
			Tuple<string, string> ident1 = GetIdentifiant(entry1);
			Tuple<string, string> ident2 = GetIdentifiant(entry2);

			// The joined communication must fit 140 characters, including the "+" separator that
			// GroupEntries inserts. For example, 70 + 69 + 1 = 140 is accepted. The check is
			// skipped when either communication is null.
			if (entry1.Communication != null && entry2.Communication != null &&
				entry1.Communication.Length + entry2.Communication.Length + 1 > 140)
			{
				errorMessage = string.Format(Properties.Resources.CommunicationFieldTooLongString, ident1.Item1, ident1.Item2, ident2.Item1, ident2.Item2);
				return false;
			}

			if (entry1.Currency != entry2.Currency)
			{
				errorMessage = string.Format(Properties.Resources.DifferentCurrencyOnJoinedEntriesString, ident1.Item1, ident1.Item2, ident2.Item1, ident2.Item2);
				return false;
			}

			#region Bank Account

			// A null account and the program's empty company account both count as no account.
			bool c1NoBankAccount = entry1.CompanyBankAccount == null || entry1.CompanyBankAccount.Value.Equals(Program.EmptyCompanyBankAccount.EB_No);
			bool c2NoBankAccount = entry2.CompanyBankAccount == null || entry2.CompanyBankAccount.Value.Equals(Program.EmptyCompanyBankAccount.EB_No);

			// Two entries can be grouped only if both lack an account or both use the same
			// account.
			if (c1NoBankAccount && !c2NoBankAccount ||
				!c1NoBankAccount && c2NoBankAccount ||
				!c1NoBankAccount && !c2NoBankAccount && entry1.CompanyBankAccount != entry2.CompanyBankAccount)
			{
				errorMessage = string.Format(Properties.Resources.DifferentBankAccountOnJoinedEntriesString, ident1.Item1, ident1.Item2, ident2.Item1, ident2.Item2);
				return false;
			}

			#endregion

			errorMessage = null;
			return true;
		}

		/// <summary>
		/// Définit le gestionnaire de monnaie de l'écriture.
		/// </summary>
		/// <param name="value">L'objet représentant un gestionnaire de monnaie.</param>
		public void SetCurrencyManager(CurrenciesConfig.BankedEntryCurrenciesManager.ICurrencyManager value)
		{
			_currencyManager = value;
		}

		/// <summary>
		/// Groupe 2 écritures en une seule.
		/// </summary>
		/// <param name="groupedEntry">L'écriture de base.</param>
		/// <param name="entry">L'écriture à grouper.</param>
		public static void GroupEntries(PaymentPreparationEntry groupedEntry, PaymentPreparationEntry entry)
		{
			// The child is added first, so a count of 1 identifies the first entry added to the
			// group.
			groupedEntry.Entries.Add(entry);

			//Copie de données
			//========
			if (groupedEntry.Entries.Count == 1)
			{
				groupedEntry.JournalCode = entry.JournalCode;
				groupedEntry.Date = entry.Date;
				groupedEntry.MaturityDate = entry.MaturityDate;
				//--
				groupedEntry.Currency = entry.Currency;
				groupedEntry.Parity = entry.Parity;
				groupedEntry.Amount = entry.Amount;
				groupedEntry.AmountCurrency = entry.AmountCurrency;
				groupedEntry.InitialAmount = entry.InitialAmount;
				groupedEntry.InitialAmountCurrency = entry.InitialAmountCurrency;
				//--
				groupedEntry.Sens = entry.Sens;
				groupedEntry.InvoiceNumber = entry.InvoiceNumber;
				groupedEntry.Reference = entry.Reference;
				groupedEntry.Title = entry.Title;
				groupedEntry.PieceNumber = entry.PieceNumber;
				//--
				groupedEntry.Communication = entry.Communication;
				// These setters also propagate the account to the group's children, including the
				// one just added.
				groupedEntry.CompanyBankAccount = entry.CompanyBankAccount;
				groupedEntry.TiersBankAccount = entry.TiersBankAccount;
				//--
				groupedEntry.InitialCommunication = entry.InitialCommunication;

				groupedEntry.NeedToRedefineParity();
			}
			//Concaténation de données
			//========
			else
			{
				// Code journal
				groupedEntry.JournalCode = (groupedEntry.JournalCode == entry.JournalCode) ? entry.JournalCode : string.Empty;

				// Date
				groupedEntry.Date = (groupedEntry.Date == entry.Date) ? entry.Date : null;
				groupedEntry.MaturityDate = (groupedEntry.MaturityDate == entry.MaturityDate) ? entry.MaturityDate : null;

				// The combined amounts come from entries that may carry different rates, so the
				// stored parity is cleared before recombining.
				groupedEntry.ResetParity();

				ModeCalcul calcul = null;
				if (groupedEntry.Sens == entry.Sens)
				{
					calcul = (d1, d2) => d1 + d2;
				}
				else
				{
					calcul = (d1, d2) => d1 - d2;
				}


				// Amounts are combined in the group's direction. For example, D 100 grouped with C
				// 150 gives -50.
				groupedEntry.InitializeAmounts(calcul(groupedEntry.Amount, entry.Amount), calcul(groupedEntry.AmountCurrency, entry.AmountCurrency));

				//Permet d'avoir toujours un montant positif
				if (groupedEntry.Amount < 0)
				{
					groupedEntry.NegateAmounts();
					
					//inversion du sens
					if (groupedEntry.Sens == "D")
					{
						groupedEntry.Sens = "C";
					}
					else
					{
						groupedEntry.Sens = "D";
					}
				}

				// Numero de facture
				groupedEntry.InvoiceNumber = (groupedEntry.InvoiceNumber == entry.InvoiceNumber) ? entry.InvoiceNumber : string.Empty;
                // Reference
                groupedEntry.Reference = (groupedEntry.Reference == entry.Reference) ? entry.Reference : string.Empty;
                // Title
                groupedEntry.Title = (groupedEntry.Title == entry.Title) ? entry.Title : string.Empty;
                // PieceNumber
                groupedEntry.PieceNumber = (groupedEntry.PieceNumber == entry.PieceNumber) ? entry.PieceNumber : string.Empty;

                // Communications are joined with "+", which is the separator CanGroup counts.
                // InitialCommunication follows the joined value, so the group's pre-grouping text
                // is not kept.
                groupedEntry.Communication = groupedEntry.Communication + "+" + entry.Communication;
                groupedEntry.InitialCommunication = groupedEntry.Communication;
                // Takes the new entry's account, which CanGroup has required to match the group's.
                // The setter propagates it to all children.
                groupedEntry.CompanyBankAccount = entry.CompanyBankAccount;
            }

            // Runs for both branches, so the first branch has it called twice.
            groupedEntry.NeedToRedefineParity();
		}

		/// <summary>
		/// Initialise le gestionnaire de montant en fonction de la devise de l'écriture.
		/// </summary>
		/// <returns></returns>
		private void DefineAmountManager()
		{
			// The home-currency manager is used only when the ISO code equals the folder's code.
			// Currency must already be non-null here. A previous manager is detached first.
			if (_amountManager != null)
				Process.ParityManagement.ParityManager.Instance.HasChanged -= _amountManager.OnParityManagerChanged;
			if (Currency.Equals(Program.GetCodeIsoDeviseDossier()))
			{
				_amountManager = new AmountManager(this);
			}
			else
			{
				_amountManager = new AmountCurrencyManager(this);
			}
			// Each new manager is subscribed to the singleton parity manager. Dispose detaches
			// the current one.
			Process.ParityManagement.ParityManager.Instance.HasChanged += _amountManager.OnParityManagerChanged;
		}

		/// <summary>
		/// Permet de forcer le recalcul du taux de change à la prochaine demande de ce dernier.
		/// </summary>
		private void NeedToRedefineParity()
		{
			AmountManager.NeedToRedefineParity();
		}

		/// <summary>
		/// Permet de négativer les montants de l'écriture.
		/// </summary>
		private void NegateAmounts()
		{
			AmountManager.NegateAmounts();
		}

		/// <summary>
		/// Permet d'initialiser les montants.
		/// </summary>
		/// <param name="amount">Le montant de base.</param>
		/// <param name="amountCurrency">Le montant initial.</param>
		private void InitializeAmounts(decimal amount, decimal amountCurrency)
		{
			AmountManager.InitializeAmounts(amount, amountCurrency);
		}

		/// <summary>
		/// Retourne l'écriture d'écriture.
		/// </summary>
		/// <returns></returns>
		public F_ECRITUREC GetF_ECRITUREC()
		{
			return _entry;
		}

		#endregion
		public void Dispose()
		{
			// Detaches the current manager from the singleton's event. The manager is created
			// first if it does not exist yet.
			Process.ParityManagement.ParityManager.Instance.HasChanged -= AmountManager.OnParityManagerChanged;
		}

		internal void ResetAmount()
		{
			// Uses the field directly, so it needs the manager to exist already.
			_amountManager.ResetAmount();
		}

		internal void ResetParity()
		{
			AmountManager.ResetParity();
		}

		/// <summary>
		/// After deserialization the manager is re-subscribed to the parity manager, because the
		/// subscription lives on the singleton and is not restored with the entry.
		/// </summary>
		[System.Runtime.Serialization.OnDeserialized()]
		private void UpdateParity(System.Runtime.Serialization.StreamingContext sc)
		{
			Process.ParityManagement.ParityManager.Instance.HasChanged += this._amountManager.OnParityManagerChanged;
		}

		#region Private methods

		/// <summary>
		/// Retourne le meilleur identifiant afin de l'afficher dans un message d'erreur.
		/// </summary>
		/// <param name="entry">L'écriture de préparation.</param>
		/// <returns>Le nom et la valeur de l'identifiant.</returns>
		private static Tuple<string, string> GetIdentifiant(PaymentPreparationEntry entry)
		{
			if (!string.IsNullOrEmpty(entry.InvoiceNumber))
			{
				return new Tuple<string, string>(Properties.Resources.InvoiceNumberString, entry.InvoiceNumber);
			}
			else if (!string.IsNullOrEmpty(entry.Reference))
			{
				return new Tuple<string, string>(Properties.Resources.ReferenceString, entry.Reference);
			}
			else
			{
				return new Tuple<string, string>(Properties.Resources.CommunicationString, entry.Communication);
			}
		}

		private void SetCompanyBankAccount(PaymentPreparationEntry entry)
		{
			// Each child's setter repeats this step for its own children.
			foreach (PaymentPreparationEntry item in entry.Entries)
			{
				item.CompanyBankAccount = _companyBankAccount;
			}
		}

		private void SetTiersBankAccount(PaymentPreparationEntry entry)
		{
			foreach (PaymentPreparationEntry item in entry.Entries)
			{
				item.TiersBankAccount = _tiersBankAccount;
			}
		}

		#endregion

		#region Attributes

		private F_ECRITUREC _entry;

		private string				_journalCode;

		private DateTime?			_date;
		private DateTime?			_maturityDate;

		#region Currency

		private string				_currency;

		#endregion

		#region Sens - Communication - Champs Libres - Références

		private string				_sens, _communication, _initialCommunication, _invoiceNumber, _reference, _title, _pieceNumber;
		#endregion

		#region Companies and Tiers

		private int? _companyBankAccount;
		private short? _tiersBankAccount;

		private PaymentPreparationTiersEntries			_tiersEntries;
		private PaymentPreparationBankAccountEntries	_bankAccountEntries;

		#endregion

		#region Groupées

		private List<PaymentPreparationEntry>		_entries;

		#endregion

		private P_DEVISE _devise;
		#region Monnaie bancaire

		private CurrenciesConfig.BankedEntryCurrenciesManager.ICurrencyManager _currencyManager;
		#endregion

		private AbstractAmountManager _amountManager;
        #endregion
    }
}
