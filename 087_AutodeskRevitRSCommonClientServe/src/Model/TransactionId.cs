using System;
using System.IO;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// A client specifies the ID of the transaction to be approved.
    /// </summary>
    [DataContract(Name = "TransactionId", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class TransactionId : ISerializableData, IComparable<TransactionId>
    {
        /// <summary>
        /// Ids from zero upward are valid; any negative id, not only -1, fails isValid.
        /// </summary>
        private const Int32 firstId = 0;
        private const Int32 invalidId = -1;

        /// <summary>
        /// This constructor constructs an valid ID value for locker and checkout.
        /// </summary>
        /// <param name="id">The id.</param>
        public TransactionId(Int32 id)
        {
            mId = id;
        }

        /// <summary>
        /// Copies only the integer, so the new id shares no state with the source; a null source
        /// throws.
        /// </summary>
        public TransactionId(TransactionId transId) : this(transId.mId) { }

        /// <summary>
        /// Gets the ID of the first transaction.
        /// </summary>
        public static TransactionId First { get { return new TransactionId(firstId); } }

        /// <summary>
        /// Gets the invalid id.
        /// </summary>
        public static TransactionId Invalid { get { return sInvalid; } }

        /// <summary>
        /// Gets integer id.
        /// </summary>
        /// <returns>The id as integer.</returns>
        public Int32 asInteger()
        {
            return mId;
        }

        /// <summary>
        /// Indicate whether the TransactionId is valid.
        /// </summary>
        /// <returns>True if the TransactionId is valid.</returns>
        public Boolean isValid()
        {
            return mId >= firstId;
        }

        public void serialize(BinaryWriter writer)
        {
            // Writes exactly four bytes; deserialize must read the same Int32 back in the same
            // place in the stream.
            writer.Write(mId);
        }

        public void deserialize(BinaryReader reader)
        {
            mId = reader.ReadInt32();
        }

        #region IComparable<TransactionId>

        /// <summary>
        /// A method to compare it with another TransactionId.
        /// The method returns an integer, which is less than 0 if this object is smaller than the other one.
        /// The return value is 0 if they are equal to each other. The result is bigger than 0 if this object is greater.
        /// </summary>
        /// <param name="otherTransId">The other TransactionId to compare.</param>
        /// <returns>
        /// The integer to differentiate which object is greater.
        /// </returns>
        public int CompareTo(TransactionId otherTransId)
        {
            if (ReferenceEquals(otherTransId, null))
            {
                return 1;
            }

            // Subtraction can overflow for ids far apart, e.g. int.MinValue minus 1 wraps to a
            // positive result and reverses the order.
            return this.mId - otherTransId.mId;
        }

        #endregion

        #region IComparable overrides

        public override bool Equals(Object obj)
        {
            var transId = obj as TransactionId;
            return ReferenceEquals(transId, null) ? false : mId.Equals(transId.mId);
        }

        public override Int32 GetHashCode()
        {
            // Equal ids give equal hashes, matching Equals, which compares only mId.
            return mId;
        }

        #endregion

        public override String ToString()
        {
            return String.Format("TransactionId({0})", mId);
        }

        /// <summary>
        /// Field initializer keeps ids invalid (-1) when a data contract deserializer skips the
        /// constructor... though the DataContractSerializer does not run initializers either, so
        /// this holds only for normal construction.
        /// </summary>
        [DataMember(Name = "Id")]
        private Int32 mId = invalidId;

        private static TransactionId sInvalid = new TransactionId(invalidId);
    }
}
