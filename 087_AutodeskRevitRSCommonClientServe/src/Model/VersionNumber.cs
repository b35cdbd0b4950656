/*
 * Represents a two-part version number in which the minor part serves as the effective version and
 * -1 marks an unset part. Comparison goes field by field, major first.
 */
using System;
using System.Runtime.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.DataContract.Model
{
    [DataContract(
    Name = "VersionNumber",
    Namespace = "http://Autodesk.Revit.RevitServer.DataContract.Model")]
    public class VersionNumber : IComparable<VersionNumber>
    {
        /// <summary>
        /// A single value becomes the minor part and major stays -1, so VersionNumber(7) is valid
        /// and its Version is 7.
        /// </summary>
        public VersionNumber(int version) : this(-1, version) { }
        public VersionNumber(int major, int minor) { Major = major; Minor = minor; }
        public VersionNumber() : this(-1, -1) { }

        [DataMember(Name = "Major")]
        public int Major { get; set; }

        [DataMember(Name = "Minor")]
        public int Minor { get; set; }

        public int Version
        {
            get { return Minor; } /** Now that we have transitioned to not have a file per version, we will treat minor as the version value to be backwards compatible until we change our workset tables. **/
        }

        public bool isValid()
        {
            // Only the state with both parts at -1 is invalid, which is the default; (-1, 0)
            // counts as valid.
            return Major != -1 || Minor != -1;
        }

        public override string ToString()
        {
            return String.Format("Major:{0}, Minor:{1}", Major, Minor);
        }

        public override bool Equals(Object obj)
        {
            VersionNumber other = obj as VersionNumber;
            return (ReferenceEquals(other, null) 
                ? false : Major == other.Major && Minor == other.Minor);
        }

        public override int GetHashCode()
        {
            return (Major * 33 + Minor);
        }

        public int CompareTo(VersionNumber other)
        {
            if (ReferenceEquals(other, null))
            {
                return 1;
            }

            // When the majors are equal, the minor difference decides: (1, 5) against (1, 3) gives
            // 2. Otherwise the major difference decides, so (2, 0) against (1, 9) gives 1.
            if (Major == other.Major)
            {
                return Minor - other.Minor;
            }

            return Major - other.Major;
        }



    }
}
