using System; // For IComparable and ICloneable
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Implement the concept of GrantOrDenyRequest.
    /// </summary>
    [DataContract(
        Name = "GrantOrDenyRequest",
        Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class GrantOrDenyRequest : IComparable<GrantOrDenyRequest>, ICloneable
    {
        /// <summary>
        /// Default Request
        /// </summary>
        public GrantOrDenyRequest()
        {
            mRequestId = new PermissionRequestId();
            mElemIds = new ElementPermissionIdSet();
        }

        /// <summary>
        /// Constructs a GrantOrDenyRequest instance.
        /// </summary>
        /// <param name="reqId">RevitRequest Id</param>
        /// <param name="elemIds">Element Ids</param>
        public GrantOrDenyRequest(PermissionRequestId reqId, ElementPermissionIdSet elemIds)
        {
            // The request id is cloned and the id set copied, so the caller's set can change
            // without affecting this request.
            mRequestId = reqId.Clone() as PermissionRequestId;
            mElemIds = new ElementPermissionIdSet(elemIds);
        }

        /// <summary>
        /// Initializes the current object with a provided one.
        /// </summary>
        /// <param name="other">Other GrantOrDenyRequest</param>
        public void assign(GrantOrDenyRequest other)
        {
            mRequestId = other.mRequestId.Clone() as PermissionRequestId;
            // Keeps the existing set object and refills it, adding the same id objects as the
            // source rather than clones.
            mElemIds.Clear();
            foreach (ElementPermissionId permId in other.mElemIds)
            {
                mElemIds.Add(permId);               
            }
        }

        /// <summary>
        /// Revit Request Id
        /// </summary>
        public PermissionRequestId RequestId
        {
            get { return mRequestId; }
            // Unlike the constructor, these setters store the given objects without copying.
            set { mRequestId = value; }
        }

        /// <summary>
        /// Element Ids
        /// </summary>
        public ElementPermissionIdSet ElementIdSet
        {
            get { return mElemIds; }
            set { mElemIds = value; }
        }

        #region IComparable<GrantOrDenyRequest> Members
        /// <summary>
        /// Compare a GrantOrDenyRequest instance with another GrantOrDenyRequest instance.
        /// </summary>
        /// <param name="other">Another GrantOrDenyRequest object</param>
        /// <returns>Negative if less than, 0 if equal to, positive if >greater than.</returns>
        public int CompareTo(GrantOrDenyRequest other)
        {
            if (object.ReferenceEquals(other, null)) { return 1; }
            // Ordering uses only the request id; the element ids are ignored.
            return mRequestId.CompareTo(other.mRequestId);
        }
        #endregion
        #region Persistence APIs

        /// <summary>
        /// Override for the equal check.
        /// </summary>
        /// <param name="obj">Object to compare with.</param>
        /// <returns>True if equal, false otherwise.</returns>
        public override bool Equals(object obj)
        {
            GrantOrDenyRequest request = obj as GrantOrDenyRequest;
            return ((!object.ReferenceEquals(request, null)) &&
                    (mRequestId.Equals(request.mRequestId)) &&
                    (mElemIds.Equals(request.mElemIds)));
        }

        /// <summary>
        /// Override for GetHashCode.
        /// </summary>
        /// <returns>Hash code of GUID value.</returns>
        public override int GetHashCode()
        {
            // Hash uses only the request id, consistent with Equals, which also requires equal
            // request ids.
            return mRequestId.GetHashCode();
        }
        #endregion
        #region ICloneable Members

        /// <summary>
        /// Makes a deep copy of this container.
        /// </summary>
        /// <returns>Deep copy of this object.</returns>
        public object Clone()
        {
            // The default constructor supplies the empty set that assign then fills.
            GrantOrDenyRequest request = new GrantOrDenyRequest();
            request.assign(this);
            return request;
        }
        #endregion
        #region Data Members
        [DataMember(Name = "RequestId")]
        private PermissionRequestId mRequestId;
        [DataMember(Name = "ElemIds")]
        private ElementPermissionIdSet mElemIds;
        #endregion
    } // End class GrantOrDenyRequest
}
