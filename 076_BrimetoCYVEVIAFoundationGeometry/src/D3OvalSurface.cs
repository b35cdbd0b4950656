/*
 * Models an infinite surface swept along an axis by a stadium-shaped outline: two straight sides
 * joined by semicircular ends. Create builds an orthonormal frame of width, height and axis
 * directions and stores the larger size as width. Projection and the oval ray hit map points into
 * that frame, work in 2D on the outline, and map the result back; the coordinate along the axis is
 * carried through unchanged. A ray hit on an outline with equal width and height is passed to a
 * cylinder surface whose radius is half the width. Transform and Move return new instances, and
 * ToString and TryParse share one block order.
 */
using System;
using System.Collections.Generic;
using Tuple = System.Tuple<Brimeto.CYVEVIA.Foundation.Geometry.D3Point, Brimeto.CYVEVIA.Foundation.Geometry.D3Vector>;

namespace Brimeto.CYVEVIA.Foundation.Geometry;

public sealed partial class D3OvalSurface : ID3Surface, ID3Reproducible, ID3RayHitAble
{
    readonly D3Point axisPoint;
    readonly D3Vector axisDirection;
    /// <summary>
    /// Unit direction of the width in the cross-section; Create makes it orthogonal to the axis.
    /// </summary>
    readonly D3Vector widthDirection;
    readonly double width;
    readonly double height;

    public D3Point AxisPoint => this.axisPoint;
    public D3Vector AxisDirection => this.axisDirection;
    public D3Vector WidthDirection => this.widthDirection;
    /// <summary>
    /// With a unit axis and a unit width direction orthogonal to it, this is the unit vector
    /// completing the right-handed local frame X = width, Y = height, Z = axis.
    /// </summary>
    public D3Vector HeightDirection => this.axisDirection.CrossProduct(this.widthDirection);
    public double Width => this.width;
    public double Height => this.height;
    /// <summary>
    /// Equal sizes leave the straight sides with zero length, so the outline is a circle whose
    /// diameter is the width.
    /// </summary>
    public bool IsCylinderSurface => this.width.IsEpsilonEqual(this.height);

    //Creation
    //--------

    public static D3OvalSurface Create(in D3Point axisPoint, in D3Vector axisDirection,
        in D3Vector widthDirection, double width, double height)
    {
        if (axisDirection.IsNull) throw new ArgumentException("axis direction must not be null", nameof(axisDirection));
        if (widthDirection.IsNull) throw new ArgumentException("width direction must not be null", nameof(widthDirection));
        if (width <= Epsilon.SpaceEpsilon) throw new ArgumentException("width must be greater than epsilon", nameof(width));
        if (height <= Epsilon.SpaceEpsilon) throw new ArgumentException("height must be greater than epsilon", nameof(height));

        // A width direction parallel to the axis spans no cross-section, so the cross product is
        // near zero and Create returns null.
        var orthogonalVector = axisDirection.CrossProduct(widthDirection);
        if (orthogonalVector.IsNullVector(Epsilon.NumericEpsilon))
            return null;

        var heightDirection = orthogonalVector.Normalized;
        // Crossing back with the axis drops any part of the width direction that lies along the
        // axis. The result is orthogonal to both the axis and the height direction.
        var widthDirection1 = heightDirection.CrossProduct(axisDirection).Normalized;

        // Sizes are swapped so that width is always the larger one. For example, width 2 and
        // height 5 are stored as width 5 and height 2, with the former height direction as the
        // width direction.
        if (width < height)
        {
            return new D3OvalSurface(axisPoint, axisDirection.Normalized, heightDirection, height, width);
        }
        else
        {
            return new D3OvalSurface(axisPoint, axisDirection.Normalized, widthDirection1, width, height);
        }
    }

    public static D3OvalSurface TryParse(string value)
    {
        if (value == null) throw new ArgumentNullException(nameof(value), "value must not be null");
        var blocks = ParseStringTools.ParseBlocks(value);
        if (blocks == null || blocks.Length < 5) return null;
        if (!D3Point.TryParse(blocks[0], out var axisPoint)) return null;
        if (!D3Vector.TryParse(blocks[1], out var axisDirection)) return null;
        if (!D3Vector.TryParse(blocks[2], out var widthDirection)) return null;
        if (!blocks[3].TryParseDouble(out var width)) return null;
        if (!blocks[4].TryParseDouble(out var height)) return null;

        // Parsed blocks go straight to the constructor and are stored as given, in the same order
        // that ToString writes them.
        return new D3OvalSurface(axisPoint, axisDirection, widthDirection, width, height);
    }

    //Conversion
    //----------

