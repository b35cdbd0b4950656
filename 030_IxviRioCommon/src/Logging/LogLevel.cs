namespace IxviRio.Common.Logging
{
    /// <summary>
    /// Severity of a log message, lowest first; a logger writes the messages at or above its level.
    /// </summary>
    public enum LogLevel
    {
        Trace,
        Debug,
        Error
    }
}
