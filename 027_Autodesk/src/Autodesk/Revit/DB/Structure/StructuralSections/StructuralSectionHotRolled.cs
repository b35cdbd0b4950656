/*
 * Adds a disposal layer to a hot-rolled structural section above StructuralSectionRectangular.
 * Dispose runs this class's empty release hook, then StructuralSectionRectangular.Dispose with the
 * same flag in a finally block, which in turn runs the rectangular hook and its own base.
 */
using Autodesk.Revit.DB.GeneratedApiTypes;
using Autodesk.Revit.DB.Structure.StructuralSections;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
	public partial class StructuralSectionHotRolled: StructuralSectionRectangular
	{
		#region Class Implementation
    ~StructuralSectionHotRolled()
    {
      ReleaseUnmanagedResources(false);
    }

    #endregion


    #region ReleaseManagedResources
    /// <summary>
    /// Declared virtual, not override, so each class in the chain calls its own hook from its own
    /// Dispose.
    /// </summary>
    protected virtual void ReleaseUnmanagedResources(bool disposing)
    {
    }
    #endregion
    
    
    #region Dispose
    [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        try
        {
          ReleaseUnmanagedResources(true);
        }
        finally
        {
          base.Dispose(true);
        }
      }
      else
      {
        try
        {
          ReleaseUnmanagedResources(false);
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
    #endregion
    
	}
}
