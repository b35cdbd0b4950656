namespace Autodesk.Revit.DB
{
    /// <summary>
    /// The severity of a message reported during a data exchange.
    /// </summary>
    public enum DataExchangeMessageSeverity
    {
        /// <summary>
        /// Informational message.
        /// </summary>
        Info,
        /// <summary>
        /// Warning message.
        /// </summary>
        Warning,
        /// <summary>
        /// Error message.
        /// </summary>
        Error,
        /// <summary>
        /// Fatal error message.
        /// </summary>
        FatalError
    }
}
