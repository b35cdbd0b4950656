/*
 * Writes trace output to a log file that PrepareLogFile opens and Create wraps, stamping a start
 * line and applying the configured level. Every write path ends in the private Write or WriteLine
 * overloads. These drop events less severe than MaxTraceLevel, track whether the last output ended
 * a line, and can flush through to disk. TraceEvent also counts critical and error events. Lines
 * carry no header while TraceOutputOptions stays at None, the value the constructor sets.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Dorvara.Utilities.Runtime;

namespace Dorvara.Utilities
{
	public class FileTraceListener : TextWriterTraceListener
	{
		public static readonly string DefaultLogFileName = "Trace.log";
		/// <summary>
		/// Size limit in bytes for an existing log opened in append mode; a larger file is
		/// truncated instead.
		/// </summary>
		private const int MaximumLogFileSize = 1024000;

		readonly Stream file;
		readonly bool autoFlush;
		readonly Stopwatch stopwatch;
		/// <summary>
		/// Incremented atomically from TraceEvent, and the public setter lets callers reset it.
		/// </summary>
		int errorsCount;
		TraceEventType maxTraceLevel;

		/// <summary>
		/// Returns null when no log file could be opened, so callers must check before adding the
		/// listener to Trace.Listeners.
		/// </summary>
		public static FileTraceListener Create(string logFileDirectory = null, string logFileName = null, bool deleteExistingLog = true, bool autoFlush = true, string name = null)
		{
			var file = PrepareLogFile(logFileDirectory ?? Path.Combine(IO.DorvaraLibraryRootPath, IO.LibraryLogsDirectoryName), logFileName ?? DefaultLogFileName, deleteExistingLog);
			if (file == null)
				return null;
			
			var listener = new FileTraceListener(file, name, autoFlush);
			// Under the default setting of Information, plain Write and WriteLine calls, which
			// pass Verbose, are filtered out.
			listener.MaxTraceLevel = Dorvara.Utilities.Properties.Settings.Default.FileTraceListener_MaxTraceLevel;
			
			// These banner lines go straight to Writer, so they skip the level filter and appear
			// at any MaxTraceLevel.
			if (!deleteExistingLog)
			{
				listener.Writer.WriteLine("\n-------------------------------------------------------------------------------");
				listener.Writer.WriteLine("New log begins on " + System.DateTime.Now);
			}
			else
			{
				listener.Writer.WriteLine("Log begins on " + System.DateTime.Now);
			}
			return listener;
		}

		/// <summary>
		/// True when the last text written ended with a newline; WriteLine uses it to decide
		/// whether a header may start the line.
		/// </summary>
		private bool isOnNewLine = true;

		FileTraceListener(Stream file, string name = null, bool autoFlush = true) : base(file, name)
		{
			// This trace replaces the standard format with a more compact format
			TraceOutputOptions = TraceOptions.None;

			this.file = file;
			// Flush(true) in the write paths needs a FileStream, so other stream types never
			// auto-flush.
			this.autoFlush = autoFlush && file is FileStream;

			stopwatch = Stopwatch.StartNew();
		}

		protected override void Dispose(bool disposing)
		{
			// Removing itself first stops Trace from routing further messages to this listener
			// once its writer is disposed.
			Trace.Listeners.Remove(this);
			base.Dispose(disposing);
		}

		public int ErrorsCount
		{
			get { return errorsCount; }
			set { errorsCount = value; }
		}

		/// <summary>
		/// This property controls how verbose a trace is (in order):
		/// <see cref="TraceEventType.Critical"/>
		/// <see cref="TraceEventType.Error"/>
		/// <see cref="TraceEventType.Warning"/>
		/// <see cref="TraceEventType.Information"/>
		/// <see cref="TraceEventType.Verbose"/>
		/// </summary>
		public TraceEventType MaxTraceLevel
		{
			get { return maxTraceLevel; }
			set { maxTraceLevel = value; }
		}

		public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id)
		{
			TraceEvent(eventCache, source, eventType, id, string.Empty);
		}

		public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string message)
		{
			// TraceEventType values rise as severity falls (Critical 1, Error 2, Warning 4,
			// Information 8, Verbose 16), so only Critical and Error are counted, even when
			// WriteLine then filters them out.
			if (eventType <= TraceEventType.Error)
				Interlocked.Increment(ref errorsCount);
			WriteLine(message, eventType);
		}

		public override void TraceEvent(TraceEventCache eventCache, string source, TraceEventType eventType, int id, string format, params object[] args)
		{
			TraceEvent(eventCache, source, eventType, id, string.Format(format, args));
		}

		public override void Write(string message)
		{
			Write(message, TraceEventType.Verbose);
		}
		
		void Write(string message, TraceEventType eventType)
		{
			if (eventType <= MaxTraceLevel)
			{
				base.Write(message);
				// When the text does not end in a newline, the next WriteLine continues that same
				// line.
				isOnNewLine = message.EndsWith("\n", StringComparison.Ordinal);
				if (autoFlush)
				{
					Writer.Flush();
					((FileStream)file).Flush(true);
				}
			}
		}

		public override void WriteLine(string message)
		{
			WriteLine(message, TraceEventType.Verbose);
		}
		
		void WriteLine(string message, TraceEventType eventType)
		{
			if (eventType > MaxTraceLevel)
				return;

			if (string.IsNullOrEmpty(message))
			{
				base.WriteLine(string.Empty);
			}
			else
			{
				// The trailing "\n" is removed because base.WriteLine adds its own line ending,
				// and such messages also get no header.
				bool maySplitLines = message.EndsWith("\n", StringComparison.Ordinal);

				// Delete new line at end if it's there
				if (maySplitLines)
					message = message.Substring(0, message.Length - 1);

				// For example, after Write("abc") isOnNewLine is false, so WriteLine("def")
				// completes "abcdef" with no header in between.
				if (isOnNewLine && !maySplitLines)
					base.WriteLine(AddHeader(message, eventType));
				else
					base.WriteLine(message);
			}
			isOnNewLine = true;
			if (autoFlush)
			{
				Writer.Flush();
				((FileStream)file).Flush(true);
			}
		}
		
		string AddHeader(string message, TraceEventType eventType)
		{
			// The constructor sets None, so unless a caller changes TraceOutputOptions the message
			// comes back unchanged.
			if (TraceOutputOptions == TraceOptions.None)
				return message;
			
			var text = new StringBuilder(message.Length + 100);
			
			text.Append('[');
			text.Append(eventType.ToString().ToUpper()[0]);
			
			if (TraceOutputOptions.HasFlag(TraceOptions.Timestamp))
			{
				text.Append(' ');
				// For example, a Warning at 1234 ms on managed thread 10 gives "[W   1234 000A ]
				// text".
				text.Append(string.Format("{0,6}", stopwatch.ElapsedMilliseconds));
			}

			if (TraceOutputOptions.HasFlag(TraceOptions.ThreadId))
			{
				text.Append(' ');
				text.Append(string.Format("{0:X4}", Thread.CurrentThread.ManagedThreadId));
			}

			text.Append(" ]");
			// A multi-line message starts below the header instead of beside it.
			text.Append(message.IndexOf("\n", StringComparison.Ordinal) >= 0 ? Environment.NewLine : " ");
			text.Append(message);

			return text.ToString();
		}

		/// <summary>
		/// Tries the given name, then name.1.ext through name.9.ext, and returns the first file
		/// that opens, or null when all ten fail.
		/// </summary>
		public static FileStream PrepareLogFile(string logFileDirectory, string logFileName, bool deleteExistingLog)
		{
			if (string.IsNullOrWhiteSpace(logFileName))
				logFileName = "Trace.log";

			if (string.IsNullOrWhiteSpace(logFileDirectory))
			{
				logFileDirectory = string.Empty;
			}
			else
			{
				try
				{
					Directory.CreateDirectory(logFileDirectory);
					// Only the first candidate gets the directory here. Later candidates are
					// rebuilt from logFileDirectory, which is empty if creation failed, so they
					// resolve against the working directory.
					logFileName = Path.Combine(logFileDirectory, logFileName);
				}
				catch
				{
					Trace.TraceWarning("Could not use log file directory: " + logFileDirectory);
					logFileDirectory = string.Empty;
				}
			}

			FileStream result = null;
			for (int i = 0; i < 10; i++)
			{
				// For example, "Trace.log" becomes "Trace.3.log" on the fourth try.
				var fileName = i == 0 ? logFileName : Path.Combine(logFileDirectory, Path.GetFileNameWithoutExtension(logFileName) + '.' + i + Path.GetExtension(logFileName));

				try
				{
					if (!deleteExistingLog)
					{
						result = File.Open(fileName, FileMode.Append, FileAccess.Write, FileShare.Read);

						// Stops an appended log from growing past MaximumLogFileSize by recreating
						// it empty.
						if (result.Length > MaximumLogFileSize)
						{
							result.Dispose();
							result = File.Open(fileName, FileMode.Create, FileAccess.Write, FileShare.Read);
						}
					}
					else
					{
						result = File.Open(fileName, FileMode.Create, FileAccess.Write, FileShare.Read);
					}
					// If we don't throw, we are done.
					break;
				}
				catch
				{
				}
			}

			return result;
		}
	}
}
