/*
 * Wrapped request message contract that names one model data resource and the chunk files that
 * make it up, on top of the session token fields from its base. Every added property is a message
 * header: the data access token, the resource id and write action, the resource file name, a
 * checksum string, the chunk size and the list of chunk file names. The type only carries these
 * values; nothing here checks the checksum or the chunk list.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Channels;
using System.Runtime.Serialization;
using System.ServiceModel;


using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.ModelAccess;


namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
    [MessageContract(WrapperName = "WriteChunkDataFinishRequestMessage",
                     WrapperNamespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message",
                     IsWrapped = true)]
    public class WriteChunkDataFinishRequestMessage : SessionToken.ModelSessionTokenRequestMessage
    {
        public WriteChunkDataFinishRequestMessage()
            : base()
        {
        }

        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public ModelDataAccessToken DataAccessToken { get; set; }
        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public ModelDataResourceId ResourceIdToWrite { get; set; }
        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public ModelDataResourceWriteAction ResourceWriteAction { get; set; }
        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public string ModelDataResourceFileName { get; set; }
        /// <summary>
        /// This header attribute applies to FileCheckSum even though a blank line separates them.
        /// </summary>
        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]

        public string FileCheckSum { get; set; }
        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public Int64 ChunkSize { get; set; }

        /// <summary>
        /// A list of names only, and nothing here relates its length to ChunkSize.
        /// </summary>
        [MessageHeader(Namespace = "http://Autodesk.Revit.RS.Common.ClientServer.DataContract.Message")]
        public List<string> ChunkFileList { get; set; }

        /// <summary>
        /// Builds a log string from the base token text, the resource id and the write action,
        /// leaving the other headers out. A null ResourceIdToWrite prints as empty text rather than
        /// throwing.
        /// </summary>
        public override string ToString()
        {
            return string.Format("WriteChunkDataFinishRequestMessage({0}, ResourceId={1}, Action={2})", base.ToString(),
                ResourceIdToWrite == null ? string.Empty : ResourceIdToWrite.ToString() , ResourceWriteAction.ToString());
        }
    }
}
