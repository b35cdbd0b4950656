/*
 * Wraps a native list property of an asset as an AssetProperty and routes disposal through a
 * ReleaseUnmanagedResources hook before the AssetProperty teardown.
 */
using System.Linq;
using System.Runtime.ExceptionServices;

namespace Autodesk.Revit.Utility
{
    using AssetProperty = global::Autodesk.Revit.DB.Visual.AssetProperty;
    /// <summary>
    /// Represents a list property of asset.
    /// </summary>
    ///<remarks>
    /// AssetPropertyList is an encapsulation of the A/E/C schema type Sdk::APropertyList.    
    /// AssetPropertyList derives from AssetProperty.
    ///</remarks>
    public partial class AssetPropertyList : AssetProperty
    {
        /// <summary>
        /// The owned flag passes unchanged to AssetProperty, with the pointer cast to the general
        /// native property type.
        /// </summary>
        internal unsafe AssetPropertyList(APropertyList* @object, bool owned)
      : base((AProperty*)@object, owned)
        {
        }

        internal unsafe AssetPropertyList(APropertyList* @object)
      : base((AProperty*)@object)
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
        /// No-op by default; an override frees subclass resources and sees true when called from
        /// Dispose, false from the finalizer path.
        /// </summary>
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
                    ReleaseOnDispose();
                }
                finally
                {
                    // Runs in finally so the base teardown happens even if the hook throws; the
                    // finalizer path is guarded the same way.
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    ReleaseOnFinalize();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
    }
}
