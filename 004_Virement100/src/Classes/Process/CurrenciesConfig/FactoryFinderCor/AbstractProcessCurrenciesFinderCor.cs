/*
 * Uses a chain of responsibility to pick the currency-process factory for a combination of firm,
 * account and invoice ISO currency codes. A lookup starts at one node and asks its
 * ManageDeviseConfiguration override whether it handles the three codes. If not, the codes pass to
 * the next node until the chain ends. The matched factory then yields either an entry generator or
 * a currency manager. When no node matches, GetFactory throws, so neither public method ever
 * returns from a failed lookup.
 */
using Virement_100.Classes.Process.CurrenciesConfig.BankedEntryCurrenciesManager;
using Virement_100.Classes.Process.CurrenciesConfig.F_ecriturec_Generator;
using Virement_100.Classes.Process.CurrenciesConfig.Factories;
using Virement_100.Properties;
using System;

namespace Virement_100.Classes.Process.CurrenciesConfig.FactoryFinderCor {
	internal abstract class AbstractProcessCurrenciesFinderCor {
		private AbstractProcessCurrenciesFinderCor           _suivant;
		private CurrencyProcessFactory                       _currencyProcessFactory;
		/// <summary>
		/// Shared default chain, tried in this order: AllInSameCurrency,
		/// AccountAndBill_SameCurrency_FirmCurrencyDifferent,
		/// FirmAndAccount_SameCurrency_BillCurrencyDifferent,
		/// FirmAndBill_SameCurrency_AccountCurrencyDifferent, then AllInDifferentCurrency. The last
		/// node gets a null successor, so the search ends there.
		/// </summary>
		internal static readonly AbstractProcessCurrenciesFinderCor DefaultSageEntryGenerator =
			new AllInSameCurrency_FactoryFinderCor( new AccountAndBill_SameCurrency_FirmCurrencyDifferent_FactoryFinderCor( new FirmAndAccount_SameCurrency_BillCurrencyDifferent_FactoryFinderCor( new FirmAndBill_SameCurrency_AccountCurrencyDifferent_FactoryFinderCor( new AllInDifferentCurrency_FactoryFinderCor( null ) ) ) ) );

		public AbstractProcessCurrenciesFinderCor( AbstractProcessCurrenciesFinderCor suivant,
		                                             CurrencyProcessFactory          currencyProcessFactory ) {
			_suivant = suivant;
			_currencyProcessFactory = currencyProcessFactory;
		}

		public AbstractF_ECRITURECCurrenciesGenerator GetSageEntryGenerator( string codeIsoDeviseDossier,
		                                                                              string codeIsoDeviseCompte,
		                                                                              string codeIsoDeviseFacture ) {
			// GetFactory never returns null, so the call on processFactory is reached only after a
			// match.
			CurrencyProcessFactory processFactory = GetFactory( codeIsoDeviseDossier, codeIsoDeviseCompte, codeIsoDeviseFacture );
			return processFactory.GetF_ECRITURECGenerator();
		}

		public ICurrencyManager GetCurrencyManager( string codeIsoDeviseDossier,
		                                                            string codeIsoDeviseCompte,
		                                                            string codeIsoDeviseFacture ) {
			CurrencyProcessFactory processFactory = GetFactory( codeIsoDeviseDossier, codeIsoDeviseCompte, codeIsoDeviseFacture );
			return processFactory.GetCurrencyManager();
		}

		private CurrencyProcessFactory GetFactory( string codeIsoDeviseDossier, string codeIsoDeviseCompte, string codeIsoDeviseFacture ) {
			CurrencyProcessFactory processFactory = BrowseCOR( codeIsoDeviseDossier, codeIsoDeviseCompte, codeIsoDeviseFacture );

			if ( processFactory != null ) {
				return processFactory;
			}

			// The resource format receives the codes in the order dossier, account, invoice.
			throw new Exception( string.Format( Resources.CannotFindF_ECRITUREC_Generator, codeIsoDeviseDossier, codeIsoDeviseCompte, codeIsoDeviseFacture ) );
		}

		/// <summary>
		/// Walks the chain recursively: the first node whose test returns true wins, so when
		/// several nodes could accept the same codes, their order in the chain decides the result.
		/// </summary>
		private CurrencyProcessFactory BrowseCOR( string codeIsoDeviseDossier, string codeIsoDeviseCompteDestination, string codeIsoDeviseFacture ) {
			if ( ManageDeviseConfiguration( codeIsoDeviseDossier, codeIsoDeviseCompteDestination, codeIsoDeviseFacture ) ) {
				return _currencyProcessFactory;
			}

			if ( _suivant != null ) {
				return _suivant.BrowseCOR( codeIsoDeviseDossier, codeIsoDeviseCompteDestination, codeIsoDeviseFacture );
			}

			return null;
		}

		/// <summary>
		/// Each subclass decides from the three codes whether its own factory applies. An exception
		/// thrown here propagates and stops the search instead of moving on to the next node.
		/// </summary>
		protected abstract bool ManageDeviseConfiguration( string codeIsoDeviseDossier, string codeIsoDeviseCompteDestination, string codeIsoDeviseFacture );
	}
}
