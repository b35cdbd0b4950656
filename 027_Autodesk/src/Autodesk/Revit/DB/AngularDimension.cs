using Autodesk.Revit.Attributes;

namespace Autodesk.Revit.DB
{
	/// <summary>
	/// Represents text annotation for an angular value in a drawing.
	/// </summary>
    public partial class AngularDimension : Autodesk.Revit.DB.Dimension
    {
        ///  <summary>Constructor for use by proxies</summary>
        internal AngularDimension(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.AngularDimensionProxy)
        {
        }

        /// <summary>
        /// Null if the underlying proxy is some other dimension type.
        /// </summary>
        internal Autodesk.Revit.Proxy.DB.AngularDimensionProxy getProxyAsAngularDimensionProxy()
        {
            return getProxy() as Autodesk.Revit.Proxy.DB.AngularDimensionProxy;
        }
    }
}
