using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Visual;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.ExternalService;
using Autodesk.Revit;
namespace Autodesk.Revit.DB
{
    using IExternalServerManagedWrapper = global::Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper;
    /// <summary>
    /// Provides additional UI-related services for an ExternalServer.
    /// </summary>
    /// <remarks>This interface is intended to be implemented by an ExternalService that uses UI.</remarks>
    internal partial class ICloudModelUIServerManagedWrapper : IExternalServerManagedWrapper, Autodesk.Revit.Proxy.DB.ICloudModelUIServerBase
    {
        /// <summary>
		/// Display the window to provide user options when trying to open or save a non-workshared cloud model.
		/// </summary>
        public virtual void ShowNoWorksharedCloudModelEntitlementWindow()
        {
			(m_managedInstance as ICloudModelUIServer).ShowNoWorksharedCloudModelEntitlementWindow();
			// Keeps the wrapper alive until the add-in call returns; the cast is unchecked, so a
			// non-ICloudModelUIServer instance throws NullReferenceException.
			GC.KeepAlive(this);
        }
        
        /// <summary>
		/// This interface ensures to enable worksharing for cloud model.
		/// If return true, worksharing for the cloud model had been enabled; otherwise, worksharing is still disabled.
		/// </summary>
		/// <returns>True if worksharing for the cloud model is enabled; false otherwise.</returns>
		/// <remarks>Note: if user did not have worksharing enabled, he should not be able to call this method.</remarks>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool EnsureToEnableCloudWorksharing()
        {
			// Forwards the call to the add-in's server; the result decides whether worksharing
			// counts as enabled.
			bool ret = (m_managedInstance as ICloudModelUIServer).EnsureToEnableCloudWorksharing();
			// Keeps the wrapper reachable while the add-in call runs.
			GC.KeepAlive(this);
			return ret;
        }
        
        /// <summary>
        /// Gets the managed object as an ICloudModelUIServer.
        /// </summary>
        internal ICloudModelUIServer getManagedICloudModelUIServer()
        {
            // Returns null if the wrapped instance does not implement ICloudModelUIServer.
            return m_managedInstance as ICloudModelUIServer;
        }
    
    } // end of class Autodesk.Revit.DB.ICloudModelUIServerManagedWrapper
} // end of namespace Autodesk.Revit.DB
