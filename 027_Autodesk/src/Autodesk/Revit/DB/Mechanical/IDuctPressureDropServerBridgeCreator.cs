namespace Autodesk.Revit.DB.Mechanical
{
  /// <summary>
  /// The interface will perform self registration in a static constructor of creator
  /// </summary>
  internal class IDuctPressureDropServerBridgeCreator : InterfaceBridgeCreator
  {
    /// <summary>
    /// The method should be called before interface usage to make sure static constructor called and BridgeCreator created
    /// </summary>
    public static void create()
    {
      // Constructing the creator registers it for IDuctPressureDropServer; each call registers
      // another instance.
      s_bridgeCreator = new IDuctPressureDropServerBridgeCreator();
    }

    static IDuctPressureDropServerBridgeCreator()
    {
    }

    private IDuctPressureDropServerBridgeCreator()
    {
      // The interface has no bridge until create has run.
      MapOfBridgeCreators.add(typeof(IDuctPressureDropServer), this);
    }

    private static IDuctPressureDropServerBridgeCreator s_bridgeCreator;
  }
}
