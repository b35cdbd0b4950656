/*
 * Wraps a native ScheduleInstance pointer as a Revit Element. Disposal runs this class's empty
 * release hook, then passes the same disposing flag to Element.Dispose in a finally block.
 */
using Autodesk.Revit.DB.GeneratedApiTypes;
using Autodesk.Revit.DB;
using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB
{
	public class ScheduleSheetInstance: Element
	{
		#region Class Implementation
		/// <summary>
		/// The native type taken here is ScheduleInstance; it is cast to Element for the base, and
		/// the bool is forwarded unchanged.
		/// </summary>
		internal unsafe ScheduleSheetInstance(global::ScheduleInstance * p, bool b) : base((global::Element *)p, b)
		{
		}


    internal unsafe ScheduleSheetInstance(global::ScheduleInstance * p) : base((global::Element *)p)
    {
    }


    ~ScheduleSheetInstance()
    {
      ReleaseUnmanagedResources(false);
    }

    #endregion


    #region ReleaseManagedResources
    /// <summary>
    /// Empty hook run by Dispose before the base Element release.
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
