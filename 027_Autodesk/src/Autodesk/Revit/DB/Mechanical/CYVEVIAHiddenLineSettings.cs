namespace Autodesk.Revit.DB.Mechanical
{
    /// <summary>
    /// Provide method to access the maximum angle for infFormLines to display
    /// </summary>
    public partial class CYVEVIAHiddenLineSettings : Autodesk.Revit.DB.Element
    {	// constructor
        /// <summary>
        /// A proxy of the wrong type is passed to the base as null.
        /// </summary>
        internal CYVEVIAHiddenLineSettings(object proxy)
            :
            base(proxy as Autodesk.Revit.Proxy.DB.Mechanical.CYVEVIAHiddenLineSettingsProxy)
        {
        }
        internal Autodesk.Revit.Proxy.DB.Mechanical.CYVEVIAHiddenLineSettingsProxy getProxyAsCYVEVIAHiddenLineSettingsProxy()
        {
            // Yields null when the stored proxy is some other Element proxy type.
            return this.getProxy() as Autodesk.Revit.Proxy.DB.Mechanical.CYVEVIAHiddenLineSettingsProxy;
        }
    }
}
