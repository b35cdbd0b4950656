/*
 * Each command offers an availability check and an execution, both taking the same parameter
 * object.
 */
namespace Telmelia.BIM.Revit.Api.Commands
{
    public interface IRevitCommand
    {
        RevitCommandResult Execute(RevitCommandParameter parameter);

        bool IsCommandAvailable(RevitCommandParameter parameter);
    }
}
