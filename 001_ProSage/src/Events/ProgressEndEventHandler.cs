namespace Pro.Events {
    /// <summary>
    /// Represents the method that handles the end of a work.
    /// </summary>
    public delegate void ProgressEndEventHandler(object sender, ProgressEndEventArgs e);
}
