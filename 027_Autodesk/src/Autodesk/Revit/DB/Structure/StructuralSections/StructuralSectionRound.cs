/*
 * Wraps a native round structural section as a StructuralSection by casting the pointer in both
 * constructors. It is the base that the pipe-standard layer disposes through. Dispose runs this
 * class's empty hook, then StructuralSection.Dispose with the same flag in a finally block.
 */
using Autodesk.Revit.DB.GeneratedApiTypes;
using Autodesk.Revit.DB.Structure.StructuralSections;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
	public partial class StructuralSectionRound: StructuralSection
	{
		#region Class Implementation
		/// <summary>
		/// The flag goes straight through to the StructuralSection constructor.
		/// </summary>
		internal unsafe StructuralSectionRound(global::StructuralSectionRound * p, bool b) : base((global::StructuralSection *)p, b)
		{
		}


    internal unsafe StructuralSectionRound(global::StructuralSectionRound * p) : base((global::StructuralSection *)p)
    {
    }


    ~StructuralSectionRound()
    {
      ReleaseUnmanagedResources(false);
    }

    #endregion


    #region ReleaseManagedResources
    /// <summary>
    /// Declared virtual, not override, so a subclass hook with the same name hides it and does not
    /// replace it; this one still runs from this class's Dispose.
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
