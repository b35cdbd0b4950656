using System.Runtime.CompilerServices;
using System;

namespace Brimeto.Sde
{
    /// <summary>
    /// Bits combine; each zero member is the default of its group.
    /// </summary>
    [Flags]
    public enum SdeBufferType : long
    {
        ColorBufferRGBA = 0x0,
        ColorBufferBGRA = 0x1,

        DepthBuffer24Bit = 0x0,
        DepthBuffer32Bit = 0x2,     // default

        YUp = 0,                    // native; texture (0,0) is lower left corner
        YDown = 0x4,
        /// <summary>
        /// OpenGL equals YUp and DirectX equals YDown.
        /// </summary>
        OpenGL = YUp,
        DirectX = YDown,

        NormalMatrixPositive = 0,   // native
        NormalMatrixNegative = 8,

        /// <summary>
        /// Colour as BGRA (read back as 0xRRGGBB ints) with a 32-bit float depth buffer.
        /// </summary>
        ColorAndDepth = ColorBufferBGRA | DepthBuffer32Bit
    }
}
