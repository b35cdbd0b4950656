/*
 * Pairs a 3D position with an optional normal; null means no normal is given.
 */
using Brimeto.Sde.Ext;

namespace Brimeto.Sde
{
    public struct ControlPoint
    {
        public Point3D Position;
        public Vector3D? Normal;
    }
}
