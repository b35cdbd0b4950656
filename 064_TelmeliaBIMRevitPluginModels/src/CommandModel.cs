/*
 * Empty abstract base for the command kinds stored in PluginModel.Commands.
 */
namespace Telmelia.BIM.Revit.PluginModels
{
    public abstract class CommandModel;
}
