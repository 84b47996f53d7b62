namespace Pro.Events {
    /// <summary>
    /// Represents the method that handles the progress of a work.
    /// </summary>
    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);
}
