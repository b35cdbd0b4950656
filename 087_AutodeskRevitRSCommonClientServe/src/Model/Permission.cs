/*
 * Defines identifiers for permission elements that wrap a single GUIDValue and delegate
 * serialization, validity, ordering, equality and hashing entirely to it. The abstract base holds
 * the GUID and the shared logic, and WorksetElementId is the concrete form that adds copying,
 * assignment and a typed Clone. Two ids with the same GUID compare as equal in ordering. Equality
 * also checks the runtime type, so a WorksetElementId never equals an object of another type.
 */
using System;
using System.Runtime.Serialization;
using System.IO;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /******************* PermissionElementId ***********************/
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "PermissionElementId", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public abstract class PermissionElementId : Autodesk.Revit.RS.Common.ClientServer.DataContract.Model.ISerializableData, IComparable<PermissionElementId>, ICloneable
    {
        /// <summary>
        /// The only state of any id; the data contract serializes it under the name "Guid", and
        /// every comparison, hash and binary form below reads from it.
        /// </summary>
        [DataMember(Name = "Guid")]
        protected GUIDValue mGuid;

        public abstract Object Clone(); 

        protected PermissionElementId(GUIDValue guid)
        {
            mGuid = guid;
        }

        //Do not used the base construct to construct the object, because the virtual Clone() needs its derived 
        //to return the accurate type of clone object.
        protected PermissionElementId(PermissionElementId permElemId):this(permElemId.mGuid)
        {
        }


        /// <summary>
        /// Starts from GUIDValue.Invalid so an id built without arguments holds a defined value
        /// until the setter, assign or deserialize replaces it.
        /// </summary>
        protected PermissionElementId(): this(GUIDValue.Invalid)
        {
        }

        public GUIDValue GUIDValue
        {
            get { return mGuid; }
            set { mGuid = value; }
        }

        public override String ToString()
        {
            return "PermissionElementId" + mGuid.ToString();
        }

        public virtual Boolean isValid()
        {
            return mGuid.isValid();
        }

        /// <summary>
        /// The binary form is exactly the GUID's own, so serialize and deserialize must stay in
        /// step with each other.
        /// </summary>
        public virtual void serialize(BinaryWriter writer)
        {
            mGuid.serialize(writer);
        }

        public virtual void deserialize(BinaryReader reader)
        {
            mGuid.deserialize(reader);
        }

        public virtual int CompareTo(PermissionElementId other)
        {
            // A null argument sorts before any instance, so a non-null id always compares as
            // greater than null.
            if (Object.ReferenceEquals(other, null))
            {
                return 1;
            }
            return mGuid.CompareTo(other.GUIDValue);
        }

        public override Boolean Equals(global::System.Object obj)
        {
            PermissionElementId guid = obj as PermissionElementId;
            // Returns false for null or for any object that is not a PermissionElementId.
            if (Object.ReferenceEquals(guid, null))
            {
                return false;
            }
            return mGuid.Equals(guid.mGuid);
        }

        public override int GetHashCode()
        {
            // Hashes the same GUID that Equals compares, so equal ids land in the same hash
            // bucket.
            return mGuid.GetHashCode();
        }
    }

    /******************* PermissionElementId ***********************/

    /******************* WorksetElementId ***********************/
    [global::System.Runtime.Serialization.DataContractAttribute(Name = "WorksetElementId", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class WorksetElementId : PermissionElementId, IComparable<WorksetElementId>
    {
        public WorksetElementId(GUIDValue guid)
            : base(guid)
        {
        }

        public WorksetElementId(WorksetElementId elemId)
            : base(elemId.mGuid)
        {
        }
        public WorksetElementId()
        {
        }

        public void assign(WorksetElementId other)
        {
            this.GUIDValue = other.GUIDValue;
        }

        public int CompareTo(WorksetElementId other)
        {
            if (Object.ReferenceEquals(other, null))
            {
                return 1;
            }
            return base.CompareTo(other);
        }

        /// <summary>
        /// Sends WorksetElementId arguments to the typed overload. Both paths end in the same GUID
        /// comparison, so the result does not depend on which overload is called.
        /// </summary>
        public override int CompareTo(PermissionElementId other)
        {
            if (Object.ReferenceEquals(other, null))
            {
                return 1;
            }
            WorksetElementId ae = other as WorksetElementId;
            if (!Object.ReferenceEquals(ae, null))
            {
                return CompareTo(ae);
            }
            return base.CompareTo(other);
        }

        public override Boolean Equals(global::System.Object obj)
        {
            // Equality requires a WorksetElementId, so an id of another derived type with the same
            // GUID is not equal.
            WorksetElementId guid = obj as WorksetElementId;
            if (Object.ReferenceEquals(guid, null))
            {
                return false;
            }
            return base.Equals(guid);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        public override String ToString()
        {
            // With a GUID that prints as g, this gives "WorksetElementId(PermissionElementId" + g
            // + ")", because the base text is nested inside.
            return string.Format("WorksetElementId({0})", base.ToString());
        }

        public override Object Clone()
        {
            return new WorksetElementId(this);
        }


    }
    /******************* WorksetElementId ***********************/
}
