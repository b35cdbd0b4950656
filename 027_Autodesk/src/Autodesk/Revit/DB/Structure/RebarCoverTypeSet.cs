using System;
using System.Collections;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using Autodesk.Revit.Exceptions;
using Autodesk.Revit.DB;
using Native;
using Native.Layouts;

namespace Autodesk.Revit.DB.Structure
{
   /// <summary>
   /// A set of rebar cover types.
   /// </summary>
   public class RebarCoverTypeSet : APIObject, IEnumerable
   {
      #region m_pContainer class member variables
      /// <summary>
      /// The actual container
      /// </summary>
      unsafe NativeBlock17* m_pContainer = null;
      #endregion

      bool m_isReadOnly = false;

      [HandleProcessCorruptedStateExceptions]
      protected override void Dispose([MarshalAs(UnmanagedType.U1)] 
            bool disposing)
      {
         if( disposing )
         {
            base.Dispose(true);
            return;
         }
         base.Dispose(false);
      }
      
      #region Delete link to Revit databse when API object is disposed
      /// <summary>
      /// Release link to Revit databse when API object is disposed
      /// </summary>
      unsafe protected override void ReleaseUnmanagedResources()
      {
         // Owning sets (auto-destruct on) free the native cover-type sequence. Non-owning sets
         // only drop the pointer.
         if( m_pContainer != null)
         { 
            if (getAutoDestruct())
            {
               NativeBlock17* pContainer = m_pContainer;
               if (pContainer != null)
               {
               // dimpl must run on the still-allocated block before delete frees it. Swapping the
               // two calls would touch freed memory.
               NativeMethodInvoker.Rebar_CoverType_Sequence_t_dimpl(
                    (NativeCoverTypeSet*)pContainer);
               NativeMethodInvoker.delete((void*)pContainer);
               }
            }
         }
         // Cleared unconditionally, so a later release finds a null container and skips all native
         // work.
         m_pContainer = null;
         m_isReadOnly = false;
         setAutoDestruct(false);
         base.ReleaseUnmanagedResources();
      }
      #endregion

      unsafe public virtual void Clear()
      {
         // Clear on a read-only set throws before touching native data.
         if (IsReadOnly)
         {
            throw new Autodesk.Revit.Exceptions.InvalidOperationException(
               new global::Autodesk.Revit.Exceptions.FunctionId(
               "d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIRebarTypeSet.cpp"
               ,40
               ,"Autodesk::Revit::DB::Structure::RebarCoverTypeSet::Clear"),
               "Collection is read-only");
         }
         NativeBlock17* pContainer = m_pContainer;
         // The native clear is called only if the block's first eight bytes are nonzero; otherwise
         // nothing happens.
         if (*(long*)pContainer != 0)
         {
            NativeMethodInvoker.Rebar_CoverType_Sequence_t_clear(
               NativeMethodInvoker.Rebar_CoverType_Sequence_t_begin(
               (NativeCoverTypeSet*)pContainer));
         }
      }
      unsafe public virtual bool IsEmpty
      {
         [return:MarshalAs(UnmanagedType.U1)]
         get
         {
            return NativeMethodInvoker.Rebar_CoverType_Sequence_t_empty(
               (NativeCoverTypeSet*)m_pContainer);
         }
      }

      #region Iterators
      /// <summary>
      /// Get a forward iterator
      /// </summary>
      /// <returns>
      /// The forward iterator.
      /// </returns>
      public virtual RebarCoverTypeSetIterator ForwardIterator()
      {
         return new RebarCoverTypeSetIteratorForward(this);
      }
      /// <summary>
      /// Get a reverse iterator
      /// </summary>
      /// <returns>
      /// The reverse iterator.
      /// </returns>
      public virtual RebarCoverTypeSetIterator ReverseIterator()
      {
         return new RebarCoverTypeSetIteratorReverse(this);
      }
      /// <summary>
      /// Supports a simple iteration over a collection.
      /// </summary>
      /// <returns>
      /// An IEnumerator object that can be used to iterate through 
      /// the collection.
      /// </returns>
      public virtual IEnumerator GetEnumerator()
      {
         // foreach uses the forward iterator; call ReverseIterator for the reverse order.
         return ForwardIterator();
      }
      #endregion

      /// <summary>
      /// Raw pointer for the iterators. Ownership stays here, and the pointer is null after
      /// release.
      /// </summary>
      unsafe internal NativeBlock17* container()
      {
         return m_pContainer;
      }
   } //end of class RebarCoverTypeSet
} //end of namespace Autodesk.Revit.DB.Structure
