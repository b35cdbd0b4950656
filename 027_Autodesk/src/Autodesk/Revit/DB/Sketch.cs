/*
 * Wraps a sketch proxy. The constructor hands the proxy to the base as a sketch proxy, and
 * getProxyAsSketchProxy casts it back the same way.
 */
using Autodesk.Revit.DB.Internal;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.Proxy.DB;
using Autodesk.Revit.Exceptions;
namespace Autodesk.Revit.DB
{
    public partial class Sketch : SketchBase
    {
        /// <summary>
        /// Any other proxy type reaches the base as null.
        /// </summary>
        internal Sketch(object proxy) : base(proxy as Autodesk.Revit.Proxy.DB.SketchProxy)
        {
        }

        internal Autodesk.Revit.Proxy.DB.SketchProxy getProxyAsSketchProxy()
        {
            return getProxy() as Autodesk.Revit.Proxy.DB.SketchProxy;
        }
    }
}
