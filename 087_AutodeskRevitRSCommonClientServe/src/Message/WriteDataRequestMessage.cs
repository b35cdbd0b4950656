using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.IO;
using System.Runtime.Serialization.Json;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.ModelAccess;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.System;
using System.Runtime.Serialization;
using System.Linq;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
    /// <summary>
    /// Autodesk.Revit.RevitServer.DataContract.Message.WriteDataRequestMessage class.
    /// This class defines the write data request message.
    /// </summary>
    [MessageContract(WrapperName = "WriteDataRequestMessage", WrapperNamespace = DataContract.Message.GlobalConstants.DataContractNamespace, IsWrapped = true)]
    public class WriteDataRequestMessage : ModelSessionTokenRequestMessage, ISerializableData
    {
        /// <summary>
        /// Return or set data access token
        /// </summary>
        [MessageHeader(Namespace = DataContract.Message.GlobalConstants.DataContractNamespace)]
        public ModelDataAccessToken DataAccessToken { get; set; }

        /// <summary>
        /// Return or set resource Id to write
        /// </summary>
        [MessageHeader(Namespace = DataContract.Message.GlobalConstants.DataContractNamespace)]
        public ModelDataResourceId ResourceIdToWrite { get; set; }

        /// <summary>
        /// Retuen or set resource write action
        /// </summary>
        [MessageHeader(Namespace = DataContract.Message.GlobalConstants.DataContractNamespace)]
        public ModelDataResourceWriteAction ResourceWriteAction { get; set; }

        /// <summary>
        /// Return or set model data resource file name
        /// </summary>
        [MessageHeader(Namespace = DataContract.Message.GlobalConstants.DataContractNamespace)]
        public string ModelDataResourceFileName { get; set; }

        /// <summary>
        /// Return or set flag to indicate whether to write data one chunk at a time 
        /// </summary>
        [MessageHeader(Namespace = DataContract.Message.GlobalConstants.DataContractNamespace)]
        public bool WriteDataInChunk { get; set; }

        /// <summary>
        /// Return or set content length of the stream to be written
        /// </summary>
        [MessageHeader(Namespace = DataContract.Message.GlobalConstants.DataContractNamespace)]
        public long ContentLength { get; set; }

        /// <summary>
        /// Return or set scoping id
        /// </summary>
        [MessageHeader(Namespace = DataContract.Message.GlobalConstants.DataContractNamespace)]
        public string ScopingId { get; set; }

        /// <summary>
        /// Return or set stream to be written
        /// </summary>
        [MessageBodyMember(Namespace = DataContract.Message.GlobalConstants.DataContractNamespace, Order = 0)]
        public Stream Stream { get; set; }

        /// <summary>
        /// ToString method
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // ResourceWriteAction is not null-checked here because it is a plain value, so only
            // the resource id can be missing.
            return string.Format("WriteDataRequestMessage({0}, ResourceId={1}, Action={2})",
                base.ToString(),
                ResourceIdToWrite == null ? string.Empty : ResourceIdToWrite.ToString(),
                ResourceWriteAction.ToString());
        }

        /// <summary>
        /// Deserialze all WriteDataRequestMessage from a stream
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static IEnumerable<WriteDataRequestMessage> DeserializeAll(Stream stream)
        {
            // Each entry in the stream is one JSON message ending in the separator; empty entries
            // between separators are dropped, so an empty stream gives an empty list.
            List<WriteDataRequestMessage> requestMessageList = new List<WriteDataRequestMessage>();
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(WriteDataRequestMessage));

            // The reader is not disposed, so the caller's stream stays open after the whole of it
            // has been read into one string.
            StreamReader reader = new StreamReader(stream);
            string sJson = reader.ReadToEnd();
            // Splitting on the separator only works while no serialized message has a raw newline
            // inside it, since the JSON writer escapes newlines within strings.
            string[] seperatedList = sJson.Split(Separator.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
            foreach (string msg in seperatedList)
            {
                // Each message is re-encoded as the raw UTF-16 bytes of its characters, two bytes
                // per char, so a 40-char message gives an 80-byte buffer.
                byte[] dataBuf = new byte[msg.Length * sizeof(char)];
                global::System.Buffer.BlockCopy(msg.ToCharArray(), 0, dataBuf, 0, dataBuf.Length);
                MemoryStream ms = new MemoryStream(dataBuf);
                WriteDataRequestMessage single = new WriteDataRequestMessage();
                // Each entry goes through the same deserialize path as a single message, so the
                // same empty-stream and format checks apply to every entry.
                single.deserialize(new BinaryReader(ms));
                requestMessageList.Add(single);
            }

            return requestMessageList;
        }

        /// <summary>
        /// The separator written after each message by serialize, and the one DeserializeAll splits
        /// on; the two must match.
        /// </summary>
        private static string Separator = "\n";

        /// <summary>
        /// It is implemented using the JSON serialization. The reason is the current binary serialization
        /// is based on .Net binary serialization, which seems not to deserialize the message correctly in
        /// the current test app.
        /// Implementation note: the content of stream will not be serialized due to the stream size.
        /// </summary>
        /// <param name="writer"></param>
        public void serialize(BinaryWriter writer)
        {
            // A writer whose BaseStream is null is rejected too, since the JSON bytes are copied
            // straight to the underlying stream and not through the writer.
            if (null == writer || null == writer.BaseStream)
                throw new ArgumentNullException("writer");

            // save the stream and set it null since we do not want to serialize it.
            Stream saveStream = this.Stream;
            // The body stream is cleared during JSON serialization so only the header fields are
            // written; the original is restored at the end of the method.
            this.Stream = null;

            using (MemoryStream memStream = new MemoryStream())
            {
                // Serialize this message without scream to memStream
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(this.GetType());
                // The JSON writer leaves memStream positioned at its end, so the separator below
                // is appended after the object.
                serializer.WriteObject(memStream, this);
                
                // add a separator in the end
                StreamWriter sw = new StreamWriter(memStream);
                sw.Write(Separator);
                // Without the flush the separator can stay in the StreamWriter buffer and be
                // missing from the copied bytes.
                sw.Flush();

                // write memStream to the caller which calls serialize()
                memStream.Seek(0, SeekOrigin.Begin);
                // The whole buffer, message plus separator, is copied from the start, and the
                // caller's stream position moves past it.
                memStream.CopyTo(writer.BaseStream);
            }

            // restore the stram
            this.Stream = saveStream;
        }

        /// <summary>
        /// It is implemented using the JSON deserialization. The reason is the current binary serialization
        /// is based on .Net binary serialization, which seems not to deserialize the message correctly in
        /// the current test app.
        /// Implementation note: the content of stream will not be deserialized due to the stream size.
        /// </summary>
        /// <param name="reader"></param>
        public void deserialize(BinaryReader reader)
        {
            if (null == reader || null == reader.BaseStream)
                throw new ArgumentNullException("reader");

            // A reader already at the end of its stream is rejected before the JSON read would
            // fail on empty input.
            if (reader.BaseStream.Position >= reader.BaseStream.Length)
                throw new global::System.ArgumentException("reader");

            // Create our JSON serializer
            DataContractJsonSerializer requestSerializer = new DataContractJsonSerializer(typeof(WriteDataRequestMessage));
            // The object is read from the underlying stream and not through the BinaryReader, so
            // any bytes buffered by the reader itself are bypassed.
            object obj = requestSerializer.ReadObject(reader.BaseStream);
            WriteDataRequestMessage deserialized = obj as WriteDataRequestMessage;

            // update this
            if (null == deserialized)
                throw new FormatException();
            // The deserialized values are copied field by field into this instance because
            // deserialize must fill the current object rather than return a new one.
            CopyFrom(deserialized);
        }

        /// <summary>
        /// WriteDataInChunk is among the copied fields, so the write mode survives a round trip.
        /// </summary>
        private void CopyFrom(WriteDataRequestMessage msg)
        {
            ContentLength = msg.ContentLength;
            WriteDataInChunk = msg.WriteDataInChunk;
            DataAccessToken = msg.DataAccessToken;
            ModelDataResourceFileName = msg.ModelDataResourceFileName;
            ResourceIdToWrite = msg.ResourceIdToWrite;
            ResourceWriteAction = msg.ResourceWriteAction;
            ScopingId = msg.ScopingId;
            SessionToken = msg.SessionToken;
            // Stream is never written by serialize, so after a round trip it is normally null.
            Stream = msg.Stream;

        }
    }
}
