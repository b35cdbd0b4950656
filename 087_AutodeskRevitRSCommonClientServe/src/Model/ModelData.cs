/*
 * Holds permission data exchanged between client and server. WorksetPermissionRecord ties a
 * PermissionRecord to a WorksetId and a last-modification EpisodeId, writes itself to binary
 * streams through ISerializableData, orders by its permission record, and clones through its copy
 * constructor. PermissionsOperationReqs is a data-contract bag of borrow, relinquish, acquire and
 * grant/deny lists plus flags sent together, and ModelDataResourceMetadata carries a resource
 * size.
 */
namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
	using global::System.Collections.Generic;
	using global::System.IO;
	using global::System;
    using global::System.Runtime.Serialization;
	
    public class WorksetPermissionRecord : IComparable<WorksetPermissionRecord>, ICloneable, ISerializableData, IValidationCheck
    {
        private PermissionRecord mPermRcd;
        private WorksetId mWorksetId;
        private EpisodeId mLastDataModificationDate;
        private bool mIsDeleted;

        /// <param name="permElemId">The associated permissions element ID.</param>
        /// <param name="permInfo">The associated permissions element data.</param>
        /// <param name="worksetId">The unique ID of the associated workset element within the model.</param>
        public WorksetPermissionRecord(PermissionId permElemId, PermissionInfo permInfo, WorksetId worksetId, EpisodeId lastDataModificationDate, bool isDeleted)
        {
            // The permission record is built from the id and info passed in, while worksetId is
            // cloned so later changes by the caller do not reach this record; a null worksetId
            // throws here.
            mPermRcd = new PermissionRecord(permElemId, permInfo);
            
            mWorksetId = worksetId.Clone() as WorksetId;

            mLastDataModificationDate = lastDataModificationDate;

            mIsDeleted = isDeleted;
        }

        /// <summary>
        /// Copy constructor behind Clone: the permission record is rebuilt through its own copy
        /// constructor and the workset id is cloned, while the episode id and IsDeleted are
        /// assigned as they are.
        /// </summary>
        public WorksetPermissionRecord(WorksetPermissionRecord permRd)
        {
            mPermRcd = new PermissionRecord(permRd.mPermRcd);
            mWorksetId = permRd.WorksetId.Clone() as WorksetId;
            mLastDataModificationDate = permRd.mLastDataModificationDate;
            mIsDeleted = permRd.IsDeleted;
        }

        public WorksetPermissionRecord()
        {
            // Defaults to a workset-typed permission id and info, an empty WorksetId and
            // EpisodeId.Invalid, giving a blank record that deserialize can fill from a stream.
            mPermRcd = new PermissionRecord((PermissionId) new WorksetPermissionId(), (PermissionInfo) new WorksetPermissionInfo());
            
            mWorksetId = new WorksetId();

            mLastDataModificationDate = EpisodeId.Invalid;

            mIsDeleted = false;
        }

        public WorksetPermissionId WorksetPermissionId
        {
            // The as cast returns null when the record was built with a PermissionId of another
            // type.
            get { return mPermRcd.PermElementId as WorksetPermissionId; }
        }

        public WorksetId WorksetId
        {
            get { return mWorksetId; }
        }

        public EpisodeId LastDataModificationDate
        {
            get { return mLastDataModificationDate; }
        }

        /// <summary>
        /// Only IsDeleted can change after construction; the other parts have no setters.
        /// </summary>
        public bool IsDeleted { get { return mIsDeleted; } set { mIsDeleted = value; } }

        public PermissionRecord PermissionRecord { get { return mPermRcd; } }

        public bool isValid()
        {
            // Valid only when both the workset id and the permission record report valid; the date
            // and the deleted flag are not checked.
            return (mWorksetId.isValid() && mPermRcd.isValid());
        }

        public override string ToString()
        {
            return String.Format("WorksetPermissionRecord({0},{1},{2})", mPermRcd.ToString(), mWorksetId.ToString(), mLastDataModificationDate.asInteger());
        }

        public virtual void serialize(BinaryWriter writer)
        {
            // Field order here must match deserialize exactly; IsDeleted is not written, so a
            // deserialized record keeps whatever IsDeleted it already had.
            mPermRcd.serialize(writer);
            mWorksetId.serialize(writer);
            mLastDataModificationDate.serialize(writer);
        }

        public virtual void deserialize(BinaryReader reader)
        {
            // Reads into the existing objects in the same order serialize wrote them.
            mPermRcd.deserialize(reader);
            mWorksetId.deserialize(reader);
            mLastDataModificationDate.deserialize(reader);
        }

        public int CompareTo(WorksetPermissionRecord other)
        {
            // Any record sorts after null; otherwise the order follows the permission record
            // alone, and workset id, date and deleted flag play no part.
            if (object.ReferenceEquals(other, null)) return 1;
            return mPermRcd.CompareTo(other.mPermRcd);
        }

        public override bool Equals(Object obj)
        {
            WorksetPermissionRecord rhs = obj as WorksetPermissionRecord;
            // Equality needs a non-null WorksetPermissionRecord with an equal permission record
            // and workset id; the date and IsDeleted are ignored.
            return !object.ReferenceEquals(rhs, null) && mPermRcd.Equals(rhs.mPermRcd) && mWorksetId.Equals(rhs.mWorksetId);
        }

        public override int GetHashCode()
        {
            // Hashes the same two fields Equals uses, so equal records hash alike; unchecked lets
            // the product wrap on overflow, e.g. part hashes 2 and 5 give 2*31+5 = 67.
            return unchecked(mPermRcd.GetHashCode() * 31 + mWorksetId.GetHashCode());
        }

        public object Clone()
        {
            return new WorksetPermissionRecord(this);
        }
    }

    [DataContract(Name = "PermissionsOperationReqs", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class PermissionsOperationReqs
    {
        /// <summary>
        /// DataMember sits on the private fields, so the data contract serializer reads and writes
        /// these fields directly and the wrapper properties below are not serialized on their own.
        /// </summary>
        [DataMember(Name = "ElementsToBorrow")]
        private ICollection<KingElementSnapshot> mElementsToBorrow;

        [DataMember(Name = "ElementsToSelfBorrow")]
        private ICollection<KingElementSnapshot> mElementsToSelfBorrow;

        [DataMember(Name = "ElementsToRelinquish")]
        private ICollection<KingElementSnapshot> mElementsToRelinquish;

        [DataMember(Name = "WorksetsToAcquire")]
        private ICollection<WorksetPermissionId> mWorksetsToAcquire;

        [DataMember(Name = "WorksetsToRelinquish")]
        private ICollection<WorksetPermissionId> mWorksetsToRelinquish;

        [DataMember(Name = "RequestsToGrant")]
        private IList<GrantOrDenyRequest> mRequestsToGrant;

        [DataMember(Name = "RequestsToDeny")]
        private IList<GrantOrDenyRequest> mRequestsToDeny;

        [DataMember(Name = "ToPlaceRequest")]
        private bool mToPlaceRequest;

        [DataMember(Name = "ToRemoveAllPermissions")]
        private bool mToRemoveAllPermissions;

        [DataMember(Name = "UserCount")]
        private int mUserCount;

        /// <summary>
        /// Leaves every collection null, both flags false and UserCount 0, so a list that is never
        /// set stays null rather than empty.
        /// </summary>
        public PermissionsOperationReqs()
        { }
        public ICollection<KingElementSnapshot> ElementsToBorrow
        {
            get { return mElementsToBorrow; }
            set { mElementsToBorrow = value; }
        }
        public ICollection<KingElementSnapshot> ElementsToSelfBorrow
        {
            get { return mElementsToSelfBorrow; }
            set { mElementsToSelfBorrow = value; }
        }
        public ICollection<KingElementSnapshot> ElementsToRelinquish
        {
            get { return mElementsToRelinquish; }
            set { mElementsToRelinquish = value; }
        }
        public ICollection<WorksetPermissionId> WorksetsToAcquire
        {
            get { return mWorksetsToAcquire; }
            set { mWorksetsToAcquire = value; }
        }
        public ICollection<WorksetPermissionId> WorksetsToRelinquish
        {
            get { return mWorksetsToRelinquish; }
            set { mWorksetsToRelinquish = value; }
        }
        public IList<GrantOrDenyRequest> RequestsToGrant
        {
            get { return mRequestsToGrant; }
            set { mRequestsToGrant = value; }
        }
        public IList<GrantOrDenyRequest> RequestsToDeny
        {
            get { return mRequestsToDeny; }
            set { mRequestsToDeny = value; }
        }
        public bool ToPlaceRequest
        {
            get { return mToPlaceRequest; }
            set { mToPlaceRequest = value; }
        }
        public bool ToRemoveAllPermissions
        {
            get { return mToRemoveAllPermissions; }
            set { mToRemoveAllPermissions = value; }
        }
        public int UserCount
        {
            get { return mUserCount; }
            set { mUserCount = value; }
        }
    }

    [DataContract(Name = "ModelDataResourceMetadata", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ModelDataResourceMetadata
    {
        /// <summary>
        /// The private setter still lets the data contract serializer fill the value on
        /// deserialization, while callers can set it only through the constructor.
        /// </summary>
        [DataMember(Name = "ResourceSize")]
        public ulong ResourceSize
        {
            get;
            private set;
        }

        public ModelDataResourceMetadata(ulong resourceSize)
        {
            ResourceSize = resourceSize;
        }
    }
}
