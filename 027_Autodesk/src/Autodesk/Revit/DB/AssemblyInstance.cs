using Autodesk.Revit;
using ADSK = Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.Exceptions;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// An Assembly is a predefined group of elements. When instances of 
    /// an Assembly are created, each member of the Assembly also 
    /// creates a new instance that is linked to the Assembly instance.
    /// </summary>
    public class AssemblyInstance : Element
    {
        #region Class Implementation

        /// <summary>
        /// Constructor from a given MultiReference object and a flag which marks the created instance
        /// whether it is prepared for deleting the MultiReference object when the instance is destroyed.
        /// objects.
        /// </summary>
        /// <param name="object">The pointer points to MultiReference object</param>
        /// <param name="owned">If true, the instance is responsible for deleting the MultiReference object when destroyed.</param>
        internal unsafe AssemblyInstance(global::AssemblyInstance* @object, bool owned)
            : base((global::Element*)@object, owned)
        {

        }

        /// <summary>
        /// Constructor from a given MultiReference object.
        /// </summary>
        /// <param name="object">The pointer points to MultiReference object</param>
        internal unsafe AssemblyInstance(global::AssemblyInstance* @object)
            : base((global::Element*)@object)
        {

        }
        #endregion

        #region Custom functions
        /// <summary>
        /// Releases the unmanaged resources held by this instance.
        /// </summary>
        /// <param name="disposing">True when called from Dispose, false when called from the finalizer.</param>
        protected virtual void ReleaseUnmanagedResources(bool disposing)
        {
        }

        /// <summary>
        /// Releases the resources for wrapped objects.
        /// </summary>
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        override protected void Dispose(bool bDisposing)
        {
            // On explicit disposal the hook receives true. base.Dispose(true) sits in the finally,
            // so it still runs if an override of the hook throws.
            if (bDisposing)
            {
                try
                {
                    ReleaseUnmanagedResources(true);
                }
                finally
                {
                    // 4. To call the super class framework for safety and don't change.
                    base.Dispose(true);
                }
            }
            else
            {
                // The finalizer path passes false, which is bDisposing here. Overrides should then
                // touch only native state, because other managed objects may already be finalized.
                // base.Dispose(false) still runs through the finally.
                try
                {
                    ReleaseUnmanagedResources(bDisposing);
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }
        #endregion
    }

    /// <summary>
    /// The location point implementation used by assembly instances.
    /// </summary>
    internal class LocationPointImplAssemblyInstance : LocationPointImpl
    {
        /// <summary>
        /// Constructs the implementation from the given location.
        /// </summary>
        /// <param name="pLocation">The location of the assembly instance.</param>
        public LocationPointImplAssemblyInstance(Location pLocation) : base(pLocation)
        {
        }
    }
}
