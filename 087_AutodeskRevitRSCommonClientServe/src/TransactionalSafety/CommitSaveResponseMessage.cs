using System; // For DateTime
using System.Collections.Generic;
using System.IO; // For I/O interface
using System.ServiceModel; // For MessageContract
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.TransactionalSafety
{
    /// <summary>
    /// Message headers returned with response for BeginCreate operation.
    /// </summary>
    [MessageContract]
    public class CommitSaveResponseMessage
    {
        /// <summary>
        /// Model identity.
        /// </summary>
        [MessageHeader(Name = "ModelIdentity", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.TransactionalSafety")]
        public ModelIdentity ModelIdentity { get; set; }

        /// <summary>
        /// List of data resources, indexed by ModelDataResourceId.
        /// </summary>
        [MessageHeader(Name = "ResourcePathInfoList", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.TransactionalSafety")]
        public IDictionary<string, ModelDataResourceInfo> ResourcePathInfoList { get; set; }


        /// <summary>
        /// The server creation date of the data on client disk.
        /// </summary>
        [MessageHeader(Name = "CreationDate", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.TransactionalSafety")]
        public EpisodeGuid CreationDate { get; set; }
    } // End message CommitSaveResponseMessage
}
