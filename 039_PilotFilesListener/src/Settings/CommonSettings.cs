/*
 * Serializable settings: CommonSettings adds a source-file processing mode to the author id, UTC
 * change time and source object id inherited from BimSettingsBase.
 */
using System;

namespace PilotFilesListener.Settings
{
    [Serializable]
    public class CommonSettings: BimSettingsBase
    {
        public SourceFilesProcessingType SourceFilesProcessingType { get; set; }
    }

    [Serializable]
    public class BimSettingsBase
    {
        public int AuthorId { get; set; }

        public DateTime ChangedDateUtc { get; set; }

        public Guid SourceObjectId { get; set; }
    }
}
