/*
 * Adds a grant EpisodeId and a modifier UserId to the owner held by PermissionInfo. Binary
 * serialization writes the grant date, then the base owner, then the modifier, and deserialize
 * reads them in the same order, so the two methods must change together. Ordering compares the
 * owner, then the grant date, then the modifier. Equality checks all three, but the hash uses only
 * the owner, so objects that are equal always hash alike.
 */
using System;
using System.IO;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// A class containing information about permissions on specific elements.
    /// </summary>
    [DataContract(Name = "ElementPermissionInfoExt", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ElementPermissionInfoExt : PermissionInfo, IComparable<ElementPermissionInfoExt>
    {
        #region Fields

        /// <summary>
        /// This is the second sort key, after the owner, and it is the only field of this class
        /// that isValid checks.
        /// </summary>
        [DataMember(Name = "GrantDate")]
        private EpisodeId mGrantDate;
        /// <summary>
        /// The modifier is compared last and is not part of isValid.
        /// </summary>
        [DataMember(Name = "Modifier")]
        private UserId mModifier;

        #endregion

        #region Contructors

        /// <summary>
        /// A parameterized constructor.
        /// </summary>
        /// <param name="grantDate">An EpisodeId for the grant date.</param>
        /// <param name="owner">A UserId for the owner of the permission.</param>
        /// <param name="modifier">A UserId for the modifier of the permission.</param>
        public ElementPermissionInfoExt(EpisodeId grantDate, UserId owner, UserId modifier)
            : base(owner)
        {
            mGrantDate = grantDate;
            mModifier = modifier;
        }

        /// <summary>
        /// A copy constructor.
        /// </summary>
        /// <param name="elemPermInfo">An ElementPermissionInfoExt to copy</param>
        public ElementPermissionInfoExt(ElementPermissionInfoExt elemPermInfo)
            : base(elemPermInfo)
        {
            // EpisodeId is a struct, so the copy gets its own grant-date value.
            mGrantDate = elemPermInfo.mGrantDate;
            mModifier = elemPermInfo.mModifier;
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ElementPermissionInfoExt()
        {
            // The grant date starts as EpisodeId.Invalid (-1), so isValid returns false until it
            // is set or deserialized.
            mGrantDate = EpisodeId.Invalid;
            mModifier = UserId.Unassigned;
        }

        #endregion

        #region Properties

        /// <summary>
        /// An EpisodeId, which allows the data source to identify the last transaction
        /// executed by a real-time user.
        /// </summary>
        public override EpisodeId GrantDate
        {
            get { return mGrantDate; }
            set { mGrantDate = value; }
        }

        /// <summary>
        /// The modifier of this element permission info.
        /// </summary>
        public UserId Modifier
        {
            get { return mModifier; }
            set { mModifier = value; }
        }
        #endregion

        #region Methods

        public override bool isValid()
        {
            // A valid grant date is either 0 or above, or the deleted marker. The modifier is not
            // checked.
            return mGrantDate.isValid() && base.isValid();
        }

        public override void serialize(BinaryWriter writer)
        {
            // This order is the wire layout, and deserialize must read in exactly the same
            // sequence.
            mGrantDate.serialize(writer);
            base.serialize(writer);
            mModifier.serialize(writer);
        }

        public override void deserialize(BinaryReader reader)
        {
            // mGrantDate is a struct field, so calling deserialize on it updates the stored value
            // in place.
            mGrantDate.deserialize(reader);
            base.deserialize(reader);
            mModifier.deserialize(reader);
        }

        public override int CompareTo(PermissionInfo other)
        {
            if (ReferenceEquals(other, null))
            {
                return 1;
            }

            // When the other object is also an ElementPermissionInfoExt, all three keys are
            // compared. Any other PermissionInfo, such as a WorksetPermissionInfo, is compared by
            // owner only.
            var elemPermInfo = other as ElementPermissionInfoExt;
            if (!ReferenceEquals(elemPermInfo, null))
            {
                return CompareTo(elemPermInfo);
            }
            return base.CompareTo(other);
        }

        public int CompareTo(ElementPermissionInfoExt otherElemPermInfo)
        {
            if (ReferenceEquals(otherElemPermInfo, null))
            {
                return 1;
            }

            // Ties on owner fall to the grant date, which EpisodeId compares by difference. For
            // example, 5 against 3 gives 2, so this object sorts after the other.
            int comparison = base.CompareTo(otherElemPermInfo);

            if (comparison == 0)
            {
                comparison = mGrantDate.CompareTo(otherElemPermInfo.mGrantDate);
                if (comparison == 0)
                {
                    comparison = mModifier.CompareTo(otherElemPermInfo.mModifier);
                }
            }

            return comparison;
        }

        public override Boolean Equals(Object obj)
        {
            var otherElemPermInfo = obj as ElementPermissionInfoExt;
            // base.Equals compares only the owners, so the grant date and modifier are checked
            // here. Any object that is not an ElementPermissionInfoExt is unequal.
            return ReferenceEquals(otherElemPermInfo, null) ? false :
                   base.Equals(otherElemPermInfo) && 
                   (mGrantDate.Equals(otherElemPermInfo.mGrantDate)) &&
                   (mModifier.Equals(otherElemPermInfo.mModifier));
        }

        public override Int32 GetHashCode()
        {
            // Hashing by owner alone stays consistent with Equals, because equal objects always
            // share an owner.
            return base.GetHashCode();
        }

        public override Object Clone()
        {
            // The copy constructor carries over the owner, grant date and modifier.
            return new ElementPermissionInfoExt(this);
        }

        public override string ToString()
        {
            return string.Format("ElementPermissionsInfoExt({0}, {1}, {2})", mGrantDate.ToString(), Owner.ToString(), mModifier.ToString());
        }
        #endregion
    }
}
