using System;
using System.Collections.Generic;
using Contract = System.Diagnostics.Contracts.Contract;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  /// <summary>
  /// Arc axis rectangular bend with width vector along axis begin tangent and height vector along axis normal.
  /// </summary>
  public sealed partial class D3RectBend : ID3Body, ID3BoxBounded, ID3Reproducible, ID3Outputable, ID3SweepPolygon
  {
    #region fields...

    /// <summary>
    /// The width and height vectors are half-extents, so Width and Height double their lengths.
    /// </summary>
    private readonly D3Arc axis;
    private readonly D3Vector widthVector;
    private readonly D3Vector heightVector;
    private readonly D3FaceCaps capsSettings = D3FaceCaps.Caps;

    #endregion

    #region constructors...

    private D3RectBend(D3Arc axis, in D3Vector widthVector, in D3Vector heightVector, D3FaceCaps capsValue)
    {
      #region require

      if (axis == null)
        throw new ArgumentNullException(nameof(axis), "axis must not be null");

      #endregion

      this.axis = axis;
      this.widthVector = widthVector;
      this.heightVector = heightVector;
      capsSettings = capsValue;
    }

    #endregion

    #region public static methods: CreateInXY

    /// <summary>
    /// Creates mitre along arc in XY.
    /// </summary>
    /// <param name="angle">Parameter angle is angle between begin tangent and end tangent vectors in a range (0,pi].</param>
    /// <param name="axisArcRadius">Parameter axisArcRadius is radius of axis arc.</param>
    /// <param name="width">Parameter width is width of mitre.</param>
    /// <param name="height">Parameter height is height of intersection rectangle.</param>
    /// <param name="capsValue">Parameter capsValue describes caps of bend.</param>
    /// <returns>Rectangular bend.</returns>
    /// <example>
    /// The <c>CreateInXY(pi/2, 1.5, 0.6, 0.5)</c> creates: the rectangular bent object with axis radius 1.5, width 0.6 and height 0.5.
    /// Width normal sets in straight section begin in positive orientation of Y axis and height normal sets in axis 
    /// curve as along normal rotated counter-clock-wise by axis tangent.
    /// <image url="_347.4027_"/>
    /// </example>
    public static D3RectBend? CreateInXY(double angle, double axisArcRadius, double width, double height, D3FaceCaps capsValue)
    {
      var arcAngle = MathTools.NormAngle(angle);
      // Angles within tolerance of zero after normalising are refused, because the arc would have
      // no length.
      if (arcAngle <= Epsilon.AngleRadianEpsilon)
        return null;

      // This uses the same construction as the pipe reducer, an arc that starts at the origin
      // heading along -y.
      var center = new D3Point(0.0, axisArcRadius, 0.0);
      var begTangent = new D3Vector(0.0, -axisArcRadius, 0.0);
      var endTangent = new D3Vector(axisArcRadius, 0.0, 0.0);
      var axisArc = D3Arc.CreateArc(center, begTangent, endTangent, 0.0, arcAngle);
      if (axisArc == null)
        return null;

      return CreateAlongArc(axisArc, width, height, capsValue);
    }

    #endregion

    #region public static methods: TryParse

    /// <summary>
    /// Converts the string representation of <see cref="D3RectBend"/> 
    /// to its <see cref="D3RectBend"/> structure equivalent.
    /// </summary>
    /// <param name="value">A string canonical <see cref="D3RectBend"/> representation.</param>
    /// <returns><see cref="D3RectBend"/> or <see langword="null"/> when string <paramref name="value"/> is incorrectly formatted.</returns>
    /// <exception cref="ArgumentNullException">
    /// Thrown when exact one or more parameters are <see langword="null"/>
    /// </exception>
    public static D3RectBend? TryParse(string value)
    {
      #region require

      if (value == null)
        throw new ArgumentNullException(nameof(value), "value must not be null");

      #endregion

      var blocks = ParseStringTools.ParseBlocks(value);
      if (blocks == null || blocks.Length < 4)
        return null;

      var axis = D3Arc.TryParse(blocks[0]);
      if (axis == null)
        return null;

      if (!D3Vector.TryParse(blocks[1], out var widthVector))
        return null;
      if (!D3Vector.TryParse(blocks[2], out var heightVector))
        return null;

      if (!ParseStringTools.TryParseInteger(blocks[3], out var capsValue))
        return null;

      // Vectors read from text are not checked for zero length, while Transform refuses null
      // results.
      return new D3RectBend(axis, widthVector, heightVector, (D3FaceCaps)capsValue);
    }

    #endregion

    #region public methods: overrides

    public override string ToString()
    {
      var b = new ParseStringTools(4);
      b.AppendBlock(axis.ToString());
      b.AppendBlock(widthVector.ToString());
      b.AppendBlock(heightVector.ToString());
      b.AppendBlock(ParseStringTools.IntToString((int)capsSettings));
      return b.ToString();
    }

    #endregion

    public ID3CurveBounded Axis => axis;

    public double Width => 2 * widthVector.Length;

    public double Height => 2 * heightVector.Length;

    public D3Vector WidthVector => widthVector;

    public D3Vector HeightVector => heightVector;

    #region ITransformable<D3RectBend> Members
    /// <summary>
    /// Apply transformation to the rect bend.
    /// </summary>
    /// <param name="trans">Parameter trans is transformation.</param>
    /// <returns>Transformation result.</returns>
    /// <exception cref="ArgumentNullException">
    /// Thrown when exact one or more parameters are <see langword="null"/>
    /// </exception>
    public D3RectBend? Transform(D3Trans trans)
    {
      #region require

      if (trans == null)
        throw new ArgumentNullException(nameof(trans), "trans must not be null");

      #endregion

      var tranformedArc = axis.Transform(trans);
      if (tranformedArc == null)
        return null;

      // The half-extent vectors are mapped as vectors, so translation does not affect them while
      // scale and rotation do.
      var tranformedWidthVector = trans.Transform(widthVector);
      if (tranformedWidthVector.IsNull)
        return null;

      var tranformedHeightVector = trans.Transform(heightVector);
      return tranformedHeightVector.IsNull
        ? null
        : new D3RectBend(tranformedArc, tranformedWidthVector, tranformedHeightVector, CapsSettings);
    }
    #endregion

    #region IMoveable Members

    /// <summary>
    /// Move <see cref="D3RectBend"/> aside.
    /// </summary>
    /// <param name="vector">vector is direction to move</param>
    /// <returns>Movement result.</returns>
    public D3RectBend Move(in D3Vector vector)
    {
      // Only the axis moves, because the width and height vectors are directions, not positions.
      return new D3RectBend(axis.Move(vector), widthVector, heightVector, CapsSettings);
    }

    #endregion

    #region IReproducible Members

    /// <summary>
    /// Transform in <see cref="ID3Reproducible"/> presentation.
    /// </summary>
    /// <param name="trans">Parameter <paramref name="trans"/> is transformation.</param>
    /// <returns>Transformation result.</returns>
    /// <exception cref="ArgumentNullException">
    /// Thrown when exact one or more parameters are <see langword="null"/>
    /// </exception>
    public ID3Reproducible? CreateTransformed(D3Trans trans)
    {
      #region require

      if (trans == null)
        throw new ArgumentNullException(nameof(trans), "trans must not be null");

      #endregion

      return Transform(trans);
    }

    /// <summary>
    /// Move in <see cref="ID3Reproducible "/> presentation.
    /// </summary>
    /// <param name="vector">vector is direction to move.</param>
    /// <returns>Movement result.</returns>
    public ID3Reproducible CreateMoved(in D3Vector vector)
    {
      return Move(vector);
    }
    #endregion

    #region public methods: properties

    /// <summary>
    /// Returns <see langword="true"/> when rect bend has any open caps.
    /// </summary>
    public bool HasOpenShell
    {
      get
      {
        // A closed axis arc has no ends, so it counts as shut whatever the caps settings say.
        return
          !axis.IsClosed &&
          ((capsSettings & D3FaceCaps.Caps) != D3FaceCaps.Caps);
      }
    }

    #endregion

    #region public properties: ID3SweepPolygon Members

    public D3Point AxisBeginPoint => axis.BeginPoint;

    public D3Point AxisEndPoint => axis.EndPoint;

    public D3Vector BottomNormal => axis.TangentBegin.Normalized.Reversed;

    public D3Vector TopNormal => axis.TangentEnd.Normalized;

    public IList<D3Point> Top => GetSectionAt(axis.EndPoint);

    public D3FaceCaps CapsSettings => capsSettings;

    double ID3Sweep.BottomToTopRatio => 1.0;

    #endregion

    #region ID3Body Members

    /// <summary>
    /// Bounding box.
    /// </summary>
    public D3Box Box
    {
      get
      {
        // The extrema list, when present, is added to in place, and the sections at these points
        // set the box.
        var sectionPoints = axis.ExtremaPoints ?? new List<D3Point>();
        sectionPoints.Add(axis.BeginPoint);
        sectionPoints.Add(axis.EndPoint);

        // Sections that come back null are skipped, so the box can cover fewer points than were
        // sampled.
        var boxes = new List<D3Box>(sectionPoints.Count) { Capacity = sectionPoints.Count };
        foreach (var p in sectionPoints)
        {
          var section = GetSectionAt(in p);
          if (section != null)
            boxes.Add(D3Box.CreateBox(section));
        }

        return D3Box.CreateBox(boxes);
      }
    }

    #endregion

    /// <summary>
    /// Creates the bend of a width x height rectangle along the arc: the width lies in the arc
    /// plane (across the arc), the height along the arc normal.
    /// </summary>
    private static D3RectBend? CreateAlongArc(D3Arc axisArc, double width, double height, D3FaceCaps capsValue)
    {
      if (width <= Epsilon.SpaceEpsilon || height <= Epsilon.SpaceEpsilon)
        return null;
      var normal = axisArc.Normal.Normalized;
      var tangent = axisArc.TangentBegin.Normalized;
      var widthVector = normal.CrossProduct(tangent).Normalized * (0.5 * width);
      var heightVector = normal * (0.5 * height);
      return new D3RectBend(axisArc, widthVector, heightVector, capsValue);
    }

    /// <summary>
    /// The four corners of the section at a point of the axis arc: the begin section turned around
    /// the arc center to that point.
    /// </summary>
    private IList<D3Point> GetSectionAt(in D3Point axisPoint)
    {
      var center = axis.BaseEllipse.Center;
      var normal = axis.Normal.Normalized;
      var v1 = axis.BeginPoint - center;
      var v2 = axisPoint - center;
      if (v1.IsNull || v2.IsNull)
        return null;
      var angle = Math.Atan2(v1.CrossProduct(v2).DotProduct(normal), v1.DotProduct(v2));
      var rotation = D3Trans.CreateRotation(D3Point.Null, normal, angle);
      var w = rotation.Transform(widthVector);
      var h = rotation.Transform(heightVector);
      return new List<D3Point> { axisPoint - w - h, axisPoint + w - h, axisPoint + w + h, axisPoint - w + h };
    }
  }
}
