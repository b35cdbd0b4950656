/*
 * Wraps a PatternPlacerProxy built from an origin, a direction, a mirror flag and optionally a
 * scale, all passed as UV values except the flag. Both argument-taking constructors hand their
 * arguments to Module1.caey and keep the proxy it returns. The remaining members provide validity
 * checking and disposal of that proxy.
 */
using System;

using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
    /// <summary>
    /// Provides methods to map coordinates from the source pattern space to a region.
    /// </summary>
internal class PatternPlacer : IDisposable
{
internal Autodesk.Revit.Proxy.DB.PatternPlacerProxy m_proxy;
internal PatternPlacer(object proxy)
{
m_proxy = proxy as Autodesk.Revit.Proxy.DB.PatternPlacerProxy;
}
internal PatternPlacer(UV origin, UV dir, [MarshalAs(UnmanagedType.U1)] bool mirror, UV scale)
{
// Arguments are copied to locals unchanged and passed in the same order: origin, dir, mirror,
// scale.
var __result0 = origin;
var __result1 = dir;
var __result2 = mirror;
var __result3 = scale;
m_proxy = Module1.caey(__result0, __result1, __result2, __result3);
GC.KeepAlive(this);
}
internal PatternPlacer(UV origin, UV dir, [MarshalAs(UnmanagedType.U1)] bool mirror)
{
var __result0 = origin;
var __result1 = dir;
var __result2 = mirror;
// Same as the four-argument constructor, but calls the Module1.caey overload that takes no scale.
m_proxy = Module1.caey(__result0, __result1, __result2);
GC.KeepAlive(this);
}
~PatternPlacer()
{
ReleaseUnmanagedResources(false);
}
protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
{
if (disposing)
{
// A null m_proxy is skipped by the null-conditional Dispose call on the next line.
Autodesk.Revit.Proxy.DB.PatternPlacerProxy proxy = m_proxy;
((IDisposable)proxy)?.Dispose();
}
GC.KeepAlive(this);
}
  /// <summary>Determines if this object is valid.</summary>
  /// <returns>True if the underlying object has not been disposed.</returns>
public bool IsValidObject
{
[return: MarshalAs(UnmanagedType.U1)]get
{
var __result = m_proxy.IsValidObject;
GC.KeepAlive(this);
return __result;
}
}
internal Autodesk.Revit.Proxy.DB.PatternPlacerProxy getProxy()
{
return m_proxy;
}
internal Autodesk.Revit.Proxy.DB.PatternPlacerProxy getProxyAsPatternPlacerProxy()
{
return m_proxy;
}
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
{
if (disposing)
{
ReleaseUnmanagedResources(true);
GC.SuppressFinalize(this);
}
else
{
ReleaseUnmanagedResources(false);
}
}
public void Dispose()
{
Dispose(true);
GC.SuppressFinalize(this);
GC.KeepAlive(this);
}
}}
