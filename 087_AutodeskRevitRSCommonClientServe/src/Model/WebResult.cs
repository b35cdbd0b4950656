/*
 * Defines the WCF message pair that asks whether the model is locked by an admin. The request
 * carries only the session token header, and the response returns two independent boolean headers.
 * Their Name and Namespace values form the wire contract.
 */
using System.ServiceModel;
using System.Runtime.Serialization;
using System;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    [MessageContract]
    public class IsModelLockedByAdminMessage
    {
        [MessageHeader(Name = "SessionToken", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
        public Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken.ServiceModelSessionToken sessionToken { get; set; }
    }
}

/////////////////////////////////////////
namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    [MessageContract]
    public class IsModelLockedByAdminResponseMessage
    {
        [MessageHeader(Name = "ModelLockedByAdmin", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
        public Boolean bModelLockedByAdmin { get; set; }
        /// <summary>
        /// Nothing here ties this flag to ModelLockedByAdmin, so a receiver reads each header on
        /// its own.
        /// </summary>
        [MessageHeader(Name = "LockedForReadOnly", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
        public Boolean bLockedForReadOnly { get; set; }
    }
}
