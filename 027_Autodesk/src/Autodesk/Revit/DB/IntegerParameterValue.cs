using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB;
    using IntegerParameterValueProxy = global::Autodesk.Revit.Proxy.DB.IntegerParameterValueProxy;

#nullable enable
/// <summary>
/// Integer ParameterValue.
/// </summary>
public class IntegerParameterValue : ParameterValue
{
    /// <summary>
    /// Wraps an existing proxy; a proxy of another type is stored as null.
    /// </summary>
    internal IntegerParameterValue(object proxy)
        : base(proxy as IntegerParameterValueProxy)
    {
    }

    /// <summary>
    /// Constructs an instance of IntegerParameterValue.
    /// </summary>
    /// <param name="value">The value.</param>
    public IntegerParameterValue(int value)
        : base(Module1.bykv(value))
    {
    }

    /// <summary>
    /// Constructs an instance of IntegerParameterValue.
    /// </summary>
    public IntegerParameterValue()
        : base(Module1.bykv())
    {
    }

    /// <summary>
    /// Provides access to internal proxy object (SWIG) to extend the API functionality.
    /// </summary>
    internal IntegerParameterValueProxy getProxyAsIntegerParameterValueProxy()
    {
        // Returns null when the base proxy is not an IntegerParameterValueProxy.
        return getProxy() as IntegerParameterValueProxy;
    }
}
