using Autodesk.Revit.DB.GeneratedApiTypes;
using Autodesk.Revit.DB;
using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// 
  /// 
  /// A class used as a helper class for modifying sketch of a staircase.
  /// </summary>
	public class StairsEditScope: EditScope
	{
		#region Class Implementation
		/// <summary>
		/// The edit scope's native object is owned by the EditScope base.
		/// </summary>
		internal unsafe StairsEditScope(global::StairsEditScope * p, bool b) : base((global::EditScope *)p, b)
		{
		}


    internal unsafe StairsEditScope(global::StairsEditScope * p) : base((global::EditScope *)p)
    {
    }


    /// <summary>
    /// 
    /// 
    /// Constructor of StairsEditScope.
    /// </summary>
    /// <param name="document">
    /// A Document object which represents an opened Revit project document.
    /// </param>
    /// <param name="transactionName">
    /// A tansaction name for automatic transaction which would start when stair sketch 
    /// modification started and end when modification ended.
    /// </param>
		public unsafe StairsEditScope(Autodesk.Revit.DB.Document document, string transactionName): base((global::EditScope *)Module1.esny(document, transactionName), true)
		{
		}


    ~StairsEditScope()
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
          // Nothing held here; finally makes sure the base releases the scope.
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
