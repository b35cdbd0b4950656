using System;
using System.IO;
using System.Runtime.Serialization;
namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Implement the concept of PermissionRecord, used in determining permissions updates.
    /// </summary>
    [DataContract(
        Name = "PermissionRecord",
        Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    [KnownType(typeof(ElementPermissionId))]
    [KnownType(typeof(ElementPermissionInfoExt))]
    [KnownType(typeof(ElementPermissionInfo))]
    [KnownType(typeof(WorksetPermissionId))]
    [KnownType(typeof(WorksetPermissionInfo))]
    public class PermissionRecord : ISerializableData, IComparable<PermissionRecord>, ICloneable
    {
    #region Data Structure
        /// <summary>
        /// Constructs a PermissionRecord instance.
        /// </summary>
        /// <param name="permElemId">Permission element Id</param>
        /// <param name="permInfo">Permission information</param>
        public PermissionRecord(PermissionId permElemId, PermissionInfo permInfo)
        {
            // Both parts are cloned, so the record never shares the caller's id or info objects.
            mPermId = permElemId.Clone() as PermissionId;
            mPermInfo = permInfo.Clone() as PermissionInfo;
        }

        /// <summary>
        /// Constructs a PermissionRecord instance.
        /// </summary>
        /// <param name="permRd">PermissionRecord</param>
        public PermissionRecord(PermissionRecord permRd)
        {
            mPermId = permRd.mPermId.Clone() as PermissionId;
            mPermInfo = permRd.mPermInfo.Clone() as PermissionInfo;
        }

        /// <summary>
        /// Permission element Id
        /// </summary>
        public PermissionId PermElementId
        {
            get { return mPermId; }
        }

        /// <summary>
        /// Permission information
        /// </summary>
        public PermissionInfo PermInfo
        {
            // The setter also clones, so later changes to the assigned value do not reach this
            // record.
            set { mPermInfo = value.Clone() as PermissionInfo; }
            get { return mPermInfo; }
        }

        /// <summary>
        /// Check the validity of a PermissionRecord instance.
        /// </summary>
        /// <returns>True if valid, false otherwise.</returns>
        public bool isValid()
        {
            return mPermId.isValid() && mPermInfo.isValid();
        }

        /// <summary>
        /// Method to convert a PermissionRecord instance to a string.
        /// </summary>
        /// <returns>String representation of this PermissionRecord</returns> 
        public override string ToString()
        {
            return String.Format("PermissionRecord({0},{1})", mPermId.ToString(), mPermInfo.ToString());
        }

        /// <summary>
        /// Serialize instance into a stream
        /// </summary>
        /// <param name="writer">writer object</param>
        public void serialize(BinaryWriter writer)
        {
            mPermId.serialize(writer);
            mPermInfo.serialize(writer);
        }

        /// <summary>
        /// Initialize this instance from stream
        /// </summary>
        /// <param name="reader">reader object</param>
        public void deserialize(BinaryReader reader)
        {
            // Reads into the current id and info objects, whose concrete types decide the format
            // read; callers must build the record with matching templates.
            mPermId.deserialize(reader);
            mPermInfo.deserialize(reader);
        }

        /// <summary>
        /// Compare a PermissionRecord instance with another PermissionRecord instance.
        /// </summary>
        /// <param name="other">Another PermissionRecord object</param>
        /// <returns>Negative if less than, 0 if equal to, positive if >greater than.</returns>
        public int CompareTo(PermissionRecord other)
        {
            if (object.ReferenceEquals(other, null)) { return 1; }
            // Ordering is by id alone, while Equals also compares the info; two records with one
            // id compare as 0 yet may be unequal.
            return mPermId.CompareTo(other.PermElementId);
        }

        /// <summary>
        /// Override for the equal check.
        /// </summary>
        /// <param name="obj">Object to compare with.</param>
        /// <returns>True if equal, false otherwise.</returns>
        public override bool Equals(object obj)
        {
            PermissionRecord permRec = obj as PermissionRecord;
            return ((!object.ReferenceEquals(permRec, null)) && 
                    (mPermId.Equals(permRec.mPermId)) &&
                    (mPermInfo.Equals(permRec.mPermInfo)));
        }

        /// <summary>
        /// Override for GetHashCode.
        /// </summary>
        /// <returns>Hash code of GUID value.</returns>
        public override int GetHashCode()
        {
            // Hash uses the id only, which agrees with Equals since equal records have equal ids.
            return mPermId.GetHashCode();
        }

        /// <summary>
        /// Make a deep copy of this object.
        /// </summary>
        /// <returns>Deep copy.</returns>
        public object Clone()
        {
            return new PermissionRecord(this);
        }

        /// <summary>
        /// Is this a 'central only copy' of a deleted element. In this case,
        /// it is not an element any more, so the mPermInfo is used to store this property.
        /// </summary>
        /// <returns></returns>
        public bool isDeleted()
        {
            return PermInfo.GrantDate.Equals(EpisodeId.DeletedFromCentralEpisodeId);
        }

        #region Data Members
        [DataMember(Name = "PermElemId")]
        private PermissionId mPermId;
        [DataMember(Name = "PermInfo")]
        private PermissionInfo mPermInfo;
        #endregion
        #endregion
    } // End class PermissionRecord
}
