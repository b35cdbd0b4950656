/*
 * IPivot exposes a location, a normal and a tangent, with a read-only orientation. IPivotNormal
 * keeps the orientation read-only, so implementations derive it, while IPivotOpen re-declares it
 * with a setter. Each kind transforms into its own kind.
 */
using System;
using Telmelia.Framework.Core.Math.Tensors;

namespace Telmelia.Framework.Core.Math.Geometry
{
    public interface IPivot
    {
        Point3D Location { get; set; }
        Vector3D Normal { get; set; }
        Vector3D Tangent { get; set; }
        Vector3D Orientation { get; }
    }

    public interface IPivotNormal : IPivot, ITransformable<IPivotNormal>
    {
        new Point3D Location { get; set; }
        new Vector3D Normal { get; set; }
        new Vector3D Tangent { get; set; }
    }

    public interface IPivotOpen : IPivot, ITransformable<IPivotOpen>
    {
        new Point3D Location { get; set; }
        new Vector3D Normal { get; set; }
        new Vector3D Tangent { get; set; }
        new Vector3D Orientation { get; set; }
    }
}
