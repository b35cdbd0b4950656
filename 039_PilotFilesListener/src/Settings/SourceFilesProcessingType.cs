namespace PilotFilesListener.Settings
{
    /// <summary>
    /// Marked is the first member, so an unset value means only marked files are processed.
    /// </summary>
    public enum SourceFilesProcessingType
    {
        /// <summary>
        /// Only files that carry the pilot_bim_file_auto_processing attribute are processed.
        /// </summary>
        Marked,

        /// <summary>
        /// Every file that matches a converter's rules is processed.
        /// </summary>
        All
    }

}
