using System;
using System.Security.Permissions;
using System.Security;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Autodesk.Revit.RevitServer.WebClient.PermissionsIdentity class.
    /// </summary>
    [DataContract(Name = "PermissionsIdentity", Namespace = DataContract.Model.GlobalConstants.DataContractNamespace)]
    public class PermissionsIdentity : IComparable<PermissionsIdentity>, ISerializableData
    {
        [DataMember(Name = "IdentityGuid")]
        private GUIDValue mIdentityGUID;

        #region constructors

        /// <summary>
        /// Default constructor, creates an invalid identity
        /// </summary>
        public PermissionsIdentity()
        {
            // The default identity uses GUIDValue.Invalid.
            mIdentityGUID = GUIDValue.Invalid;
        }

        /// <summary>
        /// Constructor to create a given identity
        /// </summary>
        /// <param name="identityGUID"></param>
        public PermissionsIdentity(GUIDValue identityGUID)
        {
            mIdentityGUID = identityGUID;
        }
        #endregion

        /// <summary>
        /// IdentityGUID accessor
        /// </summary>
        public GUIDValue IdentityGUID
        {
            get { return mIdentityGUID; }
        }

        /// <summary>
        /// the well known identity used in such places as testing against MDB 2011
        /// </summary>
        public static PermissionsIdentity PermissionsIdentityFor2011
        {
            // A fixed identity, so every call returns an equal value but a new object.
            get { return new PermissionsIdentity(new GUIDValue(new Guid("20112011-2011-2011-2011-201120112011"))); }
        }

        /// <summary>
        /// a new permissions identity
        /// </summary>
        public static PermissionsIdentity NewPermissionsIdentity
        {
            // Each read gives a different, newly generated identity.
            get { return new PermissionsIdentity(new GUIDValue(global::System.Guid.NewGuid())); }
        }

        #region interfaces from IComparable
        /// <summary>
        /// comparison interface
        /// </summary>
        /// <param name="otherPermsId">the PermissionsIdentity to be compared with</param>
        /// <returns>0 if equal, 1 if bigger, -1 if smaller</returns>
        public int CompareTo(PermissionsIdentity otherPermsId)
        {
            if (Object.ReferenceEquals(otherPermsId, null))
                return 1;
            // Order and equality depend only on the identity guid.
            return mIdentityGUID.CompareTo(otherPermsId.mIdentityGUID);
        }
        #endregion

        #region overrides from Object
        /// <summary>
        /// compare
        /// </summary>
        /// <param name="obj">the object to be compared with</param>
        /// <returns>true if equal, false if unequal</returns>
        public override bool Equals(object obj)
        {
            PermissionsIdentity other = obj as PermissionsIdentity;
            if (Object.ReferenceEquals(other, null))
                return false;
            return mIdentityGUID.Equals(other.mIdentityGUID);
        }

        /// <summary>
        /// hash code
        /// </summary>
        /// <returns>the hash code</returns>
        public override int GetHashCode()
        {
            return mIdentityGUID.GetHashCode();
        }

        /// <summary>
        /// string
        /// </summary>
        /// <returns>string representation of an identity</returns>
        public override string ToString()
        {
            return String.Format("PermissionsIdentity({0})", mIdentityGUID.ToString());
        }
        #endregion

        #region from ISerializableData

        /// <summary>
        /// serialize
        /// </summary>
        /// <param name="writer">write the identity</param>
        public virtual void serialize(global::System.IO.BinaryWriter writer)
        {
            // Only the guid is written and read back, into the existing value.
            mIdentityGUID.serialize(writer);
        }

        /// <summary>
        /// deserialize
        /// </summary>
        /// <param name="reader">read the identity</param>
        public virtual void deserialize(global::System.IO.BinaryReader reader)
        {
            mIdentityGUID.deserialize(reader);
        }
        #endregion
    }
}
