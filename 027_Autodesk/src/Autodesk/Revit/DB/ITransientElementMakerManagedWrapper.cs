using System;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Provides a wrapper for an interface that is transient-element-based.
    /// </summary>
    internal class ITransientElementMakerManagedWrapper : Autodesk.Revit.Proxy.DB.ITransientElementMakerBase
    {
        /// <summary>
        /// The m_managedInstance.
        /// </summary>
        protected Autodesk.Revit.DB.ITransientElementMaker m_managedInstance;

        /// <summary>
        /// Constructs a ITransientElementMakerManagedWrapper.
        /// </summary>
        /// <param name="managedInstance">The Revit interface object to be wrapped.</param>
        internal ITransientElementMakerManagedWrapper(Autodesk.Revit.DB.ITransientElementMaker managedInstance)
        {
            // The instance is stored without a null check. A null instance fails only later, in
            // Execute.
            m_managedInstance = managedInstance;
        }

        /// <summary>
        /// Execute method implementation.
        /// </summary>
        public virtual void Execute()
        {
            // This calls the wrapped object directly, so any exception it throws passes through
            // unchanged.
            m_managedInstance.Execute();
            // This keeps the wrapper alive until the wrapped Execute returns.
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Returns the wrapped ITransientElementMaker object.
        /// </summary>
        /// <returns>The managed c# object.</returns>
        internal Autodesk.Revit.DB.ITransientElementMaker getManagedITransientElementMaker() { return m_managedInstance; }
    }
}
