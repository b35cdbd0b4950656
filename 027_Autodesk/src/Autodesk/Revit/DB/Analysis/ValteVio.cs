namespace Autodesk.Revit.DB.Analysis
{
  #pragma warning disable 1591

  /// <summary>
  /// Adapts a managed IPathOfTravelCalculationServer to the native server base. Each call converts
  /// the proxy arguments to managed objects, forwards them, and converts any result back to a
  /// proxy.
  /// </summary>
  internal partial class IPathOfTravelCalculationServerManagedWrapper : Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper, Autodesk.Revit.Proxy.DB.Analysis.IPathOfTravelCalculationServerBase
  {
    public virtual void Calculate(
      Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationServiceDataProxy calculationServiceData)
    {
      // The converter fills this by reference, so it starts null and is set only by the call
      // below.
      PathOfTravelCalculationServiceData pathOfTravelCalculationServiceData = (PathOfTravelCalculationServiceData) null;
      ValteVio.ToManagedPathOfTravelCalculationServiceData(calculationServiceData, ref pathOfTravelCalculationServiceData);
      (this.m_managedInstance as IPathOfTravelCalculationServer).Calculate(pathOfTravelCalculationServiceData);
      // The wrapper must stay reachable until the managed server returns. Otherwise the collector
      // could finalize it while the call is still running.
      System.GC.KeepAlive((object) this);
    }

    internal IPathOfTravelCalculationServer getManagedIPathOfTravelCalculationServer()
    {
      return this.m_managedInstance as IPathOfTravelCalculationServer;
    }
  }

  /// <summary>
  /// Registers the path-of-travel wrapper factory under its interface type so native callers can
  /// wrap add-in servers of that type.
  /// </summary>
  internal class IPathOfTravelCalculationServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    private static IPathOfTravelCalculationServerInterfaceWrapperCreator s_managedWrapperCreator;

    public static void create()
    {
      // The static field holds the only instance and keeps it alive. The private constructor does
      // the registration, so registration happens only through this call.
      IPathOfTravelCalculationServerInterfaceWrapperCreator.s_managedWrapperCreator = new IPathOfTravelCalculationServerInterfaceWrapperCreator();
    }

    public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
    {
      if (interfaceObject is IPathOfTravelCalculationServer travelCalculationServer)
        return (ProxyInterfaceBase) new IPathOfTravelCalculationServerManagedWrapper((object) travelCalculationServer);
      // Objects that do not implement the interface get no wrapper. Callers must handle the null.
      return (ProxyInterfaceBase) null;
    }

    private IPathOfTravelCalculationServerInterfaceWrapperCreator()
    {
      // Registration happens in the constructor. Creating the instance is therefore what makes the
      // factory visible in the map.
      MapOfManagedWrapperCreators.add(typeof (IPathOfTravelCalculationServer), (InterfaceManagedWrapperCreator) this);
    }
  }

  #pragma warning restore 1591

  /// <summary>
  /// This class contains input data related to path of travel calculation
  /// </summary>
  internal class PathOfTravelCalculationServiceData : System.IDisposable
  {
    internal Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationServiceDataProxy m_proxy;

    internal PathOfTravelCalculationServiceData(object proxy)
    {
      // `as` stores null rather than throwing when the object is not this proxy type. Later
      // members that dereference the proxy then fail.
      this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationServiceDataProxy;
    }

    /// <summary>
    /// Creates a new instance of the PathOfTravelCalculationServiceData class.
    /// </summary>
    internal PathOfTravelCalculationServiceData()
    {
      this.m_proxy = ValteVio.CreatePathOfTravelCalculationServiceDataProxy();
      // Keeps this object reachable until the native proxy has been created and stored.
      System.GC.KeepAlive((object) this);
    }

    #pragma warning disable 1591

    //
    // Summary:
    //     Deterministic post-object-lifetime cleanup, thunks in to ReleaseUnmanagedResources
    private void ___ductor_destructor_thunk()
    {
      this.ReleaseUnmanagedResources(disposing: true);
      // After explicit cleanup the finalizer is unnecessary. Suppressing it stops the collector
      // from running cleanup a second time.
      System.GC.SuppressFinalize((object) this);
    }

    //
    // Summary:
    //     Non-deterministic (due to GC) post-object-lifetime cleanup, thunks in to ReleaseUnmanagedResources
    private void ___finalize_thunk()
    {
      this.ReleaseUnmanagedResources(disposing: false);
    }

    //
    // Summary:
    //     A virtual method which can be overriden by derived wrapper classes to add the
    //     cleanup logic to do unmanaged allocation cleanup, etc.
    //
    // Parameters:
    //   disposing:
    //     True if explicitly disposed, false if being finalized.
    protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // The proxy is disposed only on explicit disposal. On the finalizer path, the proxy may
      // already have been finalized by the collector, so it is left alone.
      if (disposing && this.m_proxy != null)
        this.m_proxy.Dispose();
      System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// Returns whether the managed object is valid (has not been destroyed).
    /// </summary>
    public bool IsValidObject
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
      {
        // This reads the proxy without a null check. It requires a non-null proxy. The internal
        // constructor stores null when it is given an object of another proxy type.
        int isValidObject = this.m_proxy.IsValidObject ? 1 : 0;
        System.GC.KeepAlive((object) this);
        return isValidObject != 0;
      }
    }

    /// <summary>
    /// Both getters return the same proxy. Ownership stays with this object, and the proxy is
    /// disposed with it.
    /// </summary>
    internal Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationServiceDataProxy getProxy()
    {
      return this.m_proxy;
    }

    internal Autodesk.Revit.Proxy.DB.Analysis.PathOfTravelCalculationServiceDataProxy getProxyAsPathOfTravelCalculationServiceDataProxy()
    {
      return this.m_proxy;
    }

    //
    // Summary:
    //     Runs the explicit or the finalizer cleanup.
    //
    // Parameters:
    //   disposing:
    //     True if explicitly disposed, false if being finalized.
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // true comes from Dispose(); false is the finalizer path, which must not touch other managed
      // objects.
      if (disposing)
      {
        this.___ductor_destructor_thunk();
      }
      else
      {
        this.___finalize_thunk();
      }
    }

    /// <summary>
    /// Disposes the managed object explicitly.
    /// </summary>
    public void Dispose()
    {
      // The finalizer is suppressed here as well as inside the thunk. A caller-initiated dispose
      // therefore never leaves a pending finalizer.
      this.Dispose(true);
      System.GC.SuppressFinalize((object) this);
      System.GC.KeepAlive((object) this);
    }

    #pragma warning restore 1591
  }
}

