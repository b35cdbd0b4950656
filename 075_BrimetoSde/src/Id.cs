using System;
using System.Runtime.InteropServices;

namespace Brimeto.Sde
{
    /// <summary>
    /// PointId struct holds two sde_opaque_ptr types, one that is used for the scan object and the other one to identify the index of the point in the scan.
    /// PointId objects are typically acquired from SdePointInfo and SdePointInfoWithScanIndex.  They can be later used to identify the point in the database.
    /// </summary>
    public struct PointId
    {
        /// <summary>
        /// The scan's handle. Scan wraps it in a new ScanId on every read, and Point is the index
        /// of the point within that scan.
        /// </summary>
        internal SdeOpaquePtr scan;

        internal Int64 point;

        /// <summary> Gets the Scan item.  </summary>
        public ScanId Scan { get { return new ScanId(new SdeObject(scan)); } }

        /// <summary> Gets the PointIndex item.  </summary>
        public Int64 Point { get { return point; } }
    }

    /// <summary> The SDE API uses \link struct sde_opaque_ptr \endlink objects to represent pointers to an internal entity. The SDE SDK does not allocate or free the memory internally so it should be allocated  and freed by the users via the corresponding API. Unique Ids  ( \link struct sde_id \endlink ) are the only exceptions.  </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct SdeOpaquePtr : IEquatable<SdeOpaquePtr>
    {
        /// <summary>
        /// Sixteen bytes marshalled inline, so the struct is the same size as a 16-byte native
        /// handle. A default instance holds a null array.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16, ArraySubType = UnmanagedType.U1)]
        public byte[] _;

        /// <summary> Serves as a hash function for a particular type.  </summary>
        /// <returns> A hash code for the current {T:System.Object}.  </returns>
        public override int GetHashCode()
        {
            // Default instances have a null array and hash to 0. This matches Equals, which treats
            // two null arrays as equal.
            if (_ == null)
                return 0;

            int hash = 0;

            // Sums the sixteen bytes, giving a value from 0 to 4080. Equal arrays always hash
            // equally, while arrays holding the same bytes in a different order collide.
            for (int i = 0; i < 16; ++i)
            {
                hash += _[i];
            }
            return hash;

        }

        /// <summary> Determines whether the specified object is equal to the current object.  </summary>
        /// <remarks> This is the override of generic <see cref="Object.Equals"/> Please see <see href="https://msdn.microsoft.com/en-us/library/7h9bszxx(v=vs.110).aspx"/> for more details. </remarks>
        /// <param name="other"> The object to compare with the current object. </param>
        /// <returns> true if the specified object is equal to the current object; otherwise, false. </returns>
        public override bool Equals(Object other)
        {
            if (other is SdeOpaquePtr)
            {
                SdeOpaquePtr otherPtr = (SdeOpaquePtr)other;
                return Equals(otherPtr);
            }
            return false;
        }

        public bool Equals(SdeOpaquePtr other)
        {
            return arrayequals(_, other._);
        }

        public static bool arrayequals(byte[] a1, byte[] a2)
        {
            // The same reference, including both being null, counts as equal.
            if (a1 == a2)
                return true;
            if (a1 == null || a2 == null)
                return false;
            if (a1.Length != a2.Length) 
                return false;
            for (int i = 0; i < a1.Length; i++)
            {
                if (a1[i] != a2[i])
                    return false;
            }

            return true;
        }
    }

}
