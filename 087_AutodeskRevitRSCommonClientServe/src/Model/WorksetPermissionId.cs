using System;
using System.Security.Permissions;
using System.Security;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Autodesk.Revit.RevitServer.WebClient.WorksetPermissionId class.
    /// This class is used to id a workset permission
    /// </summary>
    [DataContract(Name = "WorksetPermissionId", Namespace = DataContract.Model.GlobalConstants.DataContractNamespace)]
    public class WorksetPermissionId : PermissionId, IComparable<WorksetPermissionId>
    {
        /// <summary>
        /// One shared instance backs Invalid, so assign or a GUIDValue setter called on it changes
        /// what every caller sees.
        /// </summary>
        private static WorksetPermissionId sInvalid = new WorksetPermissionId(GUIDValue.Invalid);

        /// <summary>
        /// Invalid workset permission
        /// </summary>
        public static WorksetPermissionId Invalid
        { 
          get 
          {
            return sInvalid;
          }
        }

        /// <summary>
        /// Workset permission sid validation
        /// </summary>
        /// <returns></returns>
        public static bool isValid(WorksetPermissionId worksetPermissionId)
        {
          // A null argument throws here; it is not treated as invalid.
          return worksetPermissionId.GUIDValue.isValid();
        }

        #region constructors
        /// <summary>
        /// Constructor to create a workset permission id from a guid
        /// </summary>
        /// <param name="guid"></param>
        public WorksetPermissionId(GUIDValue guid)
            : base(guid)
        {
        }

        /// <summary>
        /// Copy constructor
        /// </summary>
        /// <param name="elemId"></param>
        public WorksetPermissionId(WorksetPermissionId elemId)
            : base(elemId.mGuid)
        {
        }

        /// <summary>
        /// Default constructor, creates a invalid uuid
        /// </summary>
        public WorksetPermissionId()
        {
        }

        /// <summary>
        /// Implicit assignment operator between ElementPermissionId
        /// </summary>
        /// <param name="other"></param>
        public void assign(WorksetPermissionId other)
        {
            // Only the guid is copied; the value is shared, not cloned.
            GUIDValue = other.GUIDValue;
        }

        #endregion

        #region interfaces from IComparable<ElementPermissionId>

        /// <summary>
        /// Implicit ElementPermissionId equality interface
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public int CompareTo(WorksetPermissionId other)
        {
            if (Object.ReferenceEquals(other, null))
                return 1;

            // Both sides are workset ids here, so the order comes only from the base guid
            // comparison.
            return base.CompareTo(other);
        }

        #endregion

        #region overrides from Object

        /// <summary>
        /// Implicit ElementPermissionId equality override
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public override int CompareTo(PermissionId other)
        {
            // A null other sorts before this instance.
            if (Object.ReferenceEquals(other, null))
                return 1;

            WorksetPermissionId derivedOther = other as WorksetPermissionId;

            // Another workset id goes through the typed overload; any other PermissionId kind is
            // compared by guid alone, so ids of different kinds with the same guid compare as 0.
            if (!Object.ReferenceEquals(derivedOther, null))
                return CompareTo(derivedOther);

            return base.CompareTo(other);
        }

        /// <summary>
        /// ElementPermissionId equality override
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override bool Equals(object obj)
        {
            // Unlike CompareTo, equality also needs the other side to be a WorksetPermissionId, so
            // mixed kinds with the same guid are never equal.
            WorksetPermissionId other = obj as WorksetPermissionId;
            if (Object.ReferenceEquals(other, null))
                return false;
            return base.Equals(other);
        }

        /// <summary>
        /// ElementPermissionId hash code override
        /// </summary>
        /// <returns></returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        #endregion

        /// <summary>
        /// ToString is overriden
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return string.Format("WorksetPermissionId({0})", base.ToString());
        }

        /// <summary>
        /// clone method
        /// </summary>
        /// <returns></returns>
        public override object Clone()
        {
            // The clone gets the same guid value through the copy constructor.
            return new WorksetPermissionId(this);
        }
    }
}
