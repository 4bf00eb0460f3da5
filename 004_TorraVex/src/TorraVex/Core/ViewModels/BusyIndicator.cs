namespace TorraVex.Core.ViewModels
{
    /// <summary>
    /// State for a busy overlay shown while work runs.
    /// </summary>
    public class BusyIndicator
    {
        /// <summary>
        /// Gets or sets the message.
        /// </summary>
        /// <value>The message.</value>
        public string Message { get; set; }

        /// <summary>
        /// Gets or sets the progress.
        /// </summary>
        /// <value>The progress.</value>
        public float Progress { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to block user interaction while the busy indicator is showen.
        /// </summary>
        /// <value><c>true</c> if to block user interaction while the busy indicator is showen; otherwise, <c>false</c>.</value>
        public bool BlockUserInteraction { get; set; }
    }
}