namespace Autodesk.Revit.DB.Plumbing
{
  #pragma warning disable 1591

  /// <summary>
  /// Adapts a managed IPipeFittingAndAccessoryPressureDropServer to the native server base. Results
  /// are marshalled back as one-byte booleans.
  /// </summary>
  internal partial class IPipeFittingAndAccessoryPressureDropServerManagedWrapper : Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper, global::Autodesk.Revit.Proxy.DB.Plumbing.IPipeFittingAndAccessoryPressureDropServerBase
  {
    /// <summary>
    /// U1 marshals the result as a single byte, which matches the native bool size. Without it the
    /// default marshalling would be four bytes.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual bool Calculate(global::Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryPressureDropDataProxy data)
    {
      PipeFittingAndAccessoryPressureDropData pressureDropData = (PipeFittingAndAccessoryPressureDropData) null;
      ValteVio.ToManagedPipeFittingAndAccessoryPressureDropData(data, ref pressureDropData);
      // The same cast assumption holds as for the other wrappers. The creator only wraps objects
      // that implement this interface.
      bool calculated = (this.m_managedInstance as IPipeFittingAndAccessoryPressureDropServer).Calculate(pressureDropData);
      System.GC.KeepAlive((object) this);
      return calculated;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual bool IsApplicable(global::Autodesk.Revit.Proxy.DB.Plumbing.PipeFittingAndAccessoryPressureDropDataProxy data)
    {
      PipeFittingAndAccessoryPressureDropData pressureDropData = (PipeFittingAndAccessoryPressureDropData) null;
      ValteVio.ToManagedPipeFittingAndAccessoryPressureDropData(data, ref pressureDropData);
      // IsApplicable converts the data the same way as Calculate. Each call builds its own managed
      // data object from the proxy.
      bool applicable = (this.m_managedInstance as IPipeFittingAndAccessoryPressureDropServer).IsApplicable(pressureDropData);
      System.GC.KeepAlive((object) this);
      return applicable;
    }

    public virtual Autodesk.Revit.Proxy.DB.ExtensibleStorage.SchemaProxy GetDataSchema()
    {
      // A server that returns no schema yields a null proxy instead of throwing.
      Autodesk.Revit.Proxy.DB.ExtensibleStorage.SchemaProxy schemaProxyAsSchemaProxy = (this.m_managedInstance as IPipeFittingAndAccessoryPressureDropServer).GetDataSchema()?.getProxy();
      System.GC.KeepAlive((object) this);
      return schemaProxyAsSchemaProxy;
    }

    internal IPipeFittingAndAccessoryPressureDropServer getManagedIPipeFittingAndAccessoryPressureDropServer()
    {
      return this.m_managedInstance as IPipeFittingAndAccessoryPressureDropServer;
    }
  }

  /// <summary>
  /// Registers the pressure-drop wrapper factory under IPipeFittingAndAccessoryPressureDropServer.
  /// </summary>
  internal class IPipeFittingAndAccessoryPressureDropServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    private static IPipeFittingAndAccessoryPressureDropServerInterfaceWrapperCreator s_managedWrapperCreator;

    public static void create()
    {
      // The static field keeps the single registered instance alive for the life of the process.
      IPipeFittingAndAccessoryPressureDropServerInterfaceWrapperCreator.s_managedWrapperCreator = new IPipeFittingAndAccessoryPressureDropServerInterfaceWrapperCreator();
    }

    public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
    {
      if (interfaceObject is IPipeFittingAndAccessoryPressureDropServer accessoryPressureDropServer)
        return (ProxyInterfaceBase) new IPipeFittingAndAccessoryPressureDropServerManagedWrapper((object) accessoryPressureDropServer);
      // Returns null for objects that do not implement the interface.
      return (ProxyInterfaceBase) null;
    }

    private IPipeFittingAndAccessoryPressureDropServerInterfaceWrapperCreator()
    {
      MapOfManagedWrapperCreators.add(typeof (IPipeFittingAndAccessoryPressureDropServer), (InterfaceManagedWrapperCreator) this);
    }
  }

  #pragma warning restore 1591
}

namespace Autodesk.Revit.DB.Plumbing
{
  #pragma warning disable 1591

