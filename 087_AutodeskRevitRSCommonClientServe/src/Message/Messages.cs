/*
 * Defines WCF message contracts for file upload, server statistics and permission-update traffic.
 * The upload request carries the session token as a SOAP header and, through
 * IModelIdentityExtractor, turns its inherited ScopingId string into a ModelIdentity. The
 * statistics request sends its two flags as headers, and the permissions response returns its
 * whole payload as one stream body.
 */
namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
	using global::System;
	using global::System;
	using global::System.IO;
	using global::System.Runtime.Serialization;
	using global::System.ServiceModel;
	using global::System.Security.Cryptography;
	
    using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
    using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;
    using Autodesk.Social.Services.Files.ServiceContracts.Client.Internals;

    #region SynchronousFileUploadRequestMessage

    [MessageContract(WrapperName = "SynchronousFileUploadRequestMessage", WrapperNamespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message", IsWrapped = true)]
    public class SynchronousFileUploadRequestMessage : SynchronousFileUploadMessage, IServiceSessionToken, IModelIdentityExtractor
    {
        /// <summary>
        /// Sent as a message header, so the token can be read without consuming the message body.
        /// </summary>
        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public ServiceSessionToken SessionToken
        {
            get;
            set;
        }

        /// <summary>
        /// Parses ScopingId as a GUID; any failure, such as a null or non-GUID string, yields
        /// ModelIdentity.InvalidModelIdentity instead of an exception, so callers must check for
        /// that value.
        /// </summary>
        public ModelIdentity extractModelIdentity()
        {
            try
            {
                ModelIdentity identity = new ModelIdentity(new GUIDValue(new Guid(ScopingId)));
                return identity;
            }
            catch (Exception)
            {
                return ModelIdentity.InvalidModelIdentity;
            }
        }
    }

    #endregion

    #region ServerStatisticsRequestMessage

    [MessageContract]
    public class ServerStatisticsRequestMessage
    {
        /// <summary>
        /// A sender that never touches the flags gets ClearLog true and ForceCollection false.
        /// </summary>
        public ServerStatisticsRequestMessage() 
        {
            // Default is to clear log and do not force collection, they are only set if
            // explicitly set as params
            this.ClearLog = true;
            this.ForceCollection = false;
        }

        [MessageHeader(Name = "ClearLog", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Message")]
        public bool ClearLog
        {
            get;
            set;
        }

        [MessageHeader(Name = "ForceCollection", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Message")]
        public bool ForceCollection
        {
            get;
            set;
        }
    }

    #endregion

    #region GrantDenyRetractEditingRequestsResponseMessage

    [MessageContract(WrapperName = "GrantDenyRetractEditingRequestsResponseMessage", WrapperNamespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message", IsWrapped = true)]
    public class GrantDenyRetractEditingRequestsResponseMessage
    {
        /// <summary>
        /// The permissions update travels as this single Stream body member, since WCF streaming
        /// allows no other body member alongside a Stream.
        /// </summary>
        [MessageBodyMember(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message", Order = 0)]
        public Stream PermissionsRequestsUpdateData { get; set; }
    }

    #endregion
}
