/*
 * Holds the controls and working state of a Windows Forms window that implements IRefreshable and
 * shows two Infragistics grids, each with its own BindingSource, inside a split container with
 * action buttons and two context menus. Alongside the designer controls it keeps search criteria,
 * two entry lists, bank account data looked up by integer key, and named value lists. Its Dispose
 * override releases the designer's component container before handing over to the base Form.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Virement_100.Classes.Bank;
using Pro.Sage;
using Virement_100.Classes.Process;
using Virement_100.Properties;
using Virement_100.Classes;
using Pro;

namespace Virement_100.Forms.Process
{
    public partial class PaymentPreparationForm : Form, IRefreshable
    {
        #region Designer Fields
        /// <summary>
        /// Container for designer-created components; Dispose releases it, so anything registered
        /// in it is freed with the form.
        /// </summary>
        private IContainer components;
        private UltraGrid ugTiersEntries;
        private BindingSource paymentPreparationTiersEntriesBindingSource;
        private SplitContainer splitContainer;
        private UltraGrid ugBankAccountsEntries;
        private BindingSource paymentPreparationBankAccountEntriesBindingSource;
        private GroupBox gbCompanyBankAccounts;
        private GroupBox gbTiersEntries;
        private Panel pnlButton;
        private ContextMenuStrip contextMenuStripTiersEntries;
        private ToolStripMenuItem groupToolStripMenuItem;
        private ToolStripMenuItem ungroupToolStripMenuItem;
        private UltraButton btnBackToSearchCriteria;
        private UltraButton btnUngroup;
        private UltraButton btnGroup;
        private UltraButton btnDelete;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem deleteToolStripMenuItem;
        private ToolStripMenuItem linkBankAccountToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem initialAmountToolStripMenuItem;
        private ToolStripMenuItem initialCommunicationToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator3;
        private UltraButton btnSave;
        private UltraButton btnGenerate;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripMenuItem expandAllToolStripMenuItem;
        private ToolStripMenuItem collapseAllToolStripMenuItem;
        private ContextMenuStrip contextMenuStripBankAccountsEntries;
        private ToolStripMenuItem collectiveTransferToolStripMenuItem;
        private ToolStripMenuItem bankChargeTypeToolStripMenuItem;
        private ToolStripMenuItem changePaymentDateToolStripMenuItem;
        private UltraButton btnPrint;
        private ToolStripMenuItem splitToolStripMenuItem;
        private ToolStripMenuItem split2ToolStripMenuItem;
        private ToolStripMenuItem split3ToolStripMenuItem;
        private ToolStripMenuItem split4ToolStripMenuItem;
        private ToolStripMenuItem split5ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripTextBox splitXToolStripTextBox;
        private ToolStripMenuItem splitXToolStripMenuItem;
        private ToolStripMenuItem applyDiscountAmountToolStripMenuItem;
        private ToolStripMenuItem CancelParityWrittenToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem customUgTierEntriesColumnToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem customUgBankEntriesToolStripMenuItem;
        #endregion
        #region Fields
        private PaymentSearchCriteria _criteria;
        private List<PaymentPreparationTiersEntries> _tiersEntries;
        private List<PaymentPreparationBankAccountEntries> _bankAccountsEntries;
        /// <summary>
        /// Each integer key maps to at most one PaymentPreparationBankAccountData, because a
        /// Dictionary cannot hold duplicate keys.
        /// </summary>
        private Dictionary<int, PaymentPreparationBankAccountData> _bankAccountsData;
        /// <summary>
        /// Named ValueList objects, the Infragistics type that grid columns use for drop-down
        /// choices; the default string comparer matches keys exactly, case included.
        /// </summary>
        private Dictionary<string, ValueList> _valueLists;
        private ToolStripButton _deleteToolStripButton;
        #endregion
        #region Protected Methods
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true, which is the explicit
            // Dispose call. On the finalizer path other managed objects may already be finalized,
            // so they must not be touched. The null check covers a form whose container was never
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs on both paths so the base Form still frees its window handle and child
            // controls.
            base.Dispose(disposing);
        }
        #endregion
    }
}
