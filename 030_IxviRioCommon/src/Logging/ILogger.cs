namespace IxviRio.Common.Logging
{
    /// <summary>
    /// Logger that the SDK writes its diagnostics to.
    /// </summary>
    public interface ILogger
    {
        /// <summary>
        /// Lowest level that is written; at Trace, callers also log request and response bodies.
        /// </summary>
        LogLevel LogLevel { get; }

        void LogTrace(string message);

        void LogDebug(string message);

        void LogError(string message);
    }
}
