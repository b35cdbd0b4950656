using System;
using System.Security.Cryptography;
using System.Text;

namespace Telmelia.BIM.Shared.Algorithms
{
    /// <summary>
    /// Name-based GUIDs (RFC 4122, version 5, SHA-1): the same namespace and name always give the same GUID.
    /// </summary>
    public static class NameBasedGuidFactory
    {
        /// <summary>The RFC 4122 namespace for ISO OIDs.</summary>
        public static readonly Guid IsoOidNamespace = new Guid("6ba7b812-9dad-11d1-80b4-00c04fd430c8");

        public static Guid Create(Guid namespaceId, string name)
        {
            if (name == null) throw new ArgumentNullException(nameof(name));

            byte[] namespaceBytes = namespaceId.ToByteArray();
            SwapByteOrder(namespaceBytes);
            byte[] nameBytes = Encoding.UTF8.GetBytes(name);

            byte[] hash;
            using (var sha1 = SHA1.Create())
            {
                sha1.TransformBlock(namespaceBytes, 0, namespaceBytes.Length, null, 0);
                sha1.TransformFinalBlock(nameBytes, 0, nameBytes.Length);
                hash = sha1.Hash;
            }

            var guidBytes = new byte[16];
            Array.Copy(hash, 0, guidBytes, 0, 16);
            guidBytes[6] = (byte)((guidBytes[6] & 0x0F) | (5 << 4));
            guidBytes[8] = (byte)((guidBytes[8] & 0x3F) | 0x80);
            SwapByteOrder(guidBytes);
            return new Guid(guidBytes);
        }

        /// <summary>Guid's byte array keeps its first three fields little-endian; RFC 4122 is big-endian.</summary>
        private static void SwapByteOrder(byte[] guid)
        {
            Swap(guid, 0, 3);
            Swap(guid, 1, 2);
            Swap(guid, 4, 5);
            Swap(guid, 6, 7);
        }

        private static void Swap(byte[] bytes, int left, int right)
        {
            byte temp = bytes[left];
            bytes[left] = bytes[right];
            bytes[right] = temp;
        }
    }
}
