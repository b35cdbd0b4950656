using System;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB
{
   /// <summary>
   /// Base for the forward and reverse walks over a native floor type set. Subclasses own the
   /// native iterator, and having no iterator means the walk has not started.
   /// </summary>
   public abstract partial class FloorTypeSetIterator : APIObject , System.Collections.IEnumerator
   {

    #region Class Implementation

      private protected abstract bool hasIterator();
      private protected abstract void newIterator();
      private protected abstract void deleteIterator();
      private protected abstract bool incrementIterator();
      private protected abstract FloorType fromIterator();
      private FloorTypeSet m_pContainer;
        
        private protected unsafe global::Native.NativeBlock03* container()
        {
            return m_pContainer.container();
        }

        /// <summary>
        /// Reset current element in iterator.
        /// </summary>
      public virtual void Reset()
      {
         // Dropping the iterator makes the next MoveNext begin again at the first element.
         if ( hasIterator() )
            deleteIterator();
      }

      /// <summary>
      /// Move iterator to next element.
      /// </summary>
      /// <return>
      /// True - Iterator set current at next element.
      /// False - End of iterator encountered.
      /// </return>
      public virtual unsafe bool MoveNext()
      {
          // The first call creates the iterator at the start. An empty set skips creation and goes
          // to incrementIterator instead.
          if (!hasIterator() && !((global::Native.Layouts.NativeFloorSetBase*)m_pContainer.container())->empty())
          {
              newIterator();
              // False if newIterator left no iterator, as when the allocation came back null.
              return hasIterator();
          }
          else
              return incrementIterator();

      }

      /// <summary>
      /// Method that actually releases all unmanaged resources.
      /// </summary>
      [HandleProcessCorruptedStateExceptions]
      protected override void Dispose(bool disposing)
      {
         try
         {
            if ( hasIterator() )
               deleteIterator();
            if( disposing )
            {
            }
         } 
         finally 
         {
            base.Dispose(disposing);
         }
      }
     #endregion //Class Implementation
    
      #region IEnumerator implementation

      /// <summary>
      /// Returns current element in iterator, should be called only after successful MoveNext.
      /// </summary>
      /// <return>
      /// If no element present throws Autodesk.Revit.Exceptions.InvalidOperationException
      /// else returns FloorType element.
      /// </return>
      public virtual Object Current
      {
         get
         {
               // Valid only while an iterator exists. Before the first MoveNext, or after Reset,
               // this throws.
               if ( hasIterator() )
                  return fromIterator();
               else
               {
                  throw new Autodesk.Revit.Exceptions.InvalidOperationException(new global::Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APIFloorTypeSet.cpp", 24, "Autodesk::Revit::DB::FloorTypeSetIterator::Current::get"), string.Empty);
               }
         }
      }
#endregion

   };
}
