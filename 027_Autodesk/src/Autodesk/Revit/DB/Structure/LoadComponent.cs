using System;
using Autodesk.Revit;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using ARDB = Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;

namespace Autodesk.Revit.DB.Structure
{
/// <summary>
/// Specifies a load component and its contribution to a load combination
/// </summary>
public class LoadComponent : IDisposable {

internal Autodesk.Revit.Proxy.DB.Structure.LoadComponentProxy m_proxy;
internal LoadComponent (object proxy)
{
// Any other object type leaves m_proxy null.
m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.LoadComponentProxy;
}


/// <summary>
/// Creates a LoadComponent object with load case or combination id and its contribution factor within a load combination
/// </summary>
/// <param name="loadCaseOrCombinationId">ElementId of load case or combination, whose factored load uses as this component's load result</param>
/// <param name="factor">Contribution factor</param>
public LoadComponent(ElementId loadCaseOrCombinationId, double factor) 
{
// The id and factor go straight to the proxy; nothing is checked here.
m_proxy = Autodesk.Revit.Proxy.DB.Structure.LoadComponentProxy.Create(loadCaseOrCombinationId, factor);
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
// Only explicit disposal releases the proxy; a finalizer-driven call skips it, and a null proxy is
// skipped too.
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
bool ret = m_proxy.IsValidObject;
GC.KeepAlive(this);
return ret;
}
}

/// <summary>
/// Returns the proxy itself rather than a copy, so it is disposed along with this wrapper.
/// </summary>
internal Autodesk.Revit.Proxy.DB.Structure.LoadComponentProxy getProxy()
{
return m_proxy;
}

internal Autodesk.Revit.Proxy.DB.Structure.LoadComponentProxy getProxyAsLoadComponentProxy()
{
return m_proxy;
}
} // class LoadComponent
} // namespace
