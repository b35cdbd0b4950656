/*
 * Defines the request and response used to ask the server for a model's latest version number.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
    [MessageContract]
    public class LatestModelVersionRequestMessage : ModelSessionTokenRequestMessage
    {
    }

    [MessageContract]
    public class LatestModelVersionResponseMessage
    {
        /// <summary>
        /// This header uses the RevitServer message namespace, not the RS.Common one used by the
        /// wrapped messages.
        /// </summary>
        [MessageHeader(Name = "Version",
            Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Message")]
        public VersionNumber Version { get; set; }
    }
}
