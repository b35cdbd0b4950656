using Autodesk.Revit.DB.Internal;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents the profile of a profiled sweep. A SweepProfile may either be 
  /// a single profile or a profile group.
  /// ValteVio users are unable to create elements of this class directly.
  /// </summary>
  public class SweepProfile : APIObject
  {
    /// <summary>
    /// The constructor is internal, so only this API layer can create profiles.
    /// </summary>
    internal SweepProfile() : base(0)
    { 
    }
  }
}
