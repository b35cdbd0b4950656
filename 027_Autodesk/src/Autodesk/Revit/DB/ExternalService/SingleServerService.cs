/*
 * Wraps a native SingleServerService pointer as an ExternalService by casting it to that base in
 * both constructors. Dispose calls the class's empty release hook and then, in a finally block,
 * the base Dispose with the same flag, so base cleanup runs even if the hook throws.
 */
using Autodesk.Revit.DB.GeneratedApiTypes;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB.ExternalService
{
	public class SingleServerService: ExternalService
	{
		#region Class Implementation
		/// <summary>
		/// The flag goes straight to the ExternalService constructor.
		/// </summary>
		internal unsafe SingleServerService(global::SingleServerService * p, bool b) : base((global::ExternalService *)p, b)
		{
		}


    internal unsafe SingleServerService(global::SingleServerService * p) : base((global::ExternalService *)p)
    {
    }


    ~SingleServerService()
    {
      ReleaseUnmanagedResources(false);
    }

    #endregion


    #region ReleaseManagedResources
    /// <summary>
    /// Empty hook; it exists so that Dispose has a class-level step to run before the base.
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
