/*
 * Implemented by shapes that can build their BoundingBox in a given pivot's frame.
 */
namespace Telmelia.Framework.Core.Math.Geometry
{
    public interface IBoundingBoxable
    {
        BoundingBox CalculateBoundings(IPivotNormal coordinateSystem);
    }
}