  /// <summary>
  /// Adapts a managed IPipePlumbingFixtureFlowServer. The string members are passed through
  /// unchanged, including null.
  /// </summary>
  internal partial class IPipePlumbingFixtureFlowServerManagedWrapper : Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper, global::Autodesk.Revit.Proxy.DB.Plumbing.IPipePlumbingFixtureFlowServerBase
  {
    public virtual void Calculate(
      global::Autodesk.Revit.Proxy.DB.Plumbing.PipePlumbingFixtureFlowDataProxy data)
    {
      PipePlumbingFixtureFlowData fixtureFlowData = (PipePlumbingFixtureFlowData) null;
      // The converter fills the managed data by reference from the proxy. The local starts null
      // until then.
      ValteVio.ToManagedPipePlumbingFixtureFlowData(data, ref fixtureFlowData);
      (this.m_managedInstance as IPipePlumbingFixtureFlowServer).Calculate(fixtureFlowData);
      System.GC.KeepAlive((object) this);
    }

    public virtual string GetInformationLink()
    {
      string informationLink = (this.m_managedInstance as IPipePlumbingFixtureFlowServer).GetInformationLink();
      // The wrapper must stay reachable until the server's string has been obtained.
      System.GC.KeepAlive((object) this);
      return informationLink;
    }

    public virtual string GetHtmlDescription()
    {
      string htmlDescription = (this.m_managedInstance as IPipePlumbingFixtureFlowServer).GetHtmlDescription();
      System.GC.KeepAlive((object) this);
      return htmlDescription;
    }

    internal IPipePlumbingFixtureFlowServer getManagedIPipePlumbingFixtureFlowServer()
    {
      return this.m_managedInstance as IPipePlumbingFixtureFlowServer;
    }
  }

  /// <summary>
  /// Registers the fixture-flow wrapper factory under IPipePlumbingFixtureFlowServer.
  /// </summary>
  internal class IPipePlumbingFixtureFlowServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    private static IPipePlumbingFixtureFlowServerInterfaceWrapperCreator s_managedWrapperCreator;

    public static void create()
    {
      IPipePlumbingFixtureFlowServerInterfaceWrapperCreator.s_managedWrapperCreator = new IPipePlumbingFixtureFlowServerInterfaceWrapperCreator();
    }

    public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
    {
      if (interfaceObject is IPipePlumbingFixtureFlowServer plumbingFixtureFlowServer)
        return (ProxyInterfaceBase) new IPipePlumbingFixtureFlowServerManagedWrapper((object) plumbingFixtureFlowServer);
      // Returns null for objects that do not implement the interface.
      return (ProxyInterfaceBase) null;
    }

    private IPipePlumbingFixtureFlowServerInterfaceWrapperCreator()
    {
      MapOfManagedWrapperCreators.add(typeof (IPipePlumbingFixtureFlowServer), (InterfaceManagedWrapperCreator) this);
    }
  }

  #pragma warning restore 1591
}

namespace Autodesk.Revit.DB.Plumbing
{
  #pragma warning disable 1591

  /// <summary>
  /// Adapts a managed IPipePressureDropServer. It has the same shape as the fixture-flow wrapper:
  /// one calculation plus two string queries.
  /// </summary>
  internal partial class IPipePressureDropServerManagedWrapper : Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper, global::Autodesk.Revit.Proxy.DB.Plumbing.IPipePressureDropServerBase
  {
    public virtual void Calculate(
      global::Autodesk.Revit.Proxy.DB.Plumbing.PipePressureDropDataProxy data)
    {
      PipePressureDropData pressureDropData = (PipePressureDropData) null;
      ValteVio.ToManagedPipePressureDropData(data, ref pressureDropData);
      (this.m_managedInstance as IPipePressureDropServer).Calculate(pressureDropData);
      System.GC.KeepAlive((object) this);
    }

    public virtual string GetInformationLink()
    {
      string informationLink = (this.m_managedInstance as IPipePressureDropServer).GetInformationLink();
      System.GC.KeepAlive((object) this);
      return informationLink;
    }

    public virtual string GetHtmlDescription()
    {
      string htmlDescription = (this.m_managedInstance as IPipePressureDropServer).GetHtmlDescription();
      System.GC.KeepAlive((object) this);
      return htmlDescription;
    }

    internal IPipePressureDropServer getManagedIPipePressureDropServer()
    {
      return this.m_managedInstance as IPipePressureDropServer;
    }
  }

  /// <summary>
  /// Registers the pipe pressure-drop wrapper factory under IPipePressureDropServer.
  /// </summary>
  internal class IPipePressureDropServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    private static IPipePressureDropServerInterfaceWrapperCreator s_managedWrapperCreator;

    public static void create()
    {
      IPipePressureDropServerInterfaceWrapperCreator.s_managedWrapperCreator = new IPipePressureDropServerInterfaceWrapperCreator();
    }

    public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
    {
      if (interfaceObject is IPipePressureDropServer pressureDropServer)
        return (ProxyInterfaceBase) new IPipePressureDropServerManagedWrapper((object) pressureDropServer);
      // Returns null for objects that do not implement the interface.
      return (ProxyInterfaceBase) null;
    }

    private IPipePressureDropServerInterfaceWrapperCreator()
    {
      MapOfManagedWrapperCreators.add(typeof (IPipePressureDropServer), (InterfaceManagedWrapperCreator) this);
    }
  }

  #pragma warning restore 1591
}

namespace Autodesk.Revit.DB.Structure
{
  #pragma warning disable 1591

