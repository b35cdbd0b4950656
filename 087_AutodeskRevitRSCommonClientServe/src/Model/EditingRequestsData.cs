/*
 * Carries, as one data contract, the permission request ids to grant, deny or retract and the
 * element ids to leave out of a grant. The constructor gives every collection an empty List, and
 * the setters are private, so callers fill the collections in place instead of replacing them.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model", Name = "EditingRequestsData")]
    public class EditingRequestsData
    {
        #region Constructors
        public EditingRequestsData()
        {
            RequestIdsToGrant = new List<PermissionRequestId>();
            ElementIdsToExcludeFromGrant = new List<ElementPermissionId>();
            RequestIdsToDeny = new List<PermissionRequestId>();
            RequestIdsToRetract = new List<PermissionRequestId>();
        }
        #endregion

        #region Public Properties
        [DataMemberAttribute(Name = "RequestIdsToGrant")]
        public ICollection<PermissionRequestId> RequestIdsToGrant { get; private set; }

        [DataMemberAttribute(Name = "ElementIdsToExcludeFromGrant")]
        public ICollection<ElementPermissionId> ElementIdsToExcludeFromGrant { get; private set; }
        
        /// <summary>
        /// Has no DataMember attribute, so the data contract serializer leaves it out and it keeps
        /// its default 0 on the receiving side.
        /// </summary>
        public int ElemCountToGrant { get; set; }

        [DataMemberAttribute(Name = "RequestIdsToDeny")]
        public ICollection<PermissionRequestId> RequestIdsToDeny { get; private set; }

        [DataMemberAttribute(Name = "RequestIdsToRetract")]
        public ICollection<PermissionRequestId> RequestIdsToRetract { get; private set; }

        #endregion
    }
}
