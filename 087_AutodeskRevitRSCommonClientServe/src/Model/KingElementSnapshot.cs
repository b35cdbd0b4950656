using System; // For IComparable
using System.IO;
using System.Runtime.Serialization;
namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Implement the concept of a snapshot of a king element.
    /// </summary>
    [DataContract(
        Name = "KingElementSnapshot",
        Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class KingElementSnapshot : IComparable<KingElementSnapshot>, ISerializableData
    {
        /// <summary>
        /// Constructs a KingElementSnapshot instance.
        /// </summary>
        /// <param name="kingElementPermId">King element permission id</param>
        /// <param name="elementId">Element id</param>
        public KingElementSnapshot(ElementPermissionId kingElementPermId, ElementId elementId)
        {
            // Both ids are cloned so the snapshot owns its own copies.
            mElementPermId = kingElementPermId.Clone() as ElementPermissionId;
            mElementId = elementId.Clone() as ElementId;
        }

        /// <summary>
        /// Constructs a KingElementSnapshot instance.
        /// </summary>
        /// <param name="kingElementPermId">King element permission id</param>
        public KingElementSnapshot(ElementPermissionId kingElementPermId)
        {
            mElementPermId = kingElementPermId.Clone() as ElementPermissionId;
            // Without an element id, a fresh default ElementId is used.
            mElementId = new ElementId();
        }

        /// <summary>
        /// Empty KingElementSnapshot constructor for serialization
        /// </summary>
        public KingElementSnapshot()
        {
            mElementPermId = new ElementPermissionId();
            mElementId = new ElementId();
        }

        /// <summary>
        /// Element Permission Id
        /// </summary>
        public ElementPermissionId KingElementPermId
        {
            get {return mElementPermId; }
        }
        /// <summary>
        /// Element Id
        /// </summary>
        public ElementId ElementId
        {
            get { return mElementId; }
        }

        /// <summary>
        /// Method to convert a KingElementSnapshot instance to a string.
        /// </summary>
        /// <returns>String representation of this KingElementSnapshot</returns>
        public override string ToString()
        {
            return String.Format("KingElementSnapshot({0},{1})", mElementPermId.ToString(), mElementId.ToString());
        }

        #region IComparable<KingElementSnapshot> Members

        /// <summary>
        /// Compare a KingElementSnapshot instance with another KingElementSnapshot instance.
        /// </summary>
        /// <param name="other">Another KingElementSnapshot object</param>
        /// <returns>Negative if less than, 0 if equal to, positive if >greater than.</returns>
        public int CompareTo(KingElementSnapshot other)
        {
            if (object.ReferenceEquals(other, null)) { return 1; }

            // Ordered by king element permission id, then by element id on ties.
            int ret = mElementPermId.CompareTo(other.mElementPermId);
            if ( ret == 0 )
            {
                ret = mElementId.CompareTo(other.mElementId);
            }
            return ret;
        }

        /// <summary>
        /// Override for the equal check.
        /// </summary>
        /// <param name="obj">Object to compare with.</param>
        /// <returns>True if equal, false otherwise.</returns>
        public override bool Equals(object obj)
        {
            KingElementSnapshot kes = obj as KingElementSnapshot;
            return ((!object.ReferenceEquals(kes, null)) && 
                    (mElementPermId.Equals(kes.mElementPermId)) &&
                    (mElementId.Equals(kes.mElementId))
                   );
        }

        /// <summary>
        /// Override for GetHashCode.
        /// </summary>
        /// <returns>Hash code of GUID value.</returns>
        public override int GetHashCode()
        {
            // Only the permission id is hashed; snapshots differing only by element id share a
            // hash but are not equal.
            return mElementPermId.GetHashCode();
        }
        #endregion
        #region Serialization/Deserialization APIs

        /// <summary>
        /// Serialize instance into a stream
        /// </summary>
        /// <param name="writer">writer object</param>
        public void serialize(BinaryWriter writer)
        {
            mElementPermId.serialize(writer);
            mElementId.serialize(writer);
        }

        /// <summary>
        /// Initialize this instance from stream
        /// </summary>
        /// <param name="reader">reader object</param>
        public void deserialize(BinaryReader reader)
        {
            mElementPermId.deserialize(reader);
            mElementId.deserialize(reader);
        }
        #endregion
        #region Data Members
        [DataMember(Name = "KingElementPermId")]
        private ElementPermissionId mElementPermId;
        [DataMember(Name = "ElementId")]
        private ElementId mElementId;
        #endregion
    } // End class KingElementSnapshot
}
