/*
 * Casts the shared m_proxy to the logging-options proxy type with as, yielding null when it holds
 * another type.
 */
namespace Autodesk.Revit.DB;

internal partial class ATFImportOptionsWithLogging : ATFImportOptions
{
    internal Autodesk.Revit.Proxy.DB.ATFImportOptionsWithLoggingProxy getProxyAsATFImportOptionsWithLoggingProxy()
    {
        return m_proxy as Autodesk.Revit.Proxy.DB.ATFImportOptionsWithLoggingProxy;
    }
}
