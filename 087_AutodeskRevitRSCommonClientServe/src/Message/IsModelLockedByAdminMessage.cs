using System.ServiceModel;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.SessionToken;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Message
{
    /// <summary>
    /// Carries only the inherited model session token.
    /// </summary>
    [MessageContract]
    public class IsModelLockedByAdminRequestMessage : ModelSessionTokenRequestMessage
    {
    }

    [MessageContract]
    public class IsModelLockedByAdminResponseMessage
    {
        /// <summary>
        /// Is an admin locking the whole model or not. Note, even when Header is true,
        /// not providing a lock token will NOT allow the user to check-out anything from
        /// the model.
        /// </summary>
        [MessageHeader(Name = "ModelLockedByAdmin",
            Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Message")]
        public bool bModelLockedByAdmin { get; set; }


        /// <summary>
        /// If ModelLockedByAdmin is true, indicates whether the model is locked for read only.
        /// </summary>
        [MessageHeader(Name = "LockedForReadOnly",
            Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Message")]
        public bool bLockedForReadOnly { get; set; }
    }
}
