/*
 * Token that names an access to model data by AccessGuid and keeps a CreationDate beside it. Only
 * AccessGuid takes part in ordering, equality, hashing, ToString and the binary form. CreationDate
 * travels only through the data contract members.
 */
using System;
using System.Runtime.Serialization;
using System.IO;

using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;


namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.ModelAccess
{
    [DataContract(Namespace = "http://Autodesk.Revit.RevitServer.DataContract.ModelAccess")]
    public class ModelDataAccessToken : ISerializableData, IComparable<ModelDataAccessToken>
    {
        [DataMember(Name = "AccessGuid")]
        public GUIDValue AccessGuid { get; private set; }
        [DataMember(Name = "CreationDate")]
        public EpisodeGuid CreationDate { get; private set; }

        public ModelDataAccessToken(GUIDValue guid, EpisodeGuid creationDate)
        {
            AccessGuid = guid;
            CreationDate = creationDate;
        }

        public override string ToString()
        {
            return "ModelDataAccessToken" + AccessGuid.ToString();
        }

        /// <summary>
        /// Writes only AccessGuid, so deserialize does not restore CreationDate.
        /// </summary>
        public virtual void serialize(BinaryWriter writer)
        {
            AccessGuid.serialize(writer);
        }

        public virtual void deserialize(BinaryReader reader)
        {
            AccessGuid.deserialize(reader);
        }

        // A token that may be provided when there is no need for model synchronization.
        public static ModelDataAccessToken ModelDataAccessNoUpdateToken
        {
            // Builds a new instance on every read, so callers must compare against it with Equals,
            // which matches on AccessGuid, rather than by reference.
            get
            {
                return new ModelDataAccessToken(
                    new GUIDValue(new Guid("00000000-0000-0000-0000-000000000001")),
                    new EpisodeGuid(new GUIDValue(new Guid("00000000-0000-0000-0000-000000000001")))
                    );
            }
        }

        public virtual int CompareTo(ModelDataAccessToken other)
        {
            if (ReferenceEquals(other, null))
            {
                return 1;
            }
            // A null token sorts before any token; otherwise the order is that of AccessGuid.
            return AccessGuid.CompareTo(other.AccessGuid);
        }

        public override bool Equals(object obj)
        {
            ModelDataAccessToken tokenObj = obj as ModelDataAccessToken;
            if (!ReferenceEquals(tokenObj, null))
            {
                return AccessGuid.Equals(tokenObj.AccessGuid);
            }
            return false;
        }

        /// <summary>
        /// The hash follows AccessGuid alone, consistent with Equals.
        /// </summary>
        public override int GetHashCode()
        {
            return AccessGuid.GetHashCode();
        }
    }
}
