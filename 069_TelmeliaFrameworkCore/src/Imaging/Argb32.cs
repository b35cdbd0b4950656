/*
 * Packs one 32-bit color into a single uint. Alpha sits in the top byte, then red and green, with
 * blue in the lowest byte. Each channel is exposed as a byte property that reads or rewrites only
 * its own eight bits through Uint32Color. The implicit int and uint conversions keep the bit
 * pattern unchanged.
 */
using System.Runtime.InteropServices;

namespace Telmelia.Framework.Core.Imaging
{
    [StructLayout(LayoutKind.Sequential)]
    public struct Argb32
    {
        public static implicit operator Argb32(int value) => new Argb32(value);

        public static implicit operator Argb32(uint value) => new Argb32(value);

        public static implicit operator int(Argb32 value) => (int)value.Value;

        public static implicit operator uint(Argb32 value) => value.Value;

        public Argb32(uint value) => Value = value;

        public Argb32(int value) : this((uint)value) { }

        /// <summary>
        /// Example: (0x80, 0x10, 0x20, 0x30) packs to 0x80102030.
        /// </summary>
        public Argb32(byte a, byte r, byte g, byte b) : this(Uint32Color.Create(a, r, g, b)) { }

        public uint Value;

        public byte A
        {
            get { return Uint32Color.GetComponent0(Value); }

            set { Uint32Color.SetComponent0(ref Value, value); }
        }

        public byte R
        {
            get { return Uint32Color.GetComponent1(Value); }

            set { Uint32Color.SetComponent1(ref Value, value); }
        }

        public byte G
        {
            get { return Uint32Color.GetComponent2(Value); }

            set { Uint32Color.SetComponent2(ref Value, value); }
        }

        public byte B
        {
            get { return Uint32Color.GetComponent3(Value); }

            set { Uint32Color.SetComponent3(ref Value, value); }
        }
    }
}
