using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB;
    using NullParameterValueProxy = global::Autodesk.Revit.Proxy.DB.NullParameterValueProxy;

#nullable enable
/// <summary>
/// Null ParameterValue.
/// </summary>
public class NullParameterValue : ParameterValue
{
    /// <summary>
    /// Wraps an existing proxy; a proxy of another type is stored as null.
    /// </summary>
    internal NullParameterValue(object proxy)
        : base(proxy as NullParameterValueProxy)
    {
    }

    /// <summary>
    /// Constructs an instance of NullParameterValue.
    /// </summary>
    public NullParameterValue()
        : base(Module1.bzvm())
    {
    }

    /// <summary>
    /// Provides access to internal proxy object (SWIG) to extend the API functionality.
    /// </summary>
    internal NullParameterValueProxy getProxyAsNullParameterValueProxy()
    {
        // Returns null when the base proxy is not a NullParameterValueProxy.
        return getProxy() as NullParameterValueProxy;
    }
}
