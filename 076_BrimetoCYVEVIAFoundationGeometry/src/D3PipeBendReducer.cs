using System;
using System.Diagnostics.Contracts;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{

  /// <summary>
  /// Description of pipe bend reducer as pipe bend axis with circular cross section pipe with radius,
  /// scaled by <see cref="BottomToTopRatio"/> on the top.
  /// </summary>
  public sealed class D3PipeBendReducer : ID3Body, ID3BoxBounded, ID3Reproducible, ID3Outputable, ID3SweepEllipse
  {
    #region fields...

    /// <summary>
    /// The reducer keeps the raw axis, bottom radius and ratio rather than a face, so Box and
    /// normals are worked out from the arc on each call.
    /// </summary>
    private readonly D3Arc axisArc;
    private readonly double pipeRadius;
    private readonly double bottomToTopRatio;
    private readonly D3FaceCaps capsSettings = D3FaceCaps.Caps;

    #endregion

    #region constructors...

    private D3PipeBendReducer(D3Arc axisArc, double pipeRadius, D3FaceCaps capsValue, double radiusRatio)
    {
      #region require

      if (axisArc == null)
        throw new ArgumentNullException(nameof(axisArc), "axis arc must not be null");
      // The radius is tested against the space tolerance, not zero, so radii at or below that
      // tolerance are rejected.
      if (pipeRadius <= Epsilon.SpaceEpsilon)
        throw new ArgumentException("pipe radius must be greater than epsilon", nameof(pipeRadius));
      if (radiusRatio < 0.0)
        throw new ArgumentException("radius ratio must not be negative", nameof(radiusRatio));

      #endregion

      this.axisArc = axisArc;

      this.pipeRadius = pipeRadius;
      // A ratio of zero, or one whose top radius falls within tolerance, is stored as exactly 0.0,
      // which IsFrustum reads as a cone ending in a point. For example, a bottom of 0.5 with a
      // ratio of 1e-12 stores 0.0.
      capsSettings = capsValue;

      // check for too small top radius
      if (radiusRatio == 0.0 || radiusRatio * this.pipeRadius <= Epsilon.SpaceEpsilon)
        bottomToTopRatio = 0.0;
      else
        bottomToTopRatio = radiusRatio;
    }

    #endregion

    #region public static methods: Create, TryParse

    /// <summary>
    /// Create pipe bend reducer: creates pipe bend reducer with circle axis arc in x-y plane.
    /// </summary>
    /// <param name="angle">Parameter angle is angle in radians between begin and end tangent directions.</param>
    /// <param name="axisArcRadius">Parameter axisArcRadius is radius of axis arc.</param>
    /// <param name="bottomRadius">Parameter bottomRadius is bottom radius of pipe.</param>
    /// <param name="topRadius">Parameter topRadius is top radius of pipe.</param>
    /// <param name="capsSettings">Parameter capsSettings describes caps of bend.</param>
    /// <returns>Pipe bend reducer or <see langword="null"/>.</returns>
    /// <exception cref="ArgumentNullException">
    /// Thrown when exact one or more parameters are <see langword="null"/>
    /// </exception>
    /// <example>
    /// The <c>CreateInXY(pi/2, 1.5, 0.5, 0.3)</c> creates: the piece of bent pipe with axis radius 1.5, bottom radius 0.5 and top radius 0.3.
    /// <image url="_347.4028_"/>
    /// </example>
    public static D3PipeBendReducer? CreateInXY(double angle, double axisArcRadius, double bottomRadius, double topRadius, D3FaceCaps capsSettings)
    {
      #region require

      // angle
      if (MathTools.NormAngle(angle) < MathTools.DegreeToRadian(1.0))
        return null;

      // axis arc radius
      if (axisArcRadius <= Epsilon.SpaceEpsilon)
        return null;

      // radius
      if (bottomRadius <= Epsilon.SpaceEpsilon)
        return null;

      // A top radius of zero is allowed here and gives a pointed end, unlike Create, which rejects
      // it.
      if (topRadius < 0.0)
        return null;

      #endregion

      // The center sits at (0, r, 0) and the begin tangent points along -y, so the arc starts at
      // the origin and turns counter-clockwise about z.
      var center = new D3Point(0.0, axisArcRadius, 0.0);
      var begTangent = new D3Vector(0.0, -axisArcRadius, 0.0);
      var endTangent = new D3Vector(axisArcRadius, 0.0, 0.0);
      var arc = D3Arc.CreateArc(center, begTangent, endTangent, 0.0, angle);
      if (arc == null)
        return null;

      // The ratio top/bottom is safe to divide because bottomRadius was checked against epsilon
      // above. For example, 0.3 / 0.5 gives 0.6.
      return new D3PipeBendReducer(arc, bottomRadius, capsSettings, topRadius / bottomRadius);
    }

    /// <summary>
    /// Create <see cref="D3PipeBendReducer"/>.
    /// </summary>
    /// <returns><see cref="D3PipeBendReducer"/></returns>
    public static D3PipeBendReducer? Create(D3Arc axisArc, double bottomRadius, double topRadius, D3FaceCaps capsSettings)
    {
      // Unlike CreateInXY, this rejects top radii within tolerance, so it can never build a
      // pointed end.
      return
        axisArc == null || bottomRadius <= Epsilon.SpaceEpsilon || topRadius <= Epsilon.SpaceEpsilon
          ? null
          : new D3PipeBendReducer(axisArc, bottomRadius, capsSettings, topRadius / bottomRadius);
    }

    /// <summary>
    /// Converts the string representation of <see cref="D3PipeBendReducer"/> 
    /// to its <see cref="D3PipeBendReducer"/> structure equivalent.
    /// </summary>
    /// <param name="value">A string canonical <see cref="D3PipeBendReducer"/> representation.</param>
    /// <returns><see cref="D3PipeBendReducer"/> or <see langword="null"/> when string <paramref name="value"/> is incorrectly formatted.</returns>
    /// <exception cref="ArgumentNullException">
    /// Thrown when exact one or more parameters are <see langword="null"/>
    /// </exception>
    public static D3PipeBendReducer? TryParse(string value)
    {
      #region require

      if (value == null)
        throw new ArgumentNullException(nameof(value), "value must not be null");

      #endregion

      var blocks = ParseStringTools.ParseBlocks(value);
      if (
        blocks != null &&
        blocks.Length >= 4 &&
        blocks[0] != null &&
        blocks[1] != null &&
        blocks[2] != null &&
        blocks[3] != null)
      {
        var axisArc = D3Arc.TryParse(blocks[0]);
        var bottomRadius = 0.0;
        var capsValue = 0;
        var bottomToTopRatio = 0.0;
        // A negative ratio gives null, as the constructor would throw.
        if (
          axisArc != null &&
          ParseStringTools.TryParseDouble(blocks[1], out bottomRadius) &&
          ParseStringTools.TryParseInteger(blocks[2], out capsValue) &&
          ParseStringTools.TryParseDouble(blocks[3], out bottomToTopRatio) &&
          bottomRadius > Epsilon.SpaceEpsilon &&
          bottomToTopRatio >= 0.0)
        {
          return new D3PipeBendReducer(axisArc, bottomRadius, (D3FaceCaps)capsValue, bottomToTopRatio);
        }
      }

      return null;
    }

    #endregion

    #region public methods: overrides

    /// <summary>
    /// String presentation of the object.
    /// </summary>
    public override string ToString()
    {
      // The four blocks, in order, are arc, bottom radius, caps and ratio, and TryParse reads them
      // at the same indices.
      var b = new ParseStringTools(4);
      b.AppendBlock(axisArc.ToString());
      b.AppendBlock(ParseStringTools.DoubleToString(pipeRadius));
      b.AppendBlock(ParseStringTools.IntToString((int)capsSettings));
      b.AppendBlock(ParseStringTools.DoubleToString(bottomToTopRatio));
      return b.ToString();
    }

    #endregion

    #region ITransformable Members

    public D3PipeBendReducer? Transform(D3Trans trans)
    {
      #region require

      if (trans == null)
        throw new ArgumentNullException(nameof(trans), "trans must not be null");

      #endregion

      // A non-uniform scale would turn the round section into an ellipse, which a single radius
      // cannot hold, so such transforms return null.
      if (!trans.IsUniform)
        return null;

      var tranformedArc = axisArc.Transform(trans);
      if (tranformedArc == null)
        return null;

      // Since the transform is uniform, ScaleX stands for the scale on every axis.
      var tranformedRadius = trans.ScaleX * pipeRadius;
      if (tranformedRadius <= Epsilon.SpaceEpsilon)
        return null;

      return new D3PipeBendReducer(tranformedArc, tranformedRadius, CapsSettings, bottomToTopRatio);
    }

    #endregion

    #region IMoveable<D3Body> Members

    /// <summary>
    /// Move <see cref="D3PipeBendReducer"/> aside.
    /// </summary>
    /// <param name="vector">vector is direction to move</param>
    /// <returns>Movement result.</returns>
    public D3PipeBendReducer Move(in D3Vector vector)
    {
      return new D3PipeBendReducer(axisArc.Move(vector), pipeRadius, CapsSettings, bottomToTopRatio);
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
    /// Move in <see cref="ID3Reproducible"/> presentation.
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
    /// Returns <see langword="true"/> when sweep has any open caps.
    /// </summary>
    public bool HasOpenShell
    {
      get
      {
        // With no frustum the top shrinks to a point, so only the bottom cap matters for whether
        // the shell is open.
        return
          IsFrustum 
            ? (capsSettings & D3FaceCaps.Caps) != D3FaceCaps.Caps
            : (capsSettings & D3FaceCaps.BottomCap) != D3FaceCaps.BottomCap;
      }
    }

    #endregion

    #region public properties: ID3SweepEllipse Members

    public D3Arc AxisArc => axisArc;

    ID3CurveBounded ID3Sweep.Axis => axisArc;

    public double PipeRadius => pipeRadius;

    public D3Point AxisBeginPoint => axisArc.BeginPoint;

    public D3Point AxisEndPoint => axisArc.EndPoint;

    /// <summary>
    /// The bottom normal points out of the body, against the direction the axis starts in.
    /// </summary>
    public D3Vector BottomNormal => axisArc.TangentBegin.Reversed;

    public D3Vector TopNormal => axisArc.TangentEnd;

    public D3FaceCaps CapsSettings => capsSettings;

    public double BottomToTopRatio => bottomToTopRatio;

    public bool IsFrustum => bottomToTopRatio > 0.0;

    #endregion

    #region ID3Body Members

    /// <summary>
    /// Bounding box.
    /// </summary>
    public D3Box Box => D3TorusFace.CalculateBendBox(axisArc, Math.Max(pipeRadius, pipeRadius * bottomToTopRatio));

    #endregion
  }

}
