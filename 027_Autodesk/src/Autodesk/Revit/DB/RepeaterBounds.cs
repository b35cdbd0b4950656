using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents a container for bounding data for a repeating set. 
  /// </summary>
  public class RepeaterBounds : IDisposable
  {
    unsafe global::RepeaterBounds* m_pOwnedObject;
    /// <summary>
    /// The pointer is stored before the null check, so a null argument throws and nothing is left
    /// to release.
    /// </summary>
    internal unsafe RepeaterBounds(global::RepeaterBounds* pInt)
    {
      m_pOwnedObject = pInt;
      if (pInt == null)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIRepeaterBounds.cpp", 30, "Autodesk::Revit::DB::RepeaterBounds::RepeaterBounds"), "object");
      }
    }

    /// <summary>
    /// Release all the unmanaged resource.
    /// </summary>
    /// <param name="disposing">Whether the method was called from dispose or from the destructor</param>
    protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      global::RepeaterBounds* pMainObject = m_pOwnedObject;
      // A null pointer means already released, so a repeated Dispose does nothing.
      if (pMainObject != null)
      {
        // An explicit dispose frees the bounds at once; the finalizer path hands them back through
        // the application, or leaves them if it is gone.
        if (disposing == true)
        {
          // delete both unmanaged resource and managed one.
          Module1.ffxa((void*)pMainObject);
        }
        else
        {
          // release the unmanaged resource only without deleting managed resource
          if (Module1.evni() != null)
          {
            Module1.erpr(Module1.evrh(Module1.evni()), m_pOwnedObject);
          }
        }
        // Cleared so the bounds are never released twice.
        m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Return the unmanaged resources
    /// </summary>
    /// <returns>Unmanaged resources</returns>
    private protected unsafe global::RepeaterBounds* getNativeObject()
    {
      // Returns null after disposal; callers must not use the result then.
      return m_pOwnedObject;
    }
    internal unsafe global::RepeaterBounds* getNativeObjectAsRepeaterBounds()
    {
      return m_pOwnedObject;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // No base class, so both paths only release the owned bounds.
      if (disposing == true)
      {
        ReleaseUnmanagedResources(true);
        return;
      }
      ReleaseUnmanagedResources(false);
    }

    public void Dispose()
    {
      Dispose(true);
      GC.SuppressFinalize(this);
    }
  }
}
