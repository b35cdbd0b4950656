using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Visual {
  using Exceptions;
  using Exceptions.ExceptionManager;

  using CppAPIRevit;

  /// <summary>
  /// EN: An AssetSetIteratorForward is a concrete iterator for an AssetSet object.
  /// </summary>
  internal partial class AssetSetIteratorForward : DB.Visual.AssetSetIterator
  {
    private unsafe crs.crr *m_pIterator;
    internal unsafe AssetSetIteratorForward(AssetSet pContainer) : base(pContainer)
    {
      // Starts with no native iterator. deleteIterator treats a null pointer as nothing to free.
      m_pIterator = ( (crs.crr *)0L );
    }
    private void DestroyInstance()

    {

    }
    /// <summary>
    /// Frees the 16-byte native iterator, then clears the field so that a repeat call does nothing.
    /// </summary>
    private protected override unsafe void deleteIterator()
    {
      if (this.hasIterator())
      {

        crs.crr* pCppObj = m_pIterator;
        if ((pCppObj!=null))
        {Module1.delete((void*)pCppObj, 16ul);}     
        m_pIterator = ( (crs.crr *)0L );
      }
    }

/// <summary>
/// Release unmanaged resources
/// </summary>
protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
{
  if (disposing)
    {
      // As in AssetSet, base disposal always runs after local cleanup.
      try
      {
        
    DestroyInstance();          
      }
      finally
      {
        base.Dispose(true);
      }
    }
    else
    {
      base.Dispose(false);
    }
  }
  };// end of class AssetSetIteratorForward
}// end of namespace Autodesk.Revit.DB.Visual
