/*
 * Keeps a locked stack of cleanup handlers, created once by the static constructor, and runs them
 * all when the application domain unloads or the process exits. It also defines the exception type
 * raised when a module fails to load.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Threading;

namespace b
{
	#region Interfaces and Classes
	internal class ModuleUninitializer : Stack
	{
		private static object @lock;
		internal static ModuleUninitializer _ModuleUninitializer;

		[System.Security.SecuritySafeCritical]
		internal void AddHandler(EventHandler handler)
		{
			bool lockTaken = false;
			try
			{
				Monitor.Enter(@lock, ref lockTaken);
				// Preparing the delegate up front lets it run during unload without further
				// compilation.
				RuntimeHelpers.PrepareDelegate(handler);
				this.Push(handler);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(@lock);
				}
			}
		}

		[System.Security.SecurityCritical]
		static ModuleUninitializer()
		{
			// The lock is created before the singleton, so it already exists for any AddHandler
			// call.
			@lock = new object();
			_ModuleUninitializer = new ModuleUninitializer();
		}

		[System.Security.SecuritySafeCritical]
		private ModuleUninitializer()
		{
			EventHandler handler = new EventHandler(SingletonDomainUnload);
			AppDomain.CurrentDomain.DomainUnload += handler;
			AppDomain.CurrentDomain.ProcessExit += handler;
		}

		[System.Runtime.ConstrainedExecution.PrePrepareMethod]
		[System.Security.SecurityCritical]
		private void SingletonDomainUnload(object source, EventArgs arguments)
		{
			lock (@lock)
			{
				// A Stack enumerates from the top, so handlers run newest first, under the same
				// lock that AddHandler takes.
				foreach (EventHandler handler in this)
				{
					handler(source, arguments);
				}
			}
		}
	}

	[Serializable]
	internal class ModuleLoadException : Exception
	{
		public const string Nested = "A nested exception occurred after the primary " + "exception that caused the C++ module to fail to load.\n";

		protected ModuleLoadException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}

		public ModuleLoadException(string message, Exception innerException) : base(message, innerException){}

		public ModuleLoadException(string message) : base(message){}
	}
	#endregion
}
