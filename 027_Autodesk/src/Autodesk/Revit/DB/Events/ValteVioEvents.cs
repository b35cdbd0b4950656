/*
 * Declares the values carried by document events: how an event ended, which operation conflicts
 * and the user's choice about it, stages of a progress report, and kinds of undo or redo.
 */
namespace Autodesk.Revit.DB.Events {
    /// <summary>
    /// The values match ValteVioEventStatus (-1, 0, 1), so a cast between the two keeps meaning.
    /// The default value 0 is Succeeded.
    /// </summary>
    public enum EventStatus : int {
        Failed = -1,
        Succeeded = 0,
        Cancelled = 1,
    }

    public enum IncompatibleOperation : int {
        Open = 0,
        SaveModified = 1,
        WorksharingOperation = 2,
    }

    public enum IncompatibleOperationChoice : int {
        OpenLocal = 0,
        DiscardChangesAndOpenLatest = 1,
        SaveChanges = 2,
        DiscardChanges = 3,
        Cancel = 4,
    }

    public enum IncompatibleOperationReason : int {
        Rollback = 0,
        Relinquish = 1,
    }

    /// <summary>
    /// Started is 0 and so is the default value. Unchanged (4) sits between CaptionChanged and
    /// Finished.
    /// </summary>
    public enum ProgressStage : int {
        Started = 0,
        RangeChanged = 1,
        PositionChanged = 2,
        CaptionChanged = 3,
        Unchanged = 4,
        Finished = 5,
    }

    public enum ValteVioEventStatus : int {
        Failed = -1,
        Succeeded = 0,
        Cancelled = 1,
    }

    public enum UndoOperation : int {
        TransactionCommitted = 0,
        TransactionRolledBack = 1,
        TransactionGroupRolledBack = 2,
        TransactionUndone = 3,
        TransactionRedone = 4,
    }

}
