namespace Pro {
    using System;
    using Pro.Events;

    /// <summary>
    /// An object whose work reports its beginning, progress, end and cancellation.
    /// </summary>
    public interface IProgressable {
        /// <summary>
        /// Occurs when the work begins.
        /// </summary>
        event EventHandler ProgressBegin;

        /// <summary>
        /// Occurs when the work progresses.
        /// </summary>
        event ProgressEventHandler Progress;

        /// <summary>
        /// Occurs when the work ends, whatever the reason.
        /// </summary>
        event ProgressEndEventHandler ProgressEnd;

        /// <summary>
        /// Occurs when the work has been canceled.
        /// </summary>
        event EventHandler ProgressCanceled;
    }
}
