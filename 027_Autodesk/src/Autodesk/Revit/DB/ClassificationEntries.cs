/*
 * Wraps a native ClassificationEntries as a KeyBasedTreeEntries, casting the pointer to the base
 * native type, and slots an empty, overridable release step into the disposal chain before the
 * base class disposes.
 */
namespace Autodesk.Revit.DB
{
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class ClassificationEntries : KeyBasedTreeEntries
    {
        // Methods
        internal unsafe ClassificationEntries(global::ClassificationEntries* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::KeyBasedTreeEntries*) @object, owned)
        {
        }

        /// <summary>
        /// Single-argument form: it calls the base constructor without an ownership flag.
        /// </summary>
        internal unsafe ClassificationEntries(global::ClassificationEntries* @object) : base((global::KeyBasedTreeEntries*) @object)
        {
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Either flag value takes the same route: ReleaseUnmanagedResources, then base.Dispose
            // with that value in a finally block, so the KeyBasedTreeEntries cleanup is not
            // skipped if the first step throws.
            if (disposing)
            {
                try
                {
                    this.ReleaseUnmanagedResources(true);
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    this.ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
