using System;
using System.IO;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// An abstract base class of permission info.
    /// </summary>
    [DataContract(Name = "PermissionInfo", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public abstract class PermissionInfo : ISerializableData, IComparable<PermissionInfo>, ICloneable
    {
        #region Fields

        /// <summary>
        /// Protected so subclasses can serialize and print the owner; derived classes serialize
        /// their own fields around it.
        /// </summary>
        [DataMember(Name = "UserId")]
        protected UserId mUserId;

        #endregion

        #region Constructors

        /// <summary>
        /// The constructor to construct the member variable.
        /// </summary>
        /// <param name="owner">The owner of this info.</param>
        protected PermissionInfo(UserId owner)
        {
            mUserId = owner;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="permInfo">Derived class of permission info.</param>
        protected PermissionInfo(PermissionInfo permInfo) : this(permInfo.mUserId) { }

        /// <summary>
        /// Used by derived default constructors, leaving the owner unassigned until set or
        /// deserialized.
        /// </summary>
        protected PermissionInfo() : this(UserId.Unassigned) { }

        #endregion

        #region Properties

        /// <summary>
        /// The information about when the permission was granted.
        /// </summary>
        public abstract EpisodeId GrantDate { get; set; }

        /// <summary>
        /// The information about the information holder.
        /// </summary>
        public UserId Owner
        {
            get { return mUserId; }
            set { mUserId = value; }
        }

        #endregion

        #region Methods

        public abstract object Clone();

        /// <summary>
        /// Check whether or not this data is valid.
        /// </summary>
        /// <returns>True if this data is valid.</returns>
        public virtual bool isValid()
        {
            // Only the owner decides validity here; subclasses add their own checks.
            return mUserId.isValid();
        }

        public virtual void serialize(BinaryWriter writer)
        {
            mUserId.serialize(writer);
        }

        public virtual void deserialize(BinaryReader reader)
        {
            mUserId.deserialize(reader);
        }

        /// <summary>
        /// Base order compares owners only; subclasses refine ties when both sides are their own
        /// type.
        /// </summary>
        public virtual int CompareTo(PermissionInfo other)
        {
            if (ReferenceEquals(other, null))
            {
                return 1;
            }
            return mUserId.CompareTo(other.mUserId);
        }

        public override bool Equals(object obj)
        {
            var target = obj as PermissionInfo;
            return ReferenceEquals(target, null) ? false : mUserId.Equals(target.mUserId);
        }

        public override int GetHashCode()
        {
            return mUserId.GetHashCode();
        }

        #endregion
    }
}
