/*
 * Builds an IAXMImporterServerManagedWrapper around any object implementing IAXMImporterServer and
 * returns null for other objects. Once create() has constructed the creator, it is listed in
 * MapOfManagedWrapperCreators under that interface type.
 */
namespace Autodesk.Revit.DB
{
  using Autodesk.Revit.DB;

  internal class IAXMImporterServerInterfaceWrapperCreator : InterfaceManagedWrapperCreator
  { 
    private static IAXMImporterServerInterfaceWrapperCreator s_managedWrapperCreator;
  
    public static void create() {
      s_managedWrapperCreator = new IAXMImporterServerInterfaceWrapperCreator();
    }
  
    public virtual ProxyInterfaceBase createManagedWrapper(object interfaceObject) {
      IAXMImporterServer iAXMImporterServer = interfaceObject as IAXMImporterServer;
      if (iAXMImporterServer != null) {
        return new IAXMImporterServerManagedWrapper(iAXMImporterServer);
      }
      return null;
    }
  
    /// <summary>
    /// Private, so create() is the only way to build and register this creator.
    /// </summary>
    private IAXMImporterServerInterfaceWrapperCreator()
    {
      MapOfManagedWrapperCreators.add(typeof(IAXMImporterServer), this);
    }
  }
}
