/*
 * Wraps a native ClassificationEntry as a KeyBasedTreeEntry. Besides wrapping existing native
 * pointers, it can build a new native entry from a key, a parent key, a description, a level and a
 * category id. It also adds an empty, overridable release step that runs before the base disposal.
 */
namespace Autodesk.Revit.DB
{
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class ClassificationEntry : KeyBasedTreeEntry
    {
        // Methods
        internal unsafe ClassificationEntry(global::ClassificationEntry* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::KeyBasedTreeEntry*) @object, owned)
        {
        }

        internal unsafe ClassificationEntry(global::ClassificationEntry* @object) : base((global::KeyBasedTreeEntry*) @object)
        {
        }

        /// <summary>
        /// Module1.efyz builds the native entry from the five arguments, and the result goes to the
        /// base with owned set to true, unlike the wrapping constructors above, which take the flag
        /// from the caller or pass none.
        /// </summary>
        public unsafe ClassificationEntry(string key, string parentKey, string description, int level, ElementId categoryId) : base((global::KeyBasedTreeEntry*) Module1.efyz(key, parentKey, description, level, categoryId), true)
        {
        }

        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // The finally block hands the same flag to KeyBasedTreeEntry.Dispose even if the
            // release step here throws.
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
