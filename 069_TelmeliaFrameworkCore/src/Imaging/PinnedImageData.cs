using System;
using System.Runtime.InteropServices;
using System.Threading;

namespace Telmelia.Framework.Core.Imaging
{
    /// <summary>
    /// Encapsulates data of the image.
    /// </summary>
    public class PinnedImageData : IImageData
    {
        /// <summary>
        /// Initializes a new value.
        /// </summary>
        /// <param name="image">Source image.</param>
        /// <param name="data">Image data.</param>
        /// <param name="alignment">Image data alignment.</param>
        public PinnedImageData(IImage image, object data, int alignment)
        {
            if (image == null)
                throw new ArgumentNullException("image");
            else if (data == null)
                throw new ArgumentNullException("data");
            else if (alignment <= 0)
                throw new ArgumentOutOfRangeException("alignment", "Alignment must be positive.");

            Image = image;
            Alignment = alignment;
            // Pinning keeps the array at a fixed address so that the pointer stays valid until
            // Dispose.
            m_Handle = GCHandle.Alloc(data, GCHandleType.Pinned);
            m_Pointer = m_Handle.AddrOfPinnedObject();
        }
        GCHandle m_Handle;
        IntPtr m_Pointer;

        /// <summary>
        /// Gets the image this instance represents the data of.
        /// </summary>
        public IImage Image { get; }

        /// <summary>
        /// Gets the pointer to image data.
        /// </summary>
        /// <remarks>The pointer is valid only until instance is disposed.</remarks>
        public IntPtr Pointer => m_Pointer;

        /// <summary>
        /// Gets the alignment of each row.
        /// </summary>
        public int Alignment { get; }

        /// <summary>
        /// For the class documentation, see <see cref="IDisposable.Dispose"/>.
        /// </summary>
        public void Dispose()
        {
            // The exchange makes Dispose idempotent and lets only one concurrent caller free the
            // handle.
            if (Interlocked.Exchange(ref m_Pointer, IntPtr.Zero) != IntPtr.Zero)
                m_Handle.Free();
        }
    }
}
