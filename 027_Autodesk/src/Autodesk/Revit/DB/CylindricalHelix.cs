/*
 * Exposes this curve's native cylindrical helix pointer to internal callers, returning whatever
 * getGCylindricalHelix returns.
 */
using Autodesk.Revit;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// A cylindrical helix.
  /// </summary>

  public partial class CylindricalHelix :
    Curve
  {
    #region Internal Methods
    internal unsafe GCylindricalHelix* getNativeObjectAsConstGCylindricalHelix()
    {
      return this.getGCylindricalHelix();
    }
    #endregion // Internal Methods
  }
}
