/*
 * Adds helpers to the payment preparation form. One makes sure a F_JMOUV row exists for a JO_Num
 * and date inside the caller's transaction. Another writes the SEPA credit-transfer XML file for
 * the form's bank-account entries and returns its path. Two more save or reload the layouts of the
 * tiers and bank-account grids, using the same four grid and index pairs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Pro;
using Pro.Sage;
using Pro.Sage.Data;
using ProSepaCreditTransfer.Interfaces;
using ProSepaCreditTransfer.Sepa.Generator;
using Virement_100.Classes;
using Virement_100.Classes.Manager;
using Virement_100.Classes.Process;
using Virement_100.Classes.Process.CurrenciesConfig.BankedEntryCurrenciesManager;
using Virement_100.Classes.Process.CurrenciesConfig.Factories;
using Virement_100.Classes.Process.CurrenciesConfig.F_ecriturec_Generator;
using Virement_100.Classes.Process.CurrenciesConfig.FactoryFinderCor;
using Virement_100.Classes.Sage;

namespace Virement_100.Forms.Process {
    public partial class PaymentPreparationForm : Form, IRefreshable {

		#region Create F_JMOUV If not exists

		/// <summary>
		/// Counts matching rows within sageTran and inserts only when the count is zero, so a
		/// second call with the same pair inserts nothing. Both the count and the insert run in the
		/// caller's transaction.
		/// </summary>
		private void Create_F_JMOUV_IfNotExists( string joNum, DateTime jmDate, SageTransaction sageTran ) {
			var parameters = new List<SageParameter>();
			parameters.Add( new SageParameter( "@JO_Num",   SageDbType.NChar, joNum ) );
			parameters.Add( new SageParameter( "@JM_Date",  SageDbType.Date, jmDate ) );

			var count = SageObjectFileCollection<F_JMOUV>.GetCountByWhere( Program.SageConnection, sageTran, "WHERE JO_Num=@JO_Num AND JM_Date=@JM_Date", parameters );

			if ( count == 0 ) {
				// The new row has JM_Cloture and JM_Impression set to 0 and no closing date.
				var jmouv = new F_JMOUV(){
					JO_Num          = joNum,
					JM_Date         = jmDate,
					JM_Cloture      = 0,
					JM_Impression   = 0,
					JM_DateCloture  = null,
				};

				jmouv.Insert( Program.SageConnection, sageTran );
			}

		}

		#endregion

		#region SaveUltragridsSettings

		/// <summary>
		/// Each grid's layout is saved under two indexes, 0 and 1; loading reads the same four
		/// pairs back. The settings are then written to disk, so the layouts are kept between runs.
		/// </summary>
		private void SaveUltragridsSettings() {
			UserSettingsManager.Instance.SaveListUserSettings( this, ugTiersEntries, 0 );
			UserSettingsManager.Instance.SaveListUserSettings( this, ugTiersEntries, 1 );

			UserSettingsManager.Instance.SaveListUserSettings( this, ugBankAccountsEntries, 0 );
			UserSettingsManager.Instance.SaveListUserSettings( this, ugBankAccountsEntries, 1 );
			Properties.Settings.Default.Save();
		}

		#endregion

		#region GenerateSepa

		/// <summary>
		/// Makes sure the configured directory exists, then builds the file name from the opened
		/// file's name without extension and the current time to the second. Returns the full path
		/// handed to the builder.
		/// </summary>
		private string GenerateSepa() {
			// On crée le dossier Sepa s'il n'existe pas
			var sepaDirPath = PathUtils.GetFullPath( Properties.Settings.Default.SepaXmlPath );

			if ( !Directory.Exists( sepaDirPath ) ) {
				Directory.CreateDirectory( sepaDirPath );
			}

			var sepaFileName = string.Format( Properties.Resources.SepaXmlFileNameFormat, Path.GetFileNameWithoutExtension( Program.OpenFile ), DateTime.Now.ToString( "yyyyMMdd_HHmmss" ) );

			// On modifie le dossier Sepa pour ajouter le fichier de destination
			sepaDirPath = Path.Combine( sepaDirPath, sepaFileName );

			// On lance la génération du fichier Sepa.xml
			var sepaBuilder = new SEPACreditTransferBuilder();
			// Every entry in _bankAccountsEntries is passed to the builder, along with the open
			// dossier.
			sepaBuilder.GenerateSepaDocument( Program.Dossier, BankAccountsEntries, sepaDirPath );
			return sepaDirPath;
		}

		#endregion

		#region IEnumerable<IBankAccount> BankAccountsEntries

		/// <summary>
		/// Returns the backing collection itself, typed as IEnumerable, not a copy.
		/// </summary>
		public IEnumerable<IBankAccount> BankAccountsEntries {
			get {
				return _bankAccountsEntries;
			}
		}

		#endregion

		#region LoadUltragridUserSettings

		/// <summary>
		/// Reads back the same four grid and index pairs that SaveUltragridsSettings writes.
		/// Nothing is written to disk here.
		/// </summary>
		private void LoadUltragridUserSettings() {
			UserSettingsManager.Instance.LoadListUserSettings( this, ugTiersEntries, 0 );
			UserSettingsManager.Instance.LoadListUserSettings( this, ugTiersEntries, 1 );

			UserSettingsManager.Instance.LoadListUserSettings( this, ugBankAccountsEntries, 0 );
			UserSettingsManager.Instance.LoadListUserSettings( this, ugBankAccountsEntries, 1 );
		}

		#endregion

    }
}
