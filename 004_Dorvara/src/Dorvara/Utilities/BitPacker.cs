/*
 * Quantizes integers or reals from the half-open range [rangeMin, rangeMax) into fixed-width
 * unsigned values, returned as 1, 2, 4 or 8 bytes through BitConverter, and decodes them back by
 * scaling the stored value over 2^bitCount. An instance appends the low bits of such byte arrays
 * to an internal bit stream with Pack, reading source bits least significant first and writing
 * them most significant first within each byte. CompressedBuffer then returns that stream trimmed
 * to whole bytes, while GetBitCount and Resize help choose widths and pad arrays.
 */
using System;
using System.Collections.Generic;

namespace Dorvara.Utilities {
	[CLSCompliant(false)]
	public class BitPacker {
		private const int BitsPerByte = 8;

		private int bitPointer;
		/// <summary>
		/// Bits are only ever set with OR, so the buffer must start zeroed; the constructor that
		/// takes an array writes directly into the caller's array.
		/// </summary>
		private readonly byte[] buffer = new byte[5012];

		public BitPacker() { }

		public BitPacker(byte[] buffer) {
			this.buffer = buffer;
		}


		public static byte[] EncodeInteger(int value, int rangeMin, int rangeMax, ushort bitCount) {
			if (value < rangeMin || value >= rangeMax) throw new ArgumentOutOfRangeException("value");

			// For example, value 5 in [0,10) with 8 bits gives ratio 0.5, end 256 and a stored
			// value of 128, which is one byte 0x80; DecodeInteger turns 128 back into 0 + 0.5 * 10
			// = 5.
			var ratio = (value - rangeMin) / (double)(rangeMax - rangeMin);
			var end = 1ul << bitCount;
			var integer = (ulong)(end * ratio);

			// Byte count is bitCount / 8 rounded up, so 12 bits and 16 bits write two bytes;
			// bitCount above 64 throws.
			var byteCount = (bitCount + BitsPerByte - 1) / BitsPerByte;
			switch (byteCount) {
				case 0:
				case 1:
					return new[] { (byte)integer };

				case 2:
					return BitConverter.GetBytes((ushort)integer);

				case 3:
				case 4:
					return BitConverter.GetBytes((uint)integer);

				case 5:
				case 6:
				case 7:
				case 8:
					return BitConverter.GetBytes(integer);

				default:
					throw new ArgumentException("numBits cannot be greater than 64");
			}
		}

		public static byte[] EncodeReal(double value, double rangeMin, double rangeMax, ushort bitCount) {
			if (value < rangeMin || value >= rangeMax) throw new ArgumentOutOfRangeException("value");

			// This uses the same scaling as EncodeInteger, on doubles; rangeMax itself is rejected
			// because it would map to 2^bitCount, one past the largest value that fits.
			value = (value - rangeMin) / (rangeMax - rangeMin);

			ulong end = 1ul << bitCount;
			var val = (ulong)(end * value);

			var byteCount = (bitCount + BitsPerByte - 1) / BitsPerByte;
			switch (byteCount) {
				case 0:
				case 1:
					return new[] { (byte)val };

				case 2:
					return BitConverter.GetBytes((ushort)val);

				case 3:
				case 4:
					return BitConverter.GetBytes((UInt32)val);

				case 5:
				case 6:
				case 7:
				case 8:
					return BitConverter.GetBytes(val);

				default:
					throw new ArgumentException("numBits cannot be greater than 64");
			}
		}

		public static int DecodeInteger(byte[] data, int startIndex, int rangeMin, int rangeMax, ushort bitCount) {
			var end = 1ul << bitCount;

			var byteCount = (ushort)((bitCount + BitsPerByte - 1) / BitsPerByte);
			ulong val;
			switch (byteCount) {
				case 0:
				case 1:
					val = data[startIndex];
					break;

				case 2:
					val = BitConverter.ToUInt16(data, startIndex);
					break;

				case 3:
				case 4:
					val = BitConverter.ToUInt32(data, startIndex);
					break;

				case 5:
				case 6:
				case 7:
				case 8:
					val = BitConverter.ToUInt64(data, startIndex);
					break;

				default:
					throw new ArgumentException("data cannot be greater than 8 bytes");
			}

			// The cast to int truncates toward zero.
			var ratio = val / (double)end;
			return (int)(rangeMin + ratio * (rangeMax - rangeMin));
		}

