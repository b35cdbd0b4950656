namespace Autodesk.Revit.DB
{
  /// <summary>
  /// The interface will perform self registration in a static constructor of creator
  /// </summary>
  internal class IOnLocalLinkSharedCoordinatesSavedCallbackBridgeCreator : InterfaceBridgeCreator
  {
    /// <summary>
    /// The method should be called before interface usage to make sure static constructor called and BridgeCreator created
    /// </summary>
    public static void create()
    {
      // Constructing the creator registers it; each call registers another instance.
      s_bridgeCreator = new IOnLocalLinkSharedCoordinatesSavedCallbackBridgeCreator();
    }

    static IOnLocalLinkSharedCoordinatesSavedCallbackBridgeCreator()
    {
    }

    private IOnLocalLinkSharedCoordinatesSavedCallbackBridgeCreator()
    {
      // The interface has no bridge until this constructor runs via create.
      MapOfBridgeCreators.add(typeof(IOnLocalLinkSharedCoordinatesSavedCallback), this);
    }

    private static IOnLocalLinkSharedCoordinatesSavedCallbackBridgeCreator s_bridgeCreator;
  }
}
