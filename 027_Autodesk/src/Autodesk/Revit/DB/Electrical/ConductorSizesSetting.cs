/*
 * Element subclass backed by a ConductorSizesSettingProxy, which the constructor and the getter
 * both obtain through as casts.
 */
using Autodesk.Revit.Proxy.DB.Electrical;

namespace Autodesk.Revit.DB.Electrical;
    using ConductorSizesSettingProxy = global::Autodesk.Revit.Proxy.DB.Electrical.ConductorSizesSettingProxy;

internal partial class ConductorSizesSetting : Element
{
    /// <summary>
    /// An object of any other type reaches the Element base constructor as null.
    /// </summary>
    internal ConductorSizesSetting(object proxy) : base(proxy as ConductorSizesSettingProxy)
    {
    }

    internal ConductorSizesSettingProxy getProxyAsConductorSizesSettingProxy()
    {
        return getProxy() as ConductorSizesSettingProxy;
    }
}
