namespace Autodesk.Revit.DB
{
  /// <summary>
  /// The interface will perform self registration in a static constructor of creator
  /// </summary>
  internal class IGetLocalPathForOpenCallbackBridgeCreator : InterfaceBridgeCreator
  {
    /// <summary>
    /// The method should be called before interface usage to make sure static constructor called and BridgeCreator created
    /// </summary>
    public static void create()
    {
      // Constructing the creator registers it; each call registers another instance.
      s_bridgeCreator = new IGetLocalPathForOpenCallbackBridgeCreator();
    }

    static IGetLocalPathForOpenCallbackBridgeCreator()
    {
    }

    private IGetLocalPathForOpenCallbackBridgeCreator()
    {
      // The interface has no bridge until this constructor runs via create.
      MapOfBridgeCreators.add(typeof(IGetLocalPathForOpenCallback), this);
    }

    private static IGetLocalPathForOpenCallbackBridgeCreator s_bridgeCreator;
  }
}
