namespace Pro {
    /// <summary>
    /// An object (window, list) whose display can be reloaded on demand, for example after a
    /// change made in another window.
    /// </summary>
    public interface IRefreshable {
        /// <summary>
        /// Reloads the displayed data.
        /// </summary>
        void Refresh();
    }
}
