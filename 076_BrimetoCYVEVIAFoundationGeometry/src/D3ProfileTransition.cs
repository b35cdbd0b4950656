using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Diagnostics.Contracts;
using System.Linq;

namespace Brimeto.CYVEVIA.Foundation.Geometry
{
  /// <summary>
  /// Profile transition geometry consists of two synchronous profiles (closed and planar for useful shape)
  /// and transformation between them (<see cref="Transformation"/>).
  /// </summary>
  public sealed partial class D3ProfileTransition : ID3Body, ID3BoxBounded, ID3Reproducible, ID3Outputable
  {
    #region fields...

    /// <summary>
    /// The profiles are kept in their local frame, and only the stored transformation places them
    /// in the world, so Transform changes that transformation and never the curves.
    /// </summary>
    private readonly ReadOnlyCollection<ICurveBounded> beginProfile;
    private readonly ReadOnlyCollection<ICurveBounded> endProfile;
    private readonly D3Vector axisVector;
    private readonly D3FaceCaps capsSettings;
    private readonly D3Trans transformation;
    private readonly D3Box box;

    #endregion

    #region construction...

    private D3ProfileTransition(
      IList<ICurveBounded> beginProfile,
      IList<ICurveBounded> endProfile,
      D3Vector axisVector,
      D3FaceCaps caps,
      D3Trans? trans)
    {

      #region require

      if (beginProfile == null)
        throw new ArgumentNullException(nameof(beginProfile), "beginProfile must not be null");
      if (endProfile == null)
        throw new ArgumentNullException(nameof(endProfile), "endProfile must not be null");
      if (beginProfile.Any(p => p == null))
        throw new ArgumentNullException(nameof(beginProfile), "any begin profile item must not be null");
      if (endProfile.Any(p => p == null))
        throw new ArgumentNullException(nameof(endProfile), "any end profile item must not be null");
      // Only the begin profile is tested for being empty, and the count comparison that follows
      // extends this to the end profile.
      if (beginProfile.Count == 0)
        throw new ArgumentException("begin profile must not be empty", nameof(beginProfile));
      if (beginProfile.Count != endProfile.Count)
        throw new ArgumentException("profiles must be synchronous");
      // The axis must point upward in the local frame, since the end profile is assumed to lie
      // along positive Z from the begin profile.
      if (axisVector.Z <= Epsilon.ComponentEpsilon)
        throw new ArgumentException("axis-Z must be greater than epsilon", nameof(axisVector));

      #endregion

      this.beginProfile = new ReadOnlyCollection<ICurveBounded>(beginProfile);
      this.endProfile = new ReadOnlyCollection<ICurveBounded>(endProfile);
      this.axisVector = axisVector;
      capsSettings = caps;
      // A null transform becomes identity, so the transformation property is never null.
      this.transformation = trans ?? D3Trans.Identity;
      // The box is worked out once, here, because every field it uses is read-only.
      box = CalculateBox();
    }

    #endregion

    #region public static methods: Create, TryParse

    /// <summary>
    /// Create profile transition.
    /// </summary>
    /// <param name="beginProfile">list of curve items, must not be null and valid according to <see cref="CurveTools.IsValidCurvePath(AdvancedList{ID3CurveBounded}, double)"/></param>
    /// <param name="endProfile">list of curve items, must not be null and valid according to <see cref="CurveTools.IsValidCurvePath(AdvancedList{ID3CurveBounded}, double)"/></param>
    /// <param name="axisVector">axis vector of transition direction</param>
    /// <param name="caps">caps parameter</param>
    /// <param name="trans">optional transformation</param>
    /// <returns>profile transition object</returns>
    public static D3ProfileTransition? Create(
      IList<ICurveBounded> beginProfile,
      IList<ICurveBounded> endProfile,
      D3Vector axisVector,
      D3FaceCaps caps,
      D3Trans? trans)
    {
      #region require

      if (beginProfile == null)
        throw new ArgumentNullException(nameof(beginProfile), "beginProfile must not be null");
      if (endProfile == null)
        throw new ArgumentNullException(nameof(endProfile), "endProfile must not be null");
      if (beginProfile.Any(p => p == null))
        throw new ArgumentNullException(nameof(beginProfile), "any begin profile item must not be null");
      if (endProfile.Any(p => p == null))
        throw new ArgumentNullException(nameof(endProfile), "any end profile item must not be null");
      // Path validity is checked only here, and TryParse skips it, so parsed profiles may hold
      // curves that this factory would reject.
      if (!CurveTools.IsValidCurvePath(beginProfile))
        throw new ArgumentException("beginProfile must be valid", nameof(beginProfile));
      if (!CurveTools.IsValidCurvePath(endProfile))
        throw new ArgumentException("endProfile must be valid", nameof(endProfile));
      if (beginProfile.Count != endProfile.Count)
        throw new ArgumentException("profiles must be synchronous");
      if (axisVector.Z <= Epsilon.ComponentEpsilon)
        throw new ArgumentException("axis-Z must be greater than epsilon", nameof(axisVector));

      #endregion

      return new D3ProfileTransition(beginProfile, endProfile, axisVector, caps, trans);
    }

