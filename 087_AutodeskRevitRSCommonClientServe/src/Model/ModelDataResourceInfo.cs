using System; // For IComparable
using System.IO; // For I/O interface
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Data Contract for a model data resource together with its revision.
    /// </summary>
    [DataContract(Name = "ModelDataResourceInfo", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ModelDataResourceInfo : ISerializableData, IComparable<ModelDataResourceInfo>
    {
        /// <summary>
        /// Constructs a ModelDataResourceInfo instance.
        /// </summary>
        /// <param name="resId">The resource id.</param>
        /// <param name="revision">The resource revision.</param>
        public ModelDataResourceInfo(ModelDataResourceId resId, uint revision)
        {
            ResourceId = resId;
            Revision = revision;
        }

        #region Members
        /// <summary>
        /// The resource id.
        /// </summary>
        [DataMember(Name = "ResourceId")]
        public ModelDataResourceId ResourceId { get; private set; }

        /// <summary>
        /// The resource revision.
        /// </summary>
        [DataMember(Name = "Revision")]
        public uint Revision { get; private set; }
        #endregion

        #region ISerializableData Members
        /// <summary>
        /// Serialize this data into a binary stream.
        /// </summary>
        /// <param name="writer">The writer to write this object into.</param>
        public virtual void serialize(BinaryWriter writer)
        {
            // Wire order is resource id then Revision as a 4-byte unsigned integer; deserialize
            // reads in this order.
            ResourceId.serialize(writer);
            writer.Write(Revision);
        }

        /// <summary>
        /// Deserialize this data from a binary stream.
        /// </summary>
        /// <param name="reader">The reader to initialize this object from.</param>
        public virtual void deserialize(BinaryReader reader)
        {
            ResourceId.deserialize(reader);
            Revision = reader.ReadUInt32();
        }
        #endregion

        #region IComparable<ModelDataResourceInfo> Members
        /// <summary>
        /// Compare by resource id, then by revision.
        /// </summary>
        /// <param name="other">Another ModelDataResourceInfo object</param>
        /// <returns>Negative if less than, 0 if equal to, positive if greater than.</returns>
        public virtual int CompareTo(ModelDataResourceInfo other)
        {
            // A null argument sorts first. Ordering is by resource id, with Revision only breaking
            // ties, e.g. same id with revisions 3 and 5 gives a negative result.
            if (object.ReferenceEquals(other, null)) { return 1; }

            int ret = ResourceId.CompareTo(other.ResourceId);
            if (ret == 0)
            {
                ret = Revision.CompareTo(other.Revision);
            }
            return ret;
        }
        #endregion

        /// <summary>
        /// Override for the equal check.
        /// </summary>
        /// <param name="obj">Object to compare with.</param>
        /// <returns>True if equal, false otherwise.</returns>
        public override bool Equals(object obj)
        {
            ModelDataResourceInfo info = obj as ModelDataResourceInfo;
            return ((!object.ReferenceEquals(info, null)) &&
                    (ResourceId.Equals(info.ResourceId)) &&
                    (Revision.Equals(info.Revision)));
        }

        /// <summary>
        /// Override for GetHashCode.
        /// </summary>
        /// <returns>Hash code of the resource id.</returns>
        public override int GetHashCode()
        {
            // Only the resource id is hashed, so revisions of one resource share a hash code;
            // Equals still tells them apart by Revision.
            return ResourceId.GetHashCode();
        }

        /// <summary>
        /// Method to convert a ModelDataResourceInfo instance to a string.
        /// </summary>
        /// <returns>String representation of this ModelDataResourceInfo</returns>
        public override string ToString()
        {
            return String.Format("ModelDataResourceInfo({0}, Revision={1})", ResourceId.ToString(), Revision);
        }
    } // End class ModelDataResourceInfo
}
