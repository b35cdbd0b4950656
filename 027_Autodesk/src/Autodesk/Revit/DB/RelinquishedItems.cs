using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Represents the items that have been relinquished.
  /// </summary>
  public class RelinquishedItems : IDisposable
  {
    unsafe global::RelinquishedItems* m_pOwnedObject;
    /// <summary>
    /// The pointer is stored before the null check, so a null argument throws and nothing is left
    /// to release.
    /// </summary>
    internal unsafe RelinquishedItems(global::RelinquishedItems* pInt)
    {
      m_pOwnedObject = pInt;
      if (pInt == null)
      {
        throw new Autodesk.Revit.Exceptions.ArgumentNullException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\gensrc\\APIRelinquishedItems.cpp", 31, "Autodesk::Revit::DB::RelinquishedItems::RelinquishedItems"), "object");
      }
    }

    /// <summary>
    /// Release all the unmanaged resource.
    /// </summary>
    /// <param name="disposing">Whether the method was called from dispose or from the destructor</param>
    protected virtual unsafe void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      global::RelinquishedItems* pMainObject = m_pOwnedObject;
      // A null pointer means already released, so a repeated Dispose does nothing.
      if (pMainObject != null)
      {
        // On the finalizer path the items are handed back through the application rather than
        // deleted; with no application they are left alone.
        if (disposing == false)
        {
          // release the unmanaged resource only without deleting managed resource
          if (Module1.evni() != null)
          {
            RevitApplication* pApplication = Module1.evni();
            Module1.erpo(Module1.evrh(pApplication), m_pOwnedObject);
          }
        }
        else
        {
          // delete both unmanaged resource and managed one.
          global::RelinquishedItems* pObject = pMainObject;
          // Destructs, then deletes the memory; keep this order.
          Module1.ffww(pObject);
          Module1.delete((void*)pObject);
        }
        // Cleared so the items are never released twice.
        m_pOwnedObject = null;
      }
    }

    /// <summary>
    /// Return the unmanaged resources
    /// </summary>
    /// <returns>Unmanaged resources</returns>
    private protected unsafe global::RelinquishedItems* getNativeObject()
    {
      // Returns null after disposal; callers must not use the result then.
      return m_pOwnedObject;
    }
    internal unsafe global::RelinquishedItems* getNativeObjectAsRelinquishedItems()
    {
      return m_pOwnedObject;
    }

    [HandleProcessCorruptedStateExceptions]
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      // No base class or weak handle, so both paths only release the owned items.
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