    /// <summary>
    /// Converts the string representation of <see cref="D3ProfileTransition"/> 
    /// to its <see cref="D3ProfileTransition"/> structure equivalent.
    /// </summary>
    /// <param name="value">A string canonical <see cref="D3ProfileTransition"/> representation.</param>
    /// <returns><see cref="D3ProfileTransition"/> or <see langword="null"/> when string <paramref name="value"/> is incorrectly formatted.</returns>
    public static D3ProfileTransition? TryParse(string value)
    {
      #region require

      if (value == null)
        throw new ArgumentNullException(nameof(value), "value must not be null");

      #endregion

      var blocks = ParseStringTools.ParseBlocks(value);
      if (blocks == null || blocks.Length < 5)
        return null;

      // check profiles are not empty
      if (blocks[0].Length == 0 || blocks[1].Length == 0)
        return null;

      var beginProfile = CollectionTools.TryParseList(
        blocks[0],
        (string s, out ICurveBounded c) => { c = DynamicParse.TryParse(s, DynamicParse.CurveBounded); return c != null; });
      var endProfile = CollectionTools.TryParseList(
        blocks[1],
        (string s, out ICurveBounded c) => { c = DynamicParse.TryParse(s, DynamicParse.CurveBounded); return c != null; });
      if (beginProfile == null || endProfile == null || beginProfile.Count != endProfile.Count)
        return null;

      if (!D3Vector.TryParse(blocks[2], out var axisVector) || axisVector.Z <= Epsilon.ComponentEpsilon)
        return null;

      if (!ParseStringTools.TryParseInteger(blocks[3], out var caps))
        return null;

      // This block must not be empty for parsing to succeed, and ToString always writes the
      // identity transform out in full.
      var trans = D3Trans.TryParse(blocks[4]);
      return trans == null
        ? null
        : new D3ProfileTransition(beginProfile, endProfile, axisVector, (D3FaceCaps)caps, trans);
    }

    #endregion

    #region public methods...

    #region properties: BeginProfile, EndProfile, AxisVector, Transformation

    public IList<ICurveBounded> BeginProfile => beginProfile;

    public IList<ICurveBounded> EndProfile => endProfile;

    public D3Vector AxisVector => axisVector;

    /// <summary>
    /// Bottom profile begin point in XY-plane
    /// </summary>
    public D3Point AxisBeginPoint => transformation.Transform(D3Point.Null);

    /// <summary>
    /// Top profile begin point in XY-plane
    /// </summary>
    public D3Point AxisEndPoint => transformation.Transform(axisVector.ToD3Point());

    /// <summary>
    /// Axis line.
    /// </summary>
    public D3Line Axis => D3Line.CreateLine(AxisBeginPoint, AxisEndPoint);

    public D3Trans Transformation => transformation;

    /// <summary>
    /// caps model of body
    /// </summary>
    public D3FaceCaps CapsSettings => capsSettings;

    #endregion

    #region properties: HasOpenShell

    /// <summary>
    /// Bounding box.
    /// </summary>
    public D3Box Box => box;

    public bool HasOpenShell
    {
      get
      {
        // Unlike the bends, an unclosed profile makes the shell open even when both caps are set.
        return
          !ProfilesAreClosed ||
          ((capsSettings & D3FaceCaps.Caps) != D3FaceCaps.Caps);
      }
    }

    #endregion

    #region ToString

    /// <summary>
    /// String presentation of the object.
    /// </summary>
    public override string ToString()
    {
      // Five blocks are written in the same order TryParse reads them. Curves are written with
      // their type so that dynamic parsing can rebuild them.
      var b = new ParseStringTools(6);
      b.AppendBlock(CollectionTools.ToString(beginProfile, ParseStringTools.TypedToString));
      b.AppendBlock(CollectionTools.ToString(endProfile, ParseStringTools.TypedToString));
      b.AppendBlock(axisVector.ToString());
      b.AppendBlock(ParseStringTools.IntToString((int)capsSettings));
      b.AppendBlock(transformation.ToString());
      return b.ToString();
    }

    #endregion

    #region public methods: movement and transformation

    /// <summary>
    /// Apply transformation to the profile transition.
    /// </summary>
    /// <param name="trans">Parameter trans is transformation.</param>
    /// <returns>Transformation result.</returns>
    /// <exception cref="ArgumentNullException">
    /// Thrown when exact one or more parameters are <see langword="null"/>
    /// </exception>
    public D3ProfileTransition? Transform(D3Trans trans)
    {
      #region require

      if (trans == null)
        throw new ArgumentNullException(nameof(trans), "trans must not be null");

      #endregion

      // The new transform is combined after the existing one, so the result applies the old
      // placement first and then the given trans.
      var tranform = transformation * trans;
      // A transform that collapses the axis to zero length is refused, because the body would
      // become flat.
      if (tranform == null || tranform.Transform(axisVector).IsNull)
        return null;

      return new D3ProfileTransition(beginProfile, endProfile, axisVector, capsSettings, tranform);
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
    #endregion

    /// <summary>
    /// Creates a copy moved by the vector: the translation applied through <see cref="Transform"/>.
    /// </summary>
    public D3ProfileTransition? Move(in D3Vector vector) => Transform(D3Trans.CreateTranslation(vector));

    /// <summary>
    /// Both profiles end where they begin.
    /// </summary>
    private bool ProfilesAreClosed =>
      beginProfile[beginProfile.Count - 1].EndPoint.IsEpsilonEqual(beginProfile[0].BeginPoint) &&
      endProfile[endProfile.Count - 1].EndPoint.IsEpsilonEqual(endProfile[0].BeginPoint);

    /// <summary>
    /// The box of the vectorized begin profile in the XY plane and the end profile moved by the axis
    /// vector, both transformed.
    /// </summary>
    private D3Box CalculateBox()
    {
      var points = new List<D3Point>();
      foreach (var curve in beginProfile)
        foreach (var p in curve.Vectorize(MathTools.DefaultAngleStep))
          points.Add(transformation.Transform(new D3Point(p)));
      foreach (var curve in endProfile)
        foreach (var p in curve.Vectorize(MathTools.DefaultAngleStep))
          points.Add(transformation.Transform(new D3Point(p) + axisVector));
      return D3Box.CreateBox(points);
    }
  }
}
