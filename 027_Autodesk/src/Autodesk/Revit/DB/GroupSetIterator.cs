using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB.ExtensibleStorage;

using Autodesk.Revit.Exceptions;


namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Supports a simple iteration of the set.
  /// </summary>
  /// <seealso cref="Autodesk.Revit.DB.Group">Group</seealso>
  public abstract partial class GroupSetIterator : APIObject, global::System.Collections.IEnumerator
  {
    /// <summary>
    /// The container that we are iterating
    /// </summary>
    private Autodesk.Revit.DB.GroupSet m_pContainer;
    /// <summary>
    /// performs any checks to verify if iterator a valid
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    private protected abstract bool hasIterator();
    /// <summary>
    /// Creates a new iterator.
    /// </summary>
    private protected abstract void newIterator();
    /// <summary>
    /// Deletes the native iterator
    /// </summary>
    private protected abstract void deleteIterator();
    /// <summary>
    /// Safely increments the iterator
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    private protected abstract bool incrementIterator();
    /// <summary>
    /// Create a C# specific object from the dereferenced iterator
    /// </summary>
    private protected abstract Autodesk.Revit.DB.Group fromIterator();
    /// <summary>
    /// Throws InvalidOperationException with an empty message whenever no native iterator exists,
    /// as after Reset.
    /// </summary>
    public virtual object Current
    {
      get
      {
        if (hasIterator())
        {
          return fromIterator();
        }

        throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId(@"d:\sundial\2015_px64\source\api\valtevio\objects\elements\APIGroupSet.cpp", 24, @"Autodesk::Revit::DB::GroupSetIterator::Current::get"), string.Empty);
      }
    }
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual unsafe bool MoveNext()
    {
      // dqhh is the same test IsEmpty uses. A call with no iterator on a non-empty set creates one
      // and reports whether that worked. Every other call goes to incrementIterator, including one
      // on an empty set with no iterator yet.
      if (((!(hasIterator())) && (!(global::Module1.dqhh((global::Native.Layouts.NativeGroupSetBase*)m_pContainer.container())))))
      {
        newIterator();
        return hasIterator();
      }

      return incrementIterator();
    }
    public virtual void Reset()
    {
      // Reset only frees the native iterator, so the next MoveNext on a non-empty set builds a new
      // one through newIterator.
      if (hasIterator())
      {
        deleteIterator();
      }
    }
    /// <summary>
    /// Return the container the iterator is iterating over
    /// </summary>
    private protected unsafe global::Native.NativeGroupSetContainer* container()
    {
      // The pointer is fetched from the owning collection on every call rather than being kept
      // here.
      return m_pContainer.container();
    }
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        try
        {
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
  }
}
