/*
 * Gives the Conduit wrapper its disposal chain: an empty release hook, then base.Dispose on
 * CableTrayConduitBase with the same disposing flag, on both the explicit and the finalizer path.
 */
using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    namespace Electrical
    {
        using System.Runtime.ExceptionServices;

        /// <summary>
        /// Represents a CYVEVIA Conduit element.
        /// </summary>
        public partial class Conduit : CableTrayConduitBase
        {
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
                    // Kept in finally so the base class still releases its resources when called
                    // from the finalizer, even if the hook above throws.
                    base.Dispose(false);
                }
            }
        }

    }
}
