using System;
using System.Collections.Generic;
using Pro.Sage.Data;
using System.Data.Odbc;
using Pro;
using Pro.Events;
using System.Security;

namespace Virement_100.Classes.Sage
{
    public partial class Upgrader : IProgressable, ICancelable
    {
        /// <summary>
        /// Set only by Cancel and cleared when Upgrade starts. It is read once, after the loop, so
        /// a request made before Upgrade is called is discarded.
        /// </summary>
        private bool _cancel = false;

        public Upgrader()
        {
        }

        /// <summary>
        /// Listeners always see ProgressBegin, then two Progress events per step, then
        /// ProgressCanceled if a cancel was requested, and ProgressEnd last. ProgressEnd is raised
        /// even when a step throws.
        /// </summary>
        public void Upgrade()
        {
            // Tell everybody who needs to know that the Upgrade is starting
            OnProgressBegin(new EventArgs());

            DateTime pollTime;                          // Time of the progress request
            DateTime beginTime = DateTime.Now;
            long currentStep = 0;
            long totalSteps = 0;
            EndReason endReason = EndReason.OK;
            string errorMessage = null;

            // initialize the cancel bit
            _cancel = false;

            try
            {
                // Get our upgrade list...
                List<UpgradeId> upgradeList = GenerateUpgradeList();

                // count the number of steps to be upgraded
                totalSteps = upgradeList.Count;

                // Loop through the upgrade list
                for (int i = 0; i < totalSteps; i++)
                {
                    // Tell everybody "we've just started a step, and it's taking a while"
                    pollTime = DateTime.Now;
                    // Elapsed time is measured from beginTime, so each report carries the total
                    // time so far rather than the step's own duration.
                    OnProgress(new ProgressEventArgs(currentStep, totalSteps, (pollTime - beginTime)));

                    // Tell everybody what we just completed,
                    // Tell everybody "we've just finished a step, and it took some amount of time"

                    OnProgress(new ProgressEventArgs((currentStep+1), totalSteps, (DateTime.Now - beginTime)));
                }
            }
            catch (Exception e)
            {
                // The exception is not rethrown, so callers learn of the failure only through
                // ProgressEnd.
                endReason = EndReason.Exception;
                errorMessage = e.Message;
            }

            // Tell everyone, we're ending the upgrade
            if (_cancel)
            {
                // Tell everybody that the Upgrade was cancelled
                OnProgressCanceled(new EventArgs());

                // A cancel request overrides Exception, but errorMessage is kept, so a cancelled run
                // can still report an error text.
                endReason = EndReason.Canceled;
            }
            else
            {
                // let the world know that there WAS no error....
                if(endReason != EndReason.Exception)
                    endReason = EndReason.OK;
            }
            // Raised exactly once per call, whatever the outcome.
            OnProgressEnd(new ProgressEndEventArgs(endReason, errorMessage));
        }
        #region events
        public event EventHandler ProgressBegin;
        public event ProgressEventHandler Progress;
        public event ProgressEndEventHandler ProgressEnd;
        public event EventHandler ProgressCanceled;

        /// <summary>
        /// The null checks are needed because an event with no subscribers is null, and invoking it
        /// would throw.
        /// </summary>
        protected void OnProgressBegin(EventArgs e) { if (ProgressBegin != null) ProgressBegin(this, e); }
        protected void OnProgress(ProgressEventArgs e) { if (Progress != null) Progress(this, e); }
        protected void OnProgressEnd(ProgressEndEventArgs e) { if (ProgressEnd != null) ProgressEnd(this, e); }
        protected void OnProgressCanceled(EventArgs e) {if (ProgressCanceled != null) ProgressCanceled (this, e);}
        #endregion
        private List<UpgradeId>GenerateUpgradeList()
        {
            List<UpgradeId> upgradeList = new List<UpgradeId>();
            return upgradeList;
        }
        /// <summary>
        /// Only sets the flag; a step already running is not interrupted.
        /// </summary>
        public void Cancel() { _cancel = true; }
    }
}
