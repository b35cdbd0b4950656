/*
 * Common surface of native-handle wrappers: handle, bounds, type, point count and disposal.
 */
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    public interface IHandleObject
    {
        SdeOpaquePtr Handle { get; }
        Rect3D BoundingBox { get; }
        SdeType Type { get; }
        long PointCount { get; }
        void Dispose();
    }
}
