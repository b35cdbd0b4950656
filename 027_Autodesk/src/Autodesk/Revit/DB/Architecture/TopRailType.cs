/*
 * Exposes a native top rail type as a ContinuousRailType by casting the pointer to that base in
 * both constructors. Disposal is layered: this class's release hook, which is empty, runs first,
 * and a finally block then passes the same disposing flag to the base Dispose.
 */
using Autodesk.Revit.DB.GeneratedApiTypes;
using Autodesk.Revit.DB;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.DB.Architecture;

namespace Autodesk.Revit.DB.Architecture
{
  /// <summary>
  /// 
  /// 
  /// Represents a top rail type. Top rails are architectural elements used in railing components. Top rails are continuous.
  /// </summary>
	public class TopRailType: ContinuousRailType
	{
		#region Class Implementation
		/// <summary>
		/// The bool is passed through untouched to the ContinuousRailType constructor.
		/// </summary>
		internal unsafe TopRailType(global::TopRailType * p, bool b) : base((global::ContinuousRailType *)p, b)
		{
		}


    internal unsafe TopRailType(global::TopRailType * p) : base((global::ContinuousRailType *)p)
    {
    }


    ~TopRailType()
    {
      ReleaseUnmanagedResources(false);
    }

    #endregion


    #region ReleaseManagedResources
    /// <summary>
    /// Declared virtual rather than override, so Dispose here calls this class's hook (or an
    /// override of it), not a base hook with the same name.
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
