using System;
using System.IO;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Autodesk.Revit.RevitServer.DataContract.Model.PermissionId base class.
    /// This class is base class to ID a permission, 
    /// </summary>
    [DataContract(Name = "PermissionId", Namespace = DataContract.Model.GlobalConstants.DataContractNamespace)]
    public abstract class PermissionId : ISerializableData, IComparable<PermissionId>, ICloneable, IValidationCheck
    {
        /// <summary>
        /// the GUID string for this element
        /// </summary>
        [DataMember(Name = "Guid")]
        protected GUIDValue mGuid;

        /// <summary>
        /// clone method
        /// </summary>
        /// <returns></returns>
        public abstract object Clone();

        /// <summary>
        /// constructor to create a permission id from a guid
        /// </summary>
        /// <param name="guid"></param>
        protected PermissionId(GUIDValue guid)
        {
            // The guid is stored as given, with no copy.
            mGuid = guid;
        }

        /// <summary>
        /// constructor, creates a invalid permission id
        /// </summary>
        protected PermissionId()
            : this(GUIDValue.Invalid)
        {
        }

        #region accessors
        /// <summary>
        /// the guid
        /// </summary>
        public GUIDValue GUIDValue
        {
            get { return mGuid; }
            set { mGuid = value; }
        }
        #endregion

        #region overrides from Object

        /// <summary>
        /// the new ToString method
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return "PermissionId" + mGuid.ToString();
        }

        #endregion

        #region from IValidationCheck
        /// <summary>
        /// check if it is valid
        /// </summary>
        /// <returns></returns>
        public virtual bool isValid()
        {
            return mGuid.isValid();
        }

        #endregion

        #region from ISerializableData
        /// <summary>
        /// serialize to the writer
        /// </summary>
        public virtual void serialize(BinaryWriter writer)
        {
            // Only the guid is written; derived types that add fields must write them in their own
            // override.
            mGuid.serialize(writer);
        }

        /// <summary>
        /// deserialize from the reader
        /// </summary>
        public virtual void deserialize(BinaryReader reader)
        {
            mGuid.deserialize(reader);
        }
        #endregion

        #region interfaces from IComparable<ElementPermissionId>

        /// <summary>
        /// Explicit PermissionId equality interface
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public virtual int CompareTo(PermissionId other)
        {
            if (Object.ReferenceEquals(other, null))
                return 1;

            // Only the guid decides the order, whatever the derived type of either side.
            return mGuid.CompareTo(other.GUIDValue);
        }

        /// <summary>
        /// Implicit PermissionId equality override
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            PermissionId other = obj as PermissionId;
            if (Object.ReferenceEquals(other, null))
                return false;
            // Any two PermissionId subclasses with equal guids are equal here; derived overrides
            // add the type check.
            return mGuid.Equals(other.mGuid);
        }

        /// <summary>
        /// PermissionId hash code override
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return mGuid.GetHashCode();
        }
        #endregion
    }
}
