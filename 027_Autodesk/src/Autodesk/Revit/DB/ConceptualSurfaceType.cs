/*
 * Wraps a native conceptual surface type; unlike the construction type it derives from Element, so
 * both constructors cast the native pointer to Element rather than ElementType. Its Dispose
 * override only sequences the empty release hook before base.Dispose on each path.
 */
using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    namespace Analysis
    {
        using System.Runtime.ExceptionServices;

        /// <summary>
        /// Represents the type of surface constraints for the ConceptualSurface element.
        /// </summary>
        public class ConceptualSurfaceType : Element
        {
            internal unsafe ConceptualSurfaceType(global::ConceptualSurfaceType* @object, bool owned)
                : base(((global::Element*)@object), owned)
            {
            }

            internal unsafe ConceptualSurfaceType(global::ConceptualSurfaceType* @object)
                : base(((global::Element*)@object))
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
                        // The early return does not skip this finally, so explicit disposal ends
                        // with base.Dispose(true) and never reaches the finalizer block.
                        base.Dispose(true);
                    }
                }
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
