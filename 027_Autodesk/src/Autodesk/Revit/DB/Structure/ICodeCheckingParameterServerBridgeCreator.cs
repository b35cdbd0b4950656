namespace Autodesk.Revit.DB.Structure
{
  /// <summary>
  /// The interface will perform self registration in a static constructor of creator
  /// </summary>
  internal class ICodeCheckingParameterServerBridgeCreator : InterfaceBridgeCreator
  {
    /// <summary>
    /// The method should be called before interface usage to make sure static constructor called and BridgeCreator created
    /// </summary>
    public static void create()
    {
      // Constructing the creator registers it for ICodeCheckingParameterServer; each call
      // registers another instance.
      s_bridgeCreator = new ICodeCheckingParameterServerBridgeCreator();
    }

    static ICodeCheckingParameterServerBridgeCreator()
    {
    }

    private ICodeCheckingParameterServerBridgeCreator()
    {
      // The interface has no bridge until this constructor runs.
      MapOfBridgeCreators.add(typeof(ICodeCheckingParameterServer), this);
    }

    private static ICodeCheckingParameterServerBridgeCreator s_bridgeCreator;
  }
}
