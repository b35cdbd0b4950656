/*
 * Stores an RGB colour packed into one uint, with red in the low byte, green in the next byte and
 * blue in the third, and exposes each channel as a byte property. Each setter rebuilds the whole
 * packed value and throws when the inherited IsReadOnly is true. The internal constructor and
 * getAColor pass the packed form in and out unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit
{
    using APIObject = global::Autodesk.Revit.DB.APIObject;
    [Guid("D66B262E-CFF3-4d26-9FE3-4A3DF3EDFEF3")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    public partial class Color : APIObject
    {
        uint m_aColor;
        public Color(byte red, byte green, byte blue)
        {
            try
            {
                // Example: red 0x12, green 0x34 and blue 0x56 give 0x00563412.
                m_aColor = (uint)blue << 16 | (uint)green << 8 | red;
            }
            catch
            {
                // If packing fails, the object is disposed before the exception is rethrown.
                Dispose(true);
                throw;
            }
        }

        internal Color(uint aColor)
        {
            m_aColor = aColor;
        }

        /// <summary>
        /// Leaves m_aColor at 0, so all three channels read 0.
        /// </summary>
        public Color() { }

        public byte Red
        {
            get { return (byte)((m_aColor & 0x000000FF)); }
            set
            {
                if (IsReadOnly)
                    throw new System.InvalidOperationException();
                // Adding works because the masked parts never overlap. Each setter keeps the other
                // two channels and clears any bits above the blue byte.
                m_aColor = (uint)((value) + (m_aColor & 0x0000FF00) + (m_aColor & 0x00FF0000));
            }
        }

        public byte Green
        {
            get { return (byte)((m_aColor & 0x0000FF00) >> 8); }
            set
            {
                if (IsReadOnly)
                    throw new System.InvalidOperationException();
                m_aColor = (uint)((m_aColor & 0x000000FF) + ((uint)value << 8) + (m_aColor & 0x00FF0000));
            }
        }

        public byte Blue
        {
            get { return (byte)((m_aColor & 0x00FF0000) >> 16); }
            set
            {
                if (IsReadOnly)
                    throw new System.InvalidOperationException();
                m_aColor = (uint)((m_aColor & 0x000000FF) + (m_aColor & 0x0000FF00) + ((uint)value << 16));
            }
        }

        internal uint getAColor()
        {
            return m_aColor;
        }
    }
}
