/*
 * Base class for enumerators over a symbolic-curve array. Subclasses manage the native iterator's
 * lifetime through five abstract hooks. Current returns the curve at the native iterator and
 * throws InvalidOperationException while no native iterator exists. The native curve array is
 * reached through the SymbolicCurveArray this enumerator was built for.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Collections;

namespace Autodesk.Revit.DB
{
    using SymbolicCurve = global::Autodesk.Revit.Elements.SymbolicCurve;
    public abstract partial class SymbolicCurveArrayIterator: APIObject, IEnumerator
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
        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool hasIterator();
        private protected abstract void newIterator();
        private protected abstract void deleteIterator();
        [return: MarshalAs(UnmanagedType.U1)]
        private protected abstract bool incrementIterator();
        private protected abstract SymbolicCurve fromIterator();
        public virtual object Current {
            get {
                object result;
                if(hasIterator()) {
                    result = fromIterator();
                }
                else {
                    throw new Autodesk.Revit.Exceptions.InvalidOperationException(new Autodesk.Revit.Exceptions.FunctionId("d:\\sundial\\2015_px64\\source\\api\\valtevio\\objects\\elements\\APISymbolicCurveArray.cpp", 26, "Autodesk::Revit::DB::SymbolicCurveArrayIterator::Current::get"), string.Empty);
                }
                return result;
            }
        }
        /// <summary>
        /// Reset only deletes the native iterator, so Current throws afterwards until a subclass
        /// creates a new one. An enumerator with no native iterator is left unchanged.
        /// </summary>
        public virtual void Reset() {
            if(hasIterator()) {
                deleteIterator();
            }
        }
        /// <summary>
        /// Subclasses read the native curve array through this accessor. It returns whatever the
        /// owning array's container() returns at the time of the call.
        /// </summary>
        unsafe private protected NativeCurveArray* container() {
            return m_pContainer.container();
        }
        private SymbolicCurveArray m_pContainer;
    }
}
