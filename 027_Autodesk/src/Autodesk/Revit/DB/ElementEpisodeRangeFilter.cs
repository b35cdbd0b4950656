using System;
using System.Runtime.InteropServices;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB;
    using ElementEpisodeRangeFilterProxy = global::Autodesk.Revit.Proxy.DB.ElementEpisodeRangeFilterProxy;

/// <summary>
/// A filter on a range of episodes.
/// </summary>
internal partial class ElementEpisodeRangeFilter : ElementQuickFilter
{
    /// <summary>
    /// Wraps an existing proxy; a proxy of another type is stored as null.
    /// </summary>
    internal ElementEpisodeRangeFilter(object proxy)
        : base(proxy as ElementEpisodeRangeFilterProxy)
    {
    }

    /// <summary>
    /// Constructs a new ElementEpisodeRangeFilter.
    /// </summary>
    /// <param name="document">The document.</param>
    /// <param name="startEpisodeGuid">The GUID of the start episode.</param>
    /// <param name="endEpisodeGuid">The GUID of the end episode.</param>
    /// <param name="episodeUsage">The episode usage.</param>
    internal ElementEpisodeRangeFilter(Document document, Guid startEpisodeGuid, Guid endEpisodeGuid, EpisodeUsage episodeUsage)
        : base(Module1.btdt(document, startEpisodeGuid, endEpisodeGuid, episodeUsage))
    {
    }

    /// <summary>
    /// Constructs a new ElementEpisodeRangeFilter.
    /// </summary>
    /// <param name="document">The document.</param>
    /// <param name="startEpisodeGuid">The GUID of the start episode.</param>
    /// <param name="endEpisodeGuid">The GUID of the end episode.</param>
    /// <param name="episodeUsage">The episode usage.</param>
    /// <param name="inverted">Whether to invert the filter.</param>
    internal ElementEpisodeRangeFilter(Document document, Guid startEpisodeGuid, Guid endEpisodeGuid, EpisodeUsage episodeUsage, [MarshalAs(UnmanagedType.U1)] bool inverted)
        : base(Module1.btdt(document, startEpisodeGuid, endEpisodeGuid, episodeUsage, inverted))
    {
    }

    /// <summary>
    /// Provides access to internal proxy object (SWIG) to extend the API functionality.
    /// </summary>
    internal ElementEpisodeRangeFilterProxy getProxyAsElementEpisodeRangeFilterProxy()
    {
        // Returns null when the base proxy is not an ElementEpisodeRangeFilterProxy.
        return getProxy() as ElementEpisodeRangeFilterProxy;
    }
}
