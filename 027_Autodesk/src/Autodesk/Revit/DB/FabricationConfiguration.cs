using System;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Managed wrapper for Autodesk.Revit.Proxy.DB.FabricationConfiguration.
    /// </summary>
    public partial class FabricationConfiguration : Element
    {
        /// <summary>
        /// Create a new instance of this class using the specified proxy.
        /// </summary>
        /// <param name="proxy">The proxy that provides support.</param>
        internal FabricationConfiguration(Object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.FabricationConfigurationProxy)
        {
        }

        /// <summary>
        /// Element keeps the proxy, and this cast recovers the typed view, or null when the base
        /// proxy is another type.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.FabricationConfigurationProxy getProxyAsFabricationConfigurationProxy()
        {  
            // A null proxy, or one of another type, gives null here.
            return getProxy() as Autodesk.Revit.Proxy.DB.FabricationConfigurationProxy;
        }

    }
}
