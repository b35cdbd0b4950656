namespace Autodesk.Revit.DB
{
    /// <summary>Defines the type of intersection result.</summary>
    public enum CurveIntersectResultOption
    {
    /// <summary>
    /// Indicates the intersection result is the min and max parameterization values in each curve where the curves overlap.
    /// </summary>
    Simple,

    /// <summary>
    /// Indicates the intersection results include additional information. If the curves do not overlap, this option acts
    /// the same as <see cref="F:Autodesk.Revit.DB.CurveIntersectResultOption.Simple"/>. Each value in the intersection has a type,
    /// indicating:
    ///     <list type="bullet">
    ///         <item>
    ///             <description>When the values is coming from an overlapping curve or a simple intersection.</description>
    ///         </item>
    ///         <item>
    ///             <description>The parameter(s) are coming from where two overlapping curves end.</description>
    ///         </item>
    ///     </list>
    /// </summary>
    Detailed,
  }
}
