using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// Describes a rebar instance inside a rebar system.
    /// </summary>
    public class RebarInSystem : Element
    {
        /// <summary>
        /// The owned flag is passed on to Element, which decides whether the native element is
        /// released.
        /// </summary>
        internal unsafe RebarInSystem(global::RebarInSystem* @object, bool owned)
            : base((global::Element*)@object, owned)
        {
        }

        internal unsafe RebarInSystem(global::RebarInSystem* @object)
            : base((global::Element*)@object)
        {
        }

        /// <summary>
        /// Hides the base method with an empty body; the native element is released by
        /// base.Dispose.
        /// </summary>
        protected new virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Releases resources. 
        /// </summary>
        /// <param name="disposing">false if called from the finalizer.</param>
        /// <remarks>
        /// This method should not be called by user code, only by Dispose.
        /// This method should be overridden by a subclass that needs to clean up managed and unmanaged resources at the same time.
        /// </remarks>
        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose(bool disposing)
        {
            // base.Dispose runs in a finally block so the Element cleanup happens even if the
            // subclass step throws.
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    // Element releases the native element that was passed up at construction.
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    // Forwards the finalizer path so the base class can apply its own finalization
                    // rules.
                    base.Dispose(false);
                }
            }
        }
    } // RebarInSystem
} // Autodesk::Revit::DB::Structure
