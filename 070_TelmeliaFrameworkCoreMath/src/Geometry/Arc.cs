/*
 * Declares an abstract Curve subtype that adds no members of its own.
 */
using Telmelia.Framework.Core.Math.Tensors;
using System;

namespace Telmelia.Framework.Core.Math.Geometry
{
    public abstract class Arc : Curve
    {
    }
}
