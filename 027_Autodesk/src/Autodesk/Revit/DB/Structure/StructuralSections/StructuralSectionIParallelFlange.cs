using Autodesk.Revit.DB.GeneratedApiTypes;
using Autodesk.Revit.DB.Structure.StructuralSections;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB;
using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
	public partial class StructuralSectionIParallelFlange: StructuralSectionHotRolled
	{
		#region Class Implementation
    ~StructuralSectionIParallelFlange()
    {
      ReleaseUnmanagedResources(false);
    }

    #endregion


    #region ReleaseManagedResources
    /// <summary>
    /// Declared virtual rather than override, so it hides the HotRolled hook instead of replacing
    /// it. Each level's hook still runs.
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
