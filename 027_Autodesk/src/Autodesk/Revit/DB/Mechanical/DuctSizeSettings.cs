/*
 * Wraps a native RbsDuctSizesElem as an Element and hands out iterators over the default duct
 * sizes keyed by DuctShape. Both public accessors get an iterator from
 * GetDuctSizeSettingIteratorInternal and attach this settings object to it before returning it.
 * Disposal runs the overridable release hook with the disposing flag, then the base Element
 * disposal.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;
using System.Runtime.InteropServices;
using Autodesk.Revit;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB.Mechanical
{
    public partial class DuctSizeSettings : Element
    {
        unsafe internal DuctSizeSettings(RbsDuctSizesElem* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::Element*)@object, owned)
        {
        }

        unsafe internal DuctSizeSettings(RbsDuctSizesElem* @object) : base((global::Element*)@object)
        {
        }

        private void ReleaseOnDispose()
        {
            ReleaseUnmanagedResources(true);
        }

        private void ReleaseOnFinalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// This hook is empty here; subclasses override it to free their own resources. It receives
        /// true from Dispose and false from the finalizer path.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        /// <summary>
        /// Provides an iterator over the defined default sizes for each duct size.
        /// </summary>
        /// <seealso cref="Autodesk.Revit.DB.Mechanical.DuctSizeSettingIterator"/>
        public virtual IEnumerator<KeyValuePair<DuctShape, DuctSizes>> GetEnumerator()
        {
            DuctSizeSettingIterator _dummy_ret_val = GetDuctSizeSettingIteratorInternal();
            // The back-reference to this settings object is set before the iterator is returned,
            // so neither accessor hands out an iterator without it.
            _dummy_ret_val.SetReferenceToDuctSizeSettings(this);
            return _dummy_ret_val;
        }

        /// <summary>
        /// Provides an iterator over the defined default sizes for each duct size.
        /// </summary>
        /// <seealso cref="Autodesk.Revit.DB.Mechanical.DuctSizeSettingIterator"/>
        public DuctSizeSettingIterator GetDuctSizeSettingIterator()
        {
            DuctSizeSettingIterator _dummy_ret_val = GetDuctSizeSettingIteratorInternal();
            _dummy_ret_val.SetReferenceToDuctSizeSettings(this);
            return _dummy_ret_val;
        }

        [HandleProcessCorruptedStateExceptions()]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // base.Dispose runs in a finally block, so it still runs if the release hook throws.
            if (disposing)
                try { ReleaseOnDispose(); } finally { base.Dispose(true); }
            else
                try { ReleaseOnFinalize(); } finally { base.Dispose(false); }
        }
    }
}
