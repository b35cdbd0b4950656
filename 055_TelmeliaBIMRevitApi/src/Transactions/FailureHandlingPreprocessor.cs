using Autodesk.Revit.DB;
using Telmelia.BIM.Shared.Logging;

namespace Telmelia.BIM.Revit.Api.Transactions;

/// <summary>
/// Implements an <see cref="IFailuresPreprocessor"/> designed to process and handle common Revit failures during transaction commit operations.
/// This class analyzes failures related to dimension regeneration, room separation, and geometric inaccuracies, applying appropriate resolution strategies.
/// </summary>
public sealed class FailureHandlingPreprocessor : IFailuresPreprocessor
{
    /// <summary>
    /// A collection of failure definition ids which shall be ignored in the revit dialog.
    /// </summary>
    private readonly ICollection<FailureDefinitionId> _suppressedFailures =
    [
        // InaccurateFailures - these are just accuracy notifications
        BuiltInFailures.InaccurateFailures.InaccurateWall,
        BuiltInFailures.InaccurateFailures.InaccurateSpaceSeparation,
        BuiltInFailures.InaccurateFailures.InaccurateSketchLine,
        BuiltInFailures.InaccurateFailures.InaccurateRoomSeparation,
        BuiltInFailures.InaccurateFailures.InaccurateRefPlane,
        BuiltInFailures.InaccurateFailures.InaccurateMassingSketchLine,
        BuiltInFailures.InaccurateFailures.InaccurateLine,
        BuiltInFailures.InaccurateFailures.InaccurateLevel,
        BuiltInFailures.InaccurateFailures.InaccurateGrid,
        BuiltInFailures.InaccurateFailures.InaccurateDriveCurve,
        BuiltInFailures.InaccurateFailures.InaccurateCurveBasedFamily,
        BuiltInFailures.InaccurateFailures.InaccurateBeamOrBrace,
        BuiltInFailures.InaccurateFailures.InaccurateAreaLine,
        // CutFailures - cutting operations with no effect
        BuiltInFailures.CutFailures.CutoutNotCuttingAnything,
        // DimensionFailures - dimension regeneration warnings
        BuiltInFailures.DimensionFailures.RegenConstraintUnsatisfiedWarn,
        // OverlapFailures - element overlap warnings that don't require action
        BuiltInFailures.OverlapFailures.CurvesOverlap,
        BuiltInFailures.OverlapFailures.WallRoomSeparationOverlap,
        BuiltInFailures.OverlapFailures.RoomSeparationLinesOverlap
    ];

    /// <summary>
    /// Processes failures during a transaction commit, issuing warnings for specific issues
    /// such as regeneration constraints or inaccurate geometry.
    /// </summary>
    /// <param name="failuresAccessor">The accessor that provides access to the failures in the current transaction.</param>
    /// <returns>A <see cref="FailureProcessingResult"/> indicating whether the transaction should proceed or roll back.</returns>
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
        // Continue is the default; it changes only when a constraint failure is resolved below.
        FailureProcessingResult failureProcessingResult = FailureProcessingResult.Continue;

        string transactionName = failuresAccessor.GetTransactionName();
        // Every failure is logged, including those that are then deleted or left unhandled.
        var failures = failuresAccessor.GetFailureMessages();

        foreach (FailureMessageAccessor failure in failures)
        {
            string message = $"Transaction '{transactionName}' got preprocessor failure '{failure.GetDescriptionText()}'";
            LoggerSingleton.Instance.AddMessage(message);

            FailureDefinitionId failureDefinitionId = failure.GetFailureDefinitionId();

            // Listed warnings are deleted so the commit does not show them in a dialog.
            if (_suppressedFailures.Contains(failureDefinitionId))
            {
                failuresAccessor.DeleteWarning(failure);
            }
            else if (BuiltInFailures.DimensionFailures.RegenConstraintUnsatisfied.Equals(failureDefinitionId)
                     && failure.HasResolutionOfType(FailureResolutionType.UnlockConstraints))
            {
                failure.SetCurrentResolutionType(FailureResolutionType.UnlockConstraints);
                failuresAccessor.ResolveFailure(failure);
                // After a failure is resolved, ProceedWithCommit tells the commit to process
                // failures again; once set, it stays set for the rest of the loop.
                failureProcessingResult = FailureProcessingResult.ProceedWithCommit;
            }
        }

        return failureProcessingResult;
    }
}
