/*
 * Wraps a 16-bit user number in which non-negative values are real users, -1 means no one and -2
 * means unassigned. It compares, hashes and serializes by that number alone, writing two bytes in
 * binary form.
 */
using System;
using System.Runtime.Serialization;


namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model", Name = "UserId")]
    public struct UserId : ISerializableData, IComparable<UserId>
    {

        #region Construction and public getters
        public UserId(short id)
        {
            mId = id;
        }

        public UserId(UserId userId)
            : this(userId.mId)
        {
        }

        public static UserId Unassigned
        {
            get
            {
                return sUnassigned;
            }
        }

        public static UserId NoOne
        {
            get
            {
                return sNoOne;
            }
        }
        #endregion

        public short asShort()
        {
            return mId;
        }

        public override string ToString()
        {
            // Every non-negative id prints as User plus the number, e.g. 5 gives User5; -1 prints
            // NoOne, and every other negative, including -2 and MIN, prints Unassigned.
            if (mId >= 0)
            {
                return "User" + mId;
            }
            else if (mId == idNoOne)
            {
                return "NoOne";
            }
            return "Unassigned";
        }

        // compare value of user id
        public override bool Equals(object obj)
        {
            if (!(obj is UserId))
                return false;
            UserId that = (UserId)obj;
            return !object.ReferenceEquals(that, null) && mId.Equals(that.mId);
        }

        public override int GetHashCode()
        {
            // The short widens to int, so each id hashes to its own number, e.g. -2 gives -2.
            return mId;
        }

        // IComparable<T> methods
        public int CompareTo(UserId other)
        {
            if (Object.ReferenceEquals(other, null))
                return 1;

            // Both shorts widen to int before subtracting, so the result cannot overflow: 3
            // against -2 gives 5, and MIN against 32767 gives -65535.
            return mId - other.mId;
        }

        // A valid UserId can be 0 ~ maxShort or NoOne
        public bool isValid()
        {
            return mId >= 0 || mId == idNoOne;
        }

        public bool isNoOne()
        {
            return mId == idNoOne;
        }

        public bool isUnassigned()
        {
            return mId == idUnassigned;
        }

        // ISerializableData methods
        public void serialize(global::System.IO.BinaryWriter writer)
        {
            writer.Write(mId);
        }

        public void deserialize(global::System.IO.BinaryReader reader)
        {
            // Reads the two bytes that serialize writes with BinaryWriter.Write(short).
            mId = reader.ReadInt16();
        }

        [DataMemberAttribute(Name = "Id")]
        private short mId;
        private const short idNoOne = -1;
        private const short idUnassigned = -2;
        /// <summary>
        /// Lowest number a real user can have; the sentinels sit below it.
        /// </summary>
        public const short firstId = 0;

        /// <summary>Lower than every id, valid or not.</summary>
        public const short MIN = short.MinValue;

        private static UserId sUnassigned = new UserId(idUnassigned);
        private static UserId sNoOne = new UserId(idNoOne);
    }
}
