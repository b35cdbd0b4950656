using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

using Native.Layouts;

namespace Autodesk.Revit.DB
{
   /// <summary>
   /// This API context is used to iterate a PhaseArray in the
   /// reverse direction.
   /// </summary>
   partial class PhaseArrayIteratorReverse : PhaseArrayIterator
   {
      #region m_pIterator class member variables
      /// <summary>
      /// Pointer to Container's Iterator
      /// </summary>
      unsafe private NativeGls* m_pIterator = null;
      #endregion

      #region Constructor
      /// <summary>
      /// Constructor of PhaseArrayIteratorReverse.
      /// </summary>
      /// <param name="pContainer">
      /// The base PhaseArray object.
      /// </param>
      internal unsafe PhaseArrayIteratorReverse(
         PhaseArray pContainer) : base(pContainer)
      {
      }
      #endregion
      
      #region protected functions
      /// <summary>
      /// Dispose method to dispose managed resources
      /// </summary>
      /// <param name="disposing">
      /// A boolean value indicating whether to dispose the C# managed 
      /// resources.
      /// </param>
      [HandleProcessCorruptedStateExceptions]
      protected override void Dispose([MarshalAs(UnmanagedType.U1)] 
            bool disposing)
      {
         // Both paths only forward to the base, since this class keeps no managed state of its
         // own.
         if( disposing )
         {
            base.Dispose(true);
            return;
         }
         base.Dispose(false);
      }
      #endregion

      #region protected member functions
      /// <summary>
      /// make a new iterator of the specific type
      /// </summary>
      unsafe private protected override void newIterator()
      {
         // A previous native iterator is freed first, so calling this again does not leak the
         // earlier allocation.
         if(this.hasIterator())
         {
            this.deleteIterator();
         }

         // Eight bytes hold exactly the one long written below from the container's rend result.
         NativeGls* tmp = (NativeGls*)NativeMethodInvoker.@new(8);
         bool constructed = false;
         NativeGls* iterator;
         try
         {
            if (tmp != null)
            {
               NativePhaseArray* pContainer_0 = this.container();
               *(long*)tmp = 
                  NativeMethodInvoker.PhaseArray_rend(*(long*)pContainer_0);
               iterator = tmp;
            }
            else
            {
               // A failed allocation leaves m_pIterator null instead of throwing.
               iterator = null;
            }
            constructed = true;
         }
         finally
         {
            // If container() or rend throws, constructed stays false and tmp is freed here.
            // Otherwise m_pIterator takes ownership of it.
            if (!constructed)
               NativeMethodInvoker.delete((void*)tmp);
         }
         this.m_pIterator = iterator;
      }

      /// <summary>
      /// delete the internal iterator
      /// </summary>
      unsafe private protected override void deleteIterator()
      {
         if( this.hasIterator() )
         {
            NativeMethodInvoker.delete((void*)m_pIterator);
            // Nulled right after delete so the field never refers to freed storage, and a repeated
            // call does nothing.
            m_pIterator = null;
         }
      }
      #endregion
   } //end of class PhaseArrayIteratorReverse
} //end of namespace Autodesk.Revit.DB
