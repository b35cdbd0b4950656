/*
 * Handles one change under a rule, given the identity of its changeset data.
 */
using System;
using Ascon.Pilot.DataClasses;

namespace PilotFilesListener
{
    internal interface IChangeProcessor
    {
        void Process(DChange change, DRule rule, Guid changesetDataIdentity);
    }
}
