
namespace Autodesk.Revit.DB
{
  /// <summary>
  /// Provides notification when the results of a transaction are committed or rolled back.
  /// </summary>
  internal class ITransactionFinalizerManagedWrapper : Autodesk.Revit.Proxy.DB.ITransactionFinalizerBase
  {
    /// <summary>
    /// Wrapped managed object
    /// </summary>
    protected Autodesk.Revit.DB.ITransactionFinalizer m_managedInstance;

    /// <summary>
    /// Wrapper constructor that takes a managed instance of Autodesk.Revit.DB.ITransactionFinalizer.
    /// </summary>
    internal ITransactionFinalizerManagedWrapper(Autodesk.Revit.DB.ITransactionFinalizer managedInstance)
    {
      // A null instance is stored as it is, and then both callbacks throw NullReferenceException.
      m_managedInstance = managedInstance;
    }

    /// <summary>
    /// Called when a transaction was successfully committed.
    /// </summary>
    public  virtual void OnCommitted(Autodesk.Revit.Proxy.DB.DocumentProxy document, string strTransactionName)
    {
      // Module1.bgor fills this through ref. If it leaves the variable unset, the callback
      // receives a null document.
      Autodesk.Revit.DB.Document managedDocument = null;
Autodesk.Revit.Proxy.NS000012.HE007399.HE002454.bgor(document, ref managedDocument);
      // Exceptions from the user callback are not caught here and propagate to the caller of
      // OnCommitted.
      m_managedInstance.OnCommitted(managedDocument, strTransactionName);
      System.GC.KeepAlive(this);
    }

    /// <summary>
    /// Called when a transaction was rolled back.
    /// </summary>
    public  virtual void OnRolledBack(Autodesk.Revit.Proxy.DB.DocumentProxy document, string strTransactionName)
    {
      Autodesk.Revit.DB.Document managedDocument = null;
Autodesk.Revit.Proxy.NS000012.HE007399.HE002454.bgor(document, ref managedDocument);
      m_managedInstance.OnRolledBack(managedDocument, strTransactionName);
      // Keeps the wrapper reachable until the user callback has returned.
      System.GC.KeepAlive(this);
    }

    internal Autodesk.Revit.DB.ITransactionFinalizer getManagedITransactionFinalizer()
    {
    return m_managedInstance;
    }
  }

  /// <summary>
  /// Registers itself in MapOfManagedWrapperCreators under ITransactionFinalizer when create runs.
  /// Each call to create registers a new instance.
  /// </summary>
  internal class ITransactionFinalizerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  {
    private static ITransactionFinalizerInterfaceWrapperCreator
     s_managedWrapperCreator;

    public static void create()
    {
      s_managedWrapperCreator = new ITransactionFinalizerInterfaceWrapperCreator();
    }

    /// <summary>
    /// ManagedWrapperCreator's method called from proxies.
    /// </summary>
    public  virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject)
    {
      // Returns a wrapper only for ITransactionFinalizer objects. Any other object, including
      // null, gives null.
      Autodesk.Revit.DB.ITransactionFinalizer managedInterface = interfaceObject as Autodesk.Revit.DB.ITransactionFinalizer;
      if (managedInterface != null)
      return new Autodesk.Revit.DB.ITransactionFinalizerManagedWrapper(managedInterface);
      return null;
    }

    private ITransactionFinalizerInterfaceWrapperCreator()
    {
    // Registration happens inside the private constructor, so create is the only way to add this
    // creator to the map.
    MapOfManagedWrapperCreators.add(typeof(Autodesk.Revit.DB.ITransactionFinalizer), this);
    }
  }
}
