/*
 * Routing criterion that wraps a native PrimarySizeCriterion as a RoutingCriterionBase. Internal
 * constructors adopt an existing native pointer, with or without an ownership flag; the public
 * constructor has native code create a new criterion from a minimum and maximum size. Disposal
 * runs this level's empty hook, then base disposal in a finally.
 */
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    public class PrimarySizeCriterion : RoutingCriterionBase
    {
        internal unsafe PrimarySizeCriterion(global::PrimarySizeCriterion* @object, [MarshalAs(UnmanagedType.U1)] bool owned) : base((global::RoutingCriterionBase*)@object, owned)
        {
        }

        internal unsafe PrimarySizeCriterion(global::PrimarySizeCriterion* @object) : base((global::RoutingCriterionBase*)@object)
        {
        }

        /// <summary>
        /// The native object is created before the base constructor runs and owned is true, so this
        /// wrapper is marked as its owner; new PrimarySizeCriterion(0.5, 2.0) passes 0.5 and 2.0
        /// straight to CreatePrimarySizeCriterion.
        /// </summary>
        public unsafe PrimarySizeCriterion(double minimumSize, double maximumSize) : base((global::RoutingCriterionBase*)NativeMethods.CreatePrimarySizeCriterion(minimumSize, maximumSize), true)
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
        /// Frees nothing here; ownership of the created object rests with the base wrapper.
        /// </summary>
        protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        [HandleProcessCorruptedStateExceptions]
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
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
                    ReleaseUnmanagedResources(false);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
