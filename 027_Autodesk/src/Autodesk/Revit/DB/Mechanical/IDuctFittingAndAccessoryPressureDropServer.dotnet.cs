/*
 * Forwards native calls about duct fitting and accessory pressure drop to a managed
 * IDuctFittingAndAccessoryPressureDropServer held in m_managedInstance. The data proxy is wrapped
 * in a new managed DuctFittingAndAccessoryPressureDropData, and results are returned to the native
 * side. GC.KeepAlive keeps the wrapper reachable until each call ends. The creator class registers
 * itself for that interface type in MapOfManagedWrapperCreators when create() runs, and then
 * builds a wrapper for each matching object it is given.
 */
using System;

namespace Autodesk.Revit.DB.Mechanical
{
  /// <summary>Wrapper class for IDuctFittingAndAccessoryPressureDropServer</summary>
  internal partial class IDuctFittingAndAccessoryPressureDropServerManagedWrapper : global::Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper, global::Autodesk.Revit.Proxy.DB.Mechanical.IDuctFittingAndAccessoryPressureDropServerBase
  {
    /// <summary>
    /// Calculate and IsApplicable take the same data proxy type. A null proxy reaches the
    /// implementation as null, a non-null one gets a new managed wrapper on every call, and the
    /// bool result passes back unchanged.
    /// </summary>
    public virtual bool Calculate(global::Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryPressureDropDataProxy data)
    {
      global::Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryPressureDropData data_ = null;
      if (data != null)
        data_ = new global::Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryPressureDropData(data);
      var ret = ((global::Autodesk.Revit.DB.Mechanical.IDuctFittingAndAccessoryPressureDropServer) m_managedInstance).Calculate(data_);
      GC.KeepAlive(this);
      return ret;
    }

    public virtual bool IsApplicable(global::Autodesk.Revit.Proxy.DB.Mechanical.DuctFittingAndAccessoryPressureDropDataProxy data)
    {
      global::Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryPressureDropData data_ = null;
      if (data != null)
        data_ = new global::Autodesk.Revit.DB.Mechanical.DuctFittingAndAccessoryPressureDropData(data);
      var ret = ((global::Autodesk.Revit.DB.Mechanical.IDuctFittingAndAccessoryPressureDropServer) m_managedInstance).IsApplicable(data_);
      GC.KeepAlive(this);
      return ret;
    }

    /// <summary>
    /// Returns the proxy behind the managed Schema, or null when the implementation returns null.
    /// </summary>
    public virtual global::Autodesk.Revit.Proxy.DB.ExtensibleStorage.SchemaProxy GetDataSchema()
    {
      var ret = ((global::Autodesk.Revit.DB.Mechanical.IDuctFittingAndAccessoryPressureDropServer) m_managedInstance).GetDataSchema();
      var _ret = (ret == null) ? null : ret.getProxy();
      GC.KeepAlive(this);
      return _ret;
    }

    /// <summary>For internal use only.</summary>
    internal global::Autodesk.Revit.DB.Mechanical.IDuctFittingAndAccessoryPressureDropServer getManagedIDuctFittingAndAccessoryPressureDropServer()
    {
      return ((global::Autodesk.Revit.DB.Mechanical.IDuctFittingAndAccessoryPressureDropServer) m_managedInstance);
    }
  }
  internal class IDuctFittingAndAccessoryPressureDropServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    /// <summary>
    /// Keeps the registered creator referenced; each call to create() registers a new instance and
    /// stores it here.
    /// </summary>
    static IDuctFittingAndAccessoryPressureDropServerInterfaceWrapperCreator s_managedWrapperCreator = null;

    public static void create()
    {
      s_managedWrapperCreator = new IDuctFittingAndAccessoryPressureDropServerInterfaceWrapperCreator();
    }

    IDuctFittingAndAccessoryPressureDropServerInterfaceWrapperCreator()
    {
      MapOfManagedWrapperCreators.add(typeof(global::Autodesk.Revit.DB.Mechanical.IDuctFittingAndAccessoryPressureDropServer), this);
    }

    /// <summary>
    /// Any object that is not this server type, including null, yields null; each match gets a new
    /// wrapper.
    /// </summary>
    public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
    {
      var x = interfaceObject as global::Autodesk.Revit.DB.Mechanical.IDuctFittingAndAccessoryPressureDropServer;
      if (x != null)
        return new global::Autodesk.Revit.DB.Mechanical.IDuctFittingAndAccessoryPressureDropServerManagedWrapper(x);
      return null;
    }
  }
}