    public override string ToString()
    {
        var parseStringTools = new ParseStringTools(6);

        parseStringTools.AppendBlock(this.axisPoint.ToString());
        parseStringTools.AppendBlock(this.AxisDirection.ToString());
        parseStringTools.AppendBlock(this.WidthDirection.ToString());
        parseStringTools.AppendBlock(this.width.DoubleToString());
        parseStringTools.AppendBlock(this.height.DoubleToString());

        return parseStringTools.ToString();
    }

    //Query
    //-----

    public double Distance(in D3Point point3D) => point3D.Distance(this.Projection(point3D));

    public bool PointIsOn(in D3Point point3D) => this.Distance(point3D) < Epsilon.SpaceEpsilon;



    public D3Point Projection(in D3Point point3D)
    {
        // Frame of the oval: the origin is the axis point, and X, Y and Z are the width, height
        // and axis directions.
        var trans = new D3Trans(this.AxisPoint, this.WidthDirection, this.HeightDirection, this.AxisDirection);
        var transformedPoint3D = trans.Inverse.Transform(point3D);
        var point = transformedPoint3D.ToPoint();
        var rectHalfLength = 0.5 * this.width;
        var rectHalfHeight = 0.5 * this.height;
        // This is the half-length of each straight side and the X of each cap center. For example,
        // width 10 and height 4 give caps of radius 2 centered at X = ±3, with the outline
        // reaching X = ±5.
        var rectHalfWidth = rectHalfLength - rectHalfHeight;
        // The sign of Y picks the upper or lower straight side; Y = 0 goes to the upper side.
        var rectY = point.Y < 0 ? -rectHalfHeight : rectHalfHeight;

        // Within the straight section, the point drops along Y onto the chosen side while keeping
        // its X and Z.
        if (Math.Abs(point.X) < rectHalfWidth + Epsilon.SpaceEpsilon)
        {
            return trans.Transform(new D3Point(point.X, rectY, transformedPoint3D.Z));
        }

        if (point.X > rectHalfWidth)
        {
            var rightCircle = Circle.CreateCircle(new Point(rectHalfWidth, 0), rectHalfHeight);
            // If the circle yields no projection, the cap point at the height of the chosen side
            // is used instead.
            var projection = rightCircle.Projection(point) ?? new Point(rightCircle.Center.X, rectY);
            // A projection that is not right of the straight section falls back to the end of that
            // side.
            var hitPoint = projection.X > rectHalfWidth
                ? new D3Point(projection, transformedPoint3D.Z)
                : new D3Point(rectHalfWidth, rectY, transformedPoint3D.Z);
            return trans.Transform(hitPoint);
        }
        else
        {
            var leftCircle = Circle.CreateCircle(new Point(-rectHalfWidth, 0), rectHalfHeight);
            var projection = leftCircle.Projection(point) ?? new Point(leftCircle.Center.X, rectY);
            var hitPoint = projection.X < -rectHalfWidth
                ? new D3Point(projection, transformedPoint3D.Z)
                : new D3Point(-rectHalfWidth, rectY, transformedPoint3D.Z);
            return trans.Transform(hitPoint);
        }
    }

    //Manipulation
    //------------

    public D3OvalSurface Transform(D3Trans trans)
    {
        if (trans == null) throw new ArgumentNullException(nameof(trans), "trans must not be null");

        var newAxisDirection = trans.Transform(this.AxisDirection);
        if (newAxisDirection.IsNull) return null;
        var newWidthDirection = trans.Transform(this.widthDirection);
        // The stored width direction is a unit vector, so its transformed length is the scale
        // factor. Both sizes scale by it; for example, a uniform factor of 2 turns 10 × 4 into 20
        // × 8.
        var scaleFactor = newWidthDirection.Length;
        if (scaleFactor.IsEpsilonEqual(0.0)) return null;
        var newWidth = this.width * scaleFactor;
        var newHeight = this.height * scaleFactor;

        if (newWidth <= Epsilon.SpaceEpsilon || newHeight <= Epsilon.SpaceEpsilon) return null;
        var newAxisPoint = trans.Transform(this.axisPoint);

        return new D3OvalSurface(newAxisPoint, newAxisDirection.Normalized, newWidthDirection.Normalized, newWidth, newHeight);
    }

    public ID3Reproducible CreateTransformed(D3Trans trans) => this.Transform(trans);
    public ID3Reproducible CreateMoved(in D3Vector vector) => this.Move(vector);

