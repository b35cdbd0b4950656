// Stand-in for the files service's client message contracts (the base classes that the model
// server's download and upload messages derive from); that assembly is not available.
using System.Collections.Generic;
using System.IO;
using System.ServiceModel;

namespace Autodesk.Social.Services.Files.ServiceContracts.Client.Internals
{
    /// <summary>Request for one file, named by its id.</summary>
    [MessageContract]
    public class FileDownloadMessage
    {
        public FileDownloadMessage()
        {
        }

        public FileDownloadMessage(string fileId)
        {
            FileId = fileId;
        }

        [MessageHeader]
        public string FileId { get; set; }
    }

    /// <summary>A file's content as a streamed body, with its id, length and attributes as headers.</summary>
    [MessageContract]
    public class FileDownloadMessageStream
    {
        public FileDownloadMessageStream()
        {
        }

        public FileDownloadMessageStream(IDictionary<string, object> attributes, string fileId, long length, Stream stream)
        {
            Attributes = attributes;
            FileId = fileId;
            StreamLength = length;
            Stream = stream;
        }

        [MessageHeader]
        public IDictionary<string, object> Attributes { get; set; }

        [MessageHeader]
        public string FileId { get; set; }

        [MessageHeader]
        public long StreamLength { get; set; }

        [MessageBodyMember]
        public Stream Stream { get; set; }
    }

    /// <summary>Upload of a file into a scope (a model).</summary>
    [MessageContract]
    public class SynchronousFileUploadMessage
    {
        [MessageHeader]
        public string ScopingId { get; set; }
    }
}
