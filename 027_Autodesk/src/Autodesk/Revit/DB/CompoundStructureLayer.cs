/*
 * Wraps a native compound-structure layer pointer in a disposable managed object. The internal
 * constructor takes the pointer, and Dispose() and the finalization path both funnel into
 * ReleaseUnmanagedResources. That method frees the native object and clears the field, so later
 * calls do nothing. Explicit disposal hands the pointer straight to Module1.ezyt. Finalization
 * releases it only when Module1.evni() returns non-null, passing it to Module1.egis together with
 * the value Module1.evrh derives from evni's result.
 */
using System;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.ExtensibleStorage;

using Autodesk.Revit.Exceptions;


namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents a single layer in a wall, floor, ceiling or roof.
  /// </summary>
  /// <remarks>
  /// It contains information such as width, function and material.
  /// </remarks>
  /// <seealso cref="CompoundStructure"/>
  public partial class CompoundStructureLayer : global::System.IDisposable
  {
    /// <summary>
    /// A managed private pointer to the CompoundStructureLayer.
    /// </summary>
    private unsafe global::CompoundStructureLayer* m_pOwnedObject;
    /// <summary>
    /// The pointer is stored before the null check, so a null argument makes construction throw
    /// ArgumentNullException naming "object", and no wrapper is returned.
    /// </summary>
    internal unsafe CompoundStructureLayer(global::CompoundStructureLayer* @object)
    {
      m_pOwnedObject = @object;
      if (((@object == null)))
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId(@"d:\sundial\2015_px64\source\api\valtevio\gensrc\APICompoundStructure.cpp", 56, @"Autodesk::Revit::DB::CompoundStructureLayer::CompoundStructureLayer"), "object");
      }

    }
    private void ReleaseOnDispose()
    {
      ReleaseUnmanagedResources(true);
    }
    private void ReleaseOnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }
    protected virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      global::CompoundStructureLayer* pNativeThis = m_pOwnedObject;
      // A null field means the layer was already released, so a second Dispose or a later
      // finalization does nothing.
      if (pNativeThis != null)
      {
        if (disposing)
        {
          global::Module1.ezyt((void*)pNativeThis);
        }
        else
        {
          // On the finalization path the native release is skipped entirely when evni() returns
          // null, but the field is still cleared below.
          if (global::Module1.evni() != null)
          {
            global::Module1.egis(global::Module1.evrh(global::Module1.evni()), m_pOwnedObject);
          }
        }
        // Clearing the pointer is what makes release happen at most once.
        m_pOwnedObject = null;
      }
    }
    /// <summary>
    /// Retrieves the unmanaged CompoundStructureLayer native handle.
    /// </summary>
    private protected unsafe global::CompoundStructureLayer* getNativeObject()
    {
      // Both getters return the raw owned pointer, which is null after disposal.
      return m_pOwnedObject;
    }
    /// <summary>
    /// Retrieves the unmanaged native handle.
    /// </summary>
    internal unsafe global::CompoundStructureLayer* getNativeObjectAsCompoundStructureLayer()
    {
      return m_pOwnedObject;
    }
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        ReleaseOnDispose();
      }
      else
      {
        ReleaseOnFinalize();
      }
    }
    /// <summary>
    /// Releases the native layer now, then tells the runtime not to run a finalizer for this object
    /// because nothing is left to free.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }
  }
}
