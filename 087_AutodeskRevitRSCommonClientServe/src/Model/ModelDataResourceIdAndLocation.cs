/*
 * Two value types for locating model data. ModelDataResourceId names a resource by type and
 * number, has an 8-byte binary form, orders by type then number, and has value equality that the
 * == and != operators follow. ModelLocation pairs a central server name with a relative path that
 * is normalized on construction, and it compares both parts case-insensitively under the current
 * culture.
 */
using System;
using System.Runtime.Serialization;
using System.IO;


namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    [DataContract(Name = "ModelDataResourceId", 
                  Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ModelDataResourceId : ISerializableData, IComparable<ModelDataResourceId>
    {
        /// <summary>
        /// In code, only the constructor and deserialize assign ResourceType and ResourceNumber,
        /// because the setters are private.
        /// </summary>
        [DataMember(Name = "ResourceType")]
        public ModelDataResourceType ResourceType { get; private set; }
        [DataMember(Name = "ResourceNumber")]
        public uint ResourceNumber { get; private set; }

        public ModelDataResourceId(ModelDataResourceType type, uint number)
        {
            ResourceType = type;
            ResourceNumber = number;
        }

        /// <summary>
        /// Writes the type as a 4-byte Int32 and the number as a 4-byte UInt32; deserialize reads
        /// them back in the same order.
        /// </summary>
        public virtual void serialize(BinaryWriter writer)
        {
            writer.Write((Int32)ResourceType);
            writer.Write(ResourceNumber);
        }

        public virtual void deserialize(BinaryReader reader)
        {
            ResourceType = (ModelDataResourceType)reader.ReadInt32();
            ResourceNumber = reader.ReadUInt32();
        }

        public virtual int CompareTo(ModelDataResourceId other)
        {
            if (ReferenceEquals(other, null))
            {
                return 1;
            }
            int result = ResourceType.CompareTo(other.ResourceType);
            if (result == 0)
            {
                result = ResourceNumber.CompareTo(other.ResourceNumber);
            }
            return result;
        }

        public override bool Equals(object obj)
        {
            ModelDataResourceId resourceIdObj = obj as ModelDataResourceId;
            if (!ReferenceEquals(resourceIdObj, null))
            {
                return (ResourceType.Equals(resourceIdObj.ResourceType)
                        && ResourceNumber.Equals(resourceIdObj.ResourceNumber));
            }
            return false;
        }

        /// <summary>
        /// For example, a type whose value is 2 with number 5 gives 2 * 99 + 5 = 203. Ids that are
        /// equal under Equals always get equal hashes.
        /// </summary>
        public override int GetHashCode()
        {
            return (((int)ResourceType) * 99 + (int)ResourceNumber);
        }

        public override string ToString()
        {
            return string.Format("ModelResourceId(type={0}, number={1})", ResourceType.ToString(), ResourceNumber);
        }

        public static bool operator ==(ModelDataResourceId resId1, ModelDataResourceId resId2)
        {
            // Covers both operands being the same instance, and also both being null.
            if (object.ReferenceEquals(resId1, resId2))
            {
                return true;
            }
            // At this point exactly one operand is null, so the two differ.
            if (object.ReferenceEquals(resId1, null) || object.ReferenceEquals(resId2, null))
            {
                return false;
            }
            return resId1.Equals(resId2);
        }

        public static bool operator !=(ModelDataResourceId resId1, ModelDataResourceId resId2)
        {
            return !(resId1 == resId2);
        }
    }

    [DataContract(Name = "ModelLocation",
                  Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class ModelLocation
    {
        [DataMember(Name = "CentralServer")]
        private string mCentralServer;
        [DataMember(Name = "RelativePath")]
        private string mRelativePath;

        public ModelLocation(string centralServer, string relativePath)
        {
            mCentralServer = centralServer;
            // The path is normalized once here; the copy constructor takes it over as it is.
            mRelativePath = reconcileRelativePath(relativePath);
        }

        /// <summary>
        /// Copies the already normalized fields without normalizing them again.
        /// </summary>
        public ModelLocation(ModelLocation otherModelPath)
        {
            mCentralServer = otherModelPath.mCentralServer;
            mRelativePath = otherModelPath.mRelativePath;
        }

        public string CentralServer
        {
            get
            {
                return mCentralServer;
            }
        }

        public string RelativePath
        {
            get
            {
                return mRelativePath;
            }
        }

        public override bool Equals(object obj)
        {
            ModelLocation otherModelIdentity = obj as ModelLocation;
            // string.Compare treats two null strings as equal, so a null server on both sides
            // still matches.
            return (!ReferenceEquals(otherModelIdentity, null)
                    && string.Compare(mCentralServer, otherModelIdentity.mCentralServer, StringComparison.CurrentCultureIgnoreCase) == 0
                    && string.Compare(mRelativePath, otherModelIdentity.mRelativePath, StringComparison.CurrentCultureIgnoreCase) == 0);
        }

        public override int GetHashCode()
        {
            // Hashes the path ignoring case, matching Equals.
            return StringComparer.CurrentCultureIgnoreCase.GetHashCode(mRelativePath);
        }

        public override string ToString()
        {
            return string.Format("ModelLocation({0}:{1})", mCentralServer, mRelativePath);
        }

        /// <summary>
        /// Null or empty input becomes an empty string. Otherwise alternate separators become the
        /// platform separator and leading separators are trimmed, so on Windows "/dir/model"
        /// becomes "dir\model". As a result, paths written either way compare equal.
        /// </summary>
        private string reconcileRelativePath(string relativePath)
        {
            if (string.IsNullOrEmpty(relativePath))
            {
                return string.Empty;
            }
            return relativePath.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar)
                .TrimStart(new char[] { Path.DirectorySeparatorChar });
        }
    }
}
