/*
 * Holds the listener configuration that SettingsReader loads and saves as XML.
 */
namespace PilotFilesListener.Settings
{
    public class ListenerSettings
    {
        public int ChunkSize { get; set; }

        public bool ClearQueue { get; set; }
        public Ascon.Pilot.Common.Connection.ConnectionParams ConnectionParams { get; set; }
    }
}
