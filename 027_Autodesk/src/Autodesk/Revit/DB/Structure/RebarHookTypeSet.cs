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
   /// A set of rebar hook types.
   /// </summary>
   public class RebarHookTypeSet : APIObject, IEnumerable
   {
      #region m_pContainer class member variables
      /// <summary>
      /// The actual container
      /// </summary>
      unsafe NativeBlock18* m_pContainer = null;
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
         // The native sequence is deleted only when this set owns it, via auto-destruct. A
         // borrowed container is just unlinked.
         if( m_pContainer != null)
         { 
            if (getAutoDestruct())
            {
               NativeBlock18* pContainer = m_pContainer;
               if (pContainer != null)
               {
               // Order matters: dimpl empties the hook-type sequence while its block is still
               // allocated, then delete frees the block.
               NativeMethodInvoker.Rebar_HookType_Sequence_t_dimpl(
                    (NativeHookTypeSet*)pContainer);
               NativeMethodInvoker.delete((void*)pContainer);
               }
            }
         }
         // These resets run whether or not anything was freed, so releasing twice never deletes
         // the same block again.
         m_pContainer = null;
         m_isReadOnly = false;
         setAutoDestruct(false);
         base.ReleaseUnmanagedResources();
      }
      #endregion

      unsafe public virtual void Clear()
      {
         // Read-only sets throw InvalidOperationException here and leave the contents untouched.
         if (IsReadOnly)
         {
            throw new Autodesk.Revit.Exceptions.InvalidOperationException(
               new global::Autodesk.Revit.Exceptions.FunctionId(
               "d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIRebarTypeSet.cpp"
               ,39
               ,"Autodesk::Revit::DB::Structure::RebarHookTypeSet::Clear"),
               "Collection is read-only");
         }
         NativeBlock18* pContainer = m_pContainer;
         // A zero first long in the block skips the native clear entirely, so Clear is then a
         // no-op.
         if (*(long*)pContainer != 0)
         {
            NativeMethodInvoker.Rebar_HookType_Sequence_t_clear(
               NativeMethodInvoker.Rebar_HookType_Sequence_t_begin(
               (NativeHookTypeSet*)pContainer));
         }
      }
      unsafe public virtual bool IsEmpty
      {
         [return:MarshalAs(UnmanagedType.U1)]
         get
         {
            return NativeMethodInvoker.Rebar_HookType_Sequence_t_empty(
               (NativeHookTypeSet*)m_pContainer);
         }
      }

      #region Iterators
      /// <summary>
      /// Get a forward iterator
      /// </summary>
      /// <returns>
      /// The forward iterator.
      /// </returns>
      public virtual RebarHookTypeSetIterator ForwardIterator()
      {
         return new RebarHookTypeSetIteratorForward(this);
      }
      /// <summary>
      /// Get a reverse iterator
      /// </summary>
      /// <returns>
      /// The reverse iterator.
      /// </returns>
      public virtual RebarHookTypeSetIterator ReverseIterator()
      {
         return new RebarHookTypeSetIteratorReverse(this);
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
         // Enumeration via foreach is always forward; ReverseIterator gives the opposite order.
         return ForwardIterator();
      }
      #endregion

      /// <summary>
      /// Hands out the raw container without giving up ownership, so callers must not delete it.
      /// The pointer becomes null once released.
      /// </summary>
      unsafe internal NativeBlock18* container()
      {
         return m_pContainer;
      }
   } //end of class RebarHookTypeSet
} //end of namespace Autodesk.Revit.DB.Structure
