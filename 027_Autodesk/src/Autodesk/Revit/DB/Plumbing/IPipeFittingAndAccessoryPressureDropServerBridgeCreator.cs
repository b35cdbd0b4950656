namespace Autodesk.Revit.DB.Plumbing
{
  /// <summary>
  /// The interface will perform self registration in a static constructor of creator
  /// </summary>
  internal class IPipeFittingAndAccessoryPressureDropServerBridgeCreator : InterfaceBridgeCreator
  {
    /// <summary>
    /// The method should be called before interface usage to make sure static constructor called and BridgeCreator created
    /// </summary>
    public static void create()
    {
      // Constructing the creator registers it; each call registers another instance.
      s_bridgeCreator = new IPipeFittingAndAccessoryPressureDropServerBridgeCreator();
    }

    static IPipeFittingAndAccessoryPressureDropServerBridgeCreator()
    {
    }

    private IPipeFittingAndAccessoryPressureDropServerBridgeCreator()
    {
      // The interface has no bridge until this constructor runs via create.
      MapOfBridgeCreators.add(typeof(IPipeFittingAndAccessoryPressureDropServer), this);
    }

    private static IPipeFittingAndAccessoryPressureDropServerBridgeCreator s_bridgeCreator;
  }
}
