using Autodesk.Revit.UI;

namespace Telmelia.BIM.Revit.Api.Commands;

/// <summary>
/// Holds results of an Revit IRevitCommand execution.
/// </summary>
public sealed class RevitCommandResult
{
    /// <summary>
    /// Instantiates a new Revit command result instance.
    /// </summary>
    /// <param name="resultStatus">A failed or succeeded result status</param>
    public RevitCommandResult(Result resultStatus)
    {
        // The status is fixed when created; a result cannot be changed afterwards.
        ResultStatus = resultStatus;
    }

    /// <summary>
    /// The result status of an Revit IRevitCommand.
    /// </summary>
    public Result ResultStatus { get; }
}