  /// <summary>
  /// Goes the other way: it exposes a native rebar splice server to managed code. The base receives
  /// null if the argument is not the expected native wrapper type.
  /// </summary>
  internal partial class IRebarSpliceServerProxy : Autodesk.Revit.DB.ExternalService.IExternalServerProxy, IRebarSpliceServer
  {
    internal IRebarSpliceServerProxy(object pNativeWrapper)
      : base(pNativeWrapper as Autodesk.Revit.Proxy.DB.Structure.IRebarSpliceServerNativeWrapper)
    {
    }

    internal Autodesk.Revit.Proxy.DB.Structure.IRebarSpliceServerNativeWrapper getProxyAsIRebarSpliceServerBase()
    {
      // The `as` cast yields null if the stored proxy is of another type.
      return this.getProxy() as Autodesk.Revit.Proxy.DB.Structure.IRebarSpliceServerNativeWrapper;
    }
  }

  /// <summary>
  /// Adapts a managed IRebarSpliceServer to the native base. Every document, id, rebar and
  /// transform argument is converted to its managed form before the call.
  /// </summary>
  internal partial class IRebarSpliceServerManagedWrapper : Autodesk.Revit.DB.ExternalService.IExternalServerManagedWrapper, Autodesk.Revit.Proxy.DB.Structure.IRebarSpliceServerBase
  {
    public virtual System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ElementIdProxy> SpliceRebar(
      Autodesk.Revit.Proxy.DB.DocumentProxy document,
      Autodesk.Revit.Proxy.DB.ElementIdProxy rebarToSplice,
      Autodesk.Revit.Proxy.DB.Structure.RebarSpliceOptionsProxy spliceOptions,
      System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.Structure.RebarSpliceGeometryProxy> spliceGeometries)
    {
      System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ElementIdProxy> elementIdProxylist;
      System.Collections.Generic.IList<RebarSpliceGeometry> rebarSpliceGeometryList;
      RebarSpliceOptions rebarSpliceOptions;
      ElementId elementId = (ElementId) null;
      rebarSpliceOptions = (RebarSpliceOptions) null;
      rebarSpliceGeometryList = (System.Collections.Generic.IList<RebarSpliceGeometry>) null;
      elementIdProxylist = (System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ElementIdProxy>) null;
      Document document1 = (Document) null;
      ValteVio.ToManagedDocument(document, ref document1);
      elementId = (ElementId) null;
      ValteVio.ToManagedElementId(rebarToSplice, ref elementId);
      rebarSpliceOptions = (RebarSpliceOptions) null;
      ValteVio.ToManagedRebarSpliceOptions(spliceOptions, ref rebarSpliceOptions);
      rebarSpliceGeometryList = (System.Collections.Generic.IList<RebarSpliceGeometry>) null;
      // One default-constructed hint is used for both the geometry list conversion and the
      // returned id list conversion.
      _api_publictype_tag_ilist ilistCreationHint = default(_api_publictype_tag_ilist);
      ValteVio.ToManagedRebarSpliceGeometryList(spliceGeometries, ref rebarSpliceGeometryList, ilistCreationHint);
      // Converting the options, geometries and id must complete before this call, because the
      // server receives only the managed forms.
      System.Collections.Generic.IList<ElementId> elementIdList = (this.m_managedInstance as IRebarSpliceServer).SpliceRebar(document1, elementId, rebarSpliceOptions, rebarSpliceGeometryList);
      elementIdProxylist = (System.Collections.Generic.IList<Autodesk.Revit.Proxy.DB.ElementIdProxy>) null;
      // The managed id list returned by the server is converted to proxies here. The proxy list,
      // not the managed one, goes back to the native side.
      ValteVio.ToProxyElementIdList(elementIdList, ref elementIdProxylist, ilistCreationHint);
      System.GC.KeepAlive((object) this);
      return elementIdProxylist;
    }

