/*
 * A command model that stores an assembly location and a full class name as two strings, both
 * empty by default.
 */
namespace Telmelia.BIM.Revit.PluginModels
{
    public sealed class AssemblyCommandModel : CommandModel
    {
        public string AssemblyLocation { get; set; } = string.Empty;

        public string FullClassName { get; set; } = string.Empty;
    }
}
