using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace Autodesk.Revit.DB {
     /// <summary>
     /// Iterates across an array of vertex index pairs
     /// <see cref="Autodesk.Revit.DB.VertexIndexPairArray"/>
     /// </summary>
     public abstract partial class VertexIndexPairArrayIterator : APIObject, IEnumerator {
          /// <summary>
          /// Internal container that the iterator is iterating over.
          /// </summary>
          private VertexIndexPairArray m_pContainer;
          /// <summary>
          /// Check to see if the iterator is valid
          /// </summary>
          /// <returns>True if the iterator is valid, false if it is not.</returns>
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
          private protected abstract bool hasIterator();
          /// <summary>
          /// Create a new iterator for the container.
          /// </summary>
          private protected abstract void newIterator();
          /// <summary>
          /// Release the memory associated with the iterator.
          /// </summary>
          private protected abstract void deleteIterator();
          /// <summary>
          /// Increment the iterator
          /// </summary>
          /// <returns>True if succesful, false if the iterator is at the end.</returns>
          [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
          private protected abstract bool incrementIterator();
          /// <summary>
          /// Returns the item held by the iterator
          /// null if the iterator is at the end of the array.
          /// </summary>
          private protected abstract VertexIndexPair fromIterator();
          /// <summary>
          /// Query for the item underneath the iterator within the container.
          /// </summary>
          public virtual object Current {
               get {
                    // Current is available only while a native iterator is held.
                    if (hasIterator()) {
                         return fromIterator();
                    }
                    // With no iterator held, before the first MoveNext or after Reset, this throws
                    // with an empty message.
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIVertexIndexPair.cpp", 70, "Autodesk::Revit::DB::VertexIndexPairArrayIterator::Current::get"), System.String.Empty);
               }
          }
            /// <summary>
            /// Reset the iterator
            /// </summary>
            public virtual void Reset() {
                 // The guard makes Reset safe to call repeatedly. Only a held iterator is
                 // released.
                 if (hasIterator()) {
                      deleteIterator();
                 }
            }
             /// <summary>
             /// Provides access to the underlying internal container
             /// </summary>
             private protected unsafe BytHandle* container() {
                  // The container is fetched from the owning array on each call, so the native
                  // pointer is never cached here.
                  return m_pContainer.container();
             }
     }
}
