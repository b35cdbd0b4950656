namespace Autodesk.Revit.DB
{
  /// <summary>
  /// The interface will perform self registration in a static constructor of creator
  /// </summary>
  internal class IPerformanceAdviserRuleBridgeCreator : InterfaceBridgeCreator
  {
    /// <summary>
    /// The method should be called before interface usage to make sure static constructor called and BridgeCreator created
    /// </summary>
    public static void create()
    {
      // Constructing the creator registers it for IPerformanceAdviserRule; each call registers
      // another instance.
      s_bridgeCreator = new IPerformanceAdviserRuleBridgeCreator();
    }

    static IPerformanceAdviserRuleBridgeCreator()
    {
    }

    private IPerformanceAdviserRuleBridgeCreator()
    {
      // The interface has no bridge until create has run.
      MapOfBridgeCreators.add(typeof(IPerformanceAdviserRule), this);
    }

    private static IPerformanceAdviserRuleBridgeCreator s_bridgeCreator;
  }
}
