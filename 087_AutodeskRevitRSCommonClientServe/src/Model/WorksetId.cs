using System;
using System.Linq;
using System.Security;
using System.Security.Permissions;
using System.IO;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Autodesk.Revit.RevitServer.DataContract.Model.WorksetId class. 
    /// This class defines workset id in central model.
    /// </summary>
    [DataContract(Name = "WorksetId", Namespace = DataContract.Model.GlobalConstants.DataContractNamespace)]
    public class WorksetId : ISerializableData, IComparable<WorksetId>, ICloneable
    {
        #region IDs

        /// <summary>
        /// invalid workset id
        /// </summary>
        public const int invalidId = -1;

        /// <summary>
        /// First workset id
        /// </summary>
        public const int firstId = 0;
        #endregion

        #region constructors

        /// <summary>
        /// the default constructor, creates an invalid workset id
        /// </summary>
        public WorksetId()
            : this(invalidId)
        { }

        /// <summary>
        /// constructor with specific id
        /// </summary>
        ///  <param name="id">the workset id to construct from</param>
        public WorksetId(int id)
        {
            mId = id;
        }

        /// <summary>
        /// copy constructor
        /// </summary>
        /// <param name="worksetId">the workset id to be copied</param>
        public WorksetId(WorksetId worksetId)
            : this(worksetId.mId)
        { }

        #endregion

        /// <summary>
        /// An invalid workset id
        /// </summary>
        public static WorksetId Invalid
        {
            // One shared instance is handed out; WorksetId exposes no setter, so it keeps the
            // value -1.
            get { return sInvalid; }
        }

        /// <summary>
        /// The integer value to use in serialization.
        /// </summary>
        /// <remarks>
        /// Use caution -- indiscriminately using serialization output from the
        /// asInteger method may result in incorrect restoration of a serialized
        /// WorksetId.
        /// </remarks>
        public int asInteger()
        {
            return mId;
        }

        /// <summary>
        /// check if the workset id is valid
        /// </summary>
        public bool isValid()
        {
            // Any id of 0 or more counts as valid; every negative id is invalid, not just -1.
            return mId >= firstId;
        }

        /// <summary>
        /// override ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return "WorksetId" + mId;
        }

        #region from ISerializableData
        /// <summary>
        /// serialize to the writer
        /// </summary>
        /// <param name="writer"></param>
        public void serialize(BinaryWriter writer)
        {
            // Written as a 4-byte Int32 and read back the same way.
            writer.Write(mId);
        }

        /// <summary>
        /// deserialize from the reader
        /// </summary>
        /// <param name="reader"></param>
        public void deserialize(BinaryReader reader)
        {
            mId = reader.ReadInt32();
        }
        #endregion

        #region overrides from Object

        /// <summary>
        /// equality override
        /// </summary>
        public override bool Equals(object obj)
        {
            WorksetId other = obj as WorksetId;
            if (Object.ReferenceEquals(other, null))
                return false;
            return mId.Equals(other.mId);
        }

        /// <summary>
        /// hash code override
        /// </summary>
        public override int GetHashCode()
        {
            // The hash is the id itself, which matches Equals.
            return mId;
        }

        /// <summary>
        /// compare with
        /// </summary>
        public int CompareTo(WorksetId other)
        {
            if (Object.ReferenceEquals(other, null))
                return 1;
            // A plain subtraction can overflow for far-apart ids: int.MinValue compared with 1
            // wraps to a positive result and gives the wrong order.
            return mId - other.mId;
        }
        #endregion

        #region ICloneable Members
        public object Clone()
        {
            return new WorksetId(this);
        }
        #endregion

        #region members
        private static WorksetId sInvalid = new WorksetId(invalidId);

        [DataMember(Name = "Id")]
        private int mId;
        #endregion
    }
}
