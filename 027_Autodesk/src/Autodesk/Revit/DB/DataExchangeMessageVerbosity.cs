namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The amount of messages reported during a data exchange.
    /// </summary>
    public enum DataExchangeMessageVerbosity
    {
        /// <summary>
        /// Report as few messages as possible.
        /// </summary>
        Minimal,
        /// <summary>
        /// Report the default set of messages.
        /// </summary>
        Default,
        /// <summary>
        /// Report all messages.
        /// </summary>
        Verbose
    }
}
