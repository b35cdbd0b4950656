/*
 * Wraps a native rectangular structural section as a StructuralSection by casting the pointer in
 * both constructors. It is the shared base for the hot-rolled and parameterized-rectangle layers.
 * Dispose runs this class's empty hook, then StructuralSection.Dispose with the same flag in a
 * finally block.
 */
using Autodesk.Revit.DB.GeneratedApiTypes;
using Autodesk.Revit.DB.Structure.StructuralSections;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB.Structure.StructuralSections
{
	public partial class StructuralSectionRectangular: StructuralSection
	{
		#region Class Implementation
		/// <summary>
		/// The bool is passed on unchanged to the StructuralSection constructor.
		/// </summary>
		internal unsafe StructuralSectionRectangular(global::StructuralSectionRectangular * p, bool b) : base((global::StructuralSection *)p, b)
		{
		}


    internal unsafe StructuralSectionRectangular(global::StructuralSectionRectangular * p) : base((global::StructuralSection *)p)
    {
    }


    ~StructuralSectionRectangular()
    {
      ReleaseUnmanagedResources(false);
    }

    #endregion


    #region ReleaseManagedResources
    /// <summary>
    /// Declared virtual, not override, so derived classes declaring the same name do not replace it
    /// and it always runs from this class's Dispose.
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
