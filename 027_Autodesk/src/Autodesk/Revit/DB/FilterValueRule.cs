/*
 * Wraps a native FilterValueRule as a FilterRule. Both internal constructors upcast an existing
 * native pointer and pass it to FilterRule, one of them with an explicit owned flag. Dispose(bool)
 * runs the overridable release hook and then FilterRule's disposal with the same flag.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public partial class FilterValueRule : global::Autodesk.Revit.DB.FilterRule, IDisposable
    {
        /// <summary>
        /// The owned flag is passed unchanged to the FilterRule constructor.
        /// </summary>
        internal unsafe FilterValueRule(global::FilterValueRule* @object, [MarshalAs(UnmanagedType.U1)] bool owned)
            : base((global::FilterRule*)@object, owned)
        {
        }

        /// <summary>
        /// With no owned flag, FilterRule's one-argument constructor decides how the pointer is
        /// held.
        /// </summary>
        internal unsafe FilterValueRule(global::FilterValueRule* @object)
            : base((global::FilterRule*)@object)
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
        /// Empty virtual hook. It receives the disposing flag through ReleaseOnDispose or
        /// ReleaseOnFinalize.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                // The finally block makes base.Dispose(true) run even if the hook throws.
                try
                {
                    ReleaseOnDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                // Same order on the non-disposing path, so FilterRule still receives false.
                try
                {
                    ReleaseOnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
