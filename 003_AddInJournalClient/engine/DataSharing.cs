namespace AddInJournalEngine
{
    /// <summary>
    /// State the engine shares with the client during playback.
    /// </summary>
    public static class DataSharing
    {
        /// <summary>
        /// The folder of the journal being played back: relative file and folder names in journal
        /// lines, and the AddInJrnCtls folder of extra journal controls, are found under it.
        /// </summary>
        public static string PlaybackPath { get; set; }
    }
}
