namespace Telmelia.BIM.Revit.Worker
{
    /// <summary>
    /// The result of work.
    /// </summary>
    public enum WorkResult
    {
        /// <summary>
        /// Only Succeeded lets an assembly line continue with its next unit.
        /// </summary>
        Succeeded,
        Aborted,
        Failed
    }
}
