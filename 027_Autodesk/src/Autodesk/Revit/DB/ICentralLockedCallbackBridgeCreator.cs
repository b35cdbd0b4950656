namespace Autodesk.Revit.DB
{
  /// <summary>
  /// The interface will perform self registration in a static constructor of creator
  /// </summary>
  internal class ICentralLockedCallbackBridgeCreator : InterfaceBridgeCreator
  {
    /// <summary>
    /// The method should be called before interface usage to make sure static constructor called and BridgeCreator created
    /// </summary>
    public static void create()
    {
      // Constructing the creator registers it in the bridge map; each call constructs and
      // registers another instance.
      s_bridgeCreator = new ICentralLockedCallbackBridgeCreator();
    }

    static ICentralLockedCallbackBridgeCreator()
    {
    }

    private ICentralLockedCallbackBridgeCreator()
    {
      // Registration happens in the constructor, so the interface has no bridge until create has
      // run.
      MapOfBridgeCreators.add(typeof(ICentralLockedCallback), this);
    }

    private static ICentralLockedCallbackBridgeCreator s_bridgeCreator;
  }
}
