/*
 * Wraps a native preset initial color under InitialColor. Besides the internal constructors that
 * wrap an existing native pointer, two public constructors obtain a native object through
 * Module1.newPresetInitialColor, one from another PresetInitialColor and one from a ColorPreset,
 * and both mark it as owned.
 */
using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    namespace Lighting
    {
        using System.Runtime.ExceptionServices;

        /// <summary>
        /// InitialColor object for ColorPreset.
        /// </summary>
        public class PresetInitialColor : InitialColor
        {
            internal unsafe PresetInitialColor(global::PresetInitialColor* @object, bool owned)
                : base(((global::InitialColor*)@object), owned)
            {
            }

            internal unsafe PresetInitialColor(global::PresetInitialColor* @object)
                : base(((global::InitialColor*)@object))
            {
            }

            /// <summary>
            /// The pointer returned by Module1.newPresetInitialColor is wrapped with owned set to
            /// true, the same as in the ColorPreset constructor below.
            /// </summary>
            public unsafe PresetInitialColor(PresetInitialColor other)
                : base(((global::InitialColor*)Module1.newPresetInitialColor(other)), true)
            {
            }

            public unsafe PresetInitialColor(ColorPreset presetIn)
                : base(((global::InitialColor*)Module1.newPresetInitialColor(presetIn)), true)
            {
            }

            protected virtual void ReleaseUnmanagedResources(bool disposing)
            {
            }

            [HandleProcessCorruptedStateExceptions]
            protected override void Dispose(bool disposing)
            {
                if (disposing)
                {
                    try
                    {
                        ReleaseUnmanagedResources(disposing: true);
                        return;
                    }
                    finally
                    {
                        base.Dispose(true);
                    }
                }
                // On the finalizer path base.Dispose(false) still runs in finally if the empty
                // hook throws.
                try
                {
                    ReleaseUnmanagedResources(disposing: false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

    }
}
