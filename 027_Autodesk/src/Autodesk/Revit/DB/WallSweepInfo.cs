/*
 * Owns a native wall sweep settings object behind a disposable managed wrapper. The internal
 * constructor takes a non-null pointer. Dispose(bool) routes to ReleaseOnDispose or
 * ReleaseOnFinalize, and both call ReleaseUnmanagedResources. On explicit disposal the object goes
 * through Module1.ezzs and is then freed with Module1.ezyr. On finalization it is passed to
 * Module1.eurc, but only while Module1.evni() returns non-null. The field is then nulled, making
 * release happen at most once.
 */
using System;
using Autodesk.Revit.DB.ExtensibleStorage;

using Autodesk.Revit.Exceptions;


namespace Autodesk.Revit.DB
{
  /// <summary>
  /// A Container for additional settings for a WallSweep.
  /// </summary>
  /// <remarks>
  /// Contains fields for scheduling and identification.
  /// </remarks>
  /// <seealso cref="WallSweep"/>
  public partial class WallSweepInfo : global::System.IDisposable
  {
    /// <summary>
    /// A managed private pointer to the WallSweepInfo.
    /// </summary>
    private unsafe global::WallSweepInfo* m_pOwnedObject;
    /// <summary>
    /// The pointer is assigned before validation, so null makes construction throw
    /// ArgumentNullException naming "object" and no wrapper is produced.
    /// </summary>
    internal unsafe WallSweepInfo(global::WallSweepInfo* @object)
    {
      m_pOwnedObject = @object;
      if (((@object == null)))
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId(@"d:\sundial\2015_px64\source\api\valtevio\gensrc\APIWallSweepInfo.cpp", 34, @"Autodesk::Revit::DB::WallSweepInfo::WallSweepInfo"), "object");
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
      global::WallSweepInfo* pNativeThis = m_pOwnedObject;
      // A null field means the object was already released, so repeated calls do nothing.
      if (pNativeThis != null)
      {
        if (disposing)
        {
          global::WallSweepInfo* p__ObjectPtr1 = pNativeThis;
          // ezzs runs before ezyr frees the memory, so this order must be kept.
          global::Module1.ezzs(p__ObjectPtr1);
          global::Module1.ezyr((void*)p__ObjectPtr1);
        }
        else
        {
          // When evni() returns null, the finalization path releases nothing, but the field is
          // still cleared below.
          if (global::Module1.evni() != null)
          {
            RevitApplication* pApp = global::Module1.evni();
            pNativeThis = m_pOwnedObject;
            global::Module1.eurc(global::Module1.evrh(pApp), pNativeThis);
          }
        }
        // Clearing the pointer prevents a double release through either path.
        m_pOwnedObject = null;
      }
    }
    /// <summary>
    /// Retrieves the unmanaged WallSweepInfo native handle.
    /// </summary>
    private protected unsafe global::WallSweepInfo* getNativeObject()
    {
      // Both getters expose the raw pointer, which becomes null after disposal.
      return m_pOwnedObject;
    }
    /// <summary>
    /// Retrieves the unmanaged native handle.
    /// </summary>
    internal unsafe global::WallSweepInfo* getNativeObjectAsWallSweepInfo()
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
    /// Frees the native object immediately and then suppresses finalization because nothing remains
    /// to release.
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      global::System.GC.SuppressFinalize(this);
    }
  }
}
