/*
 * Reads and writes which command processor name is registered for a file extension, keyed by the
 * extension string.
 */
using Ascon.Pilot.DataClasses;

namespace PilotFilesListener.Commands
{
    /// <summary>
    /// Работа с глобальными настройками
    /// </summary>
    internal interface IGlobalSettings
    {
        string GetCommandProcessor(string fileExtension);
        void RegisterCommandProcessor(string fileExtension, string commandProcessorName);
    }
}
