using Autodesk.Revit;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit.DB.Plumbing;
using Autodesk.Revit.DB.Electrical;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.DB.Architecture;
using Autodesk.Revit.DB.Analysis;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB.Structure
{
    /// <summary>
    /// The AnalyticalToPhysicalAssociationManager class provides methods related to the manager of the associations between physical elements and analytical nodes and analytical surfaces.
    /// </summary>
    public partial class AnalyticalToPhysicalAssociationManager : Autodesk.Revit.DB.Element
    {
        ///  <summary>Constructor for use by proxies</summary>
        internal AnalyticalToPhysicalAssociationManager(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.Structure.AnalyticalToPhysicalAssociationManagerProxy)
        {
        }

        /// <summary>
        /// Null if the base proxy is not an association manager proxy.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.Structure.AnalyticalToPhysicalAssociationManagerProxy getProxyAsAnalyticalToPhysicalAssociationManagerProxy()
        {
            return getProxy() as Autodesk.Revit.Proxy.DB.Structure.AnalyticalToPhysicalAssociationManagerProxy;
        }
    }
}
