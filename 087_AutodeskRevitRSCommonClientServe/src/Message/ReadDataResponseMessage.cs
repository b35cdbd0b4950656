/*
 * Wraps a file-download stream as the read-data response and keeps the model resource file name
 * inside the inherited Attributes dictionary under the "ResourceFileName" key. The copying
 * constructor hands the other stream's attributes, file id, length and stream to the base
 * constructor, so the name it carries is readable here.
 */
using System.IO;
using System.ServiceModel;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.ModelAccess;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using System.Collections.Generic;
using Autodesk.Social.Services.Files.ServiceContracts.Client.Internals;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
    /// <summary>
    /// Autodesk.Revit.RevitServer.DataContract.Message.ReadDataResponseMessage class.
    /// This class defines the read data response message.
    /// </summary>
    [MessageContract(WrapperName = "ReadDataResponseMessage", WrapperNamespace = "Autodesk.Revit.RS.Common.ClientServer.DataContract.Message", IsWrapped = true)]
    public class ReadDataResponseMessage : FileDownloadMessageStream
    {
        #region constructors
        public ReadDataResponseMessage()
        {}
        /// <summary>
        /// The baseStream argument must not be null, because its members are read before the base
        /// constructor runs.
        /// </summary>
        public ReadDataResponseMessage(FileDownloadMessageStream baseStream)
            : base(baseStream.Attributes, baseStream.FileId, baseStream.StreamLength, baseStream.Stream)
        { }
        #endregion

        public string ModelDataResourceFileName 
        {
            // An entry under the key that holds something other than a string comes back as null,
            // not empty.
            get
            {
                // When Attributes is absent or has no file name entry, empty is returned.
                return Attributes != null && Attributes.ContainsKey("ResourceFileName") ? Attributes["ResourceFileName"] as string : string.Empty;
            }
            set
            {
                // Creating the dictionary when it is absent means the setter never fails on a null
                // Attributes.
                if (Attributes == null)
                {
                    Attributes = new Dictionary<string, object>();
                }

                // Indexer assignment replaces any earlier name instead of throwing on a duplicate
                // key, as Add would.
                Attributes["ResourceFileName"] = value;
            }
        }
    }
}
