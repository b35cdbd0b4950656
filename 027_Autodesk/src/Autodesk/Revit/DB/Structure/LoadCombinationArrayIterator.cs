using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB.Structure
{
  /// <summary>
  /// Iterates across a collection of LoadCombinations
  /// <see cref="Autodesk.Revit.DB.Structure.LoadCombinationArray"/>
  /// </summary>
  public abstract partial class LoadCombinationArrayIterator : APIObject, IEnumerator
  {
    /// <summary>
    /// Internal container that the iterator is iterating over.
    /// </summary>
    private LoadCombinationArray m_container;
    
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
    private protected abstract LoadCombination fromIterator();
  
    /// <summary>
    /// Query for the item underneath the iterator within the container.
    /// </summary>
    public virtual object Current
    {
      get
      {
        // This throws whenever no native iterator is held: before the first MoveNext, after Reset,
        // and after the iterator has been released.
        if (hasIterator())
        {
          return fromIterator();
        }
        
        // The exception carries an empty message, so callers can tell the cause only by its type.
        throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\structural\\APILoadCaseSet.cpp", 31, "Autodesk::Revit::DB::Structure::LoadCombinationArrayIterator::Current::get"), System.String.Empty);
      }
    }
    
    /// <summary>
    /// Reset the iterator
    /// </summary>
    public virtual void Reset()
    {
      // Reset only releases the native iterator. Calling it twice is harmless because the guard
      // skips deleteIterator when nothing is held.
      if (hasIterator())
      {
        deleteIterator();
      }
    }
    
    /// <summary>
    /// Provides access to the underlying internal container
    /// </summary>
    private protected unsafe NativeHandle17* container()
    {
      // The container is fetched through the owning collection on every call rather than cached
      // here.
      return m_container.container();
    }
  }
}
