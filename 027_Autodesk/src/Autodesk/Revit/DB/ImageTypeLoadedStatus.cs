using Autodesk.Revit;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Symbology;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Enumerates a list of image loaded status types
  /// </summary>
  /// <remarks>
  /// Element Images can be in one of two states:
  /// NotLoaded: image physical file is not loaded in memory
  /// Loaded: image physical file is loaded in memory
  /// </remarks>  
  public enum ImageTypeLoadedStatus
  {
    /// <summary>
    /// Image is not loaded.
    /// </summary>
    NotLoaded = 0,
    /// <summary>
    /// Image is loaded.
    /// </summary>
    Loaded = 2
  }
}
