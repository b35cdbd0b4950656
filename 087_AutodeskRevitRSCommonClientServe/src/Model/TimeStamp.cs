using System;

using System.IO;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// This class implements a representation of the current date/time as a count of whole seconds 
    /// since the beginning of 1970 (UTC).
    /// </summary>
    [DataContract(
        Name = "TimeStamp",
        Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public struct TimeStamp : ISerializableData, IComparable<TimeStamp>
    {
        #region Class constants

        /// <summary>
        /// The UTC start point.
        /// </summary>
        private static readonly DateTime sUTCStartDate = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        public const ulong DivisorOfTicks2Seconds = 10000000;
        #endregion // Class constants

        #region Class members

        // The internal representation of the timestamp.
        [DataMember(Name = "NumSeconds")]
        private ulong mNumSeconds;

        #endregion // Class members

        #region Constructors

        public TimeStamp(ulong seconds)
        {
            mNumSeconds = seconds;
        }

        /// <summary>
        /// Construct a new timestamp from a .NET DateTime.
        /// </summary>
        public TimeStamp(DateTime dt)
        {
            // Assign will set this
            mNumSeconds = 0;
            // Sets mNumSeconds from the given DateTime, ignoring its Kind.
            assign(dt);
        }

        /// <summary>
        /// Copy constructor for TimeStamp.
        /// </summary>
        public TimeStamp(TimeStamp other)
        {
            mNumSeconds = other.mNumSeconds;
        }

        #endregion // Constructors

        #region Class methods

        /// <summary>
        /// Assigns a date/time to a timestamp
        /// </summary>
        public void assign(DateTime dt)
        {
            // Take the given time as UTC without converting it.
            DateTime date = DateTime.SpecifyKind(dt, DateTimeKind.Utc);

            TimeSpan count = date - sUTCStartDate;
            long ticks = count.Ticks;

            // Avoid negative timestamps.
            if (ticks <= 0)
            {
                // Dates at or before 1970-01-01 UTC clamp to zero, because the stored count is
                // unsigned.
                mNumSeconds = 0;
                return;
            }

            // Ticks are 100 ns, so 10,000,000 ticks make one second and the remainder is
            // truncated, e.g. 15,000,000 ticks gives 1 second.
            mNumSeconds = (ulong)ticks / (DivisorOfTicks2Seconds);
        }

        /// <summary>
        /// Initialize and return a timestamp containing the current date and time.
        /// </summary>
        public static TimeStamp Now
        {
            get
            {
                // DateTime.UtcNow is already UTC, so assign stores it without any offset shift.
                return new TimeStamp(DateTime.UtcNow);
            }
        }

        /// <summary>
        /// Convert a timestamp to a .NET DateTime.
        /// </summary>
        public DateTime toDateTime()
        {
            // Reverses assign: seconds times 10,000,000 gives ticks added to 1970-01-01 UTC, with
            // the sub-second part already lost.
            TimeSpan timeOfDay = new TimeSpan((long)mNumSeconds * (long)TimeStamp.DivisorOfTicks2Seconds);
            DateTime date = sUTCStartDate + timeOfDay;

            return date;
        }

        /// <summary>
        /// Convert a timestamp to a string containing a representation of
        /// the corresponding date and time.
        /// </summary>
        public override string ToString()
        {
            return toDateTime().ToString();
        }

        /// <summary>
        /// Get the internal number of seconds as an unsigned 64-bit integer.
        /// </summary>
        public ulong asUlong()
        {
            return mNumSeconds;
        }

        #endregion // Class methods

        #region ISerializableData Members


        /// <summary>
        /// Serialize this instance to the provided BinaryWriter object.
        /// </summary>
        public void serialize(BinaryWriter writer)
        {
            // Stored as two 32-bit halves with the high word first; deserialize must read them in
            // the same order.
            uint hi = (uint)(mNumSeconds >> 32);
            uint lo = (uint)mNumSeconds;

            writer.Write(hi);
            writer.Write(lo);
        }

        /// <summary>
        /// Deserialize this instance from the provided BinaryReader object.
        /// </summary>
        public void deserialize(BinaryReader reader)
        {
            uint hi = reader.ReadUInt32();
            uint lo = reader.ReadUInt32();

            // Rebuilds the 64-bit value from the high and low halves, e.g. hi=1, lo=5 gives
            // 4,294,967,301.
            mNumSeconds = lo + ((ulong)hi << 32);
        }

        #endregion // ISerializableData Members

        #region IComparable<TimeStamp> Members

        /// <summary>
        /// Compare this instance to another instance.
        /// </summary>
        /// <returns>
        /// -1 if this instance is less than the other instance;
        /// 0 if the two instance are equal;
        /// 1 if this instance is greater than the other instance.
        /// </returns>
        public int CompareTo(TimeStamp other)
        {
            // A struct argument is never null, so this check never returns.
            if (ReferenceEquals(other, null))
            {
                return 1;
            }

            if (mNumSeconds < other.mNumSeconds)
            {
                return -1;
            }
            else if (mNumSeconds == other.mNumSeconds)
            {
                return 0;
            }
            return 1;
        }

        /// <summary>
        /// Compare this instance with a specified object.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj is TimeStamp)
            {
                TimeStamp rhs = (TimeStamp)obj;
                return (ReferenceEquals(rhs, null) ? false : mNumSeconds.Equals(rhs.mNumSeconds));
            }
            return false;
        }

        /// <summary>
        /// Returns the hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            // Only the low 32 bits feed the hash, so equal timestamps still hash alike.
            return (int)mNumSeconds;
        }

        #endregion
    }
}
