using System;
using System.Collections;
using System.Collections.Generic;
namespace Autodesk.Revit.DB {
     /// <summary>
     /// A collection of vertex index pairs
     /// </summary>
     public partial class VertexIndexPairArray : APIObject, IEnumerable {
          private unsafe BytHandle* m_pContainer;
          private bool m_isReadOnly;
          /// <summary>
          /// Clear the array
          /// </summary>
          public virtual unsafe void Clear() {
               if (IsReadOnly) {
                    // This throws before any native call, so a read-only array keeps its pairs.
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIVertexIndexPair.cpp", 70, "Autodesk::Revit::DB::VertexIndexPairArray::Clear"), "Collection is read-only");
               }
               // The whole native array is emptied in a single call.
               Module1.ClearVertexIndexPairArray(m_pContainer);
          }
           /// <summary>
           /// Returns a forward iterator to this collection.
           /// <seealso cref="VertexIndexPairArrayIterator"/>
           /// </summary>
           public virtual VertexIndexPairArrayIterator ForwardIterator() {
                return new VertexIndexPairArrayIteratorForward(this);
           }
            /// <summary>
            /// Returns a reverse iterator to this collection.
            /// <seealso cref="VertexIndexPairArrayIterator"/>
            /// </summary>
            public virtual VertexIndexPairArrayIterator ReverseIterator() {
                 // Each call gives its own iterator, separate from any forward pass.
                 return new VertexIndexPairArrayIteratorReverse(this);
            }
            /// <summary>
            /// Returns a forward iterator to this collection.
            /// <seealso cref="System.Collections.IEnumerator"/>
            /// </summary>
            public virtual System.Collections.IEnumerator GetEnumerator() {
                 return ForwardIterator();
            }
             /// <summary>
             /// The internal object that represents the array
             /// </summary>
             internal unsafe BytHandle* container() {
                  return m_pContainer;
             }
              /// <summary>
              /// Provides read-only access to the members of the collection.
              /// </summary>
              public virtual unsafe VertexIndexPair this[int index] {
                   get {
                        // Valid indices are 0 to Size - 1. Size itself is rejected, and an empty
                        // array rejects every index.
                        if ((index < 0) || (index >= Size)) {
                             throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\APIVertexIndexPair.cpp", 70, "Autodesk::Revit::DB::VertexIndexPairArray::Item::get"), "The index is outside of the range of permitted values for this collection.", "index");
                        }
                        {
                             // Pairs are 16 bytes apart from the base address in the container's
                             // first word, with the handle at offset 8. For example, index 3 reads
                             // base + 56.
                             return Module1.GetVertexIndexPairFromHandle((VertexIndexPairHandle*)(*(long*)m_pContainer + index * 16L + 8L)) as VertexIndexPair;
                        }
                   }
              }
     }
}
