using System;
using System.Collections;
using System.Collections.Generic;

namespace Autodesk.Revit.DB.Structure
{
  /// <summary>
  /// A collection of load Combinations of issued load cases
  /// </summary>
  public partial class LoadCombinationArray : APIObject, IEnumerable
  {
    private unsafe NativeHandle17* m_pContainer;
    private bool m_isReadOnly;

    /// <summary>
    /// Removes all LoadCombinations from this collection.
    /// </summary>
    public virtual unsafe void Clear()
    {
      // The read-only check comes before any native call, so a read-only collection is never
      // touched. It throws even when the collection is already empty.
      if (IsReadOnly)
      {
        throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\structural\\APILoadCaseSet.cpp", 31, "Autodesk::Revit::DB::Structure::LoadCombinationArray::Clear"), "Collection is read-only");
      }
      
      Module1.ClearLoadCombinationArray(m_pContainer);
    }
  
    /// <summary>
    /// Returns a forward iterator to this collection.
    /// <seealso cref="LoadCombinationArrayIterator"/>
    /// </summary>
    public virtual LoadCombinationArrayIterator ForwardIterator()
    {
      // Each call returns a new iterator, so separate passes never share a position.
      return new LoadCombinationArrayIteratorForward(this);
    }
    
    /// <summary>
    /// Returns a reverse iterator to this collection.
    /// <seealso cref="LoadCombinationArrayIterator"/>
    /// </summary>
    public virtual LoadCombinationArrayIterator ReverseIterator()
    {
      return new LoadCombinationArrayIteratorReverse(this);
    }
  
    /// <summary>
    /// Returns a forward iterator to this collection.
    /// <seealso cref="System.Collections.IEnumerator"/>
    /// </summary>
    public virtual System.Collections.IEnumerator GetEnumerator()
    {
      // foreach therefore visits items in forward order. Use ReverseIterator for the opposite
      // order.
      return ForwardIterator();
    }
    
    /// <summary>
    /// The internal object that represents the container.
    /// </summary>
    internal unsafe NativeHandle17* container()
    {
      return m_pContainer;
    }
    
    /// <summary>
    /// Provides read-only access to the members of the collection.
    /// </summary>
    public virtual unsafe LoadCombination this[int index]
    {
      get
      {
        // An index equal to Size is also rejected, so every index throws on an empty collection.
        if ((index < 0) || (index >= Size))
        {
          throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\structural\\APILoadCaseSet.cpp", 31, "Autodesk::Revit::DB::Structure::LoadCombinationArray::Item::get"), "The index is outside of the range of permitted values for this collection.", "index");
        }
        
        { 
          // Elements lie 16 bytes apart, starting from the base address held in the container's
          // first word. Each handle sits 8 bytes into its element, so index 2 reads base + 40.
          LoadCombination retVal = Module1.GetLoadCombinationFromHandle((LoadCombinationHandle*)(*(long*)m_pContainer + index * 16L + 8L)) as LoadCombination;
          return retVal;
        }
        
      }
    }
  }
}