    public virtual Autodesk.Revit.Proxy.DB.ElementIdProxy UnifyRebars(
      Autodesk.Revit.Proxy.DB.DocumentProxy document,
      Autodesk.Revit.Proxy.DB.ElementIdProxy firstRebar,
      Autodesk.Revit.Proxy.DB.ElementIdProxy secondRebar)
    {
      Document document1 = (Document) null;
      ValteVio.ToManagedDocument(document, ref document1);
      ElementId elementId1 = (ElementId) null;
      ValteVio.ToManagedElementId(firstRebar, ref elementId1);
      ElementId elementIdAsElementId2 = (ElementId) null;
      ValteVio.ToManagedElementId(secondRebar, ref elementIdAsElementId2);
      ElementId elementId2 = (this.m_managedInstance as IRebarSpliceServer).UnifyRebars(document1, elementId1, elementIdAsElementId2);
      // A null id from the server is passed on as a null proxy rather than being dereferenced.
      Autodesk.Revit.Proxy.DB.ElementIdProxy elementIdProxy = elementId2 == (ElementId) null ? (Autodesk.Revit.Proxy.DB.ElementIdProxy) null : elementId2.getProxy();
      System.GC.KeepAlive((object) this);
      return elementIdProxy;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual bool TransformLapPosition(
      Autodesk.Revit.Proxy.DB.DocumentProxy document,
      Autodesk.Revit.Proxy.DB.ElementIdProxy sourceRebarId,
      int sourceEnd,
      Autodesk.Revit.Proxy.DB.ElementIdProxy targetRebarId,
      int targetEnd,
      Autodesk.Revit.Proxy.DB.TransformProxy transform)
    {
      Transform transform1 = (Transform) null;
      Document document1 = (Document) null;
      ValteVio.ToManagedDocument(document, ref document1);
      ElementId elementId3 = (ElementId) null;
      ValteVio.ToManagedElementId(sourceRebarId, ref elementId3);
      ElementId elementId4 = (ElementId) null;
      ValteVio.ToManagedElementId(targetRebarId, ref elementId4);
      // The transform is converted last, after both ids, and all of them before the server call.
      ValteVio.ToManagedTransform(transform, ref transform1);
      int transformed;
      // The managed bool is turned into 1 or 0 and back. The value returned is the server's result
      // unchanged.
      if ((this.m_managedInstance as IRebarSpliceServer).TransformLapPosition(document1, elementId3, sourceEnd, elementId4, targetEnd, transform1))
        transformed = 1;
      else
        transformed = 0;
      System.GC.KeepAlive((object) this);
      return transformed != 0;
    }

    public virtual void UpdateShiftedBarInSplice(
      Autodesk.Revit.Proxy.DB.DocumentProxy document,
      Autodesk.Revit.Proxy.DB.ElementIdProxy rebarId,
      int barEnd)
    {
      Document document1 = (Document) null;
      ValteVio.ToManagedDocument(document, ref document1);
      ElementId elementIdAsElementId2 = (ElementId) null;
      ValteVio.ToManagedElementId(rebarId, ref elementIdAsElementId2);
      (this.m_managedInstance as IRebarSpliceServer).UpdateShiftedBarInSplice(document1, elementIdAsElementId2, barEnd);
      System.GC.KeepAlive((object) this);
    }

    public virtual void SetPreferredConstraint(
      Autodesk.Revit.Proxy.DB.Structure.RebarConstraintProxy constraint)
    {
      RebarConstraint rebarConstraint = (RebarConstraint) null;
      // The constraint is converted once and handed to the server. Nothing is returned to the
      // native side.
      ValteVio.ToManagedRebarConstraint(constraint, ref rebarConstraint);
      (this.m_managedInstance as IRebarSpliceServer).SetPreferredConstraint(rebarConstraint);
      System.GC.KeepAlive((object) this);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public virtual bool CanKeepSpliceConnectionAtEnd(
      Autodesk.Revit.Proxy.DB.Structure.RebarProxy rebar,
      int barEnd)
    {
      Rebar rebar1 = (Rebar) null;
      ValteVio.ToManagedRebar(rebar, ref rebar1);
      int canKeep;
      // The bar end is forwarded unchanged, and the server's answer is returned as a one-byte
      // bool.
      if ((this.m_managedInstance as IRebarSpliceServer).CanKeepSpliceConnectionAtEnd(rebar1, barEnd))
        canKeep = 1;
      else
        canKeep = 0;
      System.GC.KeepAlive((object) this);
      return canKeep != 0;
    }

    internal IRebarSpliceServer getManagedIRebarSpliceServer()
    {
      return this.m_managedInstance as IRebarSpliceServer;
    }
  }

  /// <summary>
  /// Registers the rebar splice wrapper factory under IRebarSpliceServer.
  /// </summary>
  internal class IRebarSpliceServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    private static IRebarSpliceServerInterfaceWrapperCreator s_managedWrapperCreator;

    public static void create()
    {
      IRebarSpliceServerInterfaceWrapperCreator.s_managedWrapperCreator = new IRebarSpliceServerInterfaceWrapperCreator();
    }

    public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
    {
      if (interfaceObject is IRebarSpliceServer rebarSpliceServer)
        return (ProxyInterfaceBase) new IRebarSpliceServerManagedWrapper((object) rebarSpliceServer);
      // Returns null for objects that do not implement the interface.
      return (ProxyInterfaceBase) null;
    }

    private IRebarSpliceServerInterfaceWrapperCreator()
    {
      MapOfManagedWrapperCreators.add(typeof (IRebarSpliceServer), (InterfaceManagedWrapperCreator) this);
    }
  }

  #pragma warning restore 1591

  /// <summary>
  /// TargetRebarEdge represents the target location for rebar extension.
  /// </summary>
  public class TargetRebarEdge : System.IDisposable
  {
    internal Autodesk.Revit.Proxy.DB.Structure.TargetRebarEdgeProxy m_proxy;

    internal TargetRebarEdge(object proxy)
    {
      // Wraps an existing proxy. A proxy of another type is stored as null.
      this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.TargetRebarEdgeProxy;
    }

    /// <summary>
    /// Create TargetRebarEdge with specified rebar and edge index
    /// </summary>
    /// <param name="targetRebar">The target Rebar</param>
    /// <param name="targetEdgeIndex">The target rebar edge index</param>
    public TargetRebarEdge(Rebar targetRebar, int targetEdgeIndex)
    {
      // The native side creates and owns the edge data. This object releases it when disposed.
      this.m_proxy = ValteVio.CreateTargetRebarEdgeProxy(targetRebar, targetEdgeIndex);
      System.GC.KeepAlive((object) this);
    }

    #pragma warning disable 1591

    //
    // Summary:
    //     Deterministic post-object-lifetime cleanup, thunks in to ReleaseUnmanagedResources
    private void ___ductor_destructor_thunk()
    {
      this.ReleaseUnmanagedResources(disposing: true);
      System.GC.SuppressFinalize((object) this);
    }

