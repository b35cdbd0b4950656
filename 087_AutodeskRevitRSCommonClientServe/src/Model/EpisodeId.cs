using System;
using System.IO;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// A transaction ID, identified the transaction been executed.
    /// </summary>
    [DataContract(Name = "EpisodeId", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public struct EpisodeId : ISerializableData, IComparable<EpisodeId>
    {
        public const Int32 firstId = 0;
        public const Int32 invalidId = -1;
        /// <summary>
        /// This negative marker counts as valid, unlike other negative ids.
        /// </summary>
        public const Int32 deletedId = -8531;
     
        /// <summary>
        /// As a struct, default(EpisodeId) holds 0 and is therefore valid, not Invalid.
        /// </summary>
        [DataMember(Name = "Id")]
        private Int32 mId;

        /// <summary>
        /// A constructor to construct the member with a valid ID.
        /// </summary>
        /// <param name="id">An ID.</param>
        public EpisodeId(Int32 id)
        {
            mId = id;
        }

        /// <summary>
        /// Gets the invalid value of the EpisodeId.
        /// </summary>
        public static EpisodeId Invalid { get { return sInvalid; } }

        public Int32 asInteger()
        {
            return mId;
        }

        #region ISerializableData Members

        /// <summary>
        /// Indicate whether the EpisodeId is valid.
        /// </summary>
        /// <returns>True if the EpisodeId is valid.</returns>
        public Boolean isValid()
        {
            // Valid are ids from zero upward plus the deleted marker; e.g. -1 is invalid and -8531
            // is valid.
            return (mId >= firstId) || (mId == deletedId);
        }

        public override string ToString()
        {
            return "EpisodeId" + mId;
        }

        public static EpisodeId DeletedFromCentralEpisodeId { get { return new EpisodeId(EpisodeId.deletedId); } }

        public void serialize(BinaryWriter writer)
        {
            writer.Write(mId);
        }

        public void deserialize(BinaryReader reader)
        {
            mId = reader.ReadInt32();
        }
        #endregion

        #region IComparable<EpisodeId>

        /// <summary>
        /// A method to compare it with another EpisodeId.
        /// The method returns an integer, which is less than 0 if this object is smaller than the other one.
        /// The return value is 0 if they are equal to each other. The result is bigger than 0 if this object is greater.
        /// </summary>
        /// <param name="other">Another EpisodeId to compare.</param>
        /// <returns>
        /// The integer to differentiate which object is greater.
        /// </returns>
        public int CompareTo(EpisodeId other)
        {
            // Boxes the struct; the result is never null, so this branch is not taken.
            if (ReferenceEquals(other, null))
            {
                return 1;
            }

            // Subtraction order; with the deleted marker, -8531 sorts below every valid id, but
            // widely separated values can overflow.
            return (mId - other.mId);
        }

        #endregion

        #region IComparable overrides
        public override bool Equals(Object obj)
        {
            if (obj is EpisodeId)
            {
                EpisodeId epId = (EpisodeId)obj;
                // Boxing makes epId non-null, so only the id comparison decides.
                return !(ReferenceEquals(epId, null)) && mId.Equals(epId.mId);
            }
            else
            {
                return false;
            }
        }

        public override Int32 GetHashCode()
        {
            return mId;
        }

        #endregion

        /// <summary>
        /// Returned by value, so callers get copies and cannot change Invalid.
        /// </summary>
        private static EpisodeId sInvalid = new EpisodeId(invalidId);
    }
}
