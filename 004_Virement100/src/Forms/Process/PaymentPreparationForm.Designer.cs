using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Pro;
using Virement_100.Classes.Process;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using System.Diagnostics;

namespace Virement_100.Forms.Process
{
	public partial class PaymentPreparationForm : Form, IRefreshable
	{
		#region InitializeComponent

		/// <summary>
		/// Designer-built layout for both grids. Each grid has a root band and a child "Entries"
		/// band, and every band and column key must match a property name on the type bound through
		/// its BindingSource; renaming a property without renaming the key here breaks that
		/// column's binding. The summaries also name their source columns by key, so "TotalToPay",
		/// "TotalPayed", "InitialBalance" and "FinalBalance" must stay in step with those
		/// properties.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PaymentPreparationTiersEntries", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CT_Num");
			Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CT_Intitule");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalToPay");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalPayed");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Entries");
			Infragistics.Win.UltraWinGrid.SummarySettings summarySettings3 = new Infragistics.Win.UltraWinGrid.SummarySettings("SumTotalToPay", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "TotalToPay", 2, true, "PaymentPreparationTiersEntries", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "TotalToPay", 2, true);
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.SummarySettings summarySettings4 = new Infragistics.Win.UltraWinGrid.SummarySettings("SumTotalPayed", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "TotalPayed", 3, true, "PaymentPreparationTiersEntries", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "TotalPayed", 3, true);
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Entries", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CT_Num");
			Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CT_Intitule");
			Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JournalCode");
			Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
			Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaturityDate");
			Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Currency");
			Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParityManuallyDefine");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
			Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialAmount");
			Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AmountCurrency");
			Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialAmountCurrency");
			Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Parity");
			Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GetTier");
			Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MontantDeviseCompte");
			Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TauxChangeDeviseFactureDeviseCompte");
			Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Discount");
			Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DiscountAmount");
			Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DiscountAmountCurrency");
			Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sens");
			Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Communication");
			Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialCommunication");
			Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNumber");
			Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Reference");
			Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
			Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PieceNumber");
			Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyBankAccount");
			Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TiersBankAccount");
			Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsGrouped");
			Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Entries");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Devise");
			Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance47 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance48 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance49 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance50 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance51 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance52 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance53 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance54 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance55 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance56 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance57 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance58 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance59 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance60 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance61 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance62 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance63 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance64 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance65 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PaymentPreparationBankAccountEntries", -1);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BQ_No");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BQ_Intitule");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EB_No");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EB_Abrege");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankAccount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EB_Banque");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EB_Guichet");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EB_Compte");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EB_Cle");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("EB_BIC");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Currency");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialBalance");
			Infragistics.Win.Appearance appearance66 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TotalPayed");
			Infragistics.Win.Appearance appearance67 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("FinalBalance");
			Infragistics.Win.Appearance appearance68 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaymentDate");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsCollectiveTransfert");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BankChargeType");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Entries");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PaymentPreparationBankAccountData");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GetCompanyBankAccount");
			Infragistics.Win.UltraWinGrid.SummarySettings summarySettings5 = new Infragistics.Win.UltraWinGrid.SummarySettings("SumInitialBalance", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "InitialBalance", 11, true, "PaymentPreparationBankAccountEntries", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "InitialBalance", 11, true);
			Infragistics.Win.Appearance appearance69 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance70 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.SummarySettings summarySettings6 = new Infragistics.Win.UltraWinGrid.SummarySettings("SumTotalPayed", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "TotalPayed", 12, true, "PaymentPreparationBankAccountEntries", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "TotalPayed", 12, true);
			Infragistics.Win.Appearance appearance71 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance72 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.SummarySettings summarySettings7 = new Infragistics.Win.UltraWinGrid.SummarySettings("SumFinalBalance", Infragistics.Win.UltraWinGrid.SummaryType.Sum, null, "FinalBalance", 13, true, "PaymentPreparationBankAccountEntries", 0, Infragistics.Win.UltraWinGrid.SummaryPosition.UseSummaryPositionColumn, "FinalBalance", 13, true);
			Infragistics.Win.Appearance appearance73 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance74 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance121 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Entries", 0);
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CT_Num");
			Infragistics.Win.Appearance appearance75 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CT_Intitule");
			Infragistics.Win.Appearance appearance76 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JournalCode");
			Infragistics.Win.Appearance appearance77 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date");
			Infragistics.Win.Appearance appearance78 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MaturityDate");
			Infragistics.Win.Appearance appearance79 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Currency");
			Infragistics.Win.Appearance appearance80 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ParityManuallyDefine");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Amount");
			Infragistics.Win.Appearance appearance81 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance82 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialAmount");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AmountCurrency");
			Infragistics.Win.Appearance appearance83 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance84 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialAmountCurrency");
			Infragistics.Win.Appearance appearance85 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Parity", -1, null, 0, Infragistics.Win.UltraWinGrid.SortIndicator.Ascending, false);
			Infragistics.Win.Appearance appearance86 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance87 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GetTier");
			Infragistics.Win.Appearance appearance88 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MontantDeviseCompte");
			Infragistics.Win.Appearance appearance89 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance90 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TauxChangeDeviseFactureDeviseCompte");
			Infragistics.Win.Appearance appearance91 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance92 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Discount");
			Infragistics.Win.Appearance appearance93 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DiscountAmount");
			Infragistics.Win.Appearance appearance94 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DiscountAmountCurrency");
			Infragistics.Win.Appearance appearance95 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Sens");
			Infragistics.Win.Appearance appearance96 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Communication");
			Infragistics.Win.Appearance appearance97 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InitialCommunication");
			Infragistics.Win.Appearance appearance98 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InvoiceNumber");
			Infragistics.Win.Appearance appearance99 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Reference");
			Infragistics.Win.Appearance appearance100 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Title");
			Infragistics.Win.Appearance appearance101 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PieceNumber");
			Infragistics.Win.Appearance appearance102 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CompanyBankAccount");
			Infragistics.Win.Appearance appearance122 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance103 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TiersBankAccount");
			Infragistics.Win.Appearance appearance104 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IsGrouped");
			Infragistics.Win.Appearance appearance105 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Entries");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Devise");
			Infragistics.Win.Appearance appearance106 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance107 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance108 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance109 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance110 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance111 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance112 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance113 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance114 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance115 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance116 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance117 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance118 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance119 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance120 = new Infragistics.Win.Appearance();
			this.ugTiersEntries = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.paymentPreparationTiersEntriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.contextMenuStripTiersEntries = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.linkBankAccountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.groupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ungroupToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.splitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.split2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.split3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.split4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.split5ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			this.splitXToolStripTextBox = new System.Windows.Forms.ToolStripTextBox();
			this.splitXToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.deleteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.applyDiscountAmountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.initialAmountToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.initialCommunicationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.CancelParityWrittenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			this.expandAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.collapseAllToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			this.customUgTierEntriesColumnToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.splitContainer = new System.Windows.Forms.SplitContainer();
			this.gbTiersEntries = new System.Windows.Forms.GroupBox();
			this.pnlButton = new System.Windows.Forms.Panel();
			this.btnPrint = new Infragistics.Win.Misc.UltraButton();
			this.btnGenerate = new Infragistics.Win.Misc.UltraButton();
			this.btnSave = new Infragistics.Win.Misc.UltraButton();
			this.btnDelete = new Infragistics.Win.Misc.UltraButton();
			this.btnBackToSearchCriteria = new Infragistics.Win.Misc.UltraButton();
			this.btnUngroup = new Infragistics.Win.Misc.UltraButton();
			this.btnGroup = new Infragistics.Win.Misc.UltraButton();
			this.gbCompanyBankAccounts = new System.Windows.Forms.GroupBox();
			this.ugBankAccountsEntries = new Infragistics.Win.UltraWinGrid.UltraGrid();
			this.paymentPreparationBankAccountEntriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.contextMenuStripBankAccountsEntries = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.changePaymentDateToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.collectiveTransferToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.bankChargeTypeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			this.customUgBankEntriesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			((System.ComponentModel.ISupportInitialize)(this.ugTiersEntries)).BeginInit();
			this.contextMenuStripTiersEntries.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).BeginInit();
			this.splitContainer.Panel1.SuspendLayout();
			this.splitContainer.Panel2.SuspendLayout();
			this.splitContainer.SuspendLayout();
			this.gbTiersEntries.SuspendLayout();
			this.pnlButton.SuspendLayout();
			this.gbCompanyBankAccounts.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ugBankAccountsEntries)).BeginInit();
			this.contextMenuStripBankAccountsEntries.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.paymentPreparationTiersEntriesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.paymentPreparationBankAccountEntriesBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// ugTiersEntries
			// 
			this.ugTiersEntries.ContextMenuStrip = this.contextMenuStripTiersEntries;
			this.ugTiersEntries.DataSource = this.paymentPreparationTiersEntriesBindingSource;
			appearance9.BackColor = System.Drawing.SystemColors.Window;
			appearance9.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugTiersEntries.DisplayLayout.Appearance = appearance9;
			ultraGridColumn1.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance10.FontData.BoldAsString = "True";
			ultraGridColumn1.CellAppearance = appearance10;
			ultraGridColumn1.Header.Caption = "Numéro tiers";
			ultraGridColumn1.Header.Tag = true;
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Tag = true;
			ultraGridColumn1.Width = 150;
			ultraGridColumn2.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance1.FontData.BoldAsString = "True";
			ultraGridColumn2.CellAppearance = appearance1;
			ultraGridColumn2.Header.Caption = "Intitulé tiers";
			ultraGridColumn2.Header.Tag = true;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Tag = true;
			ultraGridColumn2.Width = 250;
			ultraGridColumn3.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance2.FontData.BoldAsString = "True";
			appearance2.TextHAlignAsString = "Right";
			ultraGridColumn3.CellAppearance = appearance2;
			ultraGridColumn3.Format = "n";
			ultraGridColumn3.Header.Caption = "Total à payer";
			ultraGridColumn3.Header.Tag = true;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn3.Tag = true;
			ultraGridColumn3.Width = 100;
			ultraGridColumn4.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance3.FontData.BoldAsString = "True";
			appearance3.TextHAlignAsString = "Right";
			ultraGridColumn4.CellAppearance = appearance3;
			ultraGridColumn4.Format = "n";
			ultraGridColumn4.Header.Caption = "Total payé";
			ultraGridColumn4.Header.Tag = true;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn4.Tag = true;
			ultraGridColumn4.Width = 100;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5});
			appearance4.FontData.BoldAsString = "True";
			appearance4.TextHAlignAsString = "Right";
			summarySettings3.Appearance = appearance4;
			summarySettings3.DisplayFormat = "{0:n}";
			summarySettings3.GroupBySummaryValueAppearance = appearance5;
			appearance6.FontData.BoldAsString = "True";
			appearance6.TextHAlignAsString = "Right";
			summarySettings4.Appearance = appearance6;
			summarySettings4.DisplayFormat = "{0:n}";
			summarySettings4.GroupBySummaryValueAppearance = appearance7;
			ultraGridBand2.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings3,
            summarySettings4});
			ultraGridBand2.SummaryFooterCaption = "Total";
			ultraGridColumn6.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance11.FontData.BoldAsString = "True";
			ultraGridColumn6.Header.Appearance = appearance11;
			ultraGridColumn6.Header.Caption = "Numéro tiers";
			ultraGridColumn6.Header.Tag = false;
			ultraGridColumn6.Header.VisiblePosition = 2;
			ultraGridColumn6.Hidden = true;
			ultraGridColumn6.Tag = true;
			ultraGridColumn6.Width = 150;
			ultraGridColumn7.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance12.FontData.BoldAsString = "True";
			ultraGridColumn7.Header.Appearance = appearance12;
			ultraGridColumn7.Header.Caption = "Intitulé tiers";
			ultraGridColumn7.Header.Tag = false;
			ultraGridColumn7.Header.VisiblePosition = 3;
			ultraGridColumn7.Hidden = true;
			ultraGridColumn7.Tag = true;
			ultraGridColumn7.Width = 250;
			ultraGridColumn8.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance13.FontData.BoldAsString = "True";
			ultraGridColumn8.Header.Appearance = appearance13;
			ultraGridColumn8.Header.Caption = "Code journal";
			ultraGridColumn8.Header.Tag = true;
			ultraGridColumn8.Header.VisiblePosition = 4;
			ultraGridColumn8.Tag = true;
			ultraGridColumn8.Width = 100;
			ultraGridColumn9.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance14.FontData.BoldAsString = "True";
			ultraGridColumn9.Header.Appearance = appearance14;
			ultraGridColumn9.Header.Caption = "Date d\'écriture";
			ultraGridColumn9.Header.Tag = true;
			ultraGridColumn9.Header.VisiblePosition = 5;
			ultraGridColumn9.Tag = true;
			ultraGridColumn9.Width = 100;
			ultraGridColumn10.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance15.FontData.BoldAsString = "True";
			ultraGridColumn10.Header.Appearance = appearance15;
			ultraGridColumn10.Header.Caption = "Date d\'échéance";
			ultraGridColumn10.Header.Tag = true;
			ultraGridColumn10.Header.VisiblePosition = 6;
			ultraGridColumn10.Tag = true;
			ultraGridColumn10.Width = 100;
			ultraGridColumn11.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance16.FontData.BoldAsString = "True";
			ultraGridColumn11.Header.Appearance = appearance16;
			ultraGridColumn11.Header.Caption = "Devise";
			ultraGridColumn11.Header.Tag = true;
			ultraGridColumn11.Header.VisiblePosition = 7;
			ultraGridColumn11.Tag = true;
			ultraGridColumn11.Width = 100;
			ultraGridColumn12.Header.Tag = false;
			ultraGridColumn12.Header.VisiblePosition = 28;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn12.Tag = false;
			appearance17.TextHAlignAsString = "Right";
			ultraGridColumn13.CellAppearance = appearance17;
			ultraGridColumn13.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			ultraGridColumn13.Format = "n";
			appearance18.FontData.BoldAsString = "True";
			ultraGridColumn13.Header.Appearance = appearance18;
			ultraGridColumn13.Header.Caption = "Montant";
			ultraGridColumn13.Header.Tag = true;
			ultraGridColumn13.Header.VisiblePosition = 8;
			ultraGridColumn13.Tag = true;
			ultraGridColumn13.Width = 100;
			ultraGridColumn14.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance19.TextHAlignAsString = "Right";
			ultraGridColumn14.CellAppearance = appearance19;
			ultraGridColumn14.Format = "n";
			appearance20.FontData.BoldAsString = "True";
			ultraGridColumn14.Header.Appearance = appearance20;
			ultraGridColumn14.Header.Caption = "Montant initial";
			ultraGridColumn14.Header.Tag = false;
			ultraGridColumn14.Header.VisiblePosition = 9;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn14.Tag = false;
			ultraGridColumn14.Width = 100;
			appearance21.TextHAlignAsString = "Right";
			ultraGridColumn15.CellAppearance = appearance21;
			ultraGridColumn15.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			ultraGridColumn15.Format = "n";
			appearance22.FontData.BoldAsString = "True";
			ultraGridColumn15.Header.Appearance = appearance22;
			ultraGridColumn15.Header.Caption = "Montant devise";
			ultraGridColumn15.Header.Tag = false;
			ultraGridColumn15.Header.VisiblePosition = 10;
			ultraGridColumn15.Tag = true;
			ultraGridColumn16.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance23.TextHAlignAsString = "Right";
			ultraGridColumn16.CellAppearance = appearance23;
			ultraGridColumn16.Format = "n";
			appearance24.FontData.BoldAsString = "True";
			ultraGridColumn16.Header.Appearance = appearance24;
			ultraGridColumn16.Header.Caption = "Montant initial devise";
			ultraGridColumn16.Header.Tag = false;
			ultraGridColumn16.Header.VisiblePosition = 15;
			ultraGridColumn16.Hidden = true;
			ultraGridColumn16.Tag = false;
			ultraGridColumn16.Width = 100;
			appearance25.TextHAlignAsString = "Right";
			ultraGridColumn17.CellAppearance = appearance25;
			ultraGridColumn17.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			ultraGridColumn17.Format = "##0.####";
			appearance26.FontData.BoldAsString = "True";
			ultraGridColumn17.Header.Appearance = appearance26;
			ultraGridColumn17.Header.Caption = "Parité";
			ultraGridColumn17.Header.Tag = false;
			ultraGridColumn17.Header.VisiblePosition = 14;
			ultraGridColumn17.Tag = true;
			ultraGridColumn17.Width = 56;
			appearance27.FontData.BoldAsString = "True";
			ultraGridColumn18.Header.Appearance = appearance27;
			ultraGridColumn18.Header.Tag = false;
			ultraGridColumn18.Header.VisiblePosition = 24;
			ultraGridColumn18.Hidden = true;
			ultraGridColumn18.Tag = false;
			appearance28.FontData.BoldAsString = "True";
			ultraGridColumn19.Header.Appearance = appearance28;
			ultraGridColumn19.Header.Tag = false;
			ultraGridColumn19.Header.VisiblePosition = 26;
			ultraGridColumn19.Hidden = true;
			ultraGridColumn19.Tag = true;
			appearance29.FontData.BoldAsString = "True";
			ultraGridColumn20.Header.Appearance = appearance29;
			ultraGridColumn20.Header.Tag = false;
			ultraGridColumn20.Header.VisiblePosition = 27;
			ultraGridColumn20.Hidden = true;
			ultraGridColumn20.Tag = true;
			ultraGridColumn21.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance30.TextHAlignAsString = "Right";
			ultraGridColumn21.CellAppearance = appearance30;
			ultraGridColumn21.Format = "p";
			appearance31.FontData.BoldAsString = "True";
			ultraGridColumn21.Header.Appearance = appearance31;
			ultraGridColumn21.Header.Caption = "Taux escompte";
			ultraGridColumn21.Header.Tag = false;
			ultraGridColumn21.Header.VisiblePosition = 11;
			ultraGridColumn21.Hidden = true;
			ultraGridColumn21.MaskInput = "";
			ultraGridColumn21.Tag = true;
			ultraGridColumn21.Width = 69;
			ultraGridColumn22.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance32.TextHAlignAsString = "Right";
			ultraGridColumn22.CellAppearance = appearance32;
			ultraGridColumn22.Format = "n";
			appearance33.FontData.BoldAsString = "True";
			ultraGridColumn22.Header.Appearance = appearance33;
			ultraGridColumn22.Header.Caption = "Montant escompté";
			ultraGridColumn22.Header.Tag = false;
			ultraGridColumn22.Header.VisiblePosition = 12;
			ultraGridColumn22.Hidden = true;
			ultraGridColumn22.Tag = true;
			ultraGridColumn22.Width = 100;
			ultraGridColumn23.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance34.TextHAlignAsString = "Right";
			ultraGridColumn23.CellAppearance = appearance34;
			ultraGridColumn23.Format = "n";
			appearance35.FontData.BoldAsString = "True";
			ultraGridColumn23.Header.Appearance = appearance35;
			ultraGridColumn23.Header.Caption = "Montant devise escompté";
			ultraGridColumn23.Header.Tag = false;
			ultraGridColumn23.Header.VisiblePosition = 13;
			ultraGridColumn23.Hidden = true;
			ultraGridColumn23.Tag = true;
			ultraGridColumn23.Width = 149;
			ultraGridColumn24.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance36.FontData.BoldAsString = "True";
			ultraGridColumn24.Header.Appearance = appearance36;
			ultraGridColumn24.Header.Tag = true;
			ultraGridColumn24.Header.VisiblePosition = 16;
			ultraGridColumn24.Tag = true;
			ultraGridColumn24.Width = 50;
			ultraGridColumn25.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			appearance37.FontData.BoldAsString = "True";
			ultraGridColumn25.Header.Appearance = appearance37;
			ultraGridColumn25.Header.Tag = true;
			ultraGridColumn25.Header.VisiblePosition = 17;
			ultraGridColumn25.MaxLength = 140;
			ultraGridColumn25.Tag = true;
			ultraGridColumn25.Width = 200;
			ultraGridColumn26.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance38.FontData.BoldAsString = "True";
			ultraGridColumn26.Header.Appearance = appearance38;
			ultraGridColumn26.Header.Caption = "Communication initiale";
			ultraGridColumn26.Header.Tag = false;
			ultraGridColumn26.Header.VisiblePosition = 18;
			ultraGridColumn26.Hidden = true;
			ultraGridColumn26.Tag = false;
			ultraGridColumn26.Width = 200;
			ultraGridColumn27.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance39.FontData.BoldAsString = "True";
			ultraGridColumn27.Header.Appearance = appearance39;
			ultraGridColumn27.Header.Caption = "N° facture";
			ultraGridColumn27.Header.Tag = true;
			ultraGridColumn27.Header.VisiblePosition = 19;
			ultraGridColumn27.Tag = true;
			ultraGridColumn27.Width = 125;
			ultraGridColumn28.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance40.FontData.BoldAsString = "True";
			ultraGridColumn28.Header.Appearance = appearance40;
			ultraGridColumn28.Header.Caption = "Référence";
			ultraGridColumn28.Header.Tag = true;
			ultraGridColumn28.Header.VisiblePosition = 20;
			ultraGridColumn28.Tag = true;
			ultraGridColumn28.Width = 125;
			ultraGridColumn29.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance41.FontData.BoldAsString = "True";
			ultraGridColumn29.Header.Appearance = appearance41;
			ultraGridColumn29.Header.Caption = "Intitulé";
			ultraGridColumn29.Header.Tag = true;
			ultraGridColumn29.Header.VisiblePosition = 21;
			ultraGridColumn29.Tag = true;
			ultraGridColumn29.Width = 125;
			ultraGridColumn30.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance42.FontData.BoldAsString = "True";
			ultraGridColumn30.Header.Appearance = appearance42;
			ultraGridColumn30.Header.Caption = "N° pièce";
			ultraGridColumn30.Header.Tag = true;
			ultraGridColumn30.Header.VisiblePosition = 22;
			ultraGridColumn30.Tag = true;
			ultraGridColumn30.Width = 125;
			ultraGridColumn31.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			appearance43.FontData.BoldAsString = "True";
			ultraGridColumn31.Header.Appearance = appearance43;
			ultraGridColumn31.Header.Caption = "Compte bancaire";
			ultraGridColumn31.Header.Tag = true;
			ultraGridColumn31.Header.VisiblePosition = 0;
			ultraGridColumn31.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			ultraGridColumn31.Tag = true;
			ultraGridColumn31.Width = 150;
			ultraGridColumn32.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance44.FontData.BoldAsString = "True";
			ultraGridColumn32.Header.Appearance = appearance44;
			ultraGridColumn32.Header.Caption = "Compte bancaire";
			ultraGridColumn32.Header.Tag = false;
			ultraGridColumn32.Header.VisiblePosition = 1;
			ultraGridColumn32.Hidden = true;
			ultraGridColumn32.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			ultraGridColumn32.Tag = false;
			ultraGridColumn32.Width = 150;
			ultraGridColumn33.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance45.FontData.BoldAsString = "True";
			ultraGridColumn33.Header.Appearance = appearance45;
			ultraGridColumn33.Header.Caption = "Groupe";
			ultraGridColumn33.Header.Tag = false;
			ultraGridColumn33.Header.VisiblePosition = 23;
			ultraGridColumn33.Hidden = true;
			ultraGridColumn33.Tag = false;
			ultraGridColumn33.Width = 100;
			ultraGridColumn34.Header.VisiblePosition = 29;
			appearance46.FontData.BoldAsString = "True";
			ultraGridColumn35.Header.Appearance = appearance46;
			ultraGridColumn35.Header.Tag = false;
			ultraGridColumn35.Header.VisiblePosition = 25;
			ultraGridColumn35.Hidden = true;
			ultraGridColumn35.Tag = false;
			ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35});
			appearance47.FontData.BoldAsString = "True";
			ultraGridBand4.Header.Appearance = appearance47;
			this.ugTiersEntries.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.ugTiersEntries.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
			this.ugTiersEntries.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugTiersEntries.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance48.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance48.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance48.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance48.BorderColor = System.Drawing.SystemColors.Window;
			this.ugTiersEntries.DisplayLayout.GroupByBox.Appearance = appearance48;
			appearance49.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugTiersEntries.DisplayLayout.GroupByBox.BandLabelAppearance = appearance49;
			this.ugTiersEntries.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugTiersEntries.DisplayLayout.GroupByBox.Hidden = true;
			appearance50.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance50.BackColor2 = System.Drawing.SystemColors.Control;
			appearance50.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance50.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugTiersEntries.DisplayLayout.GroupByBox.PromptAppearance = appearance50;
			this.ugTiersEntries.DisplayLayout.MaxBandDepth = 2;
			this.ugTiersEntries.DisplayLayout.MaxColScrollRegions = 1;
			this.ugTiersEntries.DisplayLayout.MaxRowScrollRegions = 1;
			appearance51.BackColor = System.Drawing.SystemColors.Window;
			appearance51.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugTiersEntries.DisplayLayout.Override.ActiveCellAppearance = appearance51;
			this.ugTiersEntries.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
			this.ugTiersEntries.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ugTiersEntries.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
			this.ugTiersEntries.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugTiersEntries.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance52.BackColor = System.Drawing.SystemColors.Window;
			this.ugTiersEntries.DisplayLayout.Override.CardAreaAppearance = appearance52;
			appearance53.BorderColor = System.Drawing.Color.Silver;
			appearance53.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugTiersEntries.DisplayLayout.Override.CellAppearance = appearance53;
			this.ugTiersEntries.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ugTiersEntries.DisplayLayout.Override.CellPadding = 0;
			this.ugTiersEntries.DisplayLayout.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.CheckOnExpand;
			this.ugTiersEntries.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
			appearance54.BackColor = System.Drawing.SystemColors.Control;
			appearance54.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance54.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance54.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance54.BorderColor = System.Drawing.SystemColors.Window;
			this.ugTiersEntries.DisplayLayout.Override.GroupByRowAppearance = appearance54;
			appearance55.TextHAlignAsString = "Left";
			this.ugTiersEntries.DisplayLayout.Override.HeaderAppearance = appearance55;
			this.ugTiersEntries.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugTiersEntries.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance56.BackColor = System.Drawing.SystemColors.Window;
			appearance56.BorderColor = System.Drawing.Color.Silver;
			this.ugTiersEntries.DisplayLayout.Override.RowAppearance = appearance56;
			this.ugTiersEntries.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance57.BackColor = System.Drawing.SystemColors.Highlight;
			appearance57.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugTiersEntries.DisplayLayout.Override.SelectedRowAppearance = appearance57;
			this.ugTiersEntries.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Bottom;
			appearance58.FontData.BoldAsString = "True";
			this.ugTiersEntries.DisplayLayout.Override.SummaryFooterCaptionAppearance = appearance58;
			this.ugTiersEntries.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance59.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugTiersEntries.DisplayLayout.Override.TemplateAddRowAppearance = appearance59;
			this.ugTiersEntries.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugTiersEntries.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugTiersEntries.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ugTiersEntries.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugTiersEntries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ugTiersEntries.Location = new System.Drawing.Point(184, 16);
			this.ugTiersEntries.Name = "ugTiersEntries";
			this.ugTiersEntries.Size = new System.Drawing.Size(1229, 390);
			this.ugTiersEntries.TabIndex = 1;
			this.ugTiersEntries.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugTiersEntries_AfterCellUpdate);
			this.ugTiersEntries.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugTiersEntries_InitializeRow);
			this.ugTiersEntries.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugTiersEntries_AfterSelectChange);
			this.ugTiersEntries.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.ugTiersEntries_BeforeCellUpdate);
			this.ugTiersEntries.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugTiersEntries_DoubleClickRow);
			this.ugTiersEntries.AfterColPosChanged += new Infragistics.Win.UltraWinGrid.AfterColPosChangedEventHandler(this.ugTiersEntries_AfterColPosChanged);
			// 
			// paymentPreparationTiersEntriesBindingSource
			// 
			this.paymentPreparationTiersEntriesBindingSource.DataSource = typeof(Virement_100.Classes.Process.PaymentPreparationTiersEntries);
			// 
			// contextMenuStripTiersEntries
			// 
			this.contextMenuStripTiersEntries.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.linkBankAccountToolStripMenuItem,
            this.toolStripSeparator1,
            this.groupToolStripMenuItem,
            this.ungroupToolStripMenuItem,
            this.splitToolStripMenuItem,
            this.toolStripSeparator2,
            this.deleteToolStripMenuItem,
            this.toolStripSeparator3,
            this.applyDiscountAmountToolStripMenuItem,
            this.initialAmountToolStripMenuItem,
            this.initialCommunicationToolStripMenuItem,
            this.CancelParityWrittenToolStripMenuItem,
            this.toolStripSeparator4,
            this.expandAllToolStripMenuItem,
            this.collapseAllToolStripMenuItem,
            this.toolStripSeparator6,
            this.customUgTierEntriesColumnToolStripMenuItem});
			this.contextMenuStripTiersEntries.Name = "contextMenuStripTiersEntries";
			this.contextMenuStripTiersEntries.Size = new System.Drawing.Size(318, 298);
			// 
			// linkBankAccountToolStripMenuItem
			// 
			this.linkBankAccountToolStripMenuItem.Name = "linkBankAccountToolStripMenuItem";
			this.linkBankAccountToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
			this.linkBankAccountToolStripMenuItem.Text = "&Associer les écritures sélectionnées au compte";
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			this.toolStripSeparator1.Size = new System.Drawing.Size(314, 6);
			// 
			// groupToolStripMenuItem
			// 
			this.groupToolStripMenuItem.Image = global::Virement_100.Properties.Resources.GroupImage;
			this.groupToolStripMenuItem.Name = "groupToolStripMenuItem";
			this.groupToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
			this.groupToolStripMenuItem.Text = "&Grouper les écritures sélectionnées";
			this.groupToolStripMenuItem.Click += new System.EventHandler(this.groupToolStripMenuItem_Click);
			// 
			// ungroupToolStripMenuItem
			// 
			this.ungroupToolStripMenuItem.Image = global::Virement_100.Properties.Resources.UngroupImage;
			this.ungroupToolStripMenuItem.Name = "ungroupToolStripMenuItem";
			this.ungroupToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
			this.ungroupToolStripMenuItem.Text = "&Dégrouper les écritures sélectionnées";
			this.ungroupToolStripMenuItem.Click += new System.EventHandler(this.ungroupToolStripMenuItem_Click);
			// 
			// splitToolStripMenuItem
			// 
			this.splitToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.split2ToolStripMenuItem,
            this.split3ToolStripMenuItem,
            this.split4ToolStripMenuItem,
            this.split5ToolStripMenuItem,
            this.toolStripSeparator5,
            this.splitXToolStripTextBox,
            this.splitXToolStripMenuItem});
			this.splitToolStripMenuItem.Name = "splitToolStripMenuItem";
			this.splitToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
			this.splitToolStripMenuItem.Text = "Scinder les écritures sélectionées";
			// 
			// split2ToolStripMenuItem
			// 
			this.split2ToolStripMenuItem.Name = "split2ToolStripMenuItem";
			this.split2ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.split2ToolStripMenuItem.Text = "en 2";
			this.split2ToolStripMenuItem.Click += new System.EventHandler(this.split2ToolStripMenuItem_Click);
			// 
			// split3ToolStripMenuItem
			// 
			this.split3ToolStripMenuItem.Name = "split3ToolStripMenuItem";
			this.split3ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.split3ToolStripMenuItem.Text = "en 3";
			this.split3ToolStripMenuItem.Click += new System.EventHandler(this.split3ToolStripMenuItem_Click);
			// 
			// split4ToolStripMenuItem
			// 
			this.split4ToolStripMenuItem.Name = "split4ToolStripMenuItem";
			this.split4ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.split4ToolStripMenuItem.Text = "en 4";
			this.split4ToolStripMenuItem.Click += new System.EventHandler(this.split4ToolStripMenuItem_Click);
			// 
			// split5ToolStripMenuItem
			// 
			this.split5ToolStripMenuItem.Name = "split5ToolStripMenuItem";
			this.split5ToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.split5ToolStripMenuItem.Text = "en 5";
			this.split5ToolStripMenuItem.Click += new System.EventHandler(this.split5ToolStripMenuItem_Click);
			// 
			// toolStripSeparator5
			// 
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			this.toolStripSeparator5.Size = new System.Drawing.Size(157, 6);
			// 
			// splitXToolStripTextBox
			// 
			this.splitXToolStripTextBox.Name = "splitXToolStripTextBox";
			this.splitXToolStripTextBox.Size = new System.Drawing.Size(100, 23);
			this.splitXToolStripTextBox.Text = "X";
			this.splitXToolStripTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.splitXToolStripTextBox_KeyPress);
			this.splitXToolStripTextBox.Click += new System.EventHandler(this.splitXToolStripTextBox_Click);
			this.splitXToolStripTextBox.TextChanged += new System.EventHandler(this.splitXToolStripTextBox_TextChanged);
			// 
			// splitXToolStripMenuItem
			// 
			this.splitXToolStripMenuItem.Name = "splitXToolStripMenuItem";
			this.splitXToolStripMenuItem.Size = new System.Drawing.Size(160, 22);
			this.splitXToolStripMenuItem.Text = "en X";
			this.splitXToolStripMenuItem.Click += new System.EventHandler(this.splitXToolStripMenuItem_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(314, 6);
			// 
			// deleteToolStripMenuItem
			// 
			this.deleteToolStripMenuItem.Image = global::Virement_100.Properties.Resources.DeleteSmallImage;
			this.deleteToolStripMenuItem.Name = "deleteToolStripMenuItem";
			this.deleteToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
			this.deleteToolStripMenuItem.Text = "&Supprimer les écritures sélectionnées";
			this.deleteToolStripMenuItem.Click += new System.EventHandler(this.deleteToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			this.toolStripSeparator3.Size = new System.Drawing.Size(314, 6);
			// 
			// applyDiscountAmountToolStripMenuItem
			// 
			this.applyDiscountAmountToolStripMenuItem.Enabled = false;
			this.applyDiscountAmountToolStripMenuItem.Name = "applyDiscountAmountToolStripMenuItem";
			this.applyDiscountAmountToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
			this.applyDiscountAmountToolStripMenuItem.Text = "Appliquer le montant &escompté";
			this.applyDiscountAmountToolStripMenuItem.Visible = false;
			this.applyDiscountAmountToolStripMenuItem.Click += new System.EventHandler(this.applyDiscountAmountToolStripMenuItem_Click);
			// 
			// initialAmountToolStripMenuItem
			// 
			this.initialAmountToolStripMenuItem.Name = "initialAmountToolStripMenuItem";
			this.initialAmountToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
			this.initialAmountToolStripMenuItem.Text = "Réaffecter le &montant initial";
			this.initialAmountToolStripMenuItem.Click += new System.EventHandler(this.initialAmountToolStripMenuItem_Click);
			// 
			// initialCommunicationToolStripMenuItem
			// 
			this.initialCommunicationToolStripMenuItem.Name = "initialCommunicationToolStripMenuItem";
			this.initialCommunicationToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
			this.initialCommunicationToolStripMenuItem.Text = "Réaffecter la &communication initiale";
			this.initialCommunicationToolStripMenuItem.Click += new System.EventHandler(this.initialCommunicationToolStripMenuItem_Click);
			// 
			// CancelParityWrittenToolStripMenuItem
			// 
			this.CancelParityWrittenToolStripMenuItem.Name = "CancelParityWrittenToolStripMenuItem";
			this.CancelParityWrittenToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
			this.CancelParityWrittenToolStripMenuItem.Text = "Annuler la parité saisie";
			this.CancelParityWrittenToolStripMenuItem.Click += new System.EventHandler(this.CancelParityWrittenToolStripMenuItem_Click);
			// 
			// toolStripSeparator4
			// 
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			this.toolStripSeparator4.Size = new System.Drawing.Size(314, 6);
			// 
			// expandAllToolStripMenuItem
			// 
			this.expandAllToolStripMenuItem.Name = "expandAllToolStripMenuItem";
			this.expandAllToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
			this.expandAllToolStripMenuItem.Text = "Développer toutes les lignes";
			this.expandAllToolStripMenuItem.Click += new System.EventHandler(this.expandAllToolStripMenuItem_Click);
			// 
			// collapseAllToolStripMenuItem
			// 
			this.collapseAllToolStripMenuItem.Name = "collapseAllToolStripMenuItem";
			this.collapseAllToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
			this.collapseAllToolStripMenuItem.Text = "Réduire toutes les lignes";
			this.collapseAllToolStripMenuItem.Click += new System.EventHandler(this.collapseAllToolStripMenuItem_Click);
			// 
			// toolStripSeparator6
			// 
			this.toolStripSeparator6.Name = "toolStripSeparator6";
			this.toolStripSeparator6.Size = new System.Drawing.Size(314, 6);
			// 
			// customUgTierEntriesColumnToolStripMenuItem
			// 
			this.customUgTierEntriesColumnToolStripMenuItem.Name = "customUgTierEntriesColumnToolStripMenuItem";
			this.customUgTierEntriesColumnToolStripMenuItem.Size = new System.Drawing.Size(317, 22);
			this.customUgTierEntriesColumnToolStripMenuItem.Text = "Personnaliser la liste...";
			this.customUgTierEntriesColumnToolStripMenuItem.Click += new System.EventHandler(this.customUgTiersEntriesToolStripMenuItem_Click);
			// 
			// splitContainer
			// 
			this.splitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainer.Location = new System.Drawing.Point(0, 0);
			this.splitContainer.Name = "splitContainer";
			this.splitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
			// 
			// splitContainer.Panel1
			// 
			this.splitContainer.Panel1.Controls.Add(this.gbTiersEntries);
			this.splitContainer.Panel1MinSize = 360;
			// 
			// splitContainer.Panel2
			// 
			this.splitContainer.Panel2.Controls.Add(this.gbCompanyBankAccounts);
			this.splitContainer.Panel2MinSize = 80;
			this.splitContainer.Size = new System.Drawing.Size(1416, 617);
			this.splitContainer.SplitterDistance = 409;
			this.splitContainer.TabIndex = 0;
			// 
			// gbTiersEntries
			// 
			this.gbTiersEntries.Controls.Add(this.ugTiersEntries);
			this.gbTiersEntries.Controls.Add(this.pnlButton);
			this.gbTiersEntries.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbTiersEntries.Location = new System.Drawing.Point(0, 0);
			this.gbTiersEntries.Name = "gbTiersEntries";
			this.gbTiersEntries.Size = new System.Drawing.Size(1416, 409);
			this.gbTiersEntries.TabIndex = 0;
			this.gbTiersEntries.TabStop = false;
			this.gbTiersEntries.Text = "Ecritures répondant aux critères de recherche";
			// 
			// pnlButton
			// 
			this.pnlButton.Controls.Add(this.btnPrint);
			this.pnlButton.Controls.Add(this.btnGenerate);
			this.pnlButton.Controls.Add(this.btnSave);
			this.pnlButton.Controls.Add(this.btnDelete);
			this.pnlButton.Controls.Add(this.btnBackToSearchCriteria);
			this.pnlButton.Controls.Add(this.btnUngroup);
			this.pnlButton.Controls.Add(this.btnGroup);
			this.pnlButton.Dock = System.Windows.Forms.DockStyle.Left;
			this.pnlButton.Location = new System.Drawing.Point(3, 16);
			this.pnlButton.Name = "pnlButton";
			this.pnlButton.Size = new System.Drawing.Size(181, 390);
			this.pnlButton.TabIndex = 0;
			// 
			// btnPrint
			// 
			this.btnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			appearance60.Image = global::Virement_100.Properties.Resources.PrintImage;
			this.btnPrint.Appearance = appearance60;
			this.btnPrint.ImageSize = new System.Drawing.Size(32, 32);
			this.btnPrint.Location = new System.Drawing.Point(3, 297);
			this.btnPrint.Name = "btnPrint";
			this.btnPrint.Size = new System.Drawing.Size(175, 42);
			this.btnPrint.TabIndex = 9;
			this.btnPrint.Text = "Imprimer la préparation de paiement";
			this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
			// 
			// btnGenerate
			// 
			this.btnGenerate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			appearance61.Image = global::Virement_100.Properties.Resources.RunImage;
			this.btnGenerate.Appearance = appearance61;
			this.btnGenerate.ImageSize = new System.Drawing.Size(32, 32);
			this.btnGenerate.Location = new System.Drawing.Point(3, 345);
			this.btnGenerate.Name = "btnGenerate";
			this.btnGenerate.Size = new System.Drawing.Size(175, 42);
			this.btnGenerate.TabIndex = 8;
			this.btnGenerate.Text = "Générer les paiements";
			this.btnGenerate.Click += new System.EventHandler(this.btnGenerate_Click);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			appearance62.Image = global::Virement_100.Properties.Resources.SaveImage;
			this.btnSave.Appearance = appearance62;
			this.btnSave.ImageSize = new System.Drawing.Size(32, 32);
			this.btnSave.Location = new System.Drawing.Point(3, 249);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(175, 42);
			this.btnSave.TabIndex = 7;
			this.btnSave.Text = "Sauvegarder la préparation de paiement";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnDelete
			// 
			appearance63.Image = global::Virement_100.Properties.Resources.DeleteImage;
			this.btnDelete.Appearance = appearance63;
			this.btnDelete.ImageSize = new System.Drawing.Size(32, 32);
			this.btnDelete.Location = new System.Drawing.Point(3, 147);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(175, 42);
			this.btnDelete.TabIndex = 5;
			this.btnDelete.Text = "Supprimer les écritures sélectionnées";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// btnBackToSearchCriteria
			// 
			appearance64.Image = global::Virement_100.Properties.Resources.BackImage;
			this.btnBackToSearchCriteria.Appearance = appearance64;
			this.btnBackToSearchCriteria.ImageSize = new System.Drawing.Size(32, 32);
			this.btnBackToSearchCriteria.Location = new System.Drawing.Point(3, 3);
			this.btnBackToSearchCriteria.Name = "btnBackToSearchCriteria";
			this.btnBackToSearchCriteria.Size = new System.Drawing.Size(175, 42);
			this.btnBackToSearchCriteria.TabIndex = 0;
			this.btnBackToSearchCriteria.Text = "Retour aux critères de recherche";
			this.btnBackToSearchCriteria.Click += new System.EventHandler(this.btnBackToSearchCriteria_Click);
			// 
			// btnUngroup
			// 
			appearance65.Image = global::Virement_100.Properties.Resources.UngroupImage;
			this.btnUngroup.Appearance = appearance65;
			this.btnUngroup.ImageSize = new System.Drawing.Size(32, 32);
			this.btnUngroup.Location = new System.Drawing.Point(3, 99);
			this.btnUngroup.Name = "btnUngroup";
			this.btnUngroup.Size = new System.Drawing.Size(175, 42);
			this.btnUngroup.TabIndex = 4;
			this.btnUngroup.Text = "Dégrouper les écritures sélectionnées";
			this.btnUngroup.Click += new System.EventHandler(this.btnUngroup_Click);
			// 
			// btnGroup
			// 
			appearance66.Image = global::Virement_100.Properties.Resources.GroupImage;
			this.btnGroup.Appearance = appearance66;
			this.btnGroup.ImageSize = new System.Drawing.Size(32, 32);
			this.btnGroup.Location = new System.Drawing.Point(3, 51);
			this.btnGroup.Name = "btnGroup";
			this.btnGroup.Size = new System.Drawing.Size(175, 42);
			this.btnGroup.TabIndex = 3;
			this.btnGroup.Text = "Grouper les écritures sélectionnées";
			this.btnGroup.Click += new System.EventHandler(this.btnGroup_Click);
			// 
			// gbCompanyBankAccounts
			// 
			this.gbCompanyBankAccounts.Controls.Add(this.ugBankAccountsEntries);
			this.gbCompanyBankAccounts.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbCompanyBankAccounts.Location = new System.Drawing.Point(0, 0);
			this.gbCompanyBankAccounts.Name = "gbCompanyBankAccounts";
			this.gbCompanyBankAccounts.Size = new System.Drawing.Size(1416, 204);
			this.gbCompanyBankAccounts.TabIndex = 0;
			this.gbCompanyBankAccounts.TabStop = false;
			this.gbCompanyBankAccounts.Text = "Propositions de paiement";
			// 
			// ugBankAccountsEntries
			// 
			this.ugBankAccountsEntries.ContextMenuStrip = this.contextMenuStripBankAccountsEntries;
			this.ugBankAccountsEntries.DataSource = this.paymentPreparationBankAccountEntriesBindingSource;
			appearance67.BackColor = System.Drawing.SystemColors.Window;
			appearance67.BorderColor = System.Drawing.SystemColors.InactiveCaption;
			this.ugBankAccountsEntries.DisplayLayout.Appearance = appearance67;
			ultraGridColumn36.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn36.Header.Caption = "Numéro banque";
			ultraGridColumn36.Header.Tag = false;
			ultraGridColumn36.Header.VisiblePosition = 0;
			ultraGridColumn36.Hidden = true;
			ultraGridColumn36.Tag = false;
			ultraGridColumn36.Width = 100;
			ultraGridColumn37.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn37.Header.Caption = "Intitulé banque";
			ultraGridColumn37.Header.Tag = false;
			ultraGridColumn37.Header.VisiblePosition = 1;
			ultraGridColumn37.Hidden = true;
			ultraGridColumn37.Tag = true;
			ultraGridColumn37.Width = 250;
			ultraGridColumn38.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn38.Header.Caption = "Numéro compte";
			ultraGridColumn38.Header.Tag = false;
			ultraGridColumn38.Header.VisiblePosition = 2;
			ultraGridColumn38.Hidden = true;
			ultraGridColumn38.Tag = false;
			ultraGridColumn38.Width = 100;
			ultraGridColumn39.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn39.Header.Caption = "Intitulé compte";
			ultraGridColumn39.Header.Tag = false;
			ultraGridColumn39.Header.VisiblePosition = 4;
			ultraGridColumn39.Hidden = true;
			ultraGridColumn39.Tag = false;
			ultraGridColumn39.Width = 100;
			ultraGridColumn40.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn40.Header.Caption = "Compte bancaire";
			ultraGridColumn40.Header.Tag = true;
			ultraGridColumn40.Header.VisiblePosition = 5;
			ultraGridColumn40.Tag = true;
			ultraGridColumn40.Width = 250;
			ultraGridColumn41.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn41.Header.Caption = "Code banque";
			ultraGridColumn41.Header.Tag = false;
			ultraGridColumn41.Header.VisiblePosition = 3;
			ultraGridColumn41.Hidden = true;
			ultraGridColumn41.Tag = false;
			ultraGridColumn41.Width = 100;
			ultraGridColumn42.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn42.Header.Caption = "Code guichet";
			ultraGridColumn42.Header.Tag = false;
			ultraGridColumn42.Header.VisiblePosition = 6;
			ultraGridColumn42.Hidden = true;
			ultraGridColumn42.Tag = false;
			ultraGridColumn42.Width = 100;
			ultraGridColumn43.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn43.Header.Caption = "N° compte";
			ultraGridColumn43.Header.Tag = true;
			ultraGridColumn43.Header.VisiblePosition = 7;
			ultraGridColumn43.Tag = true;
			ultraGridColumn43.Width = 200;
			ultraGridColumn44.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn44.Header.Caption = "Clé";
			ultraGridColumn44.Header.Tag = false;
			ultraGridColumn44.Header.VisiblePosition = 8;
			ultraGridColumn44.Hidden = true;
			ultraGridColumn44.Tag = false;
			ultraGridColumn44.Width = 100;
			ultraGridColumn45.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn45.Header.Caption = "Code BIC";
			ultraGridColumn45.Header.Tag = true;
			ultraGridColumn45.Header.VisiblePosition = 9;
			ultraGridColumn45.Tag = true;
			ultraGridColumn45.Width = 100;
			ultraGridColumn46.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			ultraGridColumn46.Header.Caption = "Devise";
			ultraGridColumn46.Header.Tag = true;
			ultraGridColumn46.Header.VisiblePosition = 10;
			ultraGridColumn46.Tag = true;
			ultraGridColumn46.Width = 100;
			ultraGridColumn47.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance68.TextHAlignAsString = "Right";
			ultraGridColumn47.CellAppearance = appearance68;
			ultraGridColumn47.Format = "n";
			ultraGridColumn47.Header.Caption = "Solde initial";
			ultraGridColumn47.Header.Tag = true;
			ultraGridColumn47.Header.VisiblePosition = 11;
			ultraGridColumn47.Tag = true;
			ultraGridColumn47.Width = 100;
			ultraGridColumn48.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance69.TextHAlignAsString = "Right";
			ultraGridColumn48.CellAppearance = appearance69;
			ultraGridColumn48.Format = "n";
			ultraGridColumn48.Header.Caption = "Total payé";
			ultraGridColumn48.Header.Tag = true;
			ultraGridColumn48.Header.VisiblePosition = 12;
			ultraGridColumn48.Tag = true;
			ultraGridColumn48.Width = 100;
			ultraGridColumn49.CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;
			appearance70.TextHAlignAsString = "Right";
			ultraGridColumn49.CellAppearance = appearance70;
			ultraGridColumn49.Format = "n";
			ultraGridColumn49.Header.Caption = "Solde final";
			ultraGridColumn49.Header.Tag = true;
			ultraGridColumn49.Header.VisiblePosition = 13;
			ultraGridColumn49.Tag = true;
			ultraGridColumn49.Width = 100;
			ultraGridColumn50.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			ultraGridColumn50.Header.Caption = "Date de paiement";
			ultraGridColumn50.Header.Tag = true;
			ultraGridColumn50.Header.VisiblePosition = 14;
			ultraGridColumn50.Tag = true;
			ultraGridColumn50.Width = 100;
			ultraGridColumn51.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			ultraGridColumn51.Header.Caption = "Vir. collectif";
			ultraGridColumn51.Header.Tag = true;
			ultraGridColumn51.Header.VisiblePosition = 15;
			ultraGridColumn51.Tag = true;
			ultraGridColumn51.Width = 80;
			ultraGridColumn52.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.Edit;
			ultraGridColumn52.Header.Caption = "Frais";
			ultraGridColumn52.Header.Tag = true;
			ultraGridColumn52.Header.VisiblePosition = 16;
			ultraGridColumn52.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.DropDownList;
			ultraGridColumn52.Tag = true;
			ultraGridColumn52.Width = 95;
			ultraGridColumn53.Header.VisiblePosition = 19;
			ultraGridColumn54.Header.Tag = false;
			ultraGridColumn54.Header.VisiblePosition = 17;
			ultraGridColumn54.Hidden = true;
			ultraGridColumn54.Tag = false;
			ultraGridColumn55.Header.Tag = false;
			ultraGridColumn55.Header.VisiblePosition = 18;
			ultraGridColumn55.Hidden = true;
			ultraGridColumn55.Tag = false;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55});
			appearance71.FontData.BoldAsString = "True";
			appearance71.TextHAlignAsString = "Right";
			summarySettings5.Appearance = appearance71;
			summarySettings5.DisplayFormat = "{0:n}";
			summarySettings5.GroupBySummaryValueAppearance = appearance72;
			appearance73.FontData.BoldAsString = "True";
			appearance73.TextHAlignAsString = "Right";
			summarySettings6.Appearance = appearance73;
			summarySettings6.DisplayFormat = "{0:n}";
			summarySettings6.GroupBySummaryValueAppearance = appearance74;
			appearance75.FontData.BoldAsString = "True";
			appearance75.TextHAlignAsString = "Right";
			summarySettings7.Appearance = appearance75;
			summarySettings7.DisplayFormat = "{0:n}";
			summarySettings7.GroupBySummaryValueAppearance = appearance121;
			ultraGridBand1.Summaries.AddRange(new Infragistics.Win.UltraWinGrid.SummarySettings[] {
            summarySettings5,
            summarySettings6,
            summarySettings7});
			ultraGridBand1.SummaryFooterCaption = "Total";
			appearance76.FontData.BoldAsString = "True";
			ultraGridColumn56.Header.Appearance = appearance76;
			ultraGridColumn56.Header.Caption = "Numéro tiers";
			ultraGridColumn56.Header.Tag = true;
			ultraGridColumn56.Header.VisiblePosition = 2;
			ultraGridColumn56.Tag = true;
			ultraGridColumn56.Width = 121;
			appearance77.FontData.BoldAsString = "True";
			ultraGridColumn57.Header.Appearance = appearance77;
			ultraGridColumn57.Header.Caption = "Intitulé tiers";
			ultraGridColumn57.Header.Tag = true;
			ultraGridColumn57.Header.VisiblePosition = 3;
			ultraGridColumn57.Tag = true;
			ultraGridColumn57.Width = 168;
			appearance78.FontData.BoldAsString = "True";
			ultraGridColumn58.Header.Appearance = appearance78;
			ultraGridColumn58.Header.Tag = false;
			ultraGridColumn58.Header.VisiblePosition = 12;
			ultraGridColumn58.Hidden = true;
			ultraGridColumn58.Tag = false;
			appearance79.FontData.BoldAsString = "True";
			ultraGridColumn59.Header.Appearance = appearance79;
			ultraGridColumn59.Header.Tag = false;
			ultraGridColumn59.Header.VisiblePosition = 13;
			ultraGridColumn59.Hidden = true;
			ultraGridColumn59.Tag = false;
			appearance80.FontData.BoldAsString = "True";
			ultraGridColumn60.Header.Appearance = appearance80;
			ultraGridColumn60.Header.Tag = false;
			ultraGridColumn60.Header.VisiblePosition = 14;
			ultraGridColumn60.Hidden = true;
			ultraGridColumn60.Tag = false;
			appearance81.FontData.BoldAsString = "True";
			ultraGridColumn61.Header.Appearance = appearance81;
			ultraGridColumn61.Header.Caption = "Devise";
			ultraGridColumn61.Header.Tag = true;
			ultraGridColumn61.Header.VisiblePosition = 4;
			ultraGridColumn61.Tag = true;
			ultraGridColumn61.Width = 63;
			appearance82.FontData.BoldAsString = "True";
			ultraGridColumn62.Header.Appearance = appearance82;
			ultraGridColumn62.Header.Tag = false;
			ultraGridColumn62.Header.VisiblePosition = 28;
			ultraGridColumn62.Hidden = true;
			ultraGridColumn62.Tag = false;
			appearance83.TextHAlignAsString = "Right";
			ultraGridColumn63.CellAppearance = appearance83;
			ultraGridColumn63.Format = "n";
			appearance84.FontData.BoldAsString = "True";
			ultraGridColumn63.Header.Appearance = appearance84;
			ultraGridColumn63.Header.Caption = "Montant";
			ultraGridColumn63.Header.Tag = true;
			ultraGridColumn63.Header.VisiblePosition = 5;
			ultraGridColumn63.Tag = true;
			appearance85.FontData.BoldAsString = "True";
			ultraGridColumn64.Header.Appearance = appearance85;
			ultraGridColumn64.Header.Tag = false;
			ultraGridColumn64.Header.VisiblePosition = 15;
			ultraGridColumn64.Hidden = true;
			ultraGridColumn64.Tag = false;
			appearance86.TextHAlignAsString = "Right";
			ultraGridColumn65.CellAppearance = appearance86;
			ultraGridColumn65.Format = "n";
			appearance87.FontData.BoldAsString = "True";
			ultraGridColumn65.Header.Appearance = appearance87;
			ultraGridColumn65.Header.Caption = "Montant devise";
			ultraGridColumn65.Header.Tag = false;
			ultraGridColumn65.Header.VisiblePosition = 6;
			ultraGridColumn65.Tag = true;
			appearance88.FontData.BoldAsString = "True";
			ultraGridColumn66.Header.Appearance = appearance88;
			ultraGridColumn66.Header.Tag = false;
			ultraGridColumn66.Header.VisiblePosition = 16;
			ultraGridColumn66.Hidden = true;
			ultraGridColumn66.Tag = false;
			appearance89.TextHAlignAsString = "Right";
			ultraGridColumn67.CellAppearance = appearance89;
			ultraGridColumn67.Format = "#0.0000#";
			appearance90.FontData.BoldAsString = "True";
			ultraGridColumn67.Header.Appearance = appearance90;
			ultraGridColumn67.Header.Caption = "Parité";
			ultraGridColumn67.Header.Tag = false;
			ultraGridColumn67.Header.VisiblePosition = 8;
			ultraGridColumn67.Tag = true;
			ultraGridColumn67.Width = 66;
			appearance91.FontData.BoldAsString = "True";
			ultraGridColumn68.Header.Appearance = appearance91;
			ultraGridColumn68.Header.Tag = false;
			ultraGridColumn68.Header.VisiblePosition = 17;
			ultraGridColumn68.Hidden = true;
			ultraGridColumn68.Tag = false;
			appearance92.TextHAlignAsString = "Right";
			ultraGridColumn69.CellAppearance = appearance92;
			ultraGridColumn69.Format = "n";
			appearance93.FontData.BoldAsString = "True";
			ultraGridColumn69.Header.Appearance = appearance93;
			ultraGridColumn69.Header.Caption = "Montant dans la devise du compte";
			ultraGridColumn69.Header.Tag = false;
			ultraGridColumn69.Header.VisiblePosition = 10;
			ultraGridColumn69.Tag = true;
			ultraGridColumn69.Width = 122;
			appearance94.TextHAlignAsString = "Right";
			ultraGridColumn70.CellAppearance = appearance94;
			ultraGridColumn70.Format = "#0.0000#";
			appearance95.FontData.BoldAsString = "True";
			ultraGridColumn70.Header.Appearance = appearance95;
			ultraGridColumn70.Header.Caption = "Taux de change devise facture vers devise compte";
			ultraGridColumn70.Header.Tag = false;
			ultraGridColumn70.Header.VisiblePosition = 11;
			ultraGridColumn70.Tag = true;
			ultraGridColumn70.Width = 120;
			appearance96.FontData.BoldAsString = "True";
			ultraGridColumn71.Header.Appearance = appearance96;
			ultraGridColumn71.Header.Tag = false;
			ultraGridColumn71.Header.VisiblePosition = 18;
			ultraGridColumn71.Hidden = true;
			ultraGridColumn71.Tag = false;
			appearance97.FontData.BoldAsString = "True";
			ultraGridColumn72.Header.Appearance = appearance97;
			ultraGridColumn72.Header.Tag = false;
			ultraGridColumn72.Header.VisiblePosition = 19;
			ultraGridColumn72.Hidden = true;
			ultraGridColumn72.Tag = false;
			appearance98.FontData.BoldAsString = "True";
			ultraGridColumn73.Header.Appearance = appearance98;
			ultraGridColumn73.Header.Tag = false;
			ultraGridColumn73.Header.VisiblePosition = 20;
			ultraGridColumn73.Hidden = true;
			ultraGridColumn73.Tag = false;
			appearance99.FontData.BoldAsString = "True";
			ultraGridColumn74.Header.Appearance = appearance99;
			ultraGridColumn74.Header.Tag = true;
			ultraGridColumn74.Header.VisiblePosition = 7;
			ultraGridColumn74.Tag = true;
			ultraGridColumn74.Width = 48;
			appearance100.FontData.BoldAsString = "True";
			ultraGridColumn75.Header.Appearance = appearance100;
			ultraGridColumn75.Header.Tag = true;
			ultraGridColumn75.Header.VisiblePosition = 9;
			ultraGridColumn75.Tag = true;
			appearance101.FontData.BoldAsString = "True";
			ultraGridColumn76.Header.Appearance = appearance101;
			ultraGridColumn76.Header.Tag = false;
			ultraGridColumn76.Header.VisiblePosition = 21;
			ultraGridColumn76.Hidden = true;
			ultraGridColumn76.Tag = false;
			appearance102.FontData.BoldAsString = "True";
			ultraGridColumn77.Header.Appearance = appearance102;
			ultraGridColumn77.Header.Tag = false;
			ultraGridColumn77.Header.VisiblePosition = 22;
			ultraGridColumn77.Hidden = true;
			ultraGridColumn77.Tag = false;
			appearance103.FontData.BoldAsString = "True";
			ultraGridColumn78.Header.Appearance = appearance103;
			ultraGridColumn78.Header.Tag = false;
			ultraGridColumn78.Header.VisiblePosition = 23;
			ultraGridColumn78.Hidden = true;
			ultraGridColumn78.Tag = false;
			appearance104.FontData.BoldAsString = "True";
			ultraGridColumn79.Header.Appearance = appearance104;
			ultraGridColumn79.Header.Tag = false;
			ultraGridColumn79.Header.VisiblePosition = 24;
			ultraGridColumn79.Hidden = true;
			ultraGridColumn79.Tag = false;
			appearance105.FontData.BoldAsString = "True";
			ultraGridColumn80.Header.Appearance = appearance105;
			ultraGridColumn80.Header.Tag = false;
			ultraGridColumn80.Header.VisiblePosition = 25;
			ultraGridColumn80.Hidden = true;
			ultraGridColumn80.Tag = false;
			appearance122.FontData.BoldAsString = "True";
			ultraGridColumn81.Header.Appearance = appearance122;
			ultraGridColumn81.Header.Tag = false;
			ultraGridColumn81.Header.VisiblePosition = 0;
			ultraGridColumn81.Hidden = true;
			ultraGridColumn81.Tag = false;
			appearance106.FontData.BoldAsString = "True";
			ultraGridColumn82.Header.Appearance = appearance106;
			ultraGridColumn82.Header.Caption = "Compte bancaire";
			ultraGridColumn82.Header.Tag = true;
			ultraGridColumn82.Header.VisiblePosition = 1;
			ultraGridColumn82.Tag = true;
			ultraGridColumn82.Width = 245;
			appearance107.FontData.BoldAsString = "True";
			ultraGridColumn83.Header.Appearance = appearance107;
			ultraGridColumn83.Header.Tag = false;
			ultraGridColumn83.Header.VisiblePosition = 26;
			ultraGridColumn83.Hidden = true;
			ultraGridColumn83.Tag = false;
			ultraGridColumn84.Header.VisiblePosition = 29;
			appearance108.FontData.BoldAsString = "True";
			ultraGridColumn85.Header.Appearance = appearance108;
			ultraGridColumn85.Header.Tag = true;
			ultraGridColumn85.Header.VisiblePosition = 27;
			ultraGridColumn85.Hidden = true;
			ultraGridColumn85.Tag = false;
			ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85});
			this.ugBankAccountsEntries.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.ugBankAccountsEntries.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
			this.ugBankAccountsEntries.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugBankAccountsEntries.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance109.BackColor = System.Drawing.SystemColors.ActiveBorder;
			appearance109.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance109.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
			appearance109.BorderColor = System.Drawing.SystemColors.Window;
			this.ugBankAccountsEntries.DisplayLayout.GroupByBox.Appearance = appearance109;
			appearance110.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugBankAccountsEntries.DisplayLayout.GroupByBox.BandLabelAppearance = appearance110;
			this.ugBankAccountsEntries.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.ugBankAccountsEntries.DisplayLayout.GroupByBox.Hidden = true;
			appearance111.BackColor = System.Drawing.SystemColors.ControlLightLight;
			appearance111.BackColor2 = System.Drawing.SystemColors.Control;
			appearance111.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance111.ForeColor = System.Drawing.SystemColors.GrayText;
			this.ugBankAccountsEntries.DisplayLayout.GroupByBox.PromptAppearance = appearance111;
			this.ugBankAccountsEntries.DisplayLayout.MaxBandDepth = 2;
			this.ugBankAccountsEntries.DisplayLayout.MaxColScrollRegions = 1;
			this.ugBankAccountsEntries.DisplayLayout.MaxRowScrollRegions = 1;
			appearance112.BackColor = System.Drawing.SystemColors.Window;
			appearance112.ForeColor = System.Drawing.SystemColors.ControlText;
			this.ugBankAccountsEntries.DisplayLayout.Override.ActiveCellAppearance = appearance112;
			this.ugBankAccountsEntries.DisplayLayout.Override.AllowColSizing = Infragistics.Win.UltraWinGrid.AllowColSizing.Free;
			this.ugBankAccountsEntries.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
			this.ugBankAccountsEntries.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.Copy;
			this.ugBankAccountsEntries.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.ugBankAccountsEntries.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			appearance113.BackColor = System.Drawing.SystemColors.Window;
			this.ugBankAccountsEntries.DisplayLayout.Override.CardAreaAppearance = appearance113;
			appearance114.BorderColor = System.Drawing.Color.Silver;
			appearance114.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
			this.ugBankAccountsEntries.DisplayLayout.Override.CellAppearance = appearance114;
			this.ugBankAccountsEntries.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
			this.ugBankAccountsEntries.DisplayLayout.Override.CellPadding = 0;
			this.ugBankAccountsEntries.DisplayLayout.Override.ExpansionIndicator = Infragistics.Win.UltraWinGrid.ShowExpansionIndicator.CheckOnExpand;
			this.ugBankAccountsEntries.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
			appearance115.BackColor = System.Drawing.SystemColors.Control;
			appearance115.BackColor2 = System.Drawing.SystemColors.ControlDark;
			appearance115.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
			appearance115.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
			appearance115.BorderColor = System.Drawing.SystemColors.Window;
			this.ugBankAccountsEntries.DisplayLayout.Override.GroupByRowAppearance = appearance115;
			appearance116.TextHAlignAsString = "Left";
			this.ugBankAccountsEntries.DisplayLayout.Override.HeaderAppearance = appearance116;
			this.ugBankAccountsEntries.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
			this.ugBankAccountsEntries.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
			appearance117.BackColor = System.Drawing.SystemColors.Window;
			appearance117.BorderColor = System.Drawing.Color.Silver;
			this.ugBankAccountsEntries.DisplayLayout.Override.RowAppearance = appearance117;
			this.ugBankAccountsEntries.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
			appearance118.BackColor = System.Drawing.SystemColors.Highlight;
			appearance118.ForeColor = System.Drawing.SystemColors.HighlightText;
			this.ugBankAccountsEntries.DisplayLayout.Override.SelectedRowAppearance = appearance118;
			this.ugBankAccountsEntries.DisplayLayout.Override.SummaryDisplayArea = Infragistics.Win.UltraWinGrid.SummaryDisplayAreas.Bottom;
			appearance119.FontData.BoldAsString = "True";
			this.ugBankAccountsEntries.DisplayLayout.Override.SummaryFooterCaptionAppearance = appearance119;
			this.ugBankAccountsEntries.DisplayLayout.Override.SummaryFooterCaptionVisible = Infragistics.Win.DefaultableBoolean.False;
			appearance120.BackColor = System.Drawing.SystemColors.ControlLight;
			this.ugBankAccountsEntries.DisplayLayout.Override.TemplateAddRowAppearance = appearance120;
			this.ugBankAccountsEntries.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
			this.ugBankAccountsEntries.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
			this.ugBankAccountsEntries.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
			this.ugBankAccountsEntries.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ugBankAccountsEntries.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.ugBankAccountsEntries.Location = new System.Drawing.Point(3, 16);
			this.ugBankAccountsEntries.Name = "ugBankAccountsEntries";
			this.ugBankAccountsEntries.Size = new System.Drawing.Size(1410, 185);
			this.ugBankAccountsEntries.TabIndex = 0;
			this.ugBankAccountsEntries.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugBankAccountsEntries_AfterCellUpdate);
			this.ugBankAccountsEntries.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugBankAccountsEntries_InitializeLayout);
			this.ugBankAccountsEntries.InitializeRow += new Infragistics.Win.UltraWinGrid.InitializeRowEventHandler(this.ugBankAccountsEntries_InitializeRow);
			this.ugBankAccountsEntries.AfterSelectChange += new Infragistics.Win.UltraWinGrid.AfterSelectChangeEventHandler(this.ugBankAccountsEntries_AfterSelectChange);
			this.ugBankAccountsEntries.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.ugBankAccountsEntries_DoubleClickRow);
			// 
			// paymentPreparationBankAccountEntriesBindingSource
			// 
			this.paymentPreparationBankAccountEntriesBindingSource.DataSource = typeof(Virement_100.Classes.Process.PaymentPreparationBankAccountEntries);
			// 
			// contextMenuStripBankAccountsEntries
			// 
			this.contextMenuStripBankAccountsEntries.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.changePaymentDateToolStripMenuItem,
            this.collectiveTransferToolStripMenuItem,
            this.bankChargeTypeToolStripMenuItem,
            this.toolStripSeparator7,
            this.customUgBankEntriesToolStripMenuItem});
			this.contextMenuStripBankAccountsEntries.Name = "contextMenuStripBankAccountsEntries";
			this.contextMenuStripBankAccountsEntries.Size = new System.Drawing.Size(227, 98);
			// 
			// changePaymentDateToolStripMenuItem
			// 
			this.changePaymentDateToolStripMenuItem.Enabled = false;
			this.changePaymentDateToolStripMenuItem.Name = "changePaymentDateToolStripMenuItem";
			this.changePaymentDateToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.changePaymentDateToolStripMenuItem.Text = "Changer la &date de paiement";
			this.changePaymentDateToolStripMenuItem.Click += new System.EventHandler(this.changePaymentDateToolStripMenuItem_Click);
			// 
			// collectiveTransferToolStripMenuItem
			// 
			this.collectiveTransferToolStripMenuItem.Enabled = false;
			this.collectiveTransferToolStripMenuItem.Name = "collectiveTransferToolStripMenuItem";
			this.collectiveTransferToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.collectiveTransferToolStripMenuItem.Text = "&Virement collectif";
			// 
			// bankChargeTypeToolStripMenuItem
			// 
			this.bankChargeTypeToolStripMenuItem.Enabled = false;
			this.bankChargeTypeToolStripMenuItem.Name = "bankChargeTypeToolStripMenuItem";
			this.bankChargeTypeToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.bankChargeTypeToolStripMenuItem.Text = "&Frais";
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(223, 6);
			// 
			// customUgBankEntriesToolStripMenuItem
			// 
			this.customUgBankEntriesToolStripMenuItem.Name = "customUgBankEntriesToolStripMenuItem";
			this.customUgBankEntriesToolStripMenuItem.Size = new System.Drawing.Size(226, 22);
			this.customUgBankEntriesToolStripMenuItem.Text = "Personnaliser la liste...";
			this.customUgBankEntriesToolStripMenuItem.Click += new System.EventHandler(this.customUgBankEntriesToolStripMenuItem_Click);
			// 
			// PaymentPreparationForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1416, 617);
			this.Controls.Add(this.splitContainer);
			this.Name = "PaymentPreparationForm";
			this.Text = "Préparation de paiement";
			this.Activated += new System.EventHandler(this.PaymentPreparationForm_Activated);
			this.Deactivate += new System.EventHandler(this.PaymentPreparationForm_Deactivate);
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PaymentPreparationForm_FormClosing);
			this.Load += new System.EventHandler(this.PaymentPreparationForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.ugTiersEntries)).EndInit();
			this.contextMenuStripTiersEntries.ResumeLayout(false);
			this.splitContainer.Panel1.ResumeLayout(false);
			this.splitContainer.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainer)).EndInit();
			this.splitContainer.ResumeLayout(false);
			this.gbTiersEntries.ResumeLayout(false);
			this.pnlButton.ResumeLayout(false);
			this.gbCompanyBankAccounts.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.ugBankAccountsEntries)).EndInit();
			this.contextMenuStripBankAccountsEntries.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.paymentPreparationTiersEntriesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.paymentPreparationBankAccountEntriesBindingSource)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