    //
    // Summary:
    //     Non-deterministic (due to GC) post-object-lifetime cleanup, thunks in to ReleaseUnmanagedResources
    private void ___finalize_thunk()
    {
      this.ReleaseUnmanagedResources(disposing: false);
    }

    //
    // Summary:
    //     A virtual method which can be overriden by derived wrapper classes to add the
    //     cleanup logic to do unmanaged allocation cleanup, etc.
    //
    // Parameters:
    //   disposing:
    //     True if explicitly disposed, false if being finalized.
    protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // As in the other wrappers, the proxy is released only on explicit disposal, never from the
      // finalizer.
      if (disposing && this.m_proxy != null)
        this.m_proxy.Dispose();
      System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// This property can be used to determine whether the internals of
    /// this object were constructed correctly. If this value is
    /// False, other methods and properties on this object may not function correctly.
    /// </summary>
    public bool IsValidObject
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
      {
        // This requires a non-null proxy. There is no null check before the read.
        int isValidObject = this.m_proxy.IsValidObject ? 1 : 0;
        System.GC.KeepAlive((object) this);
        return isValidObject != 0;
      }
    }

    internal Autodesk.Revit.Proxy.DB.Structure.TargetRebarEdgeProxy getProxy()
    {
      return this.m_proxy;
    }

    internal Autodesk.Revit.Proxy.DB.Structure.TargetRebarEdgeProxy getProxyAsTargetRebarEdgeProxy()
    {
      return this.m_proxy;
    }

