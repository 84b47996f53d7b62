namespace Pro.Events {
    using System;

    /// <summary>
    /// Provides data for the end of a work.
    /// </summary>
    public class ProgressEndEventArgs: EventArgs {
        private EndReason _endReason;

        private string _message;

        /// <summary>
        /// Initializes a new instance of the <see cref="Pro.Events.ProgressEndEventArgs" /> class.
        /// </summary>
        /// <param name="endReason">Why the work ended.</param>
        /// <param name="message">The message of the exception that stopped the work, or null.</param>
        public ProgressEndEventArgs(EndReason endReason, string message) {
            _endReason = endReason;
            _message = message;
        }

        #region Properties

        /// <summary>
        /// Gets why the work ended.
        /// </summary>
        public EndReason EndReason {
            get {
                return _endReason;
            }
        }

        /// <summary>
        /// Gets the message of the exception that stopped the work, or null.
        /// </summary>
        public string Message {
            get {
                return _message;
            }
        }
        #endregion
    }
}
