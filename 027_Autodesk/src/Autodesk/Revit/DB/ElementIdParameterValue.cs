using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB;
    using ElementIdParameterValueProxy = global::Autodesk.Revit.Proxy.DB.ElementIdParameterValueProxy;

#nullable enable
/// <summary>
/// ElementId ParameterValue.
/// </summary>
public class ElementIdParameterValue : ParameterValue
{
    /// <summary>
    /// Wraps an existing proxy; a proxy of another type is stored as null.
    /// </summary>
    internal ElementIdParameterValue(object proxy)
        : base(proxy as ElementIdParameterValueProxy)
    {
    }

    /// <summary>
    /// Constructs an instance of ElementIdParameterValue.
    /// </summary>
    /// <param name="value">The value.</param>
    public ElementIdParameterValue(ElementId value)
        : base(Module1.bvmb(value))
    {
    }

    /// <summary>
    /// Constructs an instance of ElementIdParameterValue.
    /// </summary>
    public ElementIdParameterValue()
        : base(Module1.bvmb())
    {
    }

    /// <summary>
    /// Provides access to internal proxy object (SWIG) to extend the API functionality.
    /// </summary>
    internal ElementIdParameterValueProxy getProxyAsElementIdParameterValueProxy()
    {
        // Returns null when the base proxy is not an ElementIdParameterValueProxy.
        return getProxy() as ElementIdParameterValueProxy;
    }
}
