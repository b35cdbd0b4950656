/*
 * Plain button that adds no data beyond the members inherited from ButtonModel.
 */
namespace Telmelia.BIM.Revit.PluginModels
{
    public sealed class PushButtonModel : ButtonModel
    {
    }
}
