using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// A collection of Material ids
  /// </summary>
  public partial class MaterialSet : APIObject, IEnumerable
  {
    private unsafe Native.NativeBlock07* m_pContainer;
    private bool m_isReadOnly;

    /// <summary>
    /// Releases the native container when this object owns it.
    /// </summary>
    protected override unsafe void ReleaseUnmanagedResources()
    {
      // Native memory is destroyed only when this wrapper owns it, that is, when auto-destruct is
      // set. A borrowed container is only detached below.
      if ((m_pContainer != null) && getAutoDestruct())
      {
        {
          unsafe
          {
            void *unmng = m_pContainer;
            if (unmng != null)
            {
                // The contents are destroyed before the block itself is freed. Freeing first would
                // leave the destroy call working on released memory.
                Module1.DestroyMaterialCollection((Native.Layouts.NativeMaterialCollection*)unmng);
                Module1.delete(unmng);
            }
          }
        }
      }
      
      // These fields are reset whether or not anything was freed. A repeated release then does no
      // native work, and auto-destruct cannot fire twice.
      m_pContainer = null;
      m_isReadOnly = false;
      setAutoDestruct(false);
      // The base release runs last, after this class has dropped its container.
      base.ReleaseUnmanagedResources();
    }
    
    /// <summary>
    /// Removes all ElementIds from this collection.
    /// </summary>
    public virtual void Clear()
    {
      if (IsReadOnly)
      {
         // Read-only collections throw here, even when they are empty.
         throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIMaterialSet.cpp", 24, "Autodesk::Revit::DB::MaterialSet::Clear"), "Collection is read-only");
      }
      
      {
        unsafe
        {
          Native.NativeBlock07* pTarget = m_pContainer;
          // A zero first word means no item storage exists, so there is nothing to clear.
          if (*(long*)pTarget != 0L)
          {
            Module1.ClearMaterialItems(Module1.GetMaterialItems((Native.Layouts.NativeMaterialCollection*)pTarget));
          }
        }
      }
    }
    
    /// <summary>
    /// Checks whether this set of materials is empty.
    /// </summary>
    /// <returns>Returns true if this container does not contain any MaterialIds, returns false otherwise.</returns>
    public virtual bool IsEmpty
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          // Emptiness is asked of the native collection directly, not worked out from a count.
          return Module1.IsMaterialCollectionEmpty((Native.Layouts.NativeMaterialCollection*)m_pContainer);
        }
      }
    }
  
    /// <summary>
    /// Returns a forward iterator to this collection.
    /// <seealso cref="MaterialSetIterator"/>
    /// </summary>
    public virtual MaterialSetIterator ForwardIterator()
    {
      // Each call gives an independent iterator with its own native position.
      return new MaterialSetIteratorForward(this);
    }
    
    /// <summary>
    /// Returns a reverse iterator to this collection.
    /// <seealso cref="MaterialSetIterator"/>
    /// </summary>
    public virtual MaterialSetIterator ReverseIterator()
    {
      return new MaterialSetIteratorReverse(this);
    }
  
    /// <summary>
    /// Returns a forward iterator to this collection.
    /// <seealso cref="System.Collections.IEnumerator"/>
    /// </summary>
    public virtual System.Collections.IEnumerator GetEnumerator()
    {
      return ForwardIterator();
    }
    
    /// <summary>
    /// The internal object that represents the container.
    /// </summary>
    internal unsafe Native.NativeBlock07* container() 
    {
       return m_pContainer;
    }
  }
}
