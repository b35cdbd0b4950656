using System;
using Autodesk.Revit.DB.Structure;

using Autodesk.Revit.Exceptions;


namespace Autodesk.Revit.DB
{
  /// <summary>
  /// An object representing whether a point is marked as shared or not.
  /// </summary>
  /// <remarks>
  /// A group of FamilyPoints or FamilyLocation points can be marked all together for
  /// a family instance, family symbol, or a family type.
  /// </remarks>
  public partial class FamilyPointLocation : APIObject
  {
    /// <summary>
    /// A weak reference to the native FamilyPointLocation, used when m_pOwnedObject is null.
    /// </summary>
    private readonly WeakNativeHandle4 m_wpRefObject;
    /// <summary>
    /// A managed private pointer to the FamilyPointLocation owned by this object.
    /// </summary>
    private unsafe global::FamilyPointLocation* m_pOwnedObject;
    /// <summary>
    /// Explicit dispose path: the native object is freed directly on the calling thread.
    /// </summary>
    private unsafe void ReleaseOnDispose()
    {
      ReleaseUnmanagedResources(true);
    }
    private unsafe void ReleaseOnFinalize()
    {
      ReleaseUnmanagedResources(false);
    }
    /// <summary>
    /// Rule: an owned object is deleted after exlo when disposing. On the finalizer thread it is
    /// instead handed to elrt through the application from evni. The field is cleared at the end,
    /// so a second call does nothing.
    /// </summary>
    protected virtual unsafe void ReleaseUnmanagedResources([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      global::FamilyPointLocation* pNativeThis = m_pOwnedObject;
      if (pNativeThis != null)
      {
        if (disposing)
        {
          // exlo gets the pointer before its memory is freed, so these two calls must stay in this
          // order.
          global::FamilyPointLocation* p__ObjectPtr1 = pNativeThis;
          global::Module1.exlo(p__ObjectPtr1);
          global::Module1.delete((void*)p__ObjectPtr1);
        }
        else
        {
          // With no application from evni, no native call is made and only the field is cleared.
          if (global::Module1.evni() != null)
          {
            RevitApplication* pApp = global::Module1.evni();
            pNativeThis = m_pOwnedObject;
            global::Module1.elrt(global::Module1.evrh(pApp), pNativeThis);
          }
        }
        m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Retrieves the unmanaged FamilyPointLocation native handle.
    /// </summary>
    private protected unsafe global::FamilyPointLocation* getNativeObject()
    {
      // The owned pointer always wins. The weak reference is read only when this wrapper owns
      // nothing.
      global::FamilyPointLocation* pNativeThis = m_pOwnedObject;
      global::FamilyPointLocation* result;
      if (pNativeThis != null)
      {
        result = pNativeThis;
      }
      else
      {
        result = m_wpRefObject.getValidPtr();
      }

      return result;
    }
    /// <summary>
    /// Retrieves the unmanaged native handle.
    /// </summary>
    internal unsafe global::FamilyPointLocation* getNativeObjectAsFamilyPointLocation()
    {
      return getNativeObject();
    }
    [global::System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
    protected override void Dispose([global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // Each finally makes the next step run even if the one before throws. The weak handle is
      // released last, and only on explicit dispose.
      if (disposing)
      {
        try
        {
          ReleaseOnDispose();
        }
        finally
        {
          try
          {
            base.Dispose(true);
          }
          finally
          {
            ((global::System.IDisposable)m_wpRefObject).Dispose();
          }
        }
      }
      else
      {
        try
        {
          ReleaseOnFinalize();
        }
        finally
        {
          base.Dispose(false);
        }
      }
    }
  }
}
