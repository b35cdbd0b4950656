using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB;
    using ElementIdSetFilterProxy = global::Autodesk.Revit.Proxy.DB.ElementIdSetFilterProxy;

#nullable enable
/// <summary>
/// A filter based on the ids provided by a collection of <see cref="T:Autodesk.Revit.DB.ElementId" />s.
/// </summary>
public partial class ElementIdSetFilter : ElementQuickFilter
{
    /// <summary>
    /// Wraps an existing proxy; a proxy of another type is stored as null.
    /// </summary>
    internal ElementIdSetFilter(object proxy)
        : base(proxy as ElementIdSetFilterProxy)
    {
    }

    /// <summary>
    /// Creates a filter passing only those elements with ids contained in a collection of <see cref="T:Autodesk.Revit.DB.ElementId" />s.
    /// </summary>
    /// <param name="idsToInclude">Ids to include.</param>
    public ElementIdSetFilter(ICollection<ElementId> idsToInclude)
        : base(Module1.btcg(idsToInclude))
    {
    }

    /// <summary>
    /// Provides access to internal proxy object (SWIG) to extend the API functionality.
    /// </summary>
    internal ElementIdSetFilterProxy getProxyAsElementIdSetFilterProxy()
    {
        // Returns null when the base proxy is not an ElementIdSetFilterProxy.
        return getProxy() as ElementIdSetFilterProxy;
    }
}
