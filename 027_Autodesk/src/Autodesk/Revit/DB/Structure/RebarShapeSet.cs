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
   /// A set of rebar shapes.
   /// </summary>
   public class RebarShapeSet : APIObject, IEnumerable
   {
      #region m_pContainer class member variables
      /// <summary>
      /// The actual container
      /// </summary>
      unsafe NativeBlock19* m_pContainer = null;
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
         // The shape sequence is destroyed only when this set owns it through auto-destruct. A
         // non-owned sequence is merely unlinked.
         if( m_pContainer != null)
         { 
            if (getAutoDestruct())
            {
               NativeBlock19* pContainer = m_pContainer;
               if (pContainer != null)
               {
               // Contents go first through dimpl, then delete frees the block. The other order
               // would run dimpl on freed storage.
               NativeMethodInvoker.Rebar_Shape_Sequence_t_dimpl(
                    (NativeRebarShapeSet*)pContainer);
               NativeMethodInvoker.delete((void*)pContainer);
               }
            }
         }
         // Reset on every path, so repeated release calls never free the same block twice.
         m_pContainer = null;
         m_isReadOnly = false;
         setAutoDestruct(false);
         base.ReleaseUnmanagedResources();
      }
      #endregion

      unsafe public virtual void Clear()
      {
         // A read-only set makes Clear throw InvalidOperationException with no native side effect.
         if (IsReadOnly)
         {
            throw new Autodesk.Revit.Exceptions.InvalidOperationException(
               new global::Autodesk.Revit.Exceptions.FunctionId(
               "d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIRebarTypeSet.cpp"
               ,41
               ,"Autodesk::Revit::DB::Structure::RebarShapeSet::Clear"),
               "Collection is read-only");
         }
         NativeBlock19* pContainer = m_pContainer;
         // The native clear runs only when the block's first long is nonzero; a zero there leaves
         // Clear doing nothing.
         if (*(long*)pContainer != 0)
         {
            NativeMethodInvoker.Rebar_Shape_Sequence_t_clear(
               NativeMethodInvoker.Rebar_Shape_Sequence_t_begin(
               (NativeRebarShapeSet*)pContainer));
         }
      }
      unsafe public virtual bool IsEmpty
      {
         [return:MarshalAs(UnmanagedType.U1)]
         get
         {
            return NativeMethodInvoker.Rebar_Shape_Sequence_t_empty(
               (NativeRebarShapeSet*)m_pContainer);
         }
      }

      #region Iterators
      /// <summary>
      /// Get a forward iterator
      /// </summary>
      /// <returns>
      /// The forward iterator.
      /// </returns>
      public virtual RebarShapeSetIterator ForwardIterator()
      {
         return new RebarShapeSetIteratorForward(this);
      }
      /// <summary>
      /// Get a reverse iterator
      /// </summary>
      /// <returns>
      /// The reverse iterator.
      /// </returns>
      public virtual RebarShapeSetIterator ReverseIterator()
      {
         return new RebarShapeSetIteratorReverse(this);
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
         // foreach iterates forward only; ReverseIterator covers the other direction.
         return ForwardIterator();
      }
      #endregion

      /// <summary>
      /// Raw pointer shared with the iterators. Callers must not free it, and it reads null after
      /// release.
      /// </summary>
      unsafe internal NativeBlock19* container()
      {
         return m_pContainer;
      }
   } //end of class RebarShapeSet
} //end of namespace Autodesk.Revit.DB.Structure
