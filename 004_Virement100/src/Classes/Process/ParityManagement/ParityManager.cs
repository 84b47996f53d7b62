/*
 * Holds the single process-wide selection of parity strategies: one combines the parities of
 * several joined entries, and one updates a single entry's parity automatically. The instance is
 * built lazily on first Instance access. It fills both strategy lists and restores the current
 * choices from saved settings. Callers ask it for parities and exchange rates, which it forwards
 * to the current strategies. They also subscribe to HasChanged, which is raised when a selection
 * changes or Refresh is called. Destroy drops the instance but keeps its subscribers, which are
 * reattached to the next instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Virement_100.Classes.Process.ParityManagement.JoiningEntry;
using Virement_100.Classes.Process.ParityManagement.AutomaticUpdate;
using Virement_100.Properties;
using System.Net;

namespace Virement_100.Classes.Process.ParityManagement
{
    class ParityManager
    {
        #region Attributes

        private static ParityManager _instance;

        private IList<JoiningEntriesParityStrategy> _joiningEntriesParityStrategies;
        private IList<AutomaticUpdateParityStrategy> _automaticParityStrategies;

        private JoiningEntriesParityStrategy _currentJoiningEntriesParityStrategy;
        private AutomaticUpdateParityStrategy _currentAutomaticUpdateParityStrategy;
       
        /// <summary>
        /// Backing delegate for HasChanged. Destroy reads its invocation list to carry subscribers
        /// over to the next instance.
        /// </summary>
        private event EventHandler _automaticParityChanged;

        /// <summary>
        /// Subscribers saved by Destroy until the next instance is created. It is null when nothing
        /// is waiting.
        /// </summary>
        private static IList<EventHandler> _invocationList;
        #endregion Attributes

        #region Events

        public event EventHandler HasChanged
        {
            add { _automaticParityChanged += value; }
            remove { _automaticParityChanged -= value; }
        } 
        #endregion Events

        #region Constructors

        private ParityManager()
        {
            _joiningEntriesParityStrategies = new List<JoiningEntriesParityStrategy>();
            _joiningEntriesParityStrategies.Add(new MoyennePonderee());
            _joiningEntriesParityStrategies.Add(new ParityMini());
            _joiningEntriesParityStrategies.Add(new ParityMedium());
            _joiningEntriesParityStrategies.Add(new ParityMaxi());

            _automaticParityStrategies = new List<AutomaticUpdateParityStrategy>();
            _automaticParityStrategies.Add(new NoAutomaticUpdate());
            // The web strategy is added only when its construction does not throw WebException, so
            // the list may hold just the no-update strategy.
            try
            {
                _automaticParityStrategies.Add(new WebSiteParityUpdate());
            }
            catch (WebException) { } //on est pas connecté... 

            // First throws when no strategy key matches the saved setting, and the catch then
            // falls back to the first list entry. The automatic strategy below uses the same
            // pattern.
            try
            {
                _currentJoiningEntriesParityStrategy = _joiningEntriesParityStrategies.Where(s => s.Key.Equals(Settings.Default.JoinedEntriesParityStrategy)).First();
            }
            catch
            {
                _currentJoiningEntriesParityStrategy = _joiningEntriesParityStrategies.ElementAt(0);
            }
            try
            {
                _currentAutomaticUpdateParityStrategy = _automaticParityStrategies.Where(s => s.Key.Equals(Settings.Default.AutomaticParityStrategy)).First();
            }
            catch
            {
                _currentAutomaticUpdateParityStrategy = _automaticParityStrategies.ElementAt(0);
            }
        }
        #endregion Constructors

        #region Properties

        internal IList<AutomaticUpdateParityStrategy> AutomaticParityStrategies
        {
            get { return _automaticParityStrategies; }
        }

        internal IList<JoiningEntriesParityStrategy> JoiningEntriesParityStrategies
        {
            get { return _joiningEntriesParityStrategies; }
        }

        internal AutomaticUpdateParityStrategy CurrentAutomaticStrategy
        {
            get
            {
                return _currentAutomaticUpdateParityStrategy;
            }
            set
            {
                // Reassigning the current strategy does nothing and raises no event. The
                // joined-entries setter below differs: it always raises.
                if (_currentAutomaticUpdateParityStrategy.Equals(value))
                {
                    return;
                }

                _currentAutomaticUpdateParityStrategy = value;
                RaiseParityManagerChanged();
            }
        }

        internal JoiningEntriesParityStrategy CurrentJoinedEntriesStrategy
        {
            get { return _currentJoiningEntriesParityStrategy; }
            set
            {
                _currentJoiningEntriesParityStrategy = value;
                RaiseParityManagerChanged();
            }
        }

        internal static ParityManager Instance
        {
            get
            {
                // A fresh instance picks up the subscribers that Destroy saved, so handlers
                // survive a Destroy and re-creation cycle.
                if (_instance == null)
                {
                    _instance = new ParityManager();
                    if (_invocationList != null)
                    {
                        RegisterInvocationList();
                    }
                }
                return _instance;
            }
        } 
        #endregion Properties

        #region PrivateMethods

        private static void RegisterInvocationList()
        {
            foreach (var handler in _invocationList)
            {
                _instance._automaticParityChanged += handler;
            }
            // The list is cleared and set to null so the handlers are attached only once.
            _invocationList.Clear();
            _invocationList = null;
        }
        #endregion PrivateMethods

        #region Methods

        internal static void Destroy()
        {
            if(_instance != null)
            {
                // With no subscribers, the static list is left as it is. Otherwise each handler is
                // detached from the old instance and saved for reattachment.
                if(_instance._automaticParityChanged != null)
                {
                    _invocationList = new List<EventHandler>();
                    foreach (var handler in _instance._automaticParityChanged.GetInvocationList())
                    {
                        var eventHandler = (EventHandler)handler;
                        _instance._automaticParityChanged -= eventHandler;
                        _invocationList.Add(eventHandler);
                    }
                    
                }
            }
            _instance = null;
        }
        /// <summary>
        /// Delegates to the current joining strategy and returns its result unchanged, including
        /// null.
        /// </summary>
        public decimal? JoinedParityOf(IList<PaymentPreparationEntry> entries)
        {
            return _currentJoiningEntriesParityStrategy.EvaluateParity(entries);
        }
        internal decimal? AutomaticParityOf(PaymentPreparationEntry paymentPreparationEntry)
        {
            // An entry already in the file's own currency gets 0 without consulting the strategy.
            if (paymentPreparationEntry.Currency.Equals(Program.GetCodeIsoDeviseDossier()))
            {
                return 0;
            }
            try
            {
                return _currentAutomaticUpdateParityStrategy.ParityOf(paymentPreparationEntry);
            }
            catch (WebException ex)
            {
                SetNoAutomaticUpdate();
                throw ex;
            }
        }

        internal decimal GetTauxChange(string codeIsoDeviseHote, string codeIsoDeviseEtrangere, DateTime dateTime)
        {
           return _currentAutomaticUpdateParityStrategy.GetTauxChange(codeIsoDeviseHote, codeIsoDeviseEtrangere, dateTime);
        }

        internal void Refresh()
        {
            RaiseParityManagerChanged();
        }
        
        /// <summary>
        /// Relies on the "noAuto" key of NoAutomaticUpdate, which the constructor always adds, so
        /// First finds a match.
        /// </summary>
        private void SetNoAutomaticUpdate()
        {
            _currentAutomaticUpdateParityStrategy = _automaticParityStrategies.Where(a => a.Key.Equals("noAuto")).First();
        }

        private void RaiseParityManagerChanged()
        {
            if (_automaticParityChanged != null)
            {
                _automaticParityChanged(this, EventArgs.Empty);
            }
        }
        #endregion Methods

    }
}
