using System;
using System.IO;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// A triad of PowerUser Id, LockerIdentity and TransactionId.
    /// </summary>
    [DataContract(Name = "PermissionsTransactionId", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class PermissionsTransactionId : IComparable<PermissionsTransactionId>, ISerializableData
    {
        #region Fields

        /// <summary>
        /// Both members are reference types; the default constructor supplies a fresh identity but
        /// reuses the shared TransactionId.Invalid instance.
        /// </summary>
        [DataMember(Name = "PermsIdentity")]
        private PermissionsIdentity mPermsIdentity;
        [DataMember(Name = "TransId")]
        private TransactionId mTransId;

        #endregion

        #region Properties

        /// <summary>
        /// The identity for the checkout or lock element(s).
        /// </summary>
        public PermissionsIdentity PermssionsIdentity
        {
            get { return mPermsIdentity; }
        }

        /// <summary>
        /// The id of the transaction to be approved.
        /// </summary>
        public TransactionId TransactionId
        {
            get { return mTransId; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// The default constructor.
        /// </summary>
        public PermissionsTransactionId()
            : this(new PermissionsIdentity(), TransactionId.Invalid)
        { }

        /// <summary>
        /// The constructor with a pair of PermissionsIdentity and a TransactionId.
        /// </summary>
        /// <param name="permsIdentity">A PermissionsIdentity.</param>
        /// <param name="transId">A TransactionId.</param>
        public PermissionsTransactionId(PermissionsIdentity permsIdentity, TransactionId transId)
        {
            mPermsIdentity = permsIdentity;
            mTransId = transId;
        }

        #endregion

        #region IComparable<PermissionsTransactionid>

        /// <summary>
        /// A method, which provides both equality and greater or less than comparison.
        /// </summary>
        /// <param name="otherPermsTransId">Another PermissionsTransactionId to compare.</param>
        /// <returns>0 if both ids are equal, less than 0 if this object is smaller, greater than 0 if this object is greater.</returns>
        public int CompareTo(PermissionsTransactionId otherPermsTransId)
        {
            if (ReferenceEquals(otherPermsTransId, null))
                return 1;

            // Orders by identity first and by transaction id only to break ties, so sorted sets
            // group entries of one identity together.
            int comparison = mPermsIdentity.CompareTo(otherPermsTransId.mPermsIdentity);

            if (comparison == 0)
                comparison = mTransId.CompareTo(otherPermsTransId.mTransId);

            return comparison;
        }
        #endregion

        #region IComparable Overrides

        /// <summary>
        /// Compares two PermissionsTransactionId.
        /// </summary>
        /// <param name="obj">Another object to compare with.</param>
        /// <returns>Returns true if both PermTransDs are equal.</returns>
        public override Boolean Equals(Object obj)
        {
            var otherPermsTransId = obj as PermissionsTransactionId;
            if (ReferenceEquals(otherPermsTransId, null))
                return false;

            // Equality needs both members equal, while the hash uses only the identity; this stays
            // consistent because equal objects always share an identity.
            return (mPermsIdentity.Equals(otherPermsTransId.mPermsIdentity) && (mTransId.Equals(otherPermsTransId.mTransId)));
        }

        /// <summary>
        /// Gets the hash code.
        /// </summary>
        /// <returns>Returns the hash code only by the first member.</returns>
        public override Int32 GetHashCode()
        {
            // Entries differing only by transaction id fall into the same hash bucket.
            return mPermsIdentity.GetHashCode();
        }
        #endregion

        public override string ToString()
        {
            return String.Format("PermissionsTransactionId({0}, {1})", mPermsIdentity.ToString(), mTransId.ToString());
        }

        public virtual void serialize(BinaryWriter writer)
        {
            // Identity is written before the transaction id; deserialize must read in the same
            // order or the stream is misread.
            mPermsIdentity.serialize(writer);
            mTransId.serialize(writer);
        }

        public virtual void deserialize(BinaryReader reader)
        {
            // Reads into the existing member objects, so both must be non-null before this call.
            mPermsIdentity.deserialize(reader);
            mTransId.deserialize(reader);
        }
    }
}
