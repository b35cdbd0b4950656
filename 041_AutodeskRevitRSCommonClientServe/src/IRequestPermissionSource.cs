using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;

namespace Autodesk.Revit.RS.Common.ClientServer.PermissionSource
{
    /// <summary>
    /// This interface defines the basic operations for handling the permission requests storage
    /// </summary>
    public interface IRequestPermissionSource:IPermissionSource 
    {
        /// <summary>
        /// Read all the permission requests
        /// </summary>
        /// <param name="requestsPack">put all the permission requests in this container</param>
        /// <returns>the total number of all the permission requests</returns>
        int readAll(RequestsPack requestsPack);

        /// <summary>
        /// Write all the permission requests
        /// </summary>
        /// <param name="requestsPack">put all the permission requests in this container to write</param>
        void writeAll(RequestsPack requestsPack);

        /// <summary>
        /// Append all the permission request
        /// </summary>
        /// <param name="requestsPackToWrite">put all the permission requests in this container to write</param>
        /// <returns> true if any request successfully appended</returns>
        bool appendRequests(RequestsPack requestsPackToWrite);

    }
}
