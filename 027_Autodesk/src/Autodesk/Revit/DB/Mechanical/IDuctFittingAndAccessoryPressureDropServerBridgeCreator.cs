namespace Autodesk.Revit.DB.Mechanical
{
  /// <summary>
  /// The interface will perform self registration in a static constructor of creator
  /// </summary>
  internal class IDuctFittingAndAccessoryPressureDropServerBridgeCreator : InterfaceBridgeCreator
  {
    /// <summary>
    /// The method should be called before interface usage to make sure static constructor called and BridgeCreator created
    /// </summary>
    public static void create()
    {
      // Constructing the creator registers it; each call registers another instance.
      s_bridgeCreator = new IDuctFittingAndAccessoryPressureDropServerBridgeCreator();
    }

    static IDuctFittingAndAccessoryPressureDropServerBridgeCreator()
    {
    }

    private IDuctFittingAndAccessoryPressureDropServerBridgeCreator()
    {
      // The interface has no bridge until this constructor runs via create.
      MapOfBridgeCreators.add(typeof(IDuctFittingAndAccessoryPressureDropServer), this);
    }

    private static IDuctFittingAndAccessoryPressureDropServerBridgeCreator s_bridgeCreator;
  }
}