    //
    // Summary:
    //     Runs the explicit or the finalizer cleanup.
    //
    // Parameters:
    //   disposing:
    //     True if explicitly disposed, false if being finalized.
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        this.___ductor_destructor_thunk();
      }
      else
      {
        this.___finalize_thunk();
      }
    }

    /// <summary>
    /// Disposes the managed object explicitly.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      System.GC.SuppressFinalize((object) this);
      System.GC.KeepAlive((object) this);
    }

    #pragma warning restore 1591
  }

  /// <summary>
  /// ConstraintToRebarEdgeProperties holds the properties of a constraint to a rebar edge.
  /// </summary>
  public class ConstraintToRebarEdgeProperties : System.IDisposable
  {
    internal Autodesk.Revit.Proxy.DB.Structure.ConstraintToRebarEdgePropertiesProxy m_proxy;

    internal ConstraintToRebarEdgeProperties(object proxy)
    {
      this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.ConstraintToRebarEdgePropertiesProxy;
    }

    /// <summary>
    /// Create ConstraintToRebarEdgeProperties with specified rebar and edge index
    /// </summary>
    /// <param name="targetRebar">The target Rebar</param>
    /// <param name="targetEgeIndex">The target rebar edge index</param>
    public ConstraintToRebarEdgeProperties(Rebar targetRebar, int targetEgeIndex)
    {
      // This overload builds the properties straight from a rebar and an edge index, with no
      // TargetRebarEdge in between.
      this.m_proxy = ValteVio.CreateConstraintToRebarEdgePropertiesProxy(targetRebar, targetEgeIndex);
      System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// Create ConstraintToRebarEdgeProperties with specified TargetRebarEdge
    /// </summary>
    /// <param name="targetRebarEdge">The target TargetRebarEdge</param>
    public ConstraintToRebarEdgeProperties(TargetRebarEdge targetRebarEdge)
    {
      // This overload builds the properties from an existing TargetRebarEdge. That edge stays
      // owned by the caller and still needs its own disposal.
      this.m_proxy = ValteVio.CreateConstraintToRebarEdgePropertiesProxy(targetRebarEdge);
      System.GC.KeepAlive((object) this);
    }

    #pragma warning disable 1591

    //
    // Summary:
    //     Deterministic post-object-lifetime cleanup, thunks in to ReleaseUnmanagedResources
    private void ___ductor_destructor_thunk()
    {
      this.ReleaseUnmanagedResources(disposing: true);
      System.GC.SuppressFinalize((object) this);
    }

    //
    // Summary:
    //     Non-deterministic (due to GC) post-object-lifetime cleanup, thunks in to ReleaseUnmanagedResources
    private void ___finalize_thunk()
    {
      this.ReleaseUnmanagedResources(disposing: false);
    }

    //
    // Summary:
    //     A virtual method which can be overriden by derived wrapper classes to add the
    //     cleanup logic to do unmanaged allocation cleanup, etc.
    //
    // Parameters:
    //   disposing:
    //     True if explicitly disposed, false if being finalized.
    protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // The proxy is released only on explicit disposal.
      if (disposing && this.m_proxy != null)
        this.m_proxy.Dispose();
      System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// This property can be used to determine whether the internals of
    /// this object were constructed correctly. If this value is
    /// False, other methods and properties on this object may not function correctly.
    /// </summary>
    public bool IsValidObject
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
      {
        // This requires a non-null proxy.
        int isValidObject = this.m_proxy.IsValidObject ? 1 : 0;
        System.GC.KeepAlive((object) this);
        return isValidObject != 0;
      }
    }

    internal Autodesk.Revit.Proxy.DB.Structure.ConstraintToRebarEdgePropertiesProxy getProxy()
    {
      return this.m_proxy;
    }

    internal Autodesk.Revit.Proxy.DB.Structure.ConstraintToRebarEdgePropertiesProxy getProxyAsConstraintToRebarEdgePropertiesProxy()
    {
      return this.m_proxy;
    }

    //
    // Summary:
    //     Runs the explicit or the finalizer cleanup.
    //
    // Parameters:
    //   disposing:
    //     True if explicitly disposed, false if being finalized.
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        this.___ductor_destructor_thunk();
      }
      else
      {
        this.___finalize_thunk();
      }
    }

    /// <summary>
    /// Disposes the managed object explicitly.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      System.GC.SuppressFinalize((object) this);
      System.GC.KeepAlive((object) this);
    }

    #pragma warning restore 1591
  }

  /// <summary>
  /// TargetHostEdgeAndTransform represents a target host edge together with a transform.
  /// </summary>
  public class TargetHostEdgeAndTransform : System.IDisposable
  {
    internal Autodesk.Revit.Proxy.DB.Structure.TargetHostEdgeAndTransformProxy m_proxy;

    /// <summary>
    /// Unlike the other data types, this one has only the internal proxy constructor, so instances
    /// come only from proxies.
    /// </summary>
    internal TargetHostEdgeAndTransform(object proxy)
    {
      this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.TargetHostEdgeAndTransformProxy;
    }

    #pragma warning disable 1591

    //
    // Summary:
    //     Deterministic post-object-lifetime cleanup, thunks in to ReleaseUnmanagedResources
    private void ___ductor_destructor_thunk()
    {
      this.ReleaseUnmanagedResources(disposing: true);
      System.GC.SuppressFinalize((object) this);
    }

    //
    // Summary:
    //     Non-deterministic (due to GC) post-object-lifetime cleanup, thunks in to ReleaseUnmanagedResources
    private void ___finalize_thunk()
    {
      this.ReleaseUnmanagedResources(disposing: false);
    }

    //
    // Summary:
    //     A virtual method which can be overriden by derived wrapper classes to add the
    //     cleanup logic to do unmanaged allocation cleanup, etc.
    //
    // Parameters:
    //   disposing:
    //     True if explicitly disposed, false if being finalized.
    protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // The proxy is released only on explicit disposal.
      if (disposing && this.m_proxy != null)
        this.m_proxy.Dispose();
      System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// This property can be used to determine whether the internals of
    /// this object were constructed correctly. If this value is
    /// False, other methods and properties on this object may not function correctly.
    /// </summary>
    public bool IsValidObject
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
      {
        // This requires a non-null proxy.
        int isValidObject = this.m_proxy.IsValidObject ? 1 : 0;
        System.GC.KeepAlive((object) this);
        return isValidObject != 0;
      }
    }

    internal Autodesk.Revit.Proxy.DB.Structure.TargetHostEdgeAndTransformProxy getProxy()
    {
      return this.m_proxy;
    }

    internal Autodesk.Revit.Proxy.DB.Structure.TargetHostEdgeAndTransformProxy getProxyAsTargetHostEdgeAndTransformProxy()
    {
      return this.m_proxy;
    }

    //
    // Summary:
    //     Runs the explicit or the finalizer cleanup.
    //
    // Parameters:
    //   disposing:
    //     True if explicitly disposed, false if being finalized.
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        this.___ductor_destructor_thunk();
      }
      else
      {
        this.___finalize_thunk();
      }
    }

    /// <summary>
    /// Disposes the managed object explicitly.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      System.GC.SuppressFinalize((object) this);
      System.GC.KeepAlive((object) this);
    }

    #pragma warning restore 1591
  }

  /// <summary>Geometry at splice location along a rebar bar.</summary>
  public class RebarSpliceGeometry : System.IDisposable
  {
    internal Autodesk.Revit.Proxy.DB.Structure.RebarSpliceGeometryProxy m_proxy;

    internal RebarSpliceGeometry(object proxy)
    {
      this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.RebarSpliceGeometryProxy;
    }

    /// <summary>
    /// RebarSpliceGeometry constructor
    /// </summary>
    /// <param name="spliceOrigin">Origin of the splice</param>
    /// <param name="spliceNormal">Normal of the splice</param>
    public RebarSpliceGeometry(XYZ spliceOrigin, XYZ spliceNormal)
    {
      // The origin and normal are handed to the native side when the proxy is created. They are
      // not stored on this object.
      this.m_proxy = ValteVio.CreateRebarSpliceGeometryProxy(spliceOrigin, spliceNormal);
      System.GC.KeepAlive((object) this);
    }

    #pragma warning disable 1591

    //
    // Summary:
    //     Deterministic post-object-lifetime cleanup, thunks in to ReleaseUnmanagedResources
    private void ___ductor_destructor_thunk()
    {
      this.ReleaseUnmanagedResources(disposing: true);
      System.GC.SuppressFinalize((object) this);
    }

    //
    // Summary:
    //     Non-deterministic (due to GC) post-object-lifetime cleanup, thunks in to ReleaseUnmanagedResources
    private void ___finalize_thunk()
    {
      this.ReleaseUnmanagedResources(disposing: false);
    }

    //
    // Summary:
    //     A virtual method which can be overriden by derived wrapper classes to add the
    //     cleanup logic to do unmanaged allocation cleanup, etc.
    //
    // Parameters:
    //   disposing:
    //     True if explicitly disposed, false if being finalized.
    protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // The proxy is released only on explicit disposal.
      if (disposing && this.m_proxy != null)
        this.m_proxy.Dispose();
      System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// This property can be used to determine whether the internals of
    /// this object were constructed correctly. If this value is
    /// False, other methods and properties on this object may not function correctly.
    /// </summary>
    public bool IsValidObject
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
      {
        // This requires a non-null proxy.
        int isValidObject = this.m_proxy.IsValidObject ? 1 : 0;
        System.GC.KeepAlive((object) this);
        return isValidObject != 0;
      }
    }

    internal Autodesk.Revit.Proxy.DB.Structure.RebarSpliceGeometryProxy getProxy()
    {
      return this.m_proxy;
    }

    internal Autodesk.Revit.Proxy.DB.Structure.RebarSpliceGeometryProxy getProxyAsRebarSpliceGeometryProxy()
    {
      return this.m_proxy;
    }

    //
    // Summary:
    //     Runs the explicit or the finalizer cleanup.
    //
    // Parameters:
    //   disposing:
    //     True if explicitly disposed, false if being finalized.
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        this.___ductor_destructor_thunk();
      }
      else
      {
        this.___finalize_thunk();
      }
    }

    /// <summary>
    /// Disposes the managed object explicitly.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      System.GC.SuppressFinalize((object) this);
      System.GC.KeepAlive((object) this);
    }

    #pragma warning restore 1591
  }

  /// <summary>Options for rebar splicing.</summary>
  public class RebarSpliceOptions : System.IDisposable
  {
    internal Autodesk.Revit.Proxy.DB.Structure.RebarSpliceOptionsProxy m_proxy;

    internal RebarSpliceOptions(object proxy)
    {
      this.m_proxy = proxy as Autodesk.Revit.Proxy.DB.Structure.RebarSpliceOptionsProxy;
    }

    /// <summary>
    /// RebarSpliceOptions constructor
    /// </summary>
    /// <param name="document">Document where splice is used</param>
    /// <param name="spliceTypeId">Id of the splice type</param>
    /// <param name="splicePosition">Position of splices</param>
    public RebarSpliceOptions(
      Document document,
      ElementId spliceTypeId,
      RebarSplicePosition splicePosition)
    {
      // The document, splice type id and position are fixed when the proxy is created, and this
      // class offers no setters.
      this.m_proxy = ValteVio.CreateRebarSpliceOptionsProxy(document, spliceTypeId, splicePosition);
      System.GC.KeepAlive((object) this);
    }

    #pragma warning disable 1591

    //
    // Summary:
    //     Deterministic post-object-lifetime cleanup, thunks in to ReleaseUnmanagedResources
    private void ___ductor_destructor_thunk()
    {
      this.ReleaseUnmanagedResources(disposing: true);
      System.GC.SuppressFinalize((object) this);
    }

    //
    // Summary:
    //     Non-deterministic (due to GC) post-object-lifetime cleanup, thunks in to ReleaseUnmanagedResources
    private void ___finalize_thunk()
    {
      this.ReleaseUnmanagedResources(disposing: false);
    }

    //
    // Summary:
    //     A virtual method which can be overriden by derived wrapper classes to add the
    //     cleanup logic to do unmanaged allocation cleanup, etc.
    //
    // Parameters:
    //   disposing:
    //     True if explicitly disposed, false if being finalized.
    protected virtual void ReleaseUnmanagedResources([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      // The proxy is released only on explicit disposal.
      if (disposing && this.m_proxy != null)
        this.m_proxy.Dispose();
      System.GC.KeepAlive((object) this);
    }

    /// <summary>
    /// This property can be used to determine whether the internals of
    /// this object were constructed correctly. If this value is
    /// False, other methods and properties on this object may not function correctly.
    /// </summary>
    public bool IsValidObject
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] get
      {
        // This requires a non-null proxy.
        int isValidObject = this.m_proxy.IsValidObject ? 1 : 0;
        System.GC.KeepAlive((object) this);
        return isValidObject != 0;
      }
    }

    internal Autodesk.Revit.Proxy.DB.Structure.RebarSpliceOptionsProxy getProxy()
    {
      return this.m_proxy;
    }

    internal Autodesk.Revit.Proxy.DB.Structure.RebarSpliceOptionsProxy getProxyAsRebarSpliceOptionsProxy()
    {
      return this.m_proxy;
    }

    //
    // Summary:
    //     Runs the explicit or the finalizer cleanup.
    //
    // Parameters:
    //   disposing:
    //     True if explicitly disposed, false if being finalized.
    protected virtual void Dispose([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposing)
    {
      if (disposing)
      {
        this.___ductor_destructor_thunk();
      }
      else
      {
        this.___finalize_thunk();
      }
    }

    /// <summary>
    /// Disposes the managed object explicitly.
    /// </summary>
    public void Dispose()
    {
      this.Dispose(true);
      System.GC.SuppressFinalize((object) this);
      System.GC.KeepAlive((object) this);
    }

    #pragma warning restore 1591
  }

  /// <summary>
  /// Exposes a native rebar update server to managed code. The base receives null if the argument
  /// is not the expected native wrapper type.
  /// </summary>
  internal partial class IRebarUpdateServerProxy : Autodesk.Revit.DB.ExternalService.IExternalServerProxy, IRebarUpdateServer
  {
    internal IRebarUpdateServerProxy(object pNativeWrapper)
      : base(pNativeWrapper as Autodesk.Revit.Proxy.DB.Structure.IRebarUpdateServerNativeWrapper)
    {
    }

    internal Autodesk.Revit.Proxy.DB.Structure.IRebarUpdateServerNativeWrapper getProxyAsIRebarUpdateServerBase()
    {
      // The `as` cast yields null if the stored proxy is of another type.
      return this.getProxy() as Autodesk.Revit.Proxy.DB.Structure.IRebarUpdateServerNativeWrapper;
    }
  }
}
