namespace Pro {
    /// <summary>
    /// An object whose work can be canceled.
    /// </summary>
    public interface ICancelable {
        /// <summary>
        /// Asks the work to stop.
        /// </summary>
        void Cancel();
    }
}
