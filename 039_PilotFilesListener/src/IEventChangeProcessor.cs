/*
 * Handles a batch of changeset data entries under one rule.
 */
using Ascon.Pilot.DataClasses;

namespace PilotFilesListener
{
    internal interface IEventChangeProcessor
    {
        void Process(DChangesetData[] changes, DRule rule);
    }
}
