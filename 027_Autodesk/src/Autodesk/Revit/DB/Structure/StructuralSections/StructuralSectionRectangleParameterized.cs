/*
 * Adds a disposal layer to a parameterized rectangle section above StructuralSectionRectangular.
 * Dispose runs this class's empty hook and then, in a finally block, the rectangular Dispose with
 * the same flag, which continues on to StructuralSection.
 */
using Autodesk.Revit.DB.GeneratedApiTypes;
using Autodesk.Revit.DB.Structure.StructuralSections;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
	public partial class StructuralSectionRectangleParameterized: StructuralSectionRectangular
	{
		#region Class Implementation
    ~StructuralSectionRectangleParameterized()
    {
      ReleaseUnmanagedResources(false);
    }

    #endregion


    #region ReleaseManagedResources
    /// <summary>
    /// Declared virtual, not override, so StructuralSectionRectangular's hook still runs from its
    /// own Dispose instead of being replaced by this one.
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
