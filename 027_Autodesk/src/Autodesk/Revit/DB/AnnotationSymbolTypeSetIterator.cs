/*
 * Walks an AnnotationSymbolTypeSet as a non-generic IEnumerator by keeping an unmanaged native
 * iterator that the derived classes create, advance, read and free. The abstract base holds the
 * set and runs the enumerator protocol. MoveNext creates the iterator on the first call for a
 * non-empty set and advances it on later calls. Current reads through the iterator, and Reset
 * frees it so the walk can start again. The forward class starts its iterator with Begin and the
 * reverse class with RBegin; both allocate the iterator storage with Marshal.AllocHGlobal and
 * release it with FreeHGlobal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB
{
   /// <summary>
   /// This class is the base class of AnnotationSymbolTypeSetIterator
   /// </summary>
   public abstract partial class AnnotationSymbolTypeSetIterator : APIObject , IEnumerator
   {
      /// <summary>
      /// The set being walked. MoveNext tests it for emptiness, and container() hands its native
      /// container to newIterator in the derived classes.
      /// </summary>
      private AnnotationSymbolTypeSet m_pContainer;
      
      /// <summary>
      /// Tells whether a native iterator is currently allocated. Current, MoveNext, Reset and the
      /// derived newIterator and deleteIterator all branch on it, and U1 marshals the result as a
      /// one-byte bool.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      private protected abstract bool hasIterator();

      private protected abstract void newIterator();

      private protected abstract void deleteIterator();

      [return: MarshalAs(UnmanagedType.U1)]
      private protected abstract bool incrementIterator();

      private protected abstract AnnotationSymbolType fromIterator();

      private void ReleaseResources()
      {
      }

      /// <summary>
      /// The current element.
      /// </summary>
      public virtual object Current
      {
         get
         {
            // Only a live iterator can be read. Before the first MoveNext, or after Reset, there
            // is none, so the getter throws instead.
            if (hasIterator())
            {
               return fromIterator();
            }

            throw new Autodesk.Revit.Exceptions.InvalidOperationException(
            new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIAnnotationSymbolTypeSet.cpp", 24, "Autodesk::Revit::DB::AnnotationSymbolTypeSetIterator::Current::get"), string.Empty);
         }
      }

      /// <summary>
      /// Get the next element in the container.
      /// </summary>
      [return: MarshalAs(UnmanagedType.U1)]
      public virtual unsafe bool MoveNext()
      {
         // With no iterator yet and a non-empty set, this call starts the walk and reports whether
         // the iterator was created. In every other case, including an empty set with no iterator,
         // it defers to incrementIterator.
         if (!hasIterator() &&
             !AnnotationSymbolTypeSetSupport.Empty((NativeFlag*)m_pContainer.container()))
         {
            newIterator();

            return hasIterator();
         }

         return incrementIterator();
      }

      /// <summary>
      /// Set the iterator to an invalid state.
      /// </summary>
      public virtual void Reset()
      {
         // Freeing the iterator returns the object to its starting state, so the next MoveNext on
         // a non-empty set calls newIterator again and starts over.
         if (hasIterator())
         {
            deleteIterator();
         }
      }

      /// <summary>
      /// Lets the derived classes reach the native container of the set, which they pass to Begin
      /// or RBegin.
      /// </summary>
      private protected unsafe AnnotationSymbolTypeContainer* container()
      {
          return m_pContainer.container();
      }

      [HandleProcessCorruptedStateExceptions]
      protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         // When disposing, base.Dispose sits in finally so it still runs if ReleaseResources
         // throws. The finalizer path skips ReleaseResources.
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
   /// This class is the implementation of AnnotationSymbolTypeSetIterator
   /// </summary>
   internal partial class AnnotationSymbolTypeSetIteratorForward : AnnotationSymbolTypeSetIterator
   {
      /// <summary>
      /// Points to the AllocHGlobal block holding the forward native iterator, or is null when no
      /// iterator exists.
      /// </summary>
      private unsafe NativeFlag.iterator* m_pIterator;

      internal unsafe AnnotationSymbolTypeSetIteratorForward(AnnotationSymbolTypeSet pContainer) : base(pContainer)
      {
         m_pIterator = null;
      }
      
      private void ReleaseResources()
      {
      }
      
      private protected override unsafe void newIterator()
      {
         NativeFlag.iterator* pTmpIterator;
         NativeFlag.iterator* pTmpReturn;
         // Any previous iterator is freed first so that its unmanaged block is not leaked when the
         // walk restarts.
         if (hasIterator())
         {
            deleteIterator();
         }

         // The native iterator lives in unmanaged memory sized to its layout type, and Begin fills
         // it in place.
         pTmpIterator = (NativeFlag.iterator*)Marshal.AllocHGlobal((int)sizeof(NativeFlag.iterator));
         try
         {
            if (pTmpIterator != null)
            {
               AnnotationSymbolTypeSetSupport.Begin((NativeFlag*)container(), pTmpIterator);
               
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
            // If Begin throws, the block is released here and m_pIterator stays null, because the
            // earlier deleteIterator already cleared it.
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
         // Guarding on hasIterator and nulling the field afterwards keeps a repeated call, such as
         // Reset twice, from freeing the same block again.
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
   /// <summary>
   /// This class is the implementation of AnnotationSymbolTypeSetIterator
   /// </summary>
   internal partial class AnnotationSymbolTypeSetIteratorReverse : AnnotationSymbolTypeSetIterator
   {
      /// <summary>
      /// Holds the reverse native iterator in a SizedBlock16_04 block from AllocHGlobal, or is
      /// null.
      /// </summary>
      private unsafe SizedBlock16_04* m_pIterator;

      internal unsafe AnnotationSymbolTypeSetIteratorReverse(AnnotationSymbolTypeSet pContainer) : base(pContainer)
      {
         m_pIterator = null;
      }
      
      private void ReleaseResources()
      {
      }
      private protected override unsafe void newIterator()
      {
         SizedBlock16_04* pTmpIterator;
         SizedBlock16_04* pTmpReturn;
         if (hasIterator())
         {
            deleteIterator();
         }

         pTmpIterator = (SizedBlock16_04*)Marshal.AllocHGlobal((int)sizeof(SizedBlock16_04));

         try
         {
            if (pTmpIterator != null)
            {
               // Initialising the block with RBegin instead of Begin is the only step that sets
               // this class apart from the forward iterator.
               AnnotationSymbolTypeSetSupport.RBegin((NativeFlag*)container(), pTmpIterator);
               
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
