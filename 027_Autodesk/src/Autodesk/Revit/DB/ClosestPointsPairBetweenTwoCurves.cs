/*
 * Wraps a ClosestPointsPairBetweenTwoCurvesProxy behind a disposable public type. A new instance
 * either adopts a given proxy or gets one from the proxy's Create methods, including a copy made
 * from another instance's proxy. IsValidObject and the internal getters all read that single
 * proxy, and Dispose releases it through ReleaseFromDispose.
 */
using System;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using ARDB = Autodesk.Revit.DB;

namespace Autodesk.Revit.DB
{
public class ClosestPointsPairBetweenTwoCurves : IDisposable {

internal Autodesk.Revit.Proxy.DB.ClosestPointsPairBetweenTwoCurvesProxy m_proxy;
internal ClosestPointsPairBetweenTwoCurves (object proxy)
{
// The as cast leaves m_proxy null when proxy is of another type, and IsValidObject dereferences
// m_proxy, so it needs a matching proxy.
m_proxy = proxy as Autodesk.Revit.Proxy.DB.ClosestPointsPairBetweenTwoCurvesProxy;
}


public ClosestPointsPairBetweenTwoCurves() 
{
m_proxy = Autodesk.Revit.Proxy.DB.ClosestPointsPairBetweenTwoCurvesProxy.Create();
GC.KeepAlive(this);
}

/// <summary>
/// Copying constructor for ClosestPointsPairBetweenTwoCurves.
/// </summary>
/// <param name="other">The instance to copy from.</param>
public ClosestPointsPairBetweenTwoCurves(ClosestPointsPairBetweenTwoCurves other) 
{
// The source's proxy is handed to Create.
m_proxy = Autodesk.Revit.Proxy.DB.ClosestPointsPairBetweenTwoCurvesProxy.Create(other.getProxy());
GC.KeepAlive(this);
}

private void ReleaseFromDispose()
{
ReleaseUnmanagedResources(true);
System.GC.SuppressFinalize(this);
}

private void ReleaseFromFinalizer()
{
ReleaseUnmanagedResources(false);
}

/// <summary>
/// Only the disposing path disposes the proxy; the finalizer path leaves it untouched.
/// </summary>
protected virtual void ReleaseUnmanagedResources(bool disposing)
{
if (disposing)
{
if (m_proxy != null)
m_proxy.Dispose();
}
GC.KeepAlive(this);
}

protected virtual void Dispose(bool disposing)
{
if (disposing) 
{
ReleaseFromDispose();
}
else 
{
ReleaseFromFinalizer();
}
}

public void Dispose()
{
Dispose(true);
System.GC.SuppressFinalize(this);
// KeepAlive holds this wrapper reachable until the disposal calls above have returned.
System.GC.KeepAlive(this);
}public bool IsValidObject
{
get
{
bool ret = m_proxy.IsValidObject;
GC.KeepAlive(this);
return ret;
}
}

internal Autodesk.Revit.Proxy.DB.ClosestPointsPairBetweenTwoCurvesProxy getProxy()
{
return m_proxy;
}

internal Autodesk.Revit.Proxy.DB.ClosestPointsPairBetweenTwoCurvesProxy getProxyAsClosestPointsPairBetweenTwoCurvesProxy()
{
return m_proxy;
}
} // class ClosestPointsPairBetweenTwoCurves
} // namespace
