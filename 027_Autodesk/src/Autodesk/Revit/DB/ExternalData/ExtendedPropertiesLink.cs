using System.Linq;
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
    /// An Element that stores extended properties values for a particular external data link. The element maintains the link between the element id for the Element,
    /// and the specific ID inside the external server that should be used for obtaining values. Subclasses of this class are intended to be used with an
    /// ExtendedPropertiesLinkServer, which receives requests for new values coming from Revit.
    /// </summary>
    public partial class ExtendedPropertiesLink : Element
    {
        /// <summary>
        /// Return proxy object as internal type
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.ExternalData.ExtendedPropertiesLinkProxy getProxyAsExtendedPropertiesLinkProxy()
        {
            // Returns null if the element's proxy is not an extended properties link proxy.
            return m_proxy as Autodesk.Revit.Proxy.DB.ExternalData.ExtendedPropertiesLinkProxy;
        }

    } // end of class Autodesk.Revit.DB.ExternalData.ExtendedPropertiesLink
} // end of namespace Autodesk.Revit.DB.ExternalData
