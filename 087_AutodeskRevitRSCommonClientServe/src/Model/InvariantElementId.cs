/*
 * Identifies an element by a GUID kept in the PermissionElementId base together with an
 * OriginalElementId, and gives the pair value behaviour for validity, ordering, equality, hashing,
 * cloning and binary storage. Its binary form writes the original id before the base data, and
 * reading must follow the same order.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.IO;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    [DataContract(Name = "InvariantElementId", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class InvariantElementId : PermissionElementId, IComparable<InvariantElementId>
    {
        [DataMember(Name = "OriginalElementId")]
        private OriginalElementId mOriginalElementId;

        public InvariantElementId(GUIDValue guid, OriginalElementId originalElementId)
            : base(guid)
        {
            mOriginalElementId = originalElementId;
        }

        public InvariantElementId(InvariantElementId elemId)
            : base(elemId.mGuid)
        {
            mOriginalElementId = elemId.mOriginalElementId;
        }

        /// <summary>
        /// Builds an invalid placeholder. The readers in CompressionUtil create one per item and
        /// then fill it through deserialize.
        /// </summary>
        public InvariantElementId()
            : base(GUIDValue.Invalid)
        {
            mOriginalElementId = OriginalElementId.Invalid;
        }

        public void assign(InvariantElementId other)
        {
            this.GUIDValue = other.GUIDValue;
            mOriginalElementId = other.mOriginalElementId;
        }

        /// <summary>
        /// Requires both halves to be valid, so the placeholder from the parameterless constructor
        /// fails this check.
        /// </summary>
        public override bool isValid()
        {
            return base.isValid() && mOriginalElementId.isValid();
        }

        public override string ToString()
        {
            return string.Format("InvariantElementId({0},{1})", mOriginalElementId.ToString(), base.ToString());
        }

        public OriginalElementId OriginalElementId
        {
            get
            {
                return mOriginalElementId;
            }
            set
            {
                mOriginalElementId = value;
            }
        }

        /// <summary>
        /// The original id goes first and the base data second. deserialize reads in the same
        /// order, and changing either side alone would misread every stored id.
        /// </summary>
        public override void serialize(BinaryWriter writer)
        {
            mOriginalElementId.serialize(writer);
            base.serialize(writer);
        }

        public override void deserialize(BinaryReader reader)
        {
            mOriginalElementId.deserialize(reader);
            base.deserialize(reader);
        }

        /// <summary>
        /// Sorts by original id and falls back to the base comparison only on a tie. Any instance
        /// sorts after null.
        /// </summary>
        public int CompareTo(InvariantElementId other)
        {
            if (Object.ReferenceEquals(other, null))
            {
                return 1;
            }
            int idCompare = mOriginalElementId.CompareTo(other.mOriginalElementId);
            if (idCompare != 0)
            {
                return idCompare;
            }
            return base.CompareTo(other);
        }

        /// <summary>
        /// Against a plain PermissionElementId only the base part is compared, so the original id
        /// plays no part in that ordering.
        /// </summary>
        public override int CompareTo(PermissionElementId other)
        {
            if (Object.ReferenceEquals(other, null))
            {
                return 1;
            }
            InvariantElementId otherInvariantElemId = other as InvariantElementId;
            if (!Object.ReferenceEquals(otherInvariantElemId, null))
            {
                return CompareTo(otherInvariantElemId);
            }
            return base.CompareTo(other);
        }

        /// <summary>
        /// A plain PermissionElementId never equals an InvariantElementId, even when it has the
        /// same GUID.
        /// </summary>
        public override bool Equals(object obj)
        {
            InvariantElementId otherInvariantElemId = obj as InvariantElementId;
            return (!Object.ReferenceEquals(otherInvariantElemId, null)
                && this.mOriginalElementId.Equals(otherInvariantElemId.mOriginalElementId)
                && base.Equals(otherInvariantElemId));
        }

        /// <summary>
        /// Hashes the base part only, so ids that differ just in their original id share a hash and
        /// are told apart by Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
        
        public override object Clone()
        {
            return new InvariantElementId(this);
        }
    }
}
