namespace Autodesk.Revit.DB
{
  /// <summary>
  /// The interface will perform self registration in a static constructor of creator
  /// </summary>
  internal class INavisworksExporterBridgeCreator : InterfaceBridgeCreator
  {
    /// <summary>
    /// The method should be called before interface usage to make sure static constructor called and BridgeCreator created
    /// </summary>
    public static void create()
    {
      // Constructing the creator registers it for INavisworksExporter; each call registers another
      // instance.
      s_bridgeCreator = new INavisworksExporterBridgeCreator();
    }

    static INavisworksExporterBridgeCreator()
    {
    }

    private INavisworksExporterBridgeCreator()
    {
      // The interface has no bridge until create has run.
      MapOfBridgeCreators.add(typeof(INavisworksExporter), this);
    }

    private static INavisworksExporterBridgeCreator s_bridgeCreator;
  }
}
