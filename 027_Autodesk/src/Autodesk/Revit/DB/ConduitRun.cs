/*
 * Gives the ConduitRun wrapper its disposal chain over CableTrayConduitRunBase: the empty release
 * hook runs first and base.Dispose always follows with the same flag.
 */
using Autodesk.Revit;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    namespace Electrical
    {
        using System.Runtime.ExceptionServices;

        /// <summary>
        /// Represents a CYVEVIA Conduit Run element.
        /// </summary>
        public partial class ConduitRun : CableTrayConduitRunBase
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
                        // Returning here still runs the finally below, so base.Dispose(true) is
                        // called once and the false branch further down is never reached on this
                        // path.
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
                    base.Dispose(false);
                }
            }
        }

    }
}
