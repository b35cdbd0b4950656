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
    /// Provides access to the Entitlement Application Service.
    /// </summary>
    internal partial class IEntitlementExternalServerManagedWrapper : IExternalServerManagedWrapper, Autodesk.Revit.Proxy.DB.IEntitlementExternalServerBase
    {
        /// <summary>
		/// For a server that provides an entitlement based service of Managed Worksharing for Revit Cloud Model, 
		/// this method will check if the entitlement is active by sending an entitlement request to External Service Provider. 
		/// If true, the user will not need to sign in client again to open a Revit cloud model. 
		/// i.e. he did not need to sign in AutoCAD 360 client to open a Revit cloud model.
		/// This interface is applicable only to entitlement service for workshared cloud model.
		/// </summary>
		/// <param name="allowThrow">
		/// allowThrow specifies to allow to throw exception when checking the entitlement.
		/// </param>
		/// <returns>True if the Managed Worksharing for Revit Cloud Model entitlement is verified to be active; otherwise, false.</returns>
		/// <remarks>
		/// According to the design, a server that provides Managed Worksharing for Revit Cloud Model functionality would search and sync Revit team, projects, and models
		/// automatically right before the model is saving or opening a model in background service.
		/// This leverages the feature of continuous entitlement for the cloud user until the model objects is no longer accessed.
		/// If this method is called before opening, it can eliminate nonsense sign in.
		/// </remarks>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool HasWorksharedCloudModelEntitlement([MarshalAs(UnmanagedType.U1)] bool allowThrow)
        {
			// allowThrow is passed through unchanged; whether failures throw or return false is up
			// to the add-in's implementation.
			bool ret = (m_managedInstance as IEntitlementExternalServer).HasWorksharedCloudModelEntitlement(allowThrow);
			// Keeps the wrapper alive while the entitlement request runs, since that request may
			// take some time.
			GC.KeepAlive(this);
			return ret;
        }
        
        /// <summary>
		/// For a server that provides an entitlement based service of Revit Cloud Model, 
		/// this method will check if the entitlement is already active or not by sending an entitlement request to External Service Provider. 
		/// If true, the user will not need to sign in client again to open a Revit cloud model. 
		/// i.e. he did not need to sign in AutoCAD 360 client to open a Revit cloud model.
		/// This interface is applicable only to entitlement service for all cloud model that needs to be open.
		/// </summary>
		/// <returns>True if the Revit Cloud Model entitlement is verified to be active; otherwise, false.</returns>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool HasCloudModelEntitlement([MarshalAs(UnmanagedType.U1)] bool allowThrow)
        {
			// Same forwarding as for workshared models, but this covers any cloud model being
			// opened.
			bool ret = (m_managedInstance as IEntitlementExternalServer).HasCloudModelEntitlement(allowThrow);
			// Keeps the wrapper reachable until the add-in returns.
			GC.KeepAlive(this);
			return ret;
        }
        
        /// <summary>
        /// Gets the managed object as an IEntitlementExternalServer.
        /// </summary>
        internal IEntitlementExternalServer getManagedIEntitlementExternalServer()
        {
            // Returns null if the wrapped instance does not implement IEntitlementExternalServer.
            return m_managedInstance as IEntitlementExternalServer;
        }
    
    } // end of class Autodesk.Revit.DB.IEntitlementExternalServerManagedWrapper
} // end of namespace Autodesk.Revit.DB
