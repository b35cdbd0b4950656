/*
 * Wraps a native SpatialFieldManager pointer as a Revit Element by casting it to the Element base
 * in both constructors. Dispose runs this class's release hook first, then passes the same
 * disposing flag to the base in a finally block, so the base cleanup still runs if the hook
 * throws.
 */
using Autodesk.Revit.DB.GeneratedApiTypes;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB;
using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB.Analysis
{
	public class SpatialFieldManager: Element
	{
		#region Class Implementation
		/// <summary>
		/// The bool is forwarded unchanged to the Element constructor, which decides what it means.
		/// </summary>
		internal unsafe SpatialFieldManager(global::SpatialFieldManager * p, bool b) : base((global::Element *)p, b)
		{
		}


    internal unsafe SpatialFieldManager(global::SpatialFieldManager * p) : base((global::Element *)p)
    {
    }


    /// <summary>
    /// This finalizer only calls the empty hook with false and does not call Dispose.
    /// </summary>
    ~SpatialFieldManager()
    {
      ReleaseUnmanagedResources(false);
    }

    #endregion


    #region ReleaseManagedResources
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
