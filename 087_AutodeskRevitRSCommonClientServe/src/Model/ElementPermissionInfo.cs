using System;
using System.Runtime.Serialization;
using System.IO;
using System.Security.Permissions;
using System.Security;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Autodesk.Revit.RevitServer.DataContract.Model.ElementPermissionInfo class.
    /// This class defines the element permission information based on user.
    /// A stream of Permission information array for all users is embeded in data file.
    /// </summary>
    [DataContract(Name = "ElementPermissionInfo", Namespace = DataContract.Model.GlobalConstants.DataContractNamespace)]
    public class ElementPermissionInfo : PermissionInfo, IComparable<ElementPermissionInfo>
    {
        /// <summary>
        /// The grant episode is the one field this type adds to the user-based base info.
        /// </summary>
        [DataMember(Name = "GrantDate")]
        private EpisodeId mGrantDate;

        /// <summary>
        /// Construct a elemenet PermissionInfo
        /// </summary>
        /// <param name="userId">User Id</param>
        /// <param name="grantDate">Episode Id</param>
        public ElementPermissionInfo(UserId userId, EpisodeId grantDate)
            : base(userId)
        {
            mGrantDate = grantDate;
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        /// <param name="permInfo"></param>
        public ElementPermissionInfo(ElementPermissionInfo permInfo)
            : base(permInfo)
        {
            mGrantDate = permInfo.mGrantDate;
        }

        /// <summary>
        /// Constructor required for data operation
        /// </summary>
        public ElementPermissionInfo()
        {
            // The parameterless form exists for deserialization and starts with an invalid grant
            // episode, so isValid fails until one is read.
            mGrantDate = EpisodeId.Invalid;
        }

        #region extensions from PermissionInfo
        /// <summary>
        /// validation check
        /// </summary>
        /// <returns></returns>
        public override bool isValid()
        {
            // Valid only when both the base user data and the grant episode are valid.
            return base.isValid() && mGrantDate.isValid();
        }

        /// <summary>
        /// override ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return String.Format("ElementPermissionsInfo({0},{1})", mUserId.ToString(), mGrantDate.ToString());
        }
        #endregion

        #region accessors
        /// <summary>
        /// Overriden GrantDate accessor
        /// </summary>
        public override EpisodeId GrantDate
        {
            get { return mGrantDate; }
            set { mGrantDate = value; }
        }
        #endregion

        #region overrides from PermissionInfo
        /// <summary>
        /// overrided serialize
        /// </summary>
        /// <param name="writer"></param>
        public override void serialize(BinaryWriter writer)
        {
            // The grant episode is written before the base fields, and deserialize reads them in
            // the same order; swapping either side breaks the binary layout.
            mGrantDate.serialize(writer);
            base.serialize(writer);
        }

        /// <summary>
        /// overrided deserialize
        /// </summary>
        /// <param name="reader"></param>
        public override void deserialize(BinaryReader reader)
        {
            mGrantDate.deserialize(reader);
            base.deserialize(reader);
        }

        #endregion

        #region implicit interface IComparable<ElementPermissionInfo>
        /// <summary>
        /// Implicit interface From IComparable<ElementPermissionInfo>
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public int CompareTo(ElementPermissionInfo other)
        {
            if (Object.ReferenceEquals(other, null))
                return 1;
            // first compare counts, then the sets
            int baseCompareCount = base.CompareTo(other);
            // The base comparison decides first; the grant episode only breaks ties.
            if (baseCompareCount != 0)
                return baseCompareCount;
            // the rest of the key data has EpisodeId embedded.
            return mGrantDate.CompareTo(other.GrantDate);
        }

        /// <summary>
        /// override the base
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override int CompareTo(PermissionInfo other)
        {
            if (Object.ReferenceEquals(other, null))
                return 1;

            ElementPermissionInfo derivedOther = other as ElementPermissionInfo;
            // Any other PermissionInfo kind is compared on the base fields alone.
            if (!Object.ReferenceEquals(derivedOther, null))
                return CompareTo(derivedOther);
            else
                return base.CompareTo(other);
        }

        /// <summary>
        /// Implicit interface from Object
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            ElementPermissionInfo other = obj as ElementPermissionInfo;
            if (Object.ReferenceEquals(other, null))
                return false;

            // Equality also needs a matching grant episode, while the hash uses only the base
            // fields, which keeps equal objects on equal hashes.
            return base.Equals(other) && mGrantDate.Equals(other.mGrantDate);
        }

        /// <summary>
        /// Implicit interface from Object
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            // Two infos that differ only in grant episode share a hash code but are not equal.
            return base.GetHashCode();
        }
        #endregion

        #region implements from PermissionInfo
        /// <summary>
        /// clone method
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            return new ElementPermissionInfo(this);
        }
        #endregion
    }
}
