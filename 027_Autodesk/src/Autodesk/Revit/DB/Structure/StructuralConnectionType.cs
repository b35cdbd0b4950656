/*
 * Wraps a native structural connection type as an ElementType by casting the pointer to that base
 * in both constructors. Disposal happens in two steps: this class's release hook, which is empty,
 * and then ElementType.Dispose with the same flag. The base call is placed in a finally block so
 * it runs even if the hook throws.
 */
using Autodesk.Revit.DB.GeneratedApiTypes;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure.StructuralSections;
using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB.Structure
{
  /// <summary>
  /// 
  /// 
  /// Represents a structural connection type.
  /// </summary>
	public class StructuralConnectionType: ElementType
	{
		#region Class Implementation
		/// <summary>
		/// The bool is forwarded as is to the ElementType constructor.
		/// </summary>
		internal unsafe StructuralConnectionType(global::StructuralConnectionType * p, bool b) : base((global::ElementType *)p, b)
		{
		}


    internal unsafe StructuralConnectionType(global::StructuralConnectionType * p) : base((global::ElementType *)p)
    {
    }


    ~StructuralConnectionType()
    {
      ReleaseUnmanagedResources(false);
    }

    #endregion


    #region ReleaseManagedResources
    /// <summary>
    /// Declared virtual and not override, so Dispose here binds to this hook (or a subclass
    /// override of it) instead of a base hook.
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
