/*
 * Bridges calls from the native side to a managed ICustomFieldServer implementation held in
 * m_managedInstance. Each forwarding method turns proxy arguments into managed objects, calls the
 * implementation, converts any result back to proxy form, and ends with GC.KeepAlive on the
 * wrapper. A null schedule field proxy reaches the implementation as null, and a null
 * single-object result comes back as null. ICustomFieldServerInterfaceWrapperCreator registers
 * itself in MapOfManagedWrapperCreators under the ICustomFieldServer type when create() runs, and
 * afterward builds a wrapper for each matching object passed to createManagedWrapper.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.Proxy.DB;

namespace Autodesk.Revit.DB
{
  internal partial class ICustomFieldServerManagedWrapper : global::Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper, global::Autodesk.Revit.Proxy.DB.ICustomFieldServerBase
  {
    /// <summary>
    /// Takes no arguments, so it only calls the implementation and hands back the proxy behind the
    /// returned managed object; a null result stays null instead of getProxy being called on it.
    /// </summary>
    public virtual global::Autodesk.Revit.Proxy.DB.CustomFieldInformationProxy GetCustomFieldInformation()
    {
      var ret = ((global::Autodesk.Revit.DB.ICustomFieldServer) m_managedInstance).GetCustomFieldInformation();
      var _ret = (ret == null) ? null : ret.getProxy();
      // GC.KeepAlive keeps this wrapper reachable until the managed call and the conversion have
      // finished, so it is not eligible for collection while the call still depends on it.
      GC.KeepAlive(this);
      return _ret;
    }

    /// <summary>
    /// Wraps the incoming proxy in a new managed ScheduleField and calls the implementation for its
    /// effect; nothing is returned to the native side.
    /// </summary>
    public virtual void InitializeCustomFieldData(global::Autodesk.Revit.Proxy.DB.ScheduleFieldProxy scheduleField)
    {
      // Starts as null so that a null proxy is passed on as null rather than as a ScheduleField
      // wrapped around nothing.
      global::Autodesk.Revit.DB.ScheduleField scheduleField_ = null;
      if (scheduleField != null)
        scheduleField_ = new global::Autodesk.Revit.DB.ScheduleField(scheduleField);
      ((global::Autodesk.Revit.DB.ICustomFieldServer) m_managedInstance).InitializeCustomFieldData(scheduleField_);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Uses the same schedule field conversion as InitializeCustomFieldData, then returns the proxy
    /// of the managed result, or null when the implementation returns null.
    /// </summary>
    public virtual global::Autodesk.Revit.Proxy.DB.CustomFieldNecessaryDataProxy GetCustomFieldNecessaryData(global::Autodesk.Revit.Proxy.DB.ScheduleFieldProxy scheduleField)
    {
      global::Autodesk.Revit.DB.ScheduleField scheduleField_ = null;
      if (scheduleField != null)
        scheduleField_ = new global::Autodesk.Revit.DB.ScheduleField(scheduleField);
      var ret = ((global::Autodesk.Revit.DB.ICustomFieldServer) m_managedInstance).GetCustomFieldNecessaryData(scheduleField_);
      var _ret = (ret == null) ? null : ret.getProxy();
      GC.KeepAlive(this);
      return _ret;
    }

    /// <summary>
    /// Converts both arguments: the schedule field as above, and the list of row proxies through
    /// CustomFieldOneRowData's list helper, which fills rowsData_ through an out parameter. The
    /// managed value list from the implementation then goes through CustomFieldValue's helper to
    /// become the proxy list returned to the caller.
    /// </summary>
    public virtual System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.CustomFieldValueProxy> GetCustomFieldValue(System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy> rowsData, global::Autodesk.Revit.Proxy.DB.ScheduleFieldProxy scheduleField)
    {
      global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.CustomFieldValueProxy> _ret = null;
      global::Autodesk.Revit.DB.ScheduleField scheduleField_ = null;
      if (scheduleField != null)
        scheduleField_ = new global::Autodesk.Revit.DB.ScheduleField(scheduleField);
      global::System.Collections.Generic.IList<global::Autodesk.Revit.DB.CustomFieldOneRowData> rowsData_ = null;
      _api_publictype_tag_ilist rowsData_decl;
      global::Autodesk.Revit.DB.CustomFieldOneRowData._utils_.CreateInFilterList(rowsData, out rowsData_, out rowsData_decl);
      var ret = ((global::Autodesk.Revit.DB.ICustomFieldServer) m_managedInstance).GetCustomFieldValue(rowsData_, scheduleField_);
      _ret = null;
      global::Autodesk.Revit.DB.CustomFieldValue._utils_.CreateOutFilterList(ret, out _ret);
      GC.KeepAlive(this);
      return _ret;
    }

    /// <summary>
    /// Follows GetCustomFieldValue step for step, but the implementation's graphics list is
    /// converted through CustomFieldGraphics' helper.
    /// </summary>
    public virtual System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.CustomFieldGraphicsProxy> GetCustomFieldGraphics(System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.CustomFieldOneRowDataProxy> rowsData, global::Autodesk.Revit.Proxy.DB.ScheduleFieldProxy scheduleField)
    {
      global::System.Collections.Generic.IList<global::Autodesk.Revit.Proxy.DB.CustomFieldGraphicsProxy> _ret = null;
      global::Autodesk.Revit.DB.ScheduleField scheduleField_ = null;
      if (scheduleField != null)
        scheduleField_ = new global::Autodesk.Revit.DB.ScheduleField(scheduleField);
      global::System.Collections.Generic.IList<global::Autodesk.Revit.DB.CustomFieldOneRowData> rowsData_ = null;
      _api_publictype_tag_ilist rowsData_decl;
      global::Autodesk.Revit.DB.CustomFieldOneRowData._utils_.CreateInFilterList(rowsData, out rowsData_, out rowsData_decl);
      var ret = ((global::Autodesk.Revit.DB.ICustomFieldServer) m_managedInstance).GetCustomFieldGraphics(rowsData_, scheduleField_);
      _ret = null;
      global::Autodesk.Revit.DB.CustomFieldGraphics._utils_.CreateOutFilterList(ret, out _ret);
      GC.KeepAlive(this);
      return _ret;
    }

    /// <summary>
    /// The properties object returned by the implementation is an interface, so instead of getProxy
    /// it goes through the ICustomFieldPropertiesServer wrapper's CreateOutFilter to produce the
    /// base interface the native side receives.
    /// </summary>
    public virtual global::Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase GetCustomFieldProperties(global::Autodesk.Revit.Proxy.DB.ScheduleFieldProxy scheduleField)
    {
      global::Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase _ret = null;
      global::Autodesk.Revit.DB.ScheduleField scheduleField_ = null;
      if (scheduleField != null)
        scheduleField_ = new global::Autodesk.Revit.DB.ScheduleField(scheduleField);
      var ret = ((global::Autodesk.Revit.DB.ICustomFieldServer) m_managedInstance).GetCustomFieldProperties(scheduleField_);
      _ret = null;
      global::Autodesk.Revit.DB.ICustomFieldPropertiesServer._wrapper_.CreateOutFilter(ret, out _ret);
      GC.KeepAlive(this);
      return _ret;
    }

    /// <summary>
    /// Runs the opposite conversion to GetCustomFieldProperties: CreateInFilter turns the incoming
    /// base interface into an ICustomFieldProperties before it is passed, with the schedule field,
    /// to the implementation.
    /// </summary>
    public virtual void SetCustomFieldProperties(global::Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase customFieldProperties, global::Autodesk.Revit.Proxy.DB.ScheduleFieldProxy scheduleField)
    {
      global::Autodesk.Revit.DB.ScheduleField scheduleField_ = null;
      if (scheduleField != null)
        scheduleField_ = new global::Autodesk.Revit.DB.ScheduleField(scheduleField);
      global::Autodesk.Revit.DB.ICustomFieldProperties customFieldProperties_ = null;
      global::Autodesk.Revit.DB.ICustomFieldPropertiesServer._wrapper_.CreateInFilter(customFieldProperties, out customFieldProperties_);
      ((global::Autodesk.Revit.DB.ICustomFieldServer) m_managedInstance).SetCustomFieldProperties(customFieldProperties_, scheduleField_);
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Converts the same two arguments as SetCustomFieldProperties and returns the implementation's
    /// string as it is, because strings need no proxy conversion.
    /// </summary>
    public virtual string ValidateCustomFieldProperties(global::Autodesk.Revit.Proxy.DB.ICustomFieldPropertiesBase customFieldProperties, global::Autodesk.Revit.Proxy.DB.ScheduleFieldProxy scheduleField)
    {
      global::Autodesk.Revit.DB.ScheduleField scheduleField_ = null;
      if (scheduleField != null)
        scheduleField_ = new global::Autodesk.Revit.DB.ScheduleField(scheduleField);
      global::Autodesk.Revit.DB.ICustomFieldProperties customFieldProperties_ = null;
      global::Autodesk.Revit.DB.ICustomFieldPropertiesServer._wrapper_.CreateInFilter(customFieldProperties, out customFieldProperties_);
      var ret = ((global::Autodesk.Revit.DB.ICustomFieldServer) m_managedInstance).ValidateCustomFieldProperties(customFieldProperties_, scheduleField_);
      GC.KeepAlive(this);
      return ret;
    }

    /// <summary>For internal use only.</summary>
    internal global::Autodesk.Revit.DB.ICustomFieldServer getManagedICustomFieldServer()
    {
      // Exposes the implementation with no conversion and no KeepAlive; the cast throws
      // InvalidCastException if m_managedInstance is not an ICustomFieldServer.
      return ((global::Autodesk.Revit.DB.ICustomFieldServer) m_managedInstance);
    }
  }
  internal class ICustomFieldServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    /// <summary>
    /// Holds the creator made by create() so it stays referenced; each later call to create()
    /// builds and registers a new instance and replaces this one.
    /// </summary>
    static ICustomFieldServerInterfaceWrapperCreator s_managedWrapperCreator = null;

    public static void create()
    {
      s_managedWrapperCreator = new ICustomFieldServerInterfaceWrapperCreator();
    }

    /// <summary>
    /// The constructor is private, so registration in MapOfManagedWrapperCreators happens only
    /// through create().
    /// </summary>
    ICustomFieldServerInterfaceWrapperCreator()
    {
      MapOfManagedWrapperCreators.add(typeof(global::Autodesk.Revit.DB.ICustomFieldServer), this);
    }

    /// <summary>
    /// The as-cast makes null, or an object of another type, yield null instead of throwing; only a
    /// real ICustomFieldServer gets a wrapper, and each call builds a new one.
    /// </summary>
    public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
    {
      var x = interfaceObject as global::Autodesk.Revit.DB.ICustomFieldServer;
      if (x != null)
        return new global::Autodesk.Revit.DB.ICustomFieldServerManagedWrapper(x);
      return null;
    }
  }
}
