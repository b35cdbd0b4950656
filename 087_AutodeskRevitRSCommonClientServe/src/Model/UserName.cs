/*
 * Holds a name string of at most 255 characters, with an empty string meaning no user. Comparison,
 * equality and hashing all ignore case. A one-byte length prefix gives the name a compact binary
 * form.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.IO;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;


namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    [DataContract(Name = "UserName",
                  Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class UserName : ISerializableData, IComparable<UserName>, ICloneable
    {
        [DataMember(Name = "Name")]
        private string mName;

        public UserName()
        {
            mName = string.Copy(string.Empty);
        }

        public UserName(string name)
        {
            if (ReferenceEquals(name, null))
            {
                throw new ArgumentNullException("name");
            }

            // The cap keeps the length within the single byte that serialize writes as its prefix.
            if (name.Length > 255)
            {
                throw new ArgumentException("name length exceeds 255");
            }
            mName = string.Copy(name);
        }

        public UserName(UserName other) : this(other.mName)
        {
        }

        public string asString()
        {
            return mName;
        }

        /// <summary>
        /// Returns the raw name, which is empty rather than "NoOne" when there is no user.
        /// Converting a null UserName throws.
        /// </summary>
        public static implicit operator string(UserName userName)
        {
            return userName.asString();
        }

        public override string ToString()
        {
            if (string.IsNullOrEmpty(mName))
            {
                return "NoOne";
            }
            return mName;
        }

        /// <summary>
        /// Counts one length byte plus the encoded name, so "abc" in UTF-8 counts 4 and an empty
        /// name counts 1.
        /// </summary>
        public int serializationByteCount(Encoding encoding)
        {
            return 1 + (string.IsNullOrEmpty(mName) ? 0 : encoding.GetByteCount(mName));
        }

        public bool isNoOne()
        {
            return string.IsNullOrEmpty(mName);
        }

        public void serialize(BinaryWriter writer)
        {
            if (isNoOne())
            {
                // A single zero byte marks no user, and deserialize turns it back into an empty
                // name.
                writer.Write((Byte)0);
                return;
            }
            writer.Write((Byte)mName.Length);
            writer.Write(mName.ToCharArray());
        }

        public void deserialize(BinaryReader reader)
        {
            Byte len = reader.ReadByte();
            if (len > 0)
            {
                // Reads two bytes per character and decodes them as UTF-16 little-endian. For
                // example, a length of 3 reads 6 bytes and must yield 3 characters; if the stream
                // runs short, EndOfStreamException is raised.
                byte[] data = reader.ReadBytes(2 * len);
                char[] chars = Encoding.Unicode.GetChars(data);
                if (chars == null || chars.Length != len)
                {
                    throw new EndOfStreamException();
                }
                mName = new string(chars);
            }
            else
            {
                mName = string.Copy(string.Empty);
            }
        }

        public int CompareTo(UserName other)
        {
            if (ReferenceEquals(other, null))
            {
                return 1;
            }
            // Lower-cases both names under the current culture, in line with Equals and
            // GetHashCode.
            return mName.ToLower().CompareTo(other.mName.ToLower());
        }

        public override bool Equals(object obj)
        {
            UserName otherUserName = obj as UserName;
            return (!ReferenceEquals(otherUserName, null)
                    && mName.Equals(otherUserName.mName, StringComparison.CurrentCultureIgnoreCase));
        }

        public override int GetHashCode()
        {
            return mName.ToLower().GetHashCode();
        }

        public object Clone()
        {
            return new UserName(this);
        }
    }
}
