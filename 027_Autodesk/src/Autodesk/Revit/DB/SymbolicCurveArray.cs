/*
 * Wraps a native curve array and yields its entries as symbolic curves. Clear empties the native
 * array unless the collection is read-only. The indexer checks bounds against Size and converts
 * the native entry at that index into a SymbolicCurve. Enumeration uses forward or reverse
 * iterators, which reach the storage through container().
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace Autodesk.Revit.DB
{
    using SymbolicCurve = global::Autodesk.Revit.Elements.SymbolicCurve;
    public partial class SymbolicCurveArray: APIObject, IEnumerable
    {
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([In, MarshalAs(UnmanagedType.U1)] bool disposing) {
            if (disposing) {
                base.Dispose(true);
            }
            else {
                base.Dispose(false);
            }
        }
        unsafe public virtual void Clear() {
            // The read-only check comes first, so a read-only array keeps its contents and Clear
            // throws.
            if(IsReadOnly) {
                throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APISymbolicCurveArray.cpp", 26, "Autodesk::Revit::DB::SymbolicCurveArray::Clear"), "Collection is read-only");
            }
            Module1.clear(m_pContainer);
        }
        public virtual SymbolicCurveArrayIterator ForwardIterator() {
            return new SymbolicCurveArrayIteratorForward(this);
        }
        public virtual SymbolicCurveArrayIterator ReverseIterator() {
            return new SymbolicCurveArrayIteratorReverse(this);
        }
        public virtual IEnumerator GetEnumerator() {
            // foreach gets the same iterator type that ForwardIterator returns.
            return ForwardIterator();
        }
        unsafe internal NativeCurveArray* container() {
            return m_pContainer;
        }
        /// <summary>
        /// Valid indices run from 0 to Size - 1; any other index, negative ones included, throws
        /// ArgumentException naming index.
        /// </summary>
        unsafe public virtual SymbolicCurve this[int index] {
            get {
                SymbolicCurve result;
                if(index >= 0 && index < Size) {
                    // The entry address is the long at the start of the container plus index * 16
                    // + 8, so index 2 reads at that base + 40. The as cast yields null rather than
                    // throwing if the converted object is not a SymbolicCurve.
                    result = ((object)Module1.GetSymbolicCurve((*(long*)m_pContainer + index * 16L + 8L)) as SymbolicCurve);
                }
                else {
                    throw new Autodesk.Revit.Exceptions.ArgumentException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APISymbolicCurveArray.cpp", 26, "Autodesk::Revit::DB::SymbolicCurveArray::Item::get"), "The index is outside of the range of permitted values for this collection.", "index");
                }
                return result;
            }
        }
        /// <summary>
        /// Native array behind this collection; iterators reach it through container().
        /// </summary>
        unsafe private NativeCurveArray* m_pContainer;
        private bool m_isReadOnly;
    }
}
