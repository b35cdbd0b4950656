/*
 * Wraps a native conceptual construction type as an ElementType; both constructors cast the native
 * pointer to the ElementType base, and the two-argument form also passes on whether the wrapper
 * owns it. Disposal has no state of its own to free, so it runs the empty hook and defers to
 * base.Dispose.
 */
using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    namespace Analysis
    {
        using System.Runtime.ExceptionServices;

        /// <summary>
        /// Represents the type of construction constraints for the ConceptualConstruction element.
        /// </summary>
        public class ConceptualConstructionType : ElementType
        {
            internal unsafe ConceptualConstructionType(global::ConceptualConstructionType* @object, bool owned)
                : base(((global::ElementType*)@object), owned)
            {
            }

            internal unsafe ConceptualConstructionType(global::ConceptualConstructionType* @object)
                : base(((global::ElementType*)@object))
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
                try
                {
                    ReleaseUnmanagedResources(disposing: false);
                }
                finally
                {
                    // Placing base.Dispose(false) in finally lets base cleanup run from the
                    // finalizer even if the release hook throws.
                    base.Dispose(false);
                }
            }
        }

    }
}
