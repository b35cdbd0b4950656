/*
 * Takes one changeset data entry and uploads for it.
 */
using Ascon.Pilot.DataClasses;

namespace PilotFilesListener
{
    public interface IFileUploader
    {
        void Upload(INChangesetData changeset);
    }
}
