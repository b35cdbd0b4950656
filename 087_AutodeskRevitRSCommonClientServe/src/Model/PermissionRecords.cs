/*
 * Gives permission requests a Guid-based identity: PermissionRequestId holds one GUIDValue, and
 * GUIDValue holds one System.Guid. Equality, hashing, ordering and binary serialization in
 * PermissionRequestId all pass straight to the GUIDValue, which writes and reads exactly 16 bytes.
 * Guid.Empty serves as the invalid value, and both types report it through isValid.
 */
using System;
using System.Runtime.Serialization;
using System.IO;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model", Name = "PermissionRequestId")]
    public class PermissionRequestId : ISerializableData, IComparable<PermissionRequestId>, ICloneable
    {
        #region Constructors

        /// <summary>
        /// Starts from GUIDValue.Invalid, so a new id reports isValid() false until a GUID is
        /// assigned or deserialized.
        /// </summary>
        public PermissionRequestId()
            : this(GUIDValue.Invalid)
        {
        }

        public PermissionRequestId(GUIDValue guid)
        {
            mGUID = guid;
        }

        /// <summary>
        /// GUIDValue is a struct, so the copy gets its own value and later changes to either id do
        /// not affect the other; Clone relies on this.
        /// </summary>
        public PermissionRequestId(PermissionRequestId permReqId)
            : this(permReqId.mGUID)
        {
        }

        #endregion

        #region Public Properties

        public GUIDValue GUID
        {
            get
            {
                return mGUID;
            }

            set
            {
                mGUID = value;
            }
        }

        public override string ToString()
        {
            return string.Format("PermissionRequestId({0})", mGUID.ToString());
        }

        public bool isValid()
        {
            return mGUID.isValid();
        }
        
        public void serialize(BinaryWriter writer)
        {
            mGUID.serialize(writer);
        }

        /// <summary>
        /// Reads into the mGUID field in place; on a short stream GUIDValue.deserialize throws and
        /// the old value stays.
        /// </summary>
        public void deserialize(BinaryReader reader)
        {
            mGUID.deserialize(reader);
        }
        #endregion

        #region IComparable<T>,IEquatable<T> methods

        /// <summary>
        /// A null other sorts before this id; otherwise the order is GUIDValue's byte-wise order.
        /// </summary>
        public int CompareTo(PermissionRequestId other)
        {
            if (Object.ReferenceEquals(other, null))
                return 1;

            return mGUID.CompareTo(other.mGUID);
        }

        public override bool Equals(object obj)
        {
            PermissionRequestId that = obj as PermissionRequestId;

            // Any object that is not a PermissionRequestId, including null, compares unequal.
            return !object.ReferenceEquals(that, null) && mGUID.Equals(that.mGUID);
        }

        public override int GetHashCode()
        {
            return mGUID.GetHashCode();
        }

        public object Clone()
        {
            return new PermissionRequestId(this);
        }
        #endregion

        #region Local Fields
        [DataMemberAttribute(Name = "Guid")]
        private GUIDValue mGUID;
        #endregion
    }

    /// <summary>
    /// Stores a Guid-based version stamp.
    /// </summary>
    [DataContractAttribute(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model", Name = "GUIDValue")]
    public struct GUIDValue : ISerializableData, IComparable<GUIDValue>
    {
        /// <summary>
        /// Guid.ToByteArray always yields this many bytes, so serialize writes and deserialize
        /// expects exactly 16.
        /// </summary>
        public const int GUIDBufferLength = 16;

        [DataMemberAttribute(Name = "Guid")]
        private Guid mGuid;

        #region Constructors

        public GUIDValue(Guid GUID)
        {
            mGuid = GUID;
        }

        #endregion

        #region Public Properties

        // is valid
        public bool isValid()
        {
            return mGuid != global::System.Guid.Empty;
        }

        // invalid value
        public static GUIDValue Invalid
        {
            get
            {
                return sInvalid;
            }
        }

        // new value
        public static GUIDValue NewGUIDValue()
        {
            return new GUIDValue(global::System.Guid.NewGuid());
        }

        public override string ToString()
        {
            // Puts the prefix straight before Guid's default hyphenated text, with no separator.
            return "GUID" + mGuid.ToString();
        }

        public Guid GUID 
        { 
            get 
            { 
                return mGuid; 
            }
        }

        #endregion

        #region ISerializableData Methods
        // ISerializableData
        public void serialize(BinaryWriter writer)
        {
            // ToByteArray stores the first three Guid fields little-endian; new Guid(byte[]) in
            // deserialize reads the same layout, so a round trip restores the value.
            byte[] guidBuffer = mGuid.ToByteArray();
            writer.Write(guidBuffer);
        }

        public void deserialize(BinaryReader reader)
        {
            byte[] guidBuffer = reader.ReadBytes(GUIDValue.GUIDBufferLength);
            // ReadBytes returns fewer bytes rather than throwing at end of stream, so a short read
            // is turned into EndOfStreamException before mGuid is touched.
            if (null == guidBuffer || guidBuffer.Length < GUIDValue.GUIDBufferLength)
            {
                throw new EndOfStreamException();
            }

            mGuid = new Guid(guidBuffer);
        }

        #endregion

        #region IComparable<T>,IEquatrable<T> methods

        public override bool Equals(object obj)
        {
            if (!(obj is GUIDValue))
                return false;

            GUIDValue that = (GUIDValue) obj;

            return !Object.ReferenceEquals(that, null) && mGuid.Equals(that.mGuid);
        }

        public override int GetHashCode()
        {
            return mGuid.GetHashCode();
        }

        /// <summary>
        /// Orders by the bytes from ToByteArray, first to last, which need not match
        /// Guid.CompareTo's order; the result is the difference of the first unequal pair, e.g.
        /// bytes 0x03 and 0x07 give -4, so it ranges from -255 to 255 and 0 means all 16 match.
        /// </summary>
        public int CompareTo(GUIDValue other)
        {
            if (Object.ReferenceEquals(other, null))
                return 1;

            // Lexicographically compare two byte array
            byte[] otherBytes = other.GUID.ToByteArray();
            byte[] thisBytes = mGuid.ToByteArray();

            for (int i = 0; i < GUIDValue.GUIDBufferLength; ++i)
            {
                if (thisBytes[i] != otherBytes[i])
                {
                    return thisBytes[i] - otherBytes[i];
                }
            }
            return 0;
        }

        /// <summary>
        /// The outcome comes from Equals, so two values are equal exactly when their wrapped Guids
        /// are equal.
        /// </summary>
        public static bool operator ==(GUIDValue guidValue1, GUIDValue guidValue2)
        {
            if (Object.ReferenceEquals(guidValue1, guidValue2))
                return true;
            if (Object.ReferenceEquals(guidValue1, null) || Object.ReferenceEquals(guidValue2, null))
                return false;
            return guidValue1.Equals(guidValue2);
        }

        public static bool operator !=(GUIDValue guidValue1, GUIDValue guidValue2)
        {
            return !(guidValue1 == guidValue2);
        }

        /// <summary>
        /// Shared value behind Invalid; since GUIDValue is a struct, callers of Invalid receive a
        /// copy.
        /// </summary>
        private static GUIDValue sInvalid = new GUIDValue(Guid.Empty);
        #endregion
    }
}
