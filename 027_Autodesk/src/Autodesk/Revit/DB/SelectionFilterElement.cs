/*
 * Wraps a native SelectionFilterElement pointer as a FilterElement by casting it to that base in
 * both constructors. Dispose calls this class's empty release hook and then, in a finally block,
 * FilterElement.Dispose with the same flag, so base cleanup is reached even if the hook throws.
 */
using Autodesk.Revit.DB.GeneratedApiTypes;
using Autodesk.Revit.DB;
using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// 
  /// 
  /// Represents a filter based on element selection.
  /// </summary>
	public class SelectionFilterElement: FilterElement
	{
		#region Class Implementation
		/// <summary>
		/// The bool goes unchanged to the FilterElement constructor.
		/// </summary>
		internal unsafe SelectionFilterElement(global::SelectionFilterElement * p, bool b) : base((global::FilterElement *)p, b)
		{
		}


    internal unsafe SelectionFilterElement(global::SelectionFilterElement * p) : base((global::FilterElement *)p)
    {
    }


    ~SelectionFilterElement()
    {
      ReleaseUnmanagedResources(false);
    }

    #endregion


    #region ReleaseManagedResources
    /// <summary>
    /// Declared virtual rather than override, so this class's Dispose calls this hook and not a
    /// base hook with the same name.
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
