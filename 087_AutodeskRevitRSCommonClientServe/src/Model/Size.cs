/*
 * Defines the WCF message contracts for a size query. The request sends the session token and file
 * path as SOAP headers in the shared model namespace, and the response returns one unsigned 64-bit
 * size header.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using System;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    [MessageContract]
    public class GetSizeMessage
    {
        [MessageHeader(Name = "SessionToken", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
        public Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken.ServiceModelSessionToken sessionToken { get; set; }
        [MessageHeader(Name = "FilePath", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
        public String strFilePath { get; set; }
    }
}

/////////////////////////////////////////
namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    [MessageContract]
    public class GetSizeResponseMessage
    {
        /// <summary>
        /// UInt64 keeps the value non-negative and leaves room for sizes beyond the Int32 range.
        /// </summary>
        [MessageHeader(Name = "Size", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
        public UInt64 size { get; set; }
    }
}
