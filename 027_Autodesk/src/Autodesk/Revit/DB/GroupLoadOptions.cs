/*
 * Wraps a GroupLoadOptionsProxy behind the public GroupLoadOptions type. The public constructor
 * obtains a fresh proxy from Create, while the internal one adopts an existing object.
 * Dispose(true) runs ReleaseFromDispose, which disposes the proxy, and getProxy hands the same
 * proxy back to internal callers.
 */
using System;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using ARDB = Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace Autodesk.Revit.DB
{
/// <summary>
///   Provides customization for Revit behavior when group loading from family.
/// </summary>
public class GroupLoadOptions : IDisposable {

internal Autodesk.Revit.Proxy.DB.GroupLoadOptionsProxy m_proxy;
internal GroupLoadOptions (object proxy)
{
// An object of another type leaves m_proxy null, and IsValidObject requires m_proxy to be
// non-null.
m_proxy = proxy as Autodesk.Revit.Proxy.DB.GroupLoadOptionsProxy;
}


/// <summary>
///   Constructor of GroupLoadOptions
/// </summary>
public GroupLoadOptions() 
{
m_proxy = Autodesk.Revit.Proxy.DB.GroupLoadOptionsProxy.Create();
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
System.GC.KeepAlive(this);
}public bool IsValidObject
{
get
{
// The value is read from the proxy before KeepAlive, so the wrapper stays reachable for the whole
// call.
bool ret = m_proxy.IsValidObject;
GC.KeepAlive(this);
return ret;
}
}

internal Autodesk.Revit.Proxy.DB.GroupLoadOptionsProxy getProxy()
{
return m_proxy;
}

internal Autodesk.Revit.Proxy.DB.GroupLoadOptionsProxy getProxyAsGroupLoadOptionsProxy()
{
return m_proxy;
}
} // class GroupLoadOptions
} // namespace
