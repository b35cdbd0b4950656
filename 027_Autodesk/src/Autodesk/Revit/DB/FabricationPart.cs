using System;
using Autodesk.Revit;
using Autodesk.Revit.Proxy;
using Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Managed wrapper for Autodesk.Revit.Proxy.DB.FabricationPart.
    /// </summary>
    public partial class FabricationPart : Element
    {
        /// <summary>
        /// Create a new instance of this class using the specified proxy.
        /// </summary>
        /// <param name="proxy">The proxy that provides support.</param>
        internal FabricationPart(Object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.FabricationPartProxy)
        {
        }

        /// <summary>
        /// Element holds the proxy, and this cast recovers the typed view.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.FabricationPartProxy getProxyAsFabricationPartProxy()
        {  
            // Gives null when the base proxy is null or is not this type.
            return getProxy() as Autodesk.Revit.Proxy.DB.FabricationPartProxy;
        }

    }
}
