/*
 * Gives the managed IExportContext2D view of an export context its access to the
 * IExportContext2DNativeWrapper it wraps.
 */
namespace Autodesk.Revit.DB
{
    using Autodesk.Revit.Proxy.DB;

    internal partial class IExportContext2DProxy : IExportContextBaseProxy, IExportContext2D
    {
        internal Autodesk.Revit.Proxy.DB.IExportContext2DNativeWrapper getProxyAsIExportContext2DBase()
        {
            // Null when getProxy returns something other than an IExportContext2DNativeWrapper.
            return getProxy() as Autodesk.Revit.Proxy.DB.IExportContext2DNativeWrapper;
        }
    }
}