		public static double DecodeReal(byte[] data, int startIndex, double rangeMin, double rangeMax, ushort numBits) {
			var end = 1ul << numBits;

			var byteCount = (ushort)((numBits + BitsPerByte - 1) / BitsPerByte);
			ulong val;
			switch (byteCount) {
				case 0:
				case 1:
					val = data[startIndex];
					break;

				case 2:
					val = BitConverter.ToUInt16(data, startIndex);
					break;

				case 3:
				case 4:
					val = BitConverter.ToUInt32(data, startIndex);
					break;

				case 5:
				case 6:
				case 7:
				case 8:
					val = BitConverter.ToUInt64(data, startIndex);
					break;

				default:
					throw new ArgumentException("data cannot be greater than 8 bytes");
			}

			var ratio = val / (double)end;
			return rangeMin + ratio * (rangeMax - rangeMin);
		}

		/// <summary>
		/// Copies the first length bytes and pads with zeros when the source is shorter; for
		/// example {1,2} resized to 4 gives {1,2,0,0}.
		/// </summary>
		public static byte[] Resize(byte[] buffer, int length) {
			var result = new byte[length];
			for (var i = 0; i < length; i++)
				result[i] = i < buffer.Length ? buffer[i] : (byte)0;

			return result;
		}

		/// <summary>
		/// Counts doublings of end until end reaches resolution: a resolution of 1 or less gives 1,
		/// 5 and 8 give 4, and 9 gives 5.
		/// </summary>
		public static int GetBitCount(int resolution) {
			var numBits = 1;
			for (var end = 1; resolution > end; end <<= 1)
				numBits++;

			return numBits;
		}

		/// <summary>
		/// Bit index 0 is the most significant bit of byte 0; the Reverse variants below number
		/// bits from the least significant end instead.
		/// </summary>
		private static void WriteBit(int index, bool value, byte[] buffer) {
			var byteIndex = index / BitsPerByte;
			var byteOffset = index % BitsPerByte;

			buffer[byteIndex] |= (byte)((value ? 1 : 0) << (7 - byteOffset));
		}

		private static void WriteBitReverse(int index, bool value, byte[] buffer) {
			var byteIndex = index / BitsPerByte;
			var byteOffset = index % BitsPerByte;

			buffer[byteIndex] |= (byte)((value ? 1 : 0) << (byteOffset));
		}

		private static bool ReadBit(int index, byte[] buffer)
		{
			var byteIndex = index / BitsPerByte;
			var byteOffset = index % BitsPerByte;

			return ((buffer[byteIndex] >> (7 - byteOffset) & 1) != 0);
		}

		private static bool ReadBitReverse(int index, byte[] buf)
		{
			var byteIndex = index / BitsPerByte;
			var byteOffset = index % BitsPerByte;

			return ((buf[byteIndex] >> (byteOffset) & 1) != 0);
		}

		/// <summary>
		/// Copies numBits bits from bytes, taking each byte's least significant bit first, into the
		/// stream at bitPointer. For example, Pack(3, 0x05) on an empty stream writes bits 1, 0, 1,
		/// so byte 0 becomes 0xA0.
		/// </summary>
		public void Pack(uint numBits, params byte[] bytes) {
			for (ulong i = 0; i < numBits; i++) 
				WriteBit(bitPointer++, ReadBitReverse((int)i, bytes), buffer);
		}

		/// <summary>
		/// The length is bitPointer rounded up to whole bytes, so 10 bits give 2. A new array is
		/// returned and bitPointer is left untouched, so packing can continue afterward.
		/// </summary>
		public byte[] CompressedBuffer {
			get {
				var extraBits = bitPointer;

				var length = extraBits / BitsPerByte + (extraBits % BitsPerByte == 0 ? 0 : 1);

				var newBuffer = new List<byte>(buffer);
				newBuffer.RemoveRange(length, newBuffer.Count - length);

				return newBuffer.ToArray();
			}
		}
	}
}
