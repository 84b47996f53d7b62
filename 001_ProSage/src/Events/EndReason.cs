namespace Pro.Events {
    /// <summary>
    /// Define why a work ended.
    /// </summary>
    public enum EndReason {
        /// <summary>
        /// The work ended without error.
        /// </summary>
        OK,

        /// <summary>
        /// The work stopped on an exception.
        /// </summary>
        Exception,

        /// <summary>
        /// The work was canceled.
        /// </summary>
        Canceled
    }
}
