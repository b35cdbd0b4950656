using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB;
    using StringParameterValueProxy = global::Autodesk.Revit.Proxy.DB.StringParameterValueProxy;

#nullable enable
/// <summary>
/// String ParameterValue.
/// </summary>
public class StringParameterValue : ParameterValue
{
    /// <summary>
    /// Wraps an existing proxy; a proxy of another type is stored as null.
    /// </summary>
    internal StringParameterValue(object proxy)
        : base(proxy as StringParameterValueProxy)
    {
    }

    /// <summary>
    /// Constructs an instance of StringParameterValue.
    /// </summary>
    /// <param name="value">The value.</param>
    public StringParameterValue(string value)
        : base(Module1.cced(value))
    {
    }

    /// <summary>
    /// Constructs an instance of StringParameterValue.
    /// </summary>
    public StringParameterValue()
        : base(Module1.cced())
    {
    }

    /// <summary>
    /// Provides access to internal proxy object (SWIG) to extend the API functionality.
    /// </summary>
    internal StringParameterValueProxy getProxyAsStringParameterValueProxy()
    {
        // Returns null when the base proxy is not a StringParameterValueProxy.
        return getProxy() as StringParameterValueProxy;
    }
}
