/*
 * Forwards native calls to a managed IDuctPressureDropServer in m_managedInstance. Calculate wraps
 * its data proxy in a managed DuctPressureDropData, and the two string methods return the
 * implementation's text directly. Each forwarding method ends with GC.KeepAlive so the wrapper
 * stays reachable until the call is done. The creator class registers itself in
 * MapOfManagedWrapperCreators when create() runs and wraps only objects that implement
 * IDuctPressureDropServer.
 */
using System;

namespace Autodesk.Revit.DB.Mechanical
{
  /// <summary>Wrapper class for IDuctPressureDropServer</summary>
  internal partial class IDuctPressureDropServerManagedWrapper : global::Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper, global::Autodesk.Revit.Proxy.DB.Mechanical.IDuctPressureDropServerBase
  {
    /// <summary>
    /// Null data stays null; a non-null proxy gets a new managed wrapper on each call, and nothing
    /// is returned.
    /// </summary>
    public virtual void Calculate(global::Autodesk.Revit.Proxy.DB.Mechanical.DuctPressureDropDataProxy data)
    {
      global::Autodesk.Revit.DB.Mechanical.DuctPressureDropData data_ = null;
      if (data != null)
        data_ = new global::Autodesk.Revit.DB.Mechanical.DuctPressureDropData(data);
      ((global::Autodesk.Revit.DB.Mechanical.IDuctPressureDropServer) m_managedInstance).Calculate(data_);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Strings cross without conversion, so the value, including null, comes back exactly as the
    /// implementation returned it.
    /// </summary>
    public virtual string GetInformationLink()
    {
      var ret = ((global::Autodesk.Revit.DB.Mechanical.IDuctPressureDropServer) m_managedInstance).GetInformationLink();
      GC.KeepAlive(this);
      return ret;
    }

    public virtual string GetHtmlDescription()
    {
      var ret = ((global::Autodesk.Revit.DB.Mechanical.IDuctPressureDropServer) m_managedInstance).GetHtmlDescription();
      GC.KeepAlive(this);
      return ret;
    }

    /// <summary>For internal use only.</summary>
    internal global::Autodesk.Revit.DB.Mechanical.IDuctPressureDropServer getManagedIDuctPressureDropServer()
    {
      return ((global::Autodesk.Revit.DB.Mechanical.IDuctPressureDropServer) m_managedInstance);
    }
  }
  internal class IDuctPressureDropServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    static IDuctPressureDropServerInterfaceWrapperCreator s_managedWrapperCreator = null;

    public static void create()
    {
      s_managedWrapperCreator = new IDuctPressureDropServerInterfaceWrapperCreator();
    }

    /// <summary>
    /// The constructor is private, so create() is the only way to register this creator.
    /// </summary>
    IDuctPressureDropServerInterfaceWrapperCreator()
    {
      MapOfManagedWrapperCreators.add(typeof(global::Autodesk.Revit.DB.Mechanical.IDuctPressureDropServer), this);
    }

    public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
    {
      var x = interfaceObject as global::Autodesk.Revit.DB.Mechanical.IDuctPressureDropServer;
      if (x != null)
        return new global::Autodesk.Revit.DB.Mechanical.IDuctPressureDropServerManagedWrapper(x);
      return null;
    }
  }
}
