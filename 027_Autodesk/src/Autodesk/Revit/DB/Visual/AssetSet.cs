using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Visual {
  using Exceptions;
  using Exceptions.ExceptionManager;

  using CppAPIRevit;

  /// <summary>
  /// AssetSet
  /// </summary>
  public partial class AssetSet : APIObject, System.Collections.IEnumerable
  {
    /// <summary>
    /// Native container pointer. DestroyInstance does not free it, so its release rests with the
    /// base class.
    /// </summary>
    private unsafe crs_impl.cav *m_pContainer;
    private bool m_isReadOnly;
    private void DestroyInstance()

    {

    }
    
    /// <summary>
    /// EN: Delete all assets from a writable AssetSet.
    /// </summary>
    public virtual unsafe void Clear()
    {
      // Writable sets only. A read-only set throws InvalidOperationException before any native
      // call.
      if (this.IsReadOnly) {
        System.String exMsg = "Collection is read-only";
        throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("F:\\Ship_4_0\\2027_px64\\Source\\API\\ValteVio\\Objects\\Utility\\APIAssetSet.cpp", 25, "Autodesk::Revit::DB::Visual::AssetSet::Clear"),exMsg);
      }    
      // The container pointer is cast to the type the native routine expects.
      Module1.bcyu((crs.cfv*)m_pContainer);    
      System.GC.KeepAlive(this);
    }
    
    /// <summary>
    /// True if there are no items in this AssetSet.
    /// </summary>
    public virtual unsafe bool IsEmpty
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool lapiRetVal = ((bool) (Module1.brmw((crs.cfv*)m_pContainer)));            
        // Keeps the wrapper, and so the container, alive across the native read.
        System.GC.KeepAlive(this);
        return lapiRetVal;     
      }
    }
    
    /// <summary>
    /// EN: Returns a forward iterator over this AssetSet, which becomes
    /// the iterator's container.
    /// </summary>
    public virtual AssetSetIterator ForwardIterator()
    {    
      // The new iterator references this set as its container, so the set must stay valid while
      // iterating.
      return new AssetSetIteratorForward(this);
    }
    
    /// <summary>
    /// EN: Returns a reverse iterator over this AssetSet, which becomes
    /// the iterator's container.
    /// </summary>
    public virtual AssetSetIterator ReverseIterator()
    {    
      return new AssetSetIteratorReverse(this);
    }

    /// <summary>
    /// Returns an enumerator that iterates from this collection from first to last.
    /// </summary>
    public virtual IEnumerator GetEnumerator()
    {
      // foreach therefore walks first to last. Use ReverseIterator for the opposite order.
      return this.ForwardIterator();    
    }

    internal unsafe crs_impl.cav * container( )
    {
      return m_pContainer;
    }


        /// <summary>
        /// Release unmanaged resources
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block ensures base cleanup runs even if DestroyInstance throws.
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
  }// end of class AssetSet
}// end of namespace Autodesk.Revit.DB.Visual
