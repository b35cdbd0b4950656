using System;
using System.IO;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Autodesk.Revit.RevitServer.DataContract.Model.ElementPremissionRequest
    /// This class defines permission request for elements.
    /// </summary>
    [DataContract(Name = "ElementPermissionRequest", Namespace = DataContract.Model.GlobalConstants.DataContractNamespace)]
    [KnownType(typeof(ElementPermissionId))]
    public class ElementPermissionRequest : ISerializableData, IComparable<ElementPermissionRequest>, ICloneable
    {
        /// <summary>
        /// Private fields are the data members, so the wire form does not depend on the public
        /// properties below.
        /// </summary>
        [DataMember(Name = "RequestId")]
        private PermissionRequestId mRequestId;
        [DataMember(Name = "CreationTimeStamp")]
        private TimeStamp mCreationTimeStamp;
        [DataMember(Name = "UserId")]
        private UserId mUserId;
        [DataMember(Name = "ElemIds")]
        private ElementPermissionIdSet mElemIds;

        /// <summary>
        /// constructor, initialize to default
        /// </summary>
        public ElementPermissionRequest()
        {
            // A default request starts with a time stamp of 0, an unassigned user and an empty id
            // set, ready for deserialize to fill in place.
            mRequestId = new PermissionRequestId();
            mCreationTimeStamp = new TimeStamp(0);
            mUserId = UserId.Unassigned;
            mElemIds = new ElementPermissionIdSet();
        }

        /// <summary>
        /// constructor, initialize with provided parameters
        /// </summary>
        /// <param name="reqId">the permission request id</param>
        /// <param name="userId">the user id</param>
        /// <param name="creationTime">the creation time stamp</param>
        /// <param name="elemIds">the ElementPermissionId set</param>
        public ElementPermissionRequest(PermissionRequestId reqId, UserId userId, TimeStamp creationTime,
            ElementPermissionIdSet elemIds)
        {
            // The request id is cloned and the id set copied so later changes to the caller's
            // objects do not reach this request; the time stamp and user id are kept as given.
            mRequestId = reqId.Clone() as PermissionRequestId;
            mCreationTimeStamp = creationTime;
            mUserId = userId;
            mElemIds = new ElementPermissionIdSet(elemIds);
        }

        /// <summary>
        /// Implicit copy
        /// </summary>
        /// <param name="other">other</param>
        public void assign(ElementPermissionRequest other)
        {
            mRequestId = other.mRequestId.Clone() as PermissionRequestId;
            mCreationTimeStamp = other.mCreationTimeStamp;
            mUserId = other.mUserId;
            // The existing set is emptied and refilled rather than replaced, so any outside holder
            // of ElementIdSet sees the new contents; the element ids themselves are shared.
            mElemIds.Clear();
            foreach (ElementPermissionId elemId in other.mElemIds)
            {
                mElemIds.Add(elemId);
            }
        }

        /// <summary>
        /// the request id
        /// </summary>
        public PermissionRequestId RequestId
        {
            get { return mRequestId; }
            set { mRequestId = value; }
        }

        /// <summary>
        /// the creation time stamp
        /// </summary>
        public TimeStamp CreationTimeStamp
        {
            get { return mCreationTimeStamp; }
            set { mCreationTimeStamp = value; }
        }

        /// <summary>
        /// the user id
        /// </summary>
        public UserId UserId
        {
            get { return mUserId; }
            set { mUserId = value; }
        }

        /// <summary>
        /// the permission Id set
        /// </summary>
        public ElementPermissionIdSet ElementIdSet
        {
            get { return mElemIds; }
            set { mElemIds = value; }
        }

        #region from ISerializableData

        /// <summary>
        /// serialize to the writer
        /// </summary>
        /// <param name="writer"></param>
        public void serialize(BinaryWriter writer)
        {
            // The field order here must match deserialize exactly, since the binary form has no
            // field names.
            mRequestId.serialize(writer);
            mCreationTimeStamp.serialize(writer);
            mUserId.serialize(writer);
            mElemIds.serialize(writer);
        }

        /// <summary>
        /// deserialize from the reader
        /// </summary>
        /// <param name="reader"></param>
        public void deserialize(BinaryReader reader)
        {
            // Each field is read into its existing object, so the fields must not be null; the
            // default constructor guarantees this.
            mRequestId.deserialize(reader);
            mCreationTimeStamp.deserialize(reader);
            mUserId.deserialize(reader);
            mElemIds.deserialize(reader);
        }
        #endregion

        #region interface from IComparable<ElementPermissionRequest>

        /// <summary>
        /// Implicit equality interface
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public int CompareTo(ElementPermissionRequest other)
        {
            if (Object.ReferenceEquals(other, null))
                return 1;
            // Ordering uses only the request id, while Equals also checks time stamp, user and
            // ids, so two requests can compare as 0 without being equal.
            return mRequestId.CompareTo(other.mRequestId);
        }

        /// <summary>
        /// overridden equality method
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            ElementPermissionRequest other = obj as ElementPermissionRequest;
            if (Object.ReferenceEquals(other, null))
                return false;

            return mRequestId.Equals(other.mRequestId) && mCreationTimeStamp.Equals(other.mCreationTimeStamp) &&
                mUserId.Equals(other.mUserId) && mElemIds.Equals(other.mElemIds);
        }

        /// <summary>
        /// override hash code operation
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // The hash uses only the request id, which is enough since equal requests always share
            // it.
            return mRequestId.GetHashCode();
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// clone method
        /// </summary>
        /// <returns></returns>
        public object Clone()
        {
            ElementPermissionRequest newReq = new ElementPermissionRequest();
            newReq.assign(this);
            return newReq;
        }
        #endregion
    }
}
