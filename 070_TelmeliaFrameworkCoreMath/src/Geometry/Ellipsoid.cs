/*
 * Pairs an Ellipsis base with a depth; both are settable and stored without checks.
 */
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.Framework.Core.Math.Geometry
{
    public class Ellipsoid
    {
        public Ellipsoid(Ellipsis @base, double depth)
        {
            Base = @base;
            Depth = depth;
        }

        public Ellipsis Base { get; set; }
        public double Depth { get; set; }
    }
}
