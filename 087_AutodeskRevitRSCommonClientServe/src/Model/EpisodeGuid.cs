using System;
using System.IO;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    /// <summary>
    /// Data Contract for an episode guid.
    /// </summary>
    [DataContract(Name = "EpisodeGuid", Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class EpisodeGuid : ISerializableData, IComparable<EpisodeGuid>
    {
        /// <summary>
        /// Constructor that takes in an episode guid.
        /// </summary>
        /// <param name="guid"></param>
        public EpisodeGuid(GUIDValue guid)
        {
            GUIDValue = guid;
        }

        #region Common Episode GUIDs

        /// <summary>
        /// One shared instance for every caller; its GUIDValue can still change through
        /// deserialize, which would alter Invalid everywhere.
        /// </summary>
        private static EpisodeGuid sInvalid = new EpisodeGuid(new GUIDValue(Guid.Empty));

        /// <summary>
        /// Invalid EpisodeGuid.
        /// </summary>
        public static EpisodeGuid Invalid
        {
            get { return sInvalid; }
        }
        #endregion
        #region Member
        /// <summary>
        /// The GUID value of the episode guid.
        /// </summary>
        [DataMember(Name = "GUIDValue")]
        public GUIDValue GUIDValue { get; private set; }

        #endregion
        #region Public Methods
        /// <summary>
        /// Implements ToString method for EpisodeGuid object.
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return "EpisodeGuid" + GUIDValue.ToString();
        }
        #endregion
        #region ISerializable Members
        /// <summary>
        /// Serialize this data into a binary stream.
        /// </summary>
        /// <param name="writer">THe writer to write this object into.</param>
        public virtual void serialize(BinaryWriter writer)
        {
            GUIDValue.serialize(writer);
        }

        /// <summary>
        /// Deserialize this data from a binary stream.
        /// </summary>
        /// <param name="reader">The reader to initialize this obejct from.</param>
        public virtual void deserialize(BinaryReader reader)
        {
            // Reads into the existing GUIDValue, so an instance created with a null value cannot
            // be deserialized.
            GUIDValue.deserialize(reader);
        }
        #endregion
        #region IComparable<EpisodeGuid> Members
        /// <summary>
        /// Member comparison method.
        /// </summary>
        /// <param name="other"></param>
        /// <returns></returns>
        public virtual int CompareTo(EpisodeGuid other)
        {
            // A null argument sorts before this instance, so this always compares greater.
            if (object.ReferenceEquals(other, null)) { return 1; }
            return GUIDValue.CompareTo(other.GUIDValue);
        }
        #endregion
        /// <summary>
        /// Override for the equal check.
        /// </summary>
        /// <param name="obj">Object to compare with.</param>
        /// <returns>True if equal, false otherwise.</returns>
        public override bool Equals(object obj)
        {
            EpisodeGuid eg = obj as EpisodeGuid;
            return ((!object.ReferenceEquals(eg, null)) && (GUIDValue.Equals(eg.GUIDValue)));
        }
    
        /// <summary>
        /// Override for GetHashCode.
        /// </summary>
        /// <returns>Hash code of GUID value.</returns>
        public override int GetHashCode()
        {
            // Hashes on the same value Equals compares, so equal instances hash alike.
            return GUIDValue.GetHashCode();
        }

    } // End class EpisodeGuid
}
