using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Text;

namespace ZensaRix.VELTETEC.Logic.SDK
{
    /// <summary>
    /// The suite's log: each line goes to the trace listeners and is appended to VELTETEC.log in
    /// the temporary files folder. A failure to write the file is swallowed, so logging never
    /// breaks the caller.
    /// </summary>
    public static class Logger
    {
        private static readonly object Lock = new object();

        internal static string LogFile => Path.Combine(AppPaths.TemporaryFiles, "VELTETEC.log");

        public static void Debug(string message, [CallerMemberName] string caller = null) => Write("DEBUG", message, null, caller);

        public static void Info(string message, [CallerMemberName] string caller = null) => Write("INFO", message, null, caller);

        public static void Warn(string message = null, Exception exception = null, [CallerMemberName] string caller = null) => Write("WARN", message, exception, caller);

        public static void Error(string message, [CallerMemberName] string caller = null) => Write("ERROR", message, null, caller);

        public static void Error(Exception exception, [CallerMemberName] string caller = null) => Write("ERROR", null, exception, caller);

        internal static void Error(Exception exception, string message, string caller) => Write("ERROR", message, exception, caller);

        private static void Write(string level, string message, Exception exception, string caller)
        {
            var text = new StringBuilder()
                .Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff")).Append(' ').Append(level).Append(' ')
                .Append(caller).Append(": ").Append(message);
            if (exception != null)
                text.Append(message == null ? string.Empty : " ").Append(exception);

            var line = text.ToString();
            Trace.WriteLine(line);
            try
            {
                lock (Lock)
                {
                    Directory.CreateDirectory(AppPaths.TemporaryFiles);
                    File.AppendAllText(LogFile, line + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch (Exception)
            {
                // The log file is optional: a locked or read-only folder leaves only the trace.
            }
        }
    }
}
