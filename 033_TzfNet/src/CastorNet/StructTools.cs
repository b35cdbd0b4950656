using System;
using System.Runtime.InteropServices;

namespace CastorNet
{
    /// <summary> Copies structs to and from their native (marshalled) bytes. </summary>
    public static class StructTools
    {
        public static byte[] RawSerialize<T>(T value) where T : struct
        {
            int size = Marshal.SizeOf(typeof(T));
            IntPtr buffer = Marshal.AllocHGlobal(size);
            try
            {
                Marshal.StructureToPtr(value, buffer, false);
                var bytes = new byte[size];
                Marshal.Copy(buffer, bytes, 0, size);
                return bytes;
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
            }
        }

        /// <summary> Reads a T from the start of data; data shorter than T throws ArgumentException. </summary>
        public static T RawDeserialize<T>(byte[] data) where T : struct
        {
            int size = Marshal.SizeOf(typeof(T));
            if (data == null || data.Length < size)
                throw new ArgumentException("The data holds fewer bytes than a " + typeof(T).Name + ".", "data");
            GCHandle handle = GCHandle.Alloc(data, GCHandleType.Pinned);
            try
            {
                return (T)Marshal.PtrToStructure(handle.AddrOfPinnedObject(), typeof(T));
            }
            finally
            {
                handle.Free();
            }
        }
    }
}
