using System;
using System.Linq;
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
    using IExternalServerProxy = global::Autodesk.Revit.DB.ExternalService.IExternalServerProxy;
	/// <summary>
    /// Provides additional UI-related services for an ExternalServer.
    /// </summary>
    /// <remarks>This interface is intended to be implemented by an ExternalService that uses UI.</remarks>
    internal partial class ICloudModelUIServerProxy : IExternalServerProxy, ICloudModelUIServer
    {
        /// <summary>
        /// Intended for use by Revit.
        /// Constructs a new Revit object whose underlying object is the same as the proxy returned from native Revit.<br/>
        /// It will return null if the input parameter does not fit with current version of Revit
        /// </summary>
        /// <param name="pNativeWrapper">
        /// The proxy object returned by the native Revit object.
        /// </param>
        internal ICloudModelUIServerProxy(Object pNativeWrapper) : base(pNativeWrapper as Autodesk.Revit.Proxy.DB.ICloudModelUIServerNativeWrapper)
        {
        }
        
        /// <summary>
        /// Gets the proxy object as a ICloudModelUIServerBase proxy.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.ICloudModelUIServerNativeWrapper getProxyAsICloudModelUIServerBase()
        {
            // Returns null if the base holds a proxy that is not a cloud model UI native wrapper.
            return getProxy() as Autodesk.Revit.Proxy.DB.ICloudModelUIServerNativeWrapper;
        }
    } // end of class Autodesk.Revit.DB.ICloudModelUIServer
} // end of namespace Autodesk.Revit.DB
