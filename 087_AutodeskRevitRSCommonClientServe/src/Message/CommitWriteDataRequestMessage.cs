using System.Collections.Generic; // For HashSet<> and List<>
using System.IO; // For Stream
using System.Security.Permissions;
using System.ServiceModel; // For MessageContract
using Autodesk.Revit.RS.Common.ClientServer.DataContract.ModelAccess;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
    /// <summary>
    /// Message for processing a write data request from client.
    /// </summary>
    [MessageContract(WrapperName = "BeginWriteDataRequestMessage", 
                     WrapperNamespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message", 
                     IsWrapped = true)]
    public class CommitWriteDataRequestMessage : ModelSessionTokenRequestMessage
    {
        /// <summary>
        /// Model data access token indicating require access.
        /// </summary>
        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public ModelDataAccessToken DataAccessToken { get; set; }

        /// <summary>
        /// Data model version on client.
        /// </summary>
        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public Model.ModelVersion LocalNewModelVersion { get; set; }

        /// <summary>
        /// Transaction comment
        /// </summary>
        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public string Comment { get; set; }
     
    } // End message CommitWriteDataRequestMessage
    
}
