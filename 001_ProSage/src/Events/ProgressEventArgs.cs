namespace Pro.Events {
    using System;

    /// <summary>
    /// Provides data for the progress of a work.
    /// </summary>
    public class ProgressEventArgs: EventArgs {
        private long _step;

        private long _steps;

        private string _text;

        /// <summary>
        /// Initializes a new instance of the <see cref="Pro.Events.ProgressEventArgs" /> class without text.
        /// </summary>
        /// <param name="step">The number of steps done.</param>
        /// <param name="steps">The number of steps.</param>
        /// <param name="elapsed">The time elapsed since the work began.</param>
        public ProgressEventArgs(long step, long steps, TimeSpan elapsed)
            : this(step, steps, elapsed, null) {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Pro.Events.ProgressEventArgs" /> class.
        /// </summary>
        /// <param name="step">The number of steps done.</param>
        /// <param name="steps">The number of steps.</param>
        /// <param name="elapsed">The time elapsed since the work began.</param>
        /// <param name="text">The text describing the step.</param>
        public ProgressEventArgs(long step, long steps, TimeSpan elapsed, string text) {
            _step = step;
            _steps = steps;
            _text = text;
        }

        #region Properties

        /// <summary>
        /// Gets the number of steps done.
        /// </summary>
        public long Step {
            get {
                return _step;
            }
        }

        /// <summary>
        /// Gets the number of steps.
        /// </summary>
        public long Steps {
            get {
                return _steps;
            }
        }

        /// <summary>
        /// Gets the text describing the step, or null.
        /// </summary>
        public string Text {
            get {
                return _text;
            }
        }
        #endregion
    }
}
