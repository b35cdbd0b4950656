/*
 * Walks a PlanTopologySet by keeping an unmanaged Block16Record21 iterator that overrides the
 * newIterator and deleteIterator members of PlanTopologySetIterator. newIterator frees any old
 * iterator, allocates a block with Marshal.AllocHGlobal and has RBegin initialise it from the
 * set's native container. deleteIterator frees the block and clears the pointer.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using Native.Layouts;

namespace Autodesk.Revit.DB
{
  /// <summary>
  /// This class is the implementation of PlanTopologyIterator
  /// </summary>
  internal partial class PlanTopologySetIteratorReverse : PlanTopologySetIterator
  {
     private unsafe Block16Record21* m_pIterator ; 

     internal unsafe PlanTopologySetIteratorReverse(PlanTopologySet pContainer) : base(pContainer)
     {
       m_pIterator = null ;
     }
     
     private protected override unsafe void newIterator()
     {
        Block16Record21* pTmpIterator;
        Block16Record21* pTmpReturn;
        // Any previous iterator is freed first so that restarting the walk does not leak its
        // block.
        if (hasIterator()) 
        {
           deleteIterator();
        }
        pTmpIterator = (Block16Record21*)Marshal.AllocHGlobal((int)sizeof(Block16Record21));
        try
        {
            if (pTmpIterator != null)
            {
                // Only after RBegin returns is the block stored in m_pIterator.
                PlanTopologySetSupport.RBegin((NativePlanTopologyCollection*)container(), pTmpIterator);
                pTmpReturn = pTmpIterator;
            }
            else
            {
                pTmpReturn = null;
            }
        }
        // If there was an exception thrown, free the storage that was allocated by
        // Marshal.AllocHGlobal
        catch
        {
            // If RBegin fails, the block is freed and the exception rethrown, which leaves
            // m_pIterator null.
            if (pTmpIterator != null)
            {
                Marshal.FreeHGlobal((IntPtr)pTmpIterator);
            }
            throw;
        }
        // The invariant is that no exception was thrown in the constructor.
        m_pIterator = pTmpReturn;
     }

     private protected override unsafe void deleteIterator()
     {
       // The check and the nulling make a second call do nothing instead of freeing the block
       // twice.
       if (hasIterator()) 
       {
          Marshal.FreeHGlobal((IntPtr)m_pIterator) ;
          m_pIterator = null ;
        }
     }
   
 
   [HandleProcessCorruptedStateExceptions]
   protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
   {
    // base.Dispose runs whatever value disposing has.
    if (disposing)
    {
      try
      {
      }
      finally
      {
         base.Dispose(disposing);
      }
    }
    else
    {
      base.Dispose(disposing) ;
    }
  }
  }
}
