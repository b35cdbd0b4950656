// Stands in for the CAD host's external-command services (UIFrameworkServices.ExternalCommandHelper):
// journal playback of an add-in's ribbon button hands the journal entry to whoever plays it back.
using System;

namespace UIFrameworkServices
{
    public static partial class ExternalCommandHelper
    {
        /// <summary>Raised with each journal entry that is played back.</summary>
        public static event Action<string> JournalPlayback;

        public static void onJournalPlayback(string journalStr)
        {
            JournalPlayback?.Invoke(journalStr);
        }
    }
}
