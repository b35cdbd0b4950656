/*
 * Describes a cylinder by a base Circle and a depth, both stored as given, unchecked and settable
 * afterwards.
 */
using Telmelia.Framework.Core.Math.Tensors;
using System;

namespace Telmelia.Framework.Core.Math.Geometry
{
    public class Cylinder
    {
        public Cylinder(Circle @base, double depth)
        {
            Base = @base;
            Depth = depth;
        }

        public Circle Base { get; set; }
        public double Depth { get; set; }
    }
}
