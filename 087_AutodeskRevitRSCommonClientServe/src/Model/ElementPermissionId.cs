/*
 * Identifies an element permission by pairing an OriginalElementId with the GUID held by the
 * PermissionId base. Both parts take part throughout. Binary serialization writes the element id
 * first and then the base fields, ordering compares the element id before the base, and equality
 * and hashing combine both. The hash is computed once and then cached in a field.
 */
using System;
using System.Runtime.Serialization;
using System.IO;

using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;



namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    [DataContract(Name = "ElementPermissionId",
                  Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ElementPermissionId : PermissionId, IComparable<ElementPermissionId>
    {
        [DataMember(Name = "OriginalElementId")]
        private OriginalElementId mOriginalElementId;
        /// <summary>
        /// Cached hash where 0 means not yet computed, so a hash that really comes out as 0 is
        /// computed again on every call.
        /// </summary>
        private int mHashCode = 0;

        public ElementPermissionId(GUIDValue guid, OriginalElementId originalElementId)
            : base(guid)
        {
            mOriginalElementId = originalElementId;
        }

        public ElementPermissionId(ElementPermissionId elemId)
            : base(elemId.mGuid)
        {
            mOriginalElementId = elemId.mOriginalElementId;
        }

        /// <summary>
        /// Starts from GUIDValue.Invalid and OriginalElementId.Invalid; PermissionsUpdatesExt
        /// builds such empty instances and then fills them through deserialize.
        /// </summary>
        public ElementPermissionId() : base(GUIDValue.Invalid)
        {
            mOriginalElementId = OriginalElementId.Invalid;
        }

        public void assign(ElementPermissionId other)
        {
            this.GUIDValue = other.GUIDValue;
            mOriginalElementId = other.mOriginalElementId;
        }

        public override bool isValid()
        {
            return (base.isValid() && mOriginalElementId.isValid());
        }

        public override string ToString()
        {
            return string.Format("ElementPermissionId({0},{1})",
                mOriginalElementId.ToString(),
                base.ToString());
        }
        public OriginalElementId OriginalElementId
        {
            get
            {
                return mOriginalElementId;
            }
        }
        public override void serialize(BinaryWriter writer)
        {
            mOriginalElementId.serialize(writer);
            base.serialize(writer);
        }

        /// <summary>
        /// Must read in the same order serialize writes: element id first, then the base fields.
        /// </summary>
        public override void deserialize(BinaryReader reader)
        {
            mOriginalElementId.deserialize(reader);
            base.deserialize(reader);
        }

        public int CompareTo(ElementPermissionId other)
        {
            if (ReferenceEquals(other, null))
            {
                return 1;
            }
            // Orders by element id first; the base comparison only breaks ties between equal
            // element ids.
            int result = mOriginalElementId.CompareTo(other.mOriginalElementId);
            if (result != 0)
            {
                return result;
            }
            return base.CompareTo(other);
        }

        public override int CompareTo(PermissionId other)
        {
            if (ReferenceEquals(other, null))
            {
                return 1;
            }
            // When other is a different PermissionId subtype, the base comparison decides alone
            // and the element id is ignored.
            ElementPermissionId otherElementId = other as ElementPermissionId;
            if (!ReferenceEquals(otherElementId, null))
            {
                return CompareTo(otherElementId);
            }
            return base.CompareTo(other);
        }

        public override bool Equals(object obj)
        {
            ElementPermissionId otherId = obj as ElementPermissionId;
            return (!ReferenceEquals(otherId, null)
                    && mOriginalElementId.Equals(otherId.mOriginalElementId)
                    && base.Equals(otherId));
        }

        public override int GetHashCode()
        {
            if (mHashCode == 0)
            {
                int hash = base.GetHashCode();
                int origId = mOriginalElementId.GetHashCode();
                // Pairs the two values in the manner of a Cantor pairing. For example, a base hash
                // of 3 and an element hash of 4 give h = 7, then 7 * 8 / 2 + 4 = 32, and the Int64
                // hash of 32 is 32.
                Int64 h = hash + origId;
                h = h * (h + 1) / 2 + origId;
                mHashCode = h.GetHashCode();
            }
            return mHashCode;
        }

        public override object Clone()
        {
            return new ElementPermissionId(this);
        }
    }
}
