/*
 * Provides forward and reverse walks over a ViewSheetSets collection, each holding its native
 * iterator in unmanaged memory. newIterator frees any existing iterator and allocates a block with
 * Marshal.AllocHGlobal sized to the iterator layout. It then has ViewSheetSetsSupport.Begin or
 * RBegin initialise that block from the collection's native container, freeing the block again if
 * that call throws. deleteIterator releases the block and nulls the pointer, and Dispose always
 * passes on to the base class, after ReleaseResources when disposing.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using Native.Layouts;

namespace Autodesk.Revit.DB
{
  /// <summary>
   /// This class is the implementation of ViewSheetSetsIterator
   /// </summary>
   internal partial class ViewSheetSetsIteratorForward : ViewSheetSetsIterator
   {
      /// <summary>
      /// Null until newIterator succeeds and again after deleteIterator; otherwise it points to the
      /// AllocHGlobal block holding the forward iterator.
      /// </summary>
      private unsafe NativeSheetSetCollection.iterator* m_pIterator;

      internal unsafe ViewSheetSetsIteratorForward(ViewSheetSets pContainer) : base(pContainer)
      {
         m_pIterator = null;
      }
      
      private void ReleaseResources()
      {
      }

      private protected override unsafe void newIterator()
      {
         NativeSheetSetCollection.iterator* pTmpIterator;

         NativeSheetSetCollection.iterator* pTmpReturn;
         // Restarting frees the old block first so that it is not leaked.
         if (hasIterator())
         {
            deleteIterator();
         }

         pTmpIterator = (NativeSheetSetCollection.iterator*)Marshal.AllocHGlobal((int)sizeof(NativeSheetSetCollection.iterator));
         try
         {
            if (pTmpIterator != null)
            {
               // Begin writes the starting position into the freshly allocated block, and the
               // pointer is stored only after it returns.
               ViewSheetSetsSupport.Begin((NativeSheetSetCollection*)container(), pTmpIterator);
               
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
            // Freeing the block here means a Begin that throws leaves no allocated block behind
            // and m_pIterator null.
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
         // The check and the nulling make a second call do nothing instead of calling FreeHGlobal
         // again.
         if (hasIterator()) 
         {
            Marshal.FreeHGlobal((IntPtr)m_pIterator);
            m_pIterator = null;
         }
      }

      [HandleProcessCorruptedStateExceptions]
      protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         // base.Dispose is in finally so it runs even if ReleaseResources throws.
         if (disposing)
         {
            try
            {
               ReleaseResources();
            }
            finally
            {
               base.Dispose(disposing);
            }
         }
         else
         {
            base.Dispose(disposing);
         }
      }

   }

   /// <summary>
   /// This class is the implementation of ViewSheetSetsIterator
   /// </summary>
   internal partial class ViewSheetSetsIteratorReverse : ViewSheetSetsIterator
   {
      /// <summary>
      /// Plays the same role as the forward field, but its block uses the Block16Record05 layout
      /// that RBegin fills.
      /// </summary>
      private unsafe Block16Record05* m_pIterator ;

      internal unsafe ViewSheetSetsIteratorReverse(ViewSheetSets pContainer) : base(pContainer)
      {
         m_pIterator = null;
      }
      
      private void ReleaseResources()
      {
      }
      private protected override unsafe void newIterator()
      {
         Block16Record05* pTmpIterator;
         Block16Record05* pTmpReturn;
         if (hasIterator())
         {
            deleteIterator();
         }

         pTmpIterator = (Block16Record05*)Marshal.AllocHGlobal((int)sizeof(Block16Record05));
         try
         {
            if (pTmpIterator != null)
            {
               // Calling RBegin instead of Begin is the only step that differs from the forward
               // newIterator.
               ViewSheetSetsSupport.RBegin((NativeSheetSetCollection*)container(), pTmpIterator);
               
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
            // If RBegin throws, the block is freed and m_pIterator stays null before the exception
            // is rethrown.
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
         if (hasIterator())
         {
            Marshal.FreeHGlobal((IntPtr)m_pIterator);
            m_pIterator = null;
         }
      }

      [HandleProcessCorruptedStateExceptions]
      protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         if (disposing)
         {
            try
            {
               ReleaseResources();
            }
            finally
            {
               base.Dispose(disposing);
            }
         }
         else
         {
            base.Dispose(disposing);
         }
      }
   }
}
