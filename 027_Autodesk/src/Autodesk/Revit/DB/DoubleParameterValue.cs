using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB;
    using DoubleParameterValueProxy = global::Autodesk.Revit.Proxy.DB.DoubleParameterValueProxy;

#nullable enable
/// <summary>
/// Double ParameterValue.
/// </summary>
public class DoubleParameterValue : ParameterValue
{
    /// <summary>
    /// Wraps an existing proxy; a proxy of another type is stored as null.
    /// </summary>
    internal DoubleParameterValue(object proxy)
        : base(proxy as DoubleParameterValueProxy)
    {
    }

    /// <summary>
    /// Constructs an instance of DoubleParameterValue.
    /// </summary>
    /// <param name="value">The value.</param>
    public DoubleParameterValue(double value)
        : base(Module1.buqk(value))
    {
    }

    /// <summary>
    /// Constructs an instance of DoubleParameterValue.
    /// </summary>
    public DoubleParameterValue()
        : base(Module1.buqk())
    {
    }

    /// <summary>
    /// Provides access to internal proxy object (SWIG) to extend the API functionality.
    /// </summary>
    internal DoubleParameterValueProxy getProxyAsDoubleParameterValueProxy()
    {
        // Returns null when the base proxy is not a DoubleParameterValueProxy.
        return getProxy() as DoubleParameterValueProxy;
    }
}
