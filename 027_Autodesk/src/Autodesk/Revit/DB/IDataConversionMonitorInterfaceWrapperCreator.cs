namespace Autodesk.Revit.DB
{
    /// <summary>
    /// This class is used for implementing the IDataConversionMonitorBase.
    /// </summary>
    internal class IDataConversionMonitorInterfaceWrapperCreator : InterfaceManagedWrapperCreator
    {
        /// <summary>
        /// Each call builds a new creator, and its constructor registers it again in
        /// MapOfManagedWrapperCreators.
        /// </summary>
        public static void create () {
          s_managedWrapperCreator = new IDataConversionMonitorInterfaceWrapperCreator(); 
        }

        public virtual ProxyInterfaceBase createManagedWrapper(System.Object interfaceObject) {
            var ret = null as ProxyInterfaceBase; 
            // Any object that does not implement IDataConversionMonitor, including null, yields a
            // null wrapper.
            if ((interfaceObject as Autodesk.Revit.DB.IDataConversionMonitor) != null) {
                ret = new IDataConversionMonitorManagedWrapper((interfaceObject as Autodesk.Revit.DB.IDataConversionMonitor)); 
                }
            return ret; 
    
    }

   private IDataConversionMonitorInterfaceWrapperCreator() : base() { 
    // Registration happens during construction, so the creator is in the map as soon as create()
    // has run.
    MapOfManagedWrapperCreators.add(typeof (Autodesk.Revit.DB.IDataConversionMonitor), this); 
  }

    /// <summary>
    /// This class is the IDataConversionMonitorBase managed wrapper creator. 
    /// </summary>
    private static IDataConversionMonitorInterfaceWrapperCreator s_managedWrapperCreator;
    } // internal class IDataConversionMonitorInterfaceWrapperCreator
} // Autodesk.Revit.DB
