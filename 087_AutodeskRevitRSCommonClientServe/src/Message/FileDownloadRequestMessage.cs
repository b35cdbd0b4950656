using System;
using System.ServiceModel;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Message;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;
using Autodesk.Social.Services.Files.ServiceContracts.Client.Internals;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
    #region === Other parts ===

    [MessageContract(WrapperName = "FileDownloadRequestMessage",
            WrapperNamespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message",
            IsWrapped = true)]
    public class FileDownloadRequestMessage : FileDownloadMessage, IServiceSessionToken, IModelIdentityExtractor, IModelFilePathExtractor
    {
        /// <summary>
        /// Service session token
        /// </summary>
        [MessageHeader(
            Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public ServiceSessionToken SessionToken{ get; set; }

        /// <summary>
        /// Episode guid sent with the request.
        /// </summary>
        [MessageHeader(
            Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public EpisodeGuid CreationDate { get; private set; }

        public FileDownloadRequestMessage()
        {
        }

        /// <summary>
        /// Constructor with session token, episode id and file id.
        /// </summary>
        public FileDownloadRequestMessage(ServiceSessionToken sessionToken, EpisodeGuid creationDate, string fileId) :
            base(fileId)
        {
            SessionToken = sessionToken;
            CreationDate = creationDate;
        }

        //
        // Extracts model identity from file id - assumes known file id format coming from revit.
        //
        public ModelIdentity extractModelIdentity()
        {
            string fileId = this.FileId;
            // Without a backslash there is no repository prefix to read, so invalid is returned
            // rather than throwing.
            if (string.IsNullOrEmpty(fileId) || fileId.IndexOf("\\") < 0)
            {
                return ModelIdentity.InvalidModelIdentity;
            }

            //  Normalize.
            string file = fileId.Replace('/', '\\').Replace("\\\\", "\\");

            // Extract all up to the first delimiter.
            string modelIdSubString = file.Substring(0, file.IndexOf("\\"));

            // The first part is the repository name - convert to the server model identity
            try
            {
                // A first segment that is not a GUID makes the Guid constructor throw, and that is
                // caught and reported as invalid.
                ModelIdentity modelId = new ModelIdentity(new GUIDValue(new Guid(modelIdSubString)));
               
                return modelId;
            }
            catch (Exception)
            {
                return ModelIdentity.InvalidModelIdentity;
            }
        }

        public string extractModelFilePath()
        {
            // The whole FileId is returned unchanged, with no normalization.
            return FileId;
        }
  
    }

    #endregion
}
