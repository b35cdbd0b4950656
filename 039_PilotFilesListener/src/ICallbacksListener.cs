using Ascon.Pilot.DataClasses;

namespace PilotFilesListener
{
    /// <summary>
    /// Интерфейс получения уведомлений от сервера.
    /// </summary>
    public interface ICallbacksListener
    {
        /// <summary>
        /// version is the metadata version reported by the server.
        /// </summary>
        void OnMetadataChanged(long version);
        void OnObjectsChange(DChangeset changeset);
    }
}
