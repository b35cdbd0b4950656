/*
 * Wraps an AutodeskAssistantOptionsProxy in a disposable class. The constructor stores the proxy,
 * IsValidObject forwards to it, and Dispose releases it through ReleaseUnmanagedResources, while
 * the finalizer leaves the proxy alone.
 */
using System;
using System.Runtime.InteropServices;

namespace Autodesk.Revit.DB
{
internal class AutodeskAssistantOptions : IDisposable
{
internal Autodesk.Revit.Proxy.DB.AutodeskAssistantOptionsProxy m_proxy;
internal AutodeskAssistantOptions(object proxy)
{
m_proxy = proxy as Autodesk.Revit.Proxy.DB.AutodeskAssistantOptionsProxy;
}
~AutodeskAssistantOptions()
{
ReleaseUnmanagedResources(false);
}
/// <summary>
/// Only a disposing call releases the proxy. The null-conditional call skips a null m_proxy, which
/// the as cast leaves behind when it is given an object of another type.
/// </summary>
protected virtual void ReleaseUnmanagedResources([MarshalAs(UnmanagedType.U1)] bool disposing)
{
if (disposing)
{
Autodesk.Revit.Proxy.DB.AutodeskAssistantOptionsProxy proxy = m_proxy;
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
internal Autodesk.Revit.Proxy.DB.AutodeskAssistantOptionsProxy getProxy()
{
return m_proxy;
}
internal Autodesk.Revit.Proxy.DB.AutodeskAssistantOptionsProxy getProxyAsAutodeskAssistantOptionsProxy()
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
/// <summary>
/// Calls Dispose(true), which already suppresses finalization, then keeps this object reachable
/// until the release has finished.
/// </summary>
public void Dispose()
{
Dispose(true);
GC.SuppressFinalize(this);
GC.KeepAlive(this);
}
}}
