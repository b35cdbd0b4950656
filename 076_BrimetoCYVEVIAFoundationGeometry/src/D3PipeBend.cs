using System;
using Contract = System.Diagnostics.Contracts.Contract;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  /// <summary>
  /// Bend geometry shape of regular pipe type.
  /// The bottom and top are ellipses of the same radius. The bottom and top are vertical to the axis in the begin and end of the axis.
  /// </summary>
  public sealed class D3PipeBend : D3SolidConvertible, ID3Body, ID3BoxBounded, ID3Reproducible, ID3Outputable, ID3SweepEllipse
  {
    #region fields...

    /// <summary>
    /// The torus face carries the whole geometry; every member except the caps flags reads from it,
    /// and moves and transforms build a new instance around a new face.
    /// </summary>
    private readonly D3TorusFace torus;
    private readonly D3FaceCaps capsSettings = D3FaceCaps.Caps;

    #endregion

    #region constructors...

    private D3PipeBend(D3TorusFace torus, D3FaceCaps capsValue)
    {
      #region require

      // Every factory passes a face it has already null-checked, so this guard only catches a
      // future caller that skips that check.
      this.torus = torus ?? throw new ArgumentNullException(nameof(torus), "torus must not be null");

      #endregion

      this.capsSettings = capsValue;
    }

    #endregion

    #region public static methods: Create, TryParse

    /// <summary>
    /// Create pipe bend: creates pipe bend with circle axis arc in x-y plane.
    /// </summary>
    /// <param name="angle">Parameter angle is angle between begin tangent and end tangent vectors in a range (0,pi].</param>
    /// <param name="axisArcRadius">Parameter axisArcRadius is radius of axis arc.</param>
    /// <param name="pipeRadius">Parameter pipeRadius is radius of pipe.</param>
    /// <param name="capsSettings">Parameter capsSettings describes caps of bend.</param>
    /// <returns>Pipe bend</returns>
    /// <example>
    /// The <c>CreateInXY(pi/2, 1.5, 0.5)</c> creates: the peace of torus object with axis radius 1.5 and pipe radius 0.5,
    /// for angle from x-axis positive orientation turning around z-axis counter-clock-wise.
    /// <image url="_347.4025_"/>
    /// </example>
    public static D3PipeBend? CreateInXY(double angle, double axisArcRadius, double pipeRadius, D3FaceCaps capsSettings)
    {
      // A null face means the arguments were rejected, and this factory passes that on as null
      // instead of throwing.
      var torus = D3TorusFace.CreateInXY(angle, axisArcRadius, pipeRadius);
      return torus == null
        ? null
        : new D3PipeBend(torus, capsSettings);
    }

    /// <summary>
    /// Create torus: creates whole torus with circle axis arc in x-y plane.
    /// </summary>
    /// <param name="axisArcRadius">Parameter axisArcRadius is radius of axis arc.</param>
    /// <param name="pipeRadius">Parameter pipeRadius is radius of pipe.</param>
    /// <returns>Torus</returns>
    /// <example>
    /// The <c>CreateTorusInXY(1.5, 0.5)</c> creates: the torus object with axis radius 1.5 and pipe radius 0.5,
    /// translated in negative y direction by axisArcRadius.
    /// <image url="_347.4026_"/>
    /// </example>
    public static D3PipeBend? CreateTorusInXY(double axisArcRadius, double pipeRadius)
    {
      // Angle 0.0 yields a full ring rather than an empty sector.
      var torus = D3TorusFace.CreateInXY(0.0, axisArcRadius, pipeRadius);

      // Check for successful creation
      if (torus == null)
        return null;

      // Translate in negative y direction by axisArcRadius
      var translation = new D3Vector(0.0, -axisArcRadius, 0.0);
      // The moved face is used without a null check because Move returns a value in every shown
      // call.
      var translatedTorus = torus.Move(translation);

      // Return a closed torus bend with no caps
      return new D3PipeBend(translatedTorus, D3FaceCaps.None);
    }

    /// <summary>
    /// Create <see cref="D3PipeBend"/>.
    /// </summary>
    /// <returns><see cref="D3PipeBend"/></returns>
    public static D3PipeBend? Create(D3Arc axisArc, double pipeRadius, D3FaceCaps capsSettings)
    {
      var torus = D3TorusFace.Create(axisArc, pipeRadius);
      return torus == null
        ? null
        : new D3PipeBend(torus, capsSettings);
    }

    /// <summary>
    /// Converts the string representation of <see cref="D3PipeBend"/> 
    /// to its <see cref="D3PipeBend"/> structure equivalent.
    /// </summary>
    /// <param name="value">A string canonical <see cref="D3PipeBend"/> representation.</param>
    /// <returns><see cref="D3PipeBend"/> or <see langword="null"/> when string <paramref name="value"/> is incorrectly formatted.</returns>
    public static D3PipeBend? TryParse(string value)
    {
      #region require

      if (value == null)
        throw new ArgumentNullException(nameof(value), "value must not be null");

      #endregion

      // The text form is two blocks, the torus face text and then the caps flags as an integer,
      // matching ToString.
      var blocks = ParseStringTools.ParseBlocks(value);
      if (blocks == null || blocks.Length < 2)
        return null;

      // The caps integer is cast without range checks, so any integer read here becomes a flags
      // value, including bits no named flag uses.
      var torus = D3TorusFace.TryParse(blocks[0]);
      return
        torus != null && ParseStringTools.TryParseInteger(blocks[1], out var caps)
          ? new D3PipeBend(torus, (D3FaceCaps)caps)
          : null;
    }

    #endregion

    #region public methods: overrides

    /// <summary>
    /// String presentation of the object.
    /// </summary>
    public override string ToString()
    {
      // Block order must stay torus first and caps second, or TryParse will no longer read this
      // output.
      var b = new ParseStringTools(2);
      b.AppendBlock(torus.ToString());
      b.AppendBlock(ParseStringTools.IntToString((int)capsSettings));
      return b.ToString();
    }

    #endregion

    #region ITransformable<D3PipeBend> Members

    /// <summary>
    /// Apply transformation to the pipe bend arc.
    /// </summary>
    /// <param name="trans">Parameter trans is transformation.</param>
    /// <returns>Transformation result.</returns>
    /// <exception cref="ArgumentNullException">
    /// Thrown when exact one or more parameters are <see langword="null"/>
    /// </exception>
    public D3PipeBend? Transform(D3Trans trans)
    {
      #region require

      if (trans == null)
        throw new ArgumentNullException(nameof(trans), "trans must not be null");

      #endregion

      // Caps are carried over unchanged, because the transform acts only on the face.
      var tranformedTorus = torus.Transform(trans);
      return tranformedTorus == null
        ? null
        : new D3PipeBend(tranformedTorus, capsSettings);
    }

    #endregion

    #region IMoveable<D3Body> Members

    /// <summary>
    /// Move <see cref="D3PipeBend"/> aside.
    /// </summary>
    /// <param name="vector">vector is direction to move</param>
    /// <returns>Movement result.</returns>
    public D3PipeBend Move(in D3Vector vector)
    {
      return new D3PipeBend(torus.Move(vector), capsSettings);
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
    /// Returns <see langword="true"/> when torus sector has any open caps.
    /// </summary>
    public bool HasOpenShell
    {
      get
      {
        // A closed torus has no ends, so it never reports an open shell whatever the caps say;
        // otherwise both cap bits must be set for the shell to count as closed.
        return
          !torus.IsClosed &&
          ((capsSettings & D3FaceCaps.Caps) != D3FaceCaps.Caps);
      }
    }

    #endregion

    #region public properties: ID3SweepEllipse Members

    public D3Ellipse? Bottom => torus.Bottom;

    public D3Ellipse? Top => torus.Top;

    public D3FaceCaps CapsSettings => capsSettings;

    /// <summary>
    /// Top and bottom circles have the same radius, so the ratio is fixed at one.
    /// </summary>
    double ID3Sweep.BottomToTopRatio => 1.0;

    public D3Arc AxisArc => torus.AxisArc;

    ID3CurveBounded ID3Sweep.Axis => torus.AxisArc;

    public D3Point AxisBeginPoint => torus.AxisArc.BeginPoint;

    public D3Point AxisEndPoint => torus.AxisArc.EndPoint;

    public D3Vector BottomNormal => torus.BottomNormal;

    public D3Vector TopNormal => torus.TopNormal;

    public double PipeRadius => torus.PipeRadius;

    #endregion

    #region ID3Body Members

    /// <summary>
    /// Bounding box.
    /// </summary>
    public D3Box Box => torus.Box;

    public bool IsClosed => torus.IsClosed;

    /// <summary>
    /// Area of shell, corresponding <see cref="HasOpenShell"/>.
    /// </summary>
    public double ShellArea => torus.Area;

    #endregion

    public D3TorusFace TorusFace => torus;
  }
}
