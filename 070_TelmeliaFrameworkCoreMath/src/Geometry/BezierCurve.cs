/*
 * Declares an abstract Curve subtype that adds no members beyond Curve's contract.
 */
using Telmelia.Framework.Core.Math.Tensors;
using System;

namespace Telmelia.Framework.Core.Math.Geometry
{
    public abstract class BezierCurve : Curve
    {
    }
}
