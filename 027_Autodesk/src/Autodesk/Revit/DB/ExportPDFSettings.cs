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
namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Element subclass that adds only a typed view of the proxy held by Element.
    /// </summary>
    public partial class ExportPDFSettings : Element
    {
        /// <summary>
        /// Return proxy object as internal type
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.ExportPDFSettingsProxy getProxyAsExportPDFSettingsProxy()
        {
            // Returns null if the element's proxy is of another type.
            return m_proxy as Autodesk.Revit.Proxy.DB.ExportPDFSettingsProxy;
        }

    } // end of class Autodesk.Revit.DB.ExportPDFSettings
} // end of namespace Autodesk.Revit.DB
