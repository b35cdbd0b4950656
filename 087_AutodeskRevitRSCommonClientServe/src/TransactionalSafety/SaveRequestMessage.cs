using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;
using System;
using System.ServiceModel;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.TransactionalSafety
{
    /// <summary>
    /// This request message is sent from the clients to the client-server server for Sync, Save and Relinquish synchronously.
    /// It also allows them to send a model session token inside the message.
    /// </summary>
    [MessageContract]
    public class SaveRequestMessage : ModelSessionTokenRequestMessage
    {
        /// <summary>
        /// Each header below is inherited by CommitSaveRequestMessage, so renaming one changes the
        /// wire format of both messages.
        /// </summary>
        [MessageHeader(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.TransactionalSafety", Name = "Version")]
        public VersionNumber Version { get; set; }

        [MessageHeader(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.TransactionalSafety", Name = "FirstPassForCreateNewCentral")]
        public bool FirstPassForCreateNewCentral { get; set; }

        [MessageHeader(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.TransactionalSafety", Name = "LatestEpisodeGuid")]
        public EpisodeGuid LatestEpisodeGuid { get; set; }

        /// <summary>
        /// Although named CreationDate, this header carries an EpisodeGuid, not a date value.
        /// </summary>
        [MessageHeader(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.TransactionalSafety", Name = "CreationDate")]
        public EpisodeGuid CreationDate { get; set; }
    }
}
