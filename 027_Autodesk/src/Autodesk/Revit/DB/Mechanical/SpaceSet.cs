using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Mechanical
{
  /// <summary>
  /// A collection of Spaces.
  /// </summary>
  public partial class SpaceSet : APIObject, IEnumerable
  {
    private unsafe Native.NativeSpaceSet* m_pContainer;
    private bool m_isReadOnly;

    /// <summary>
    /// Releases the native container when this object owns it.
    /// </summary>
    protected override unsafe void ReleaseUnmanagedResources()
    {
      // The native set is freed only when this wrapper owns it. Otherwise the pointer is only
      // dropped below.
      if ((m_pContainer != null) && getAutoDestruct())
      {
        {
          unsafe
          {
            void *unmng = m_pContainer;
            if (unmng != null)
            {
                // The collection's contents are destroyed first, and then its block is freed.
                Module1.DestroySpaceCollection((Native.Layouts.NativeSpaceCollection*)unmng);
                Module1.delete(unmng);
            }
          }
        }
      }
      
      // The state is cleared unconditionally, so a second release call neither frees nor destroys
      // again.
      m_pContainer = null;
      m_isReadOnly = false;
      setAutoDestruct(false);
      // The base class releases its own resources only after the native set is gone.
      base.ReleaseUnmanagedResources();
    }
    
    /// <summary>
    /// Removes all Spaces from this collection.
    /// </summary>
    public virtual void Clear()
    {
      if (IsReadOnly)
      {
         // Clearing a read-only set always throws, whatever it holds.
         throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APISpaceSet.cpp", 26, "Autodesk::Revit::DB::Mechanical::SpaceSet::Clear"), "Collection is read-only");
      }
      
      {
        unsafe
        {
          Native.NativeSpaceSet* pTarget = m_pContainer;
          // The clear is skipped when the first word is zero, since no item storage exists then.
          if (*(long*)pTarget != 0L)
          {
            Module1.ClearSpaceItems(Module1.GetSpaceItems((Native.Layouts.NativeSpaceCollection*)pTarget));
          }
        }
      }
    }
    
    /// <summary>
    /// Checks whether this set of spaces is empty.
    /// </summary>
    /// <returns>Returns true if this container does not contain any SpaceIds, returns false otherwise.</returns>
    public virtual bool IsEmpty
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        unsafe
        {
          // This queries the native set directly. MoveNext relies on the same call before
          // allocating an iterator.
          return Module1.IsSpaceCollectionEmpty((Native.Layouts.NativeSpaceCollection*)m_pContainer);
        }
      }
    }
  
    /// <summary>
    /// Returns a forward iterator to this collection.
    /// <seealso cref="SpaceSetIterator"/>
    /// </summary>
    public virtual SpaceSetIterator ForwardIterator()
    {
      // A new iterator is created on every call, so nested loops do not interfere.
      return new SpaceSetIteratorForward(this);
    }
    
    /// <summary>
    /// Returns a reverse iterator to this collection.
    /// <seealso cref="SpaceSetIterator"/>
    /// </summary>
    public virtual SpaceSetIterator ReverseIterator()
    {
      return new SpaceSetIteratorReverse(this);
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
    internal unsafe Native.NativeSpaceSet* container() 
    {
       return m_pContainer;
    }
  }
}
