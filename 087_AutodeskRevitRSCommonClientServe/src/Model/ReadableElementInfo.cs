/*
 * Records the element id, workset id and owning user id of one element. The triple moves either
 * through the DataContract attributes or through the binary serialize and deserialize methods.
 * Both binary methods handle the fields in the same fixed order: ElementId, then WorksetId, then
 * owner. A change to one method must be mirrored in the other. Equality, ordering and hashing all
 * build on the members' own Equals, CompareTo and GetHashCode.
 */
using System.IO;
using System;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    [DataContract(
        Name = "ReadableElementInfo",
        Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ReadableElementInfo : ISerializableData, IComparable<ReadableElementInfo>, ICloneable
    {
        #region Class data

        [DataMember(Name = "ElementId")]
        private ElementId mElementId;

        [DataMember(Name = "WorksetId")]
        private WorksetId mWorksetId;

        [DataMember(Name = "OwnerId")]
        private UserId mOwnerId;

        #endregion

        #region Constructors

        /// <summary>
        /// Starts with fresh member objects. Deserialize needs them, because it reads into the
        /// existing members instead of creating new ones.
        /// </summary>
        public ReadableElementInfo() : this(new ElementId(), new WorksetId(), new UserId()) { }
        public ReadableElementInfo(ElementId elementId, WorksetId worksetId, UserId userId)
        {
            mElementId = elementId;
            mWorksetId = worksetId;
            mOwnerId = userId;
        }

        #endregion

        #region Class methods

        public ElementId ElementId { get { return mElementId; } set { mElementId = value; } }
        public WorksetId WorksetId { get { return mWorksetId; } set { mWorksetId = value; } }
        public UserId UserId { get { return mOwnerId; } set { mOwnerId = value; } }

        public override String ToString()
        {
            return String.Format("ReadableElementInfo ({0}, {1}, {2})", ElementId.ToString(), WorksetId.ToString(), UserId.ToString());
        }

        #endregion

        #region ISerializableData Members

        public void serialize(BinaryWriter writer)
        {
            mElementId.serialize(writer);
            mWorksetId.serialize(writer);
            mOwnerId.serialize(writer);
        }

        public void deserialize(BinaryReader reader)
        {
            mElementId.deserialize(reader);
            mWorksetId.deserialize(reader);
            mOwnerId.deserialize(reader);
        }

        #endregion

        #region IComparable<ElementId> Members

        /// <summary>
        /// Sorts by element id, and falls back to workset id and then user id only on ties. A null
        /// argument counts as smaller, so this instance compares greater.
        /// </summary>
        public int CompareTo(ReadableElementInfo other)
        {
            if (ReferenceEquals(other, null))
            {
                return 1;
            }

            int cmp = this.ElementId.CompareTo(other.ElementId);
            if (cmp == 0)
            {
                cmp = this.WorksetId.CompareTo(other.WorksetId);
                if (cmp == 0)
                {
                    cmp = this.UserId.CompareTo(other.UserId);
                }
            }
            return cmp;
        }

        public override bool Equals(Object obj)
        {
            ReadableElementInfo other = obj as ReadableElementInfo;
            return (ReferenceEquals(other, null) ? false :
                this.ElementId.Equals(other.ElementId) && this.WorksetId.Equals(other.WorksetId) && this.mOwnerId.Equals(other.mOwnerId));
        }

        public override int GetHashCode()
        {
            // Only the element id feeds the hash. Equal infos still hash alike, while infos that
            // differ only in workset or owner share a bucket.
            return (this.ElementId.GetHashCode());
        }

        #endregion
        #region ICloneable Members

        public object Clone()
        {
            // Each member goes through its copy constructor, so the clone gets its own ElementId
            // instead of sharing this one.
            return new ReadableElementInfo(new ElementId(this.ElementId), new WorksetId(this.WorksetId), new UserId(this.UserId));
        }

        #endregion

    }
}
