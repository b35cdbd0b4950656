/*
 * Supplies a 3D direction for a position, either as one fixed vector or computed by a
 * caller-supplied function.
 */
using System;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
    public class D3PositionDependentDirection
    {
        private readonly D3Vector direction;
        private readonly Func<D3Point, D3Vector> directionMaker;

        public D3PositionDependentDirection(in D3Vector direction)
        {
            this.direction = direction;
        }

        public D3PositionDependentDirection(Func<D3Point, D3Vector> directionMaker)
        {
            this.directionMaker = directionMaker;
        }

        public D3Vector GetDirection(in D3Point position)
        {
            // A supplied function takes precedence over the stored vector. Without a function, the
            // vector given at construction is returned, or the default one if none was given.
            return directionMaker?.Invoke(position) ?? direction;
        }
    }
}
