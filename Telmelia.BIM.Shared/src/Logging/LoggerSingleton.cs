using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Telmelia.BIM.Shared.Logging
{
    /// <summary>
    /// The process's log. Each entry goes to every target named in LogModes; with no target it
    /// is dropped.
    /// </summary>
    public sealed class LoggerSingleton
    {
        public static LoggerSingleton Instance { get; } = new LoggerSingleton();

        private readonly object _lock = new object();

        private LoggerSingleton()
        {
            LogFilePath = Path.Combine(Path.GetTempPath(), "Telmelia", "Logs",
                System.Diagnostics.Process.GetCurrentProcess().ProcessName + ".log");
        }

        /// <summary>
        /// The targets; a value may combine several flags.
        /// </summary>
        public ICollection<LogMode> LogModes { get; } = new List<LogMode>();

        /// <summary>
        /// The file of LogMode.File; its folder is created on the first entry.
        /// </summary>
        public string LogFilePath { get; set; }

        public void AddMessage(string message, LoggerPriority priority = LoggerPriority.Normal)
        {
            Write(priority, message);
        }

        /// <summary>
        /// Logs the exception and returns the text that was logged.
        /// </summary>
        public string AddException(Exception exception)
        {
            if (exception == null) throw new ArgumentNullException(nameof(exception));

            var text = exception.ToString();
            Write(LoggerPriority.Severe, text);
            return text;
        }

        public void AddCaller(CallerLogMode mode = CallerLogMode.Enter, [CallerMemberName] string memberName = "")
        {
            Write(LoggerPriority.Debug, $"{mode} {memberName}");
        }

        private void Write(LoggerPriority priority, string message)
        {
            LogMode modes;
            lock (_lock)
                modes = LogModes.Aggregate(LogMode.None, (all, mode) => all | mode);
            if (modes == LogMode.None) return;

            var line = string.Format(CultureInfo.InvariantCulture, "{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}",
                DateTime.Now, priority, message);

            if ((modes & LogMode.Debugger) != 0 && System.Diagnostics.Debugger.IsLogging())
                System.Diagnostics.Debugger.Log((int)priority, priority.ToString(), line + Environment.NewLine);

            if ((modes & LogMode.File) != 0)
            {
                lock (_lock)
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(LogFilePath));
                    File.AppendAllText(LogFilePath, line + Environment.NewLine);
                }
            }
        }
    }
}
