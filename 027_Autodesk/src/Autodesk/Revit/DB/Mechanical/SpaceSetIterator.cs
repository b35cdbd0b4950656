using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Mechanical
{
  /// <summary>
  /// Iterates across a collection of spaces
  /// <see cref="Autodesk.Revit.DB.Mechanical.SpaceSet"/>
  /// </summary>
  public abstract partial class SpaceSetIterator : APIObject, IEnumerator
  {
    /// <summary>
    /// Internal container that the iterator is iterating over.
    /// </summary>
    private SpaceSet m_container;
    
    /// <summary>
    /// Check to see if the iterator is valid
    /// </summary>
    /// <returns>True if the iterator is valid, false if it is not.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    private protected abstract bool hasIterator();
    
    /// <summary>
    /// Create a new iterator for the container.
    /// </summary>
    private protected abstract void newIterator();
    
    /// <summary>
    /// Release the memory associated with the iterator.
    /// </summary>
    private protected abstract void deleteIterator();
    
    /// <summary>
    /// Increment the iterator
    /// </summary>
    /// <returns>True if succesful, false if the iterator is at the end.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    private protected abstract bool incrementIterator();
    
    /// <summary>
    /// Returns the item held by the iterator
    /// null if the iterator is at the end of the container.
    /// </summary>
    private protected abstract global::Autodesk.Revit.Elements.Space fromIterator();
  
    /// <summary>
    /// Query for the item underneath the iterator within the container.
    /// </summary>
    public virtual object Current
    {
      get
      {
        // Current is valid only while a native iterator is held. Otherwise it throws instead of
        // returning null.
        if (hasIterator())
        {
          return fromIterator();
        }
        
        throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\cyvevia\\APISpaceSet.cpp", 26, "Autodesk::Revit::DB::Mechanical::SpaceSetIterator::Current::get"), System.String.Empty);
      }
    }
    
    /// <summary>
    /// Create a new iterator if none exists and move to the next position. 
    /// If incrementing places the iterator past the end of the container, the memory is deleted.
    /// This operation is not valid for const iterators.
    /// If iterator was not established prior to this call, it will be created.
    /// </summary>
    /// <returns>True if the increment was successful, and false otherwise.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public virtual unsafe bool MoveNext()
    {
      // A new iterator is created only when none is held and the set has items. An empty set falls
      // through to incrementIterator without allocating.
      if ((hasIterator() == false) && !Module1.IsSpaceCollectionEmpty((Native.Layouts.NativeSpaceCollection*)m_container.container()))
      {
        newIterator();
        // Returning hasIterator rather than true means that a creation leaving no iterator reports
        // false.
        return hasIterator();
      }
      
      // With an iterator held, this advances it. Per the contract above, moving past the end
      // releases it, and Current throws after that.
      return incrementIterator();
    }
    
    /// <summary>
    /// Reset the iterator
    /// </summary>
    public virtual void Reset()
    {
      // After Reset no iterator is held, so the next MoveNext goes through the creation branch
      // again.
      if (hasIterator())
      {
        deleteIterator();
      }
    }
    
    /// <summary>
    /// Provides access to the underlying internal container
    /// </summary>
    private protected unsafe Native.NativeSpaceSet* container()
    {
      // The container is read through the owning set each time, not stored in the iterator.
      return m_container.container();
    }
  }
}
