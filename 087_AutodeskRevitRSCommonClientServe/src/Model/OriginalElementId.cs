using System.IO;
using System;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// This class represents Element IDs valid within Revit and used when passing check out
    /// information and checking permissions.
    /// </summary>
    [DataContract(
        Name = "OriginalElementId",
        Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public struct OriginalElementId : ISerializableData, IComparable<OriginalElementId>
    {

        #region Class data

        //
        // Values that represent invalid and first element ids.
        //
        public const int invalidId = -1;
        public const int firstId = 0;

        //
        // Original Id internal representation.
        //
        [DataMember(Name = "Id")]
        private int mId;

        #endregion

        #region Constructors

        /// <summary>
        /// Initialization OriginalElementId to a known value.
        /// </summary>
        public OriginalElementId(int id)
        {
            // Value type: a default-constructed instance holds 0, which is valid, not invalidId.
            mId = id;
        }

        #endregion

        #region Class methods

        /// <summary>
        /// Invalid element id.
        /// </summary>
        public static OriginalElementId Invalid { get { return sInvalid; } }

        /// <summary>
        /// Converts the internal value into an integer.
        /// </summary>
        public int asInteger()
        {
            return mId;
        }

        /// <summary>
        /// Check if the id is valid.
        /// </summary>
        /// <returns></returns>
        public bool isValid()
        {
            // Zero is the first valid id; invalidId (-1) and every other negative value report
            // false.
            return mId >= OriginalElementId.firstId;
        }

        /// <summary>
        /// Convert to a string containing type name and ID value.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return "OriginalElementId" + mId;
        }

        #endregion

        #region ISerializableData Members

        /// <summary>
        /// Serialize this instance to the specified BinaryWriter.
        /// </summary>
        public void serialize(BinaryWriter writer)
        {
            // Four-byte Int32, matching what deserialize reads back.
            writer.Write(mId);
        }

        /// <summary>
        /// Deserialize this instance from the specified BinaryReader.
        /// </summary>
        public void deserialize(BinaryReader reader)
        {
            mId = reader.ReadInt32();
        }

        #endregion

        #region IComparable<OriginalElementId> Members

        /// <summary>
        /// Compare two OriginalElementId instances.
        /// </summary>
        public override bool Equals(Object obj)
        {
            if (obj is OriginalElementId)
            {
                OriginalElementId rhs = (OriginalElementId)obj;
                // A boxed struct is never a null reference, so after the type check only the
                // integer comparison decides the result.
                return (ReferenceEquals(rhs, null) ? false : mId.Equals(rhs.mId));
            }
            return false;
        }

        /// <summary>
        /// Get 32-bit hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            // The id itself is the hash, so equal ids always hash alike.
            return mId;
        }

        /// <summary>
        /// Compare this instance with another instance.
        /// </summary>
        /// <returns></returns>
        public int CompareTo(OriginalElementId other)
        {
            // A struct argument is never null, so the result is the subtraction, which can
            // overflow when the ids are far apart.
            return (ReferenceEquals(other, null) ? 1 : mId - other.mId);
        }

        #endregion

        #region Private data

        // Static member to hold the single OriginalElementId.Invalid instance
        private static OriginalElementId sInvalid = new OriginalElementId(OriginalElementId.invalidId);

        #endregion

    }
}
