/*
 * Works as a disposable scope around a 16-byte native block. The constructor allocates the block
 * with Module1.@new, passes it to Module1.ceju and keeps the returned pointer. Dispose hands that
 * pointer to Module1.cejt and then frees 16 bytes. AArchiveUtility.DisableSeekIndicesScope returns
 * a new instance as an IDisposable, so a using block pairs construction with release.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
  using Exceptions;
  using Exceptions.ExceptionManager;

  /// <summary>
  /// IRDBAllowNormalOpen
  /// </summary>
  internal sealed class IRDBAllowNormalOpen : IDisposable
  {
    /// <summary>
    /// IRDBAllowNormalOpen
    /// </summary>
    internal unsafe IRDBAllowNormalOpen()
    {
      m_pDisableIndexedStorageSetter = null;

      unsafe
      {
        rj* pTemp = (rj*)Module1.@new(16ul);

        bool bRet = false;
        try
        {
          m_pDisableIndexedStorageSetter = (pTemp != null) ? Module1.ceju(pTemp) : null;
          bRet = true;
        }
        finally
        {
          // If Module1.ceju throws, bRet is still false, so the block is freed here before the
          // exception propagates and is not leaked.
          if (!bRet)
          {
            Module1.delete((void*)pTemp, 16ul);
          }
        }
      }

      System.GC.KeepAlive(this);
    }




    private void ReleaseSetter()

    {

      unsafe
      {
        rj* pDisableIndexedStorageSetter = m_pDisableIndexedStorageSetter;
        if (pDisableIndexedStorageSetter != null)
        {
          Module1.cejt(pDisableIndexedStorageSetter);
          Module1.delete((void*)pDisableIndexedStorageSetter, 16ul);
        }

        // Cleared so that a second Dispose skips the release.
        m_pDisableIndexedStorageSetter = null;
      }
    }

      

    /// <summary>
    /// Dispose         
    /// </summary>
    protected void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        ReleaseSetter();
      }
      else
      {
        ReleaseSetter();
      }
    }

    /// <summary>
    /// Dispose         
    /// </summary>
    public void Dispose()
    {
      Dispose(true);
      System.GC.SuppressFinalize(this);
      System.GC.KeepAlive(this);
    }

    private unsafe rj* m_pDisableIndexedStorageSetter;
  }// end of class IRDBAllowNormalOpen
}// end of namespace Autodesk.Revit.DB
