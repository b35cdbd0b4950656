/*
 * Wraps a native divided-surface element as a managed Element and adds a checked downcast of its
 * native pointer. Both constructors cast the native pointer to its Element base and pass it, with
 * the ownership flag when given, to the Element constructor. getDividedSurface reads that pointer
 * back and checks its runtime class before casting. Disposal runs this class's release hook first
 * and the base Element disposal after it.
 */
#pragma warning disable 1591

namespace Autodesk.Revit.DB
{ /// <summary>
  /// A divided surface object.
  /// </summary>
    public class DividedSurface : Element
    {
        internal unsafe DividedSurface(global::DividedSurface * @object, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool owned) : base((global::Element *)@object, owned)
        {
        }

        internal unsafe DividedSurface(global::DividedSurface * @object) : base((global::Element *)@object)
        {
        }

        private void __dtor()
        {
            ReleaseUnmanagedResources(true);
        }
        private void __finalize()
        {
            ReleaseUnmanagedResources(false);
        }

        /// <summary>
        /// Empty in this class, so __dtor and __finalize do nothing here; a subclass can override
        /// it to free its own native state before the base Element is disposed.
        /// </summary>
        virtual protected void ReleaseUnmanagedResources( bool disposing )
        {
        }

        unsafe internal global::DividedSurface * getDividedSurface()
        {
            global::Element * dividedSurface = getNativeObjectAsElement();
            global::DividedSurface * dividedSurfaceAsDividedSurface;

            // The null test comes first so IsKindOf never receives a null pointer; an element of
            // any other runtime class yields null instead of a wrong cast.
            if ((dividedSurface != null) && Global.IsKindOf((global::AObject *)dividedSurface, Global.GetDividedSurfaceRuntimeClass()))
            {
                dividedSurfaceAsDividedSurface = (global::DividedSurface *) dividedSurface;
            }
            else
            {
                dividedSurfaceAsDividedSurface = null;
            }

            return dividedSurfaceAsDividedSurface;
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected override void Dispose( [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing )
        {
            if (disposing)
            {
                try
                {
                    unsafe
                    {
                        __dtor();
                    }
                }
                finally
                {
                    // Placed in finally so the base Element is disposed with true even if the
                    // release hook throws.
                    base.Dispose(true);
                }
                return;
            }
            try
            {
                unsafe
                {
                    __finalize();
                }
            }
            finally
            {
                // The finalizer path mirrors the dispose path, but passes false to the base class
                // as well.
                base.Dispose(false);
            }
        }

#pragma warning restore 1591
    }
}
