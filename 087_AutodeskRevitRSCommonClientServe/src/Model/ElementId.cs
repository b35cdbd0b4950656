using System.IO;
using System.Runtime.Serialization;
using System;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// This class is used to represent Element IDs, which are both consistent
    /// across API and Revit, and across branches.  They are obtained from 
    /// Element::GetId().
    /// </summary>
    [DataContract(
    Name = "ElementId",
    Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ElementId : ISerializableData, IComparable<ElementId>, ICloneable
    {

        #region Class data

        //
        // Values that represent invalid and first element ids.
        //
        public const int invalidId = -1;
        public const int firstId = 0;

        //
        // Id internal representation.
        //
        [DataMember(Name = "Id")]
        private int mId = ElementId.invalidId;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor, which sets the ID to an invalid value.
        /// </summary>
        public ElementId()
            : this(ElementId.invalidId)
        {
        }

        /// <summary>
        /// Constructor which sets the ID to a specified value.
        /// </summary>
        public ElementId(int id)
        {
            // Any integer is accepted here; validity is decided later by isValid, which treats
            // every negative value as invalid.
            mId = id;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        public ElementId(ElementId elemId)
            : this(elemId.mId)
        {
        }

        #endregion

        #region Class methods

        /// <summary>
        /// Invalid element Id.
        /// </summary>
        public static ElementId Invalid { get { return ElementId.sInvalid; } }

        /// <summary>
        /// Returns the internal value as an integer.
        /// </summary>
        public int asInteger()
        {
            return mId;
        }

        /// <summary>
        /// Returns true if the internal ID has a valid value (greater than or equal to zero).
        /// </summary>
        /// <returns></returns>
        public bool isValid()
        {
            // Zero is the first valid id, so invalidId and every other negative value report
            // false.
            return mId >= ElementId.firstId;
        }


        public override string ToString()
        {
            return "ElementId" + mId;
        }

        #endregion


        #region ISerializableData Members

        /// <summary>
        /// Serializes this instance to the provided BinaryWriter.
        /// </summary>
        public void serialize(BinaryWriter writer)
        {
            // Writes exactly four bytes; deserialize must read the same Int32 in the same position
            // of the stream.
            writer.Write(mId);
        }

        /// <summary>
        /// Deserializes this instance from the provided BinaryReader.
        /// </summary>
        public void deserialize(BinaryReader reader)
        {
            mId = reader.ReadInt32();
        }

        #endregion

        #region IComparable<ElementId> Members

        public override bool Equals(Object obj)
        {
            ElementId other = obj as ElementId;
            // Two ids are equal only when both hold the same integer; a null or any non-ElementId
            // object compares unequal.
            return (ReferenceEquals(other, null) ? false : mId.Equals(other.mId));
        }

        public override int GetHashCode()
        {
            // The id itself is the hash, so ids that are Equals always share a hash code.
            return mId;
        }

        public int CompareTo(ElementId other)
        {
            // A null other sorts before this instance. The subtraction can overflow for ids far
            // apart in sign, for example int.MaxValue minus invalidId.
            return (ReferenceEquals(other, null) ? 1 : mId - other.mId);
        }

        #endregion
        #region ICloneable Members

        public object Clone()
        {
            // Produces a separate instance with the same id, so changing the clone leaves this one
            // untouched.
            return new ElementId(asInteger());
        }

        #endregion

        #region Private data

        // Static member to hold the single ElementId.Invalid instance
        private static ElementId sInvalid = new ElementId(ElementId.invalidId);

        #endregion
    }


}
