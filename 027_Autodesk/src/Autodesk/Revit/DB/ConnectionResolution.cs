using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The ConnectionResolution enum is used to indicate how to reconnect a marker which has previously been 'disconnected'.
    /// </summary>
    public enum ConnectionResolution
    {
        /// <summary>
        /// Disconnects a marker from its host. Use this to specifically disconnect a marker which has previously been disconnected.
        /// </summary>
        Disconnected
    }
}
