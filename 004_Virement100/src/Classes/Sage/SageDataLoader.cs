/*
 * Loads the reference data that the rest of the program reads from static Program fields. This
 * covers the dossier, currencies, payment means, journals, banks, company bank accounts, suppliers
 * and employees with their bank accounts, and countries. Load runs the steps in the order given by
 * GenerateLoadList, raising Progress before and after each one, then raises a single ProgressEnd
 * with reason OK, Exception or Canceled. Cancel only sets a flag that Load reads after a step
 * finishes, so a running step is never interrupted. Each static Load* method can also be called
 * alone to reload one set.
 */
using System;
using System.Collections.Generic;

using Pro;
using Pro.Sage.Data;
using Virement_100.Classes.Bank;
using Virement_100.Properties;
using Pro.Events;

namespace Virement_100.Classes.Sage
{
    public class SageDataLoader : IProgressable, ICancelable
    {
        /// <summary>
        /// Each value is one progress step. Tiers and TiersBankAccounts each cover both suppliers
        /// and employees.
        /// </summary>
        private enum LoadId
        {
            Dossier,
            Currencies,
            PaymentMeans,
            JournalCodes,
            Banks,
            BankAccounts,
            Tiers,
            TiersBankAccounts,
            Countries
        }

        #region Attributes

        /// <summary>
        /// Set by Cancel and reset at the start of each Load. It is read after every step.
        /// </summary>
        private bool _cancel;

        #endregion
        #region Events

        public event EventHandler ProgressBegin;
        public event ProgressEventHandler Progress;
        public event ProgressEndEventHandler ProgressEnd;
        public event EventHandler ProgressCanceled;

        #endregion
        #region Constructors

        public SageDataLoader()
        {
        }
        
        #endregion
        #region Methods

        /// <summary>
        /// An exception from any step ends the loop. It is not rethrown but reported through
        /// ProgressEnd with its message.
        /// </summary>
        public void Load(SageConnection sageConn)
        {
            OnProgressBegin(new EventArgs());

            DateTime start = DateTime.Now;

            long step = 0;
            long steps = 0;

            _cancel = false;
            // Starts as Canceled and is settled after the loop. A cancel request wins even over an
            // exception; otherwise an exception gives Exception, and anything else gives OK.
            EndReason endReason = EndReason.Canceled;
            string exceptionMessage = null;

            try
            {
                List<LoadId> list = GenerateLoadList();
                steps = list.Count;

                for (step = 0; step < steps; step++)
                {
                    // Progress is reported with step before the work and step + 1 after it, so
                    // with 9 steps the bar moves from 0/9 to 9/9. Both messages show step + 1 as
                    // the current step number.
                    OnProgress(new ProgressEventArgs(step, steps, DateTime.Now - start, string.Format(Resources.SageDataLoadingFormat, step + 1, steps)));

                    switch (list[(int)step])
                    {
                        case LoadId.Dossier:
                            LoadDossier();
                            break;
                        case LoadId.Currencies:
                            LoadCurrencies();
                            break;
                        case LoadId.PaymentMeans:
                            LoadPaymentMeans();
                            break;
                        case LoadId.JournalCodes:
                            LoadJournalCodes();
                            break;
                        case LoadId.Banks:
                            LoadBanks();
                            break;
                        case LoadId.BankAccounts:
                            LoadBankAccounts();
                            break;
                        case LoadId.Tiers:
                            LoadTiersSuppliers();
                            LoadTiersEmployees();
                            break;
                        case LoadId.TiersBankAccounts:
                            LoadTiersSuppliersBankAccounts();
                            LoadTiersEmployeesBankAccounts();
                            break;
                        case LoadId.Countries:
                            LoadCountries();
                            break;
                    }

                    OnProgress(new ProgressEventArgs(step + 1, steps, DateTime.Now - start, string.Format(Resources.SageDataLoadingFormat, step + 1, steps)));

                    // A cancel is acted on only between steps. By then, the step that just
                    // finished has already replaced its Program data.
                    if (_cancel)
                    {
                        break;
                    }
                }
            }
            catch (Exception e)
            {
                endReason = EndReason.Exception;
                exceptionMessage = e.Message;
            }

            // A cancel requested during the last step is still reported as Canceled, even though
            // every step ran.
            if (_cancel)
            {
                OnProgressCanceled(new EventArgs());
                endReason = EndReason.Canceled;
            }
            else if (endReason != EndReason.Exception)
            {
                endReason = EndReason.OK;
            }

            OnProgressEnd(new ProgressEndEventArgs(endReason, exceptionMessage));
        }

        public static void LoadDossier()
        {
            // Takes the first P_DOSSIER row. An empty table makes the index throw, and Load
            // reports that as an exception.
            Program.Dossier = SageObjectParameterCollection<P_DOSSIER>.GetAll(Program.SageConnection)[0];
        }

