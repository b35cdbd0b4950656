using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.BIM.Revit.GridExport
{
    /// <summary>
    /// A node of a grid.
    /// </summary>
    public sealed class ElevationGridNode
    {
        /// <summary>
        /// For grid nodes X runs along the element and Y is height.
        /// </summary>
        public Point3D Location { get; }

        public ElevationGridNode(Point3D location)
        {
            Location = location;
        }
    }
}
