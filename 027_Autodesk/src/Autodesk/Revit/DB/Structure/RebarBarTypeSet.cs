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
   /// A set of rebar bar types.
   /// </summary>
   public class RebarBarTypeSet : APIObject, IEnumerable
   {
      #region m_pContainer class member variables
      /// <summary>
      /// The actual container
      /// </summary>
      unsafe NativeBlock16* m_pContainer = null;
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
         // Native storage is destroyed only when this set owns it, as flagged by auto-destruct.
         // Otherwise only the link is dropped and the sequence is left to its owner.
         if( m_pContainer != null)
         { 
            if (getAutoDestruct())
            {
               NativeBlock16* pContainer = m_pContainer;
               if (pContainer != null)
               {
               // The sequence's contents are torn down with dimpl before the block itself is
               // deleted. In the reverse order, dimpl would run on freed memory.
               NativeMethodInvoker.Rebar_TypeSpan_Sequence_t_dimpl(
                    (NativeBarTypeSet*)pContainer);
               NativeMethodInvoker.delete((void*)pContainer);
               }
            }
         }
         // Reset on every path, owned or not, so a second release sees a null container and makes
         // no native call.
         m_pContainer = null;
         m_isReadOnly = false;
         setAutoDestruct(false);
         base.ReleaseUnmanagedResources();
      }
      #endregion

      unsafe public virtual void Clear()
      {
         // A read-only set rejects Clear before any native call is made.
         if (IsReadOnly)
         {
            throw new Autodesk.Revit.Exceptions.InvalidOperationException(
               new global::Autodesk.Revit.Exceptions.FunctionId(
               "d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIRebarTypeSet.cpp"
               ,38
               ,"Autodesk::Revit::DB::Structure::RebarBarTypeSet::Clear"),
               "Collection is read-only");
         }
         NativeBlock16* pContainer = m_pContainer;
         // Clear reaches native code only when the first eight bytes of the block are nonzero.
         // When they are zero, Clear does nothing.
         if (*(long*)pContainer != 0)
         {
            NativeMethodInvoker.Rebar_TypeSpan_Sequence_t_clear(
               NativeMethodInvoker.Rebar_TypeSpan_Sequence_t_begin(
               (NativeBarTypeSet*)pContainer));
         }
      }
      unsafe public virtual bool IsEmpty
      {
         [return:MarshalAs(UnmanagedType.U1)]
         get
         {
            return NativeMethodInvoker.Rebar_TypeSpan_Sequence_t_empty(
               (NativeBarTypeSet*)m_pContainer);
         }
      }

      #region Iterators
      /// <summary>
      /// Get a forward iterator
      /// </summary>
      /// <returns>
      /// The forward iterator.
      /// </returns>
      public virtual RebarBarTypeSetIterator ForwardIterator()
      {
         return new RebarBarTypeSetIteratorForward(this);
      }
      /// <summary>
      /// Get a reverse iterator
      /// </summary>
      /// <returns>
      /// The reverse iterator.
      /// </returns>
      public virtual RebarBarTypeSetIterator ReverseIterator()
      {
         return new RebarBarTypeSetIteratorReverse(this);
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
         // foreach always walks forward; use ReverseIterator for the other direction.
         return ForwardIterator();
      }
      #endregion

      /// <summary>
      /// Returns the raw pointer, which becomes null after release. Callers must not free it,
      /// because release deletes it when owned.
      /// </summary>
      unsafe internal NativeBlock16* container()
      {
         return m_pContainer;
      }
   } //end of class RebarBarTypeSet
} //end of namespace Autodesk.Revit.DB.Structure