        public static void LoadCurrencies()
        {
            // Only currencies with a non-empty ISO code are kept. Finding none is treated as an
            // error.
            Program.Currencies = SageObjectParameterCollection<P_DEVISE>.GetByWhere(Program.SageConnection, "WHERE D_CodeISO IS NOT NULL AND D_CodeISO <> ''");

            if (Program.Currencies.Count == 0)
            {
                throw new Exception(Resources.ExceptionCurrenciesNotFoundString);
            }
        }

        public static void LoadPaymentMeans()
        {
            Program.PaymentMeans = new List<P_REGLEMENT>();

            // A synthetic entry with cbIndice 0 is placed ahead of the stored payment means. When
            // it is among the selected payment means, PaymentSearchCriteria filters on N_Reglement
            // 0.
            P_REGLEMENT none = new P_REGLEMENT();
            none.cbIndice = 0;
            none.R_Intitule = Resources.PaymentMeanNoneString;
            Program.PaymentMeans.Add(none);

            Program.PaymentMeans.AddRange(SageObjectParameterCollection<P_REGLEMENT>.GetByWhere(Program.SageConnection, "WHERE R_Intitule IS NOT NULL AND R_Intitule <> ''"));
        }

        public static void LoadJournalCodes()
        {
            Program.JournalCodes = SageObjectFileCollection<F_JOURNAUX>.GetAll(Program.SageConnection);
        }

        public static void LoadBanks()
        {
            Program.Banks = SageObjectFileCollection<F_BANQUE>.GetAll(Program.SageConnection);
        }

        public static void LoadBankAccounts()
        {
            Program.BankAccounts = SageObjectFileCollection<F_EBANQUE>.GetAll(Program.SageConnection);
        }

        public static void LoadTiersSuppliers()
        {
            // Suppliers are the F_COMPTET rows with CT_Type = 1, loaded with their free fields.
            // Employees use CT_Type = 2.
            Program.TiersSuppliers = SageObjectFileCollection<F_COMPTET>.GetByWhere(Program.SageConnection, "WHERE CT_Type = 1", F_COMPTET.GetFreeFields());
        }

        public static void LoadTiersSuppliersBankAccounts()
        {
            // The text starts with a comma so that F_COMPTET C joins the bank account rows,
            // referred to as T, on CT_Num. Only supplier accounts are kept.
            Program.TiersSuppliersBankAccounts = SageObjectFileCollection<F_BANQUET>.GetByWhere(Program.SageConnection, ", F_COMPTET C WHERE T.CT_Num = C.CT_Num AND CT_Type = 1");
        }

        public static void LoadTiersEmployees()
        {
            Program.TiersEmployees = SageObjectFileCollection<F_COMPTET>.GetByWhere(Program.SageConnection, "WHERE CT_Type = 2", F_COMPTET.GetFreeFields());
        }

        public static void LoadTiersEmployeesBankAccounts()
        {
            Program.TiersEmployeesBankAccounts = SageObjectFileCollection<F_BANQUET>.GetByWhere(Program.SageConnection, ", F_COMPTET C WHERE T.CT_Num = C.CT_Num AND CT_Type = 2");
        }

        public static void LoadCountries()
        {
            Program.Countries = SageObjectFileCollection<F_PAYS>.GetAll(Program.SageConnection);
        }

        /// <summary>
        /// The event is raised only when a handler is attached. The three methods below follow the
        /// same pattern.
        /// </summary>
        protected void OnProgressBegin(EventArgs e)
        {
            if (ProgressBegin != null)
            {
                ProgressBegin(this, e);
            }
        }

        protected void OnProgress(ProgressEventArgs e)
        {
            if (Progress != null)
            {
                Progress(this, e);
            }
        }

        protected void OnProgressEnd(ProgressEndEventArgs e)
        {
            if (ProgressEnd != null)
            {
                ProgressEnd(this, e);
            }
        }

        protected void OnProgressCanceled(EventArgs e)
        {
            if (ProgressCanceled != null)
            {
                ProgressCanceled(this, e);
            }
        }

        private List<LoadId> GenerateLoadList()
        {
            // This order is the order in which Load runs and reports the steps. The count sets the
            // total shown in progress.
            return new List<LoadId>
                       {
                           LoadId.Dossier,
                           LoadId.Currencies,
                           LoadId.PaymentMeans,
                           LoadId.JournalCodes,
                           LoadId.Banks,
                           LoadId.BankAccounts,
                           LoadId.Tiers,
                           LoadId.TiersBankAccounts,
                           LoadId.Countries
                       };
        }

        /// <summary>
        /// Only requests cancellation. Load acts on it after the current step, then raises
        /// ProgressCanceled before ProgressEnd.
        /// </summary>
        public void Cancel()
        {
            _cancel = true;
        }

        #endregion
    }
}
