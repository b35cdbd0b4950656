using System.Windows;
using System.Windows.Interop;
using Autodesk.Revit.UI;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Visual;
using Autodesk.Revit.ApplicationServices;
using Autodesk.Revit.Attributes;
using Autodesk.Revit.Exceptions;
using Autodesk.Revit.DB.Mechanical;
using Autodesk.Revit;
namespace Autodesk.Revit.DB.ExternalData
{
    /// <summary>
    /// A context class that is used to load the external resource on a separate thread.  Passed as the context into the server to get the correct resource for the load request.
    /// </summary>
    public partial class ExtendedPropertiesLinkLoadContent : ExternalResourceLoadContent
    {
        /// <summary>
        /// Return proxy object as internal type
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.ExternalData.ExtendedPropertiesLinkLoadContentProxy getProxyAsExtendedPropertiesLinkLoadContentProxy()
        {
            // Returns null if the base holds a load content proxy of another type.
            return m_proxy as Autodesk.Revit.Proxy.DB.ExternalData.ExtendedPropertiesLinkLoadContentProxy;
        }

    } // end of class Autodesk.Revit.DB.ExternalData.ExtendedPropertiesLinkLoadContent
} // end of namespace Autodesk.Revit.DB.ExternalData
