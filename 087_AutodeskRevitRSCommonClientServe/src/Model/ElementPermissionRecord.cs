using System.Runtime.Serialization; // For IExtensibleDataObject
using System; // For ICloneable
using System.IO; // For I/O interface
namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Implement the concept of ElementPermissionRecord
    /// </summary>
    public class ElementPermissionRecord : ISerializableData, ICloneable, IValidationCheck
    {
        private PermissionRecord mPermRecord;
        private WorksetPermissionId mWorksetPermissionId;
        private EpisodeId mCreationDate;

        /// <summary>
        /// Constructs a ElementPermissionRecord instance.
        /// </summary>
        /// <param name="permElemId">Permission element Id</param>
        /// <param name="permInfo">Permission information</param>
        /// <param name="creationDate">Creation date</param>
        /// <param name="worksetPermissionId">The workset that contains this element</param>
        public ElementPermissionRecord(PermissionId permElemId, PermissionInfo permInfo, WorksetPermissionId worksetPermissionId, EpisodeId creationDate)
        {
            mPermRecord = new PermissionRecord(permElemId, permInfo);
            // The workset id is cloned while creationDate is kept by reference.
            mWorksetPermissionId = worksetPermissionId.Clone() as WorksetPermissionId;
            mCreationDate = creationDate;
        }

        /// <summary>
        /// Constructs a ElementPermissionRecord instance.
        /// </summary>
        /// <param name="permRd">ElementPermissionRecord</param>
        public ElementPermissionRecord(ElementPermissionRecord permRd)
        {
            mPermRecord = new PermissionRecord(permRd.mPermRecord);
            mWorksetPermissionId = permRd.WorksetPermissionId.Clone() as WorksetPermissionId;
            // The creation date is shared with the source record, not cloned.
            mCreationDate = permRd.mCreationDate;
        }

        /// <summary>
        /// Empty PermissionRecord constructor for serialization
        /// </summary>
        public ElementPermissionRecord()
        {
            // Templates for deserialize, which reads into these members rather than replacing
            // them.
            mPermRecord = new PermissionRecord( new ElementPermissionId(), new ElementPermissionInfoExt() );
            mWorksetPermissionId = new WorksetPermissionId();
            mCreationDate = EpisodeId.Invalid;
        }

        /// <summary>
        /// Obtain the element permission Id
        /// </summary>
        public ElementPermissionId ElementPermissionId
        {
            // Null if the record holds a permission id that is not an ElementPermissionId.
            get { return mPermRecord.PermElementId as ElementPermissionId; }
        }

        /// <summary>
        /// Gets the workset permission id
        /// </summary>
        public WorksetPermissionId WorksetPermissionId
        {
            get { return mWorksetPermissionId; }
        }

        /// <summary>
        /// Obtain the permission element Id
        /// </summary>
        public PermissionRecord PermissionRecord
        {
            get { return mPermRecord; }
        }

        /// <summary>
        /// Obtain the creation date
        /// </summary>
        public EpisodeId CreationDate
        {
            get { return mCreationDate; }
        }

        #region IValidationCheck Members

        /// <summary>
        /// Check the validity of a ElementPermissionRecord instance.
        /// </summary>
        /// <returns>True if valid, false otherwise.</returns>
        public bool isValid()
        {
            // Don't need to check the validity of the episode ids because a Invalid episode id is a valid id for local episode
            return mWorksetPermissionId.isValid() && mPermRecord.isValid();
        }
        #endregion
        #region Serialization/Deserialization APIs

        /// <summary>
        /// Method to convert a ElementPermissionRecord instance to a string.
        /// </summary>
        /// <returns>String representation of this ElementPermissionRecord</returns> 
        public override string ToString()
        {
            return String.Format("ElementPermissionRecord({0},{1},{2})", mPermRecord.ToString(), mWorksetPermissionId.ToString(), mCreationDate.asInteger());
        }

        /// <summary>
        /// Serialize instance into a stream
        /// </summary>
        /// <param name="writer">writer object</param>
        public virtual void serialize(BinaryWriter writer)
        {
            // Wire order is permission record, workset id, creation date; deserialize mirrors it.
            mPermRecord.serialize(writer);
            mWorksetPermissionId.serialize(writer);
            mCreationDate.serialize(writer);
        }

        /// <summary>
        /// Initialize this instance from stream
        /// </summary>
        /// <param name="reader">reader object</param>
        public virtual void deserialize(BinaryReader reader)
        {
            mPermRecord.deserialize(reader);
            mWorksetPermissionId.deserialize(reader);
            mCreationDate.deserialize(reader);
        }

        /// <summary>
        /// Compare a ElementPermissionRecord instance with another ElementPermissionRecord instance.
        /// </summary>
        /// <param name="other">Another PermissionRecord object</param>
        /// <returns>Negative if less than, 0 if equal to, positive if >greater than.</returns>
        public int CompareTo(ElementPermissionRecord other)
        {
            if (object.ReferenceEquals(other, null)) { return 1; }
            // Ordering uses only the permission record, which itself compares only ids, so it can
            // report 0 for records that Equals treats as different.
            return mPermRecord.CompareTo(other.mPermRecord);
        }

        /// <summary>
        /// Override for the equal check.
        /// </summary>
        /// <param name="obj">Object to compare with.</param>
        /// <returns>True if equal, false otherwise.</returns>
        public override bool Equals(object obj)
        {
            ElementPermissionRecord permRec = obj as ElementPermissionRecord;
            // Equality ignores the creation date but includes the workset id.
            return ((!object.ReferenceEquals(permRec, null)) && (mPermRecord.Equals(permRec.mPermRecord)) && (mWorksetPermissionId.Equals(permRec.mWorksetPermissionId)));
        }

        /// <summary>
        /// Override for GetHashCode.
        /// </summary>
        /// <returns>Hash code of GUID value.</returns>
        public override int GetHashCode()
        {
            return mPermRecord.GetHashCode();
        }
        #endregion
        #region ICloneable Members

        /// <summary>
        /// Makes a deep copy of this ElementPermissionRecord object.
        /// </summary>
        /// <returns>Deep copy of this ElementPermissionId object.</returns>
        public object Clone()
        {
            return new ElementPermissionRecord(this);
        }
        #endregion

        /// <summary>
        /// Is this a 'central only copy' of a deleted element. In this case,
        /// it is not an element any more, so the PermissionRecord is used to store this property.
        /// </summary>
        /// <returns></returns>
        public bool isDeleted()
        {
            // A record marks a deleted element by carrying the special deleted-from-central
            // episode as its grant date.
            return PermissionRecord.PermInfo.GrantDate.Equals(EpisodeId.DeletedFromCentralEpisodeId);
        }
    }
}
