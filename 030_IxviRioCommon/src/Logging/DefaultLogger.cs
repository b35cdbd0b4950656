using System.Diagnostics;

namespace IxviRio.Common.Logging
{
    /// <summary>
    /// Writes messages at or above LogLevel to the trace listeners.
    /// </summary>
    public class DefaultLogger : ILogger
    {
        public LogLevel LogLevel { get; set; } = LogLevel.Error;

        public void LogTrace(string message)
        {
            Write(LogLevel.Trace, message);
        }

        public void LogDebug(string message)
        {
            Write(LogLevel.Debug, message);
        }

        public void LogError(string message)
        {
            Write(LogLevel.Error, message);
        }

        private void Write(LogLevel level, string message)
        {
            if (level >= LogLevel)
            {
                Trace.WriteLine(message, level.ToString());
            }
        }
    }
}
