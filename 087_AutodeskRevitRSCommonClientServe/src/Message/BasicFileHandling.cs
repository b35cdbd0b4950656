/*
 * Request and response message contracts for asking the size of a file. The request adds a
 * FilePath header to the session token fields inherited from its base. The response returns the
 * size as an unsigned 64-bit Size header, so it cannot be negative.
 */
using System;

using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Channels;

using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.ModelAccess;


namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
    [MessageContract]
    public class GetSizeRequestMessage : SessionToken.ModelSessionTokenRequestMessage
    {
        public GetSizeRequestMessage()
            : base() { }

        [MessageHeader(Name = "FilePath", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Message")]
        public String strFilePath { get; set; }
    }

    [MessageContract]
    public class GetSizeResponseMessage
    {
        public GetSizeResponseMessage() { }

        [MessageHeader(Name = "Size", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Message")]
        public UInt64 size { get; set; }
    }


}