    //intersection
    //------------
    public Tuple RayHit(in D3Point rayPoint, in D3Vector rayDirection)
    {
        if (rayDirection.IsNull)
            return null;
        // A circular outline has no straight sides to intersect, so the cylinder's closed-form hit
        // is used.
        if (IsCylinderSurface)
        {
            var cylinderSurface = D3CylinderSurface.Create(axisPoint, axisDirection, 0.5 * this.width);
            return cylinderSurface?.RayHit(rayPoint, rayDirection);
        }
        else
        {
            return OvalRayHit(rayPoint, rayDirection);
        }
    }

    IEnumerable<ICurveBounded> GetLocalCurvesCounterclockwise()
    {
        var hw = 0.5 * this.width;
        var half = 0.5 * this.height;
        var hhw = hw - half;
        // Stadium corners in the local frame; width 10 and height 4 give (-3,-2), (3,-2), (3,2)
        // and (-3,2).
        var p0 = new Point(-hhw, -half);
        var p1 = new Point(hhw, -half);
        var p2 = new Point(hhw, half);
        var p3 = new Point(-hhw, half);

        var line0 = Line.CreateLine(p0, p1);
        // Semicircular arcs of angle π join the sides, so the four curves run counterclockwise:
        // bottom, right cap, top, left cap.
        var arc0 = Arc.CreateArcBetween2Points(p1, p2, Math.PI, false);
        var line2 = Line.CreateLine(p2, p3);
        var arc1 = Arc.CreateArcBetween2Points(p3, p0, Math.PI, false);

        return new ICurveBounded[] { line0!, arc0!, line2!, arc1! };
    }

    //Interface
    //---------
    double ID3Surface.Distance(in D3Point point3D) => this.Distance(point3D);
    bool ID3Surface.PointIsOn(in D3Point point3D) => this.PointIsOn(point3D);
    D3Point ID3Surface.Projection(in D3Point point3D) => this.Projection(point3D);
    ID3Reproducible ID3Reproducible.CreateMoved(in D3Vector vector) => this.CreateMoved(vector);
    Tuple ID3RayHitAble.RayHit(in D3Point rayPoint, in D3Vector rayDirection) => RayHit(rayPoint, rayDirection);

    /// <summary>
    /// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
    /// </summary>
    public D3OvalSurface Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));

    D3OvalSurface(in D3Point axisPoint, in D3Vector axisDirection, in D3Vector widthDirection, double width, double height)
    {
        this.axisPoint = axisPoint;
        this.axisDirection = axisDirection;
        this.widthDirection = widthDirection;
        this.width = width;
        this.height = height;
    }

    /// <summary>
    /// Ray hit for a true oval: in the local frame (X width, Y height, Z axis) the ray's XY part is
    /// intersected with the oval outline; the nearest hit ahead of the ray point wins, with the
    /// outline's outward normal.
    /// </summary>
    Tuple OvalRayHit(in D3Point rayPoint, in D3Vector rayDirection)
    {
        var toWorld = new D3Trans(this.AxisPoint, this.WidthDirection, this.HeightDirection, this.AxisDirection);
        var toLocal = toWorld.Inverse;
        if (toLocal == null) return null;
        var localPoint = toLocal.Transform(rayPoint);
        var localDirection = toLocal.Transform(rayDirection);
        var direction2D = localDirection.ToVector();
        // A ray parallel to the axis has no XY part and never meets the outline.
        if (direction2D.IsNull) return null;
        var straight = Straight.CreateStraight(localPoint.ToPoint(), direction2D);
        double bestT = double.MaxValue;
        Vector bestNormal = Vector.Null;
        foreach (var curve in GetLocalCurvesCounterclockwise())
        {
            var points = Intersections.Intersection(straight, curve);
            if (points == null) continue;
            foreach (var p in points)
            {
                // Parameter of the hit along the 2D direction. Because the hit is rebuilt as
                // rayPoint + rayDirection * t, the same t serves as the 3D ray parameter.
                var t = (p - localPoint.ToPoint()).DotProduct(direction2D) / direction2D.DotProduct(direction2D);
                if (t >= -Epsilon.SpaceEpsilon && t < bestT)
                {
                    bestT = t;
                    // The outline runs counterclockwise, so outward is right of its tangent.
                    bestNormal = curve.TangentDirection(p).Normalized.OrthogonalOnTheRight;
                }
            }
        }
        // No curve gave an intersection at or ahead of the ray point.
        if (bestT == double.MaxValue) return null;
        var hit = rayPoint + rayDirection * bestT;
        // Maps the local 2D normal back to world space through the width and height directions; it
        // has no component along the axis.
        var normal = (this.WidthDirection * bestNormal.X + this.HeightDirection * bestNormal.Y).Normalized;
        return new Tuple(hit, normal);
    }
}
