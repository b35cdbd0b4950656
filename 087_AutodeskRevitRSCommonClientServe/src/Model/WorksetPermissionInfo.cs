using System;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Permissions information contained onWorkset level
    /// </summary>
    [DataContract(Name = "WorksetPermissionInfo", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class WorksetPermissionInfo : PermissionInfo, IComparable<WorksetPermissionInfo>
    {
        /// <summary>
        /// Initializes a new instance of the WorksetPermissionInfo class.
        /// </summary>
        public WorksetPermissionInfo(UserId owner) : base(owner) { }

        /// <summary>
        /// Initializes a new instance of the WorksetPermissionInfo class. Copy constructor.
        /// </summary>
        /// <param name="permInfo">The WorksetPermissionInfo to copy.</param>
        public WorksetPermissionInfo(WorksetPermissionInfo permInfo) : base(permInfo) { }

        /// <summary>
        /// Owner stays unassigned until set or deserialized.
        /// </summary>
        public WorksetPermissionInfo() { }

        /// <summary>
        /// Workset permissions carry no grant date; both reading and setting throw, so callers must
        /// check the type first.
        /// </summary>
        public override EpisodeId GrantDate
        {
            get
            {
                throw new NotSupportedException();
            }

            set
            {
                throw new NotSupportedException();
            }
        }

        public override string ToString()
        {
            // No separator is added between the prefix and the owner text.
            return "WorksetPermissionInfo"+ mUserId.ToString();
        }

        /// <summary>
        /// Compares this permission with another workset permission.
        /// </summary>
        /// <param name="other">The permission to compare with this permission.</param>
        /// <returns>The result of comparing the owners of both permissions.</returns>
        public int CompareTo(WorksetPermissionInfo other)
        {
            if (ReferenceEquals(other, null))
            {
                return 1;
            }
            return base.CompareTo(other);
        }

        /// <summary>
        /// Workset permissions compare by owner only, the same as the base order.
        /// </summary>
        public override int CompareTo(PermissionInfo other)
        {
            if (ReferenceEquals(other, null))
            {
                return 1;
            }

            var wsPermInfo = other as WorksetPermissionInfo;
            if (!ReferenceEquals(wsPermInfo, null))
            {
                return CompareTo(wsPermInfo);
            }
            return base.CompareTo(other);
        }

        public override bool Equals(Object obj)
        {
            var wsPermInfo = obj as WorksetPermissionInfo;
            // Only another WorksetPermissionInfo can be equal, even when an
            // ElementPermissionInfoExt has the same owner.
            return ReferenceEquals(wsPermInfo, null) ? false : base.Equals(wsPermInfo);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override Object Clone()
        {
            return new WorksetPermissionInfo(this);
        }
    }
}
