using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using Dorvara.Utilities.Runtime;
using Dorvara.Utilities.Runtime.PInvoke;

namespace Dorvara.Utilities
{
	public static class NativeTools
	{
		public const string ArchitectureSubdirectoryX86 = "x86";
		public const string ArchitectureSubdirectoryX64 = "x64";

		/// <summary>
		/// Matches the bitness of the running process, since a native library must match it to
		/// load.
		/// </summary>
		public static string ArchitectureSubdirectory { get { return Environment.Is64BitProcess ? ArchitectureSubdirectoryX64 : ArchitectureSubdirectoryX86; } }

		/// <summary>
		/// Load a library using LoadLibrary, searching the specified directories for the correct architecture.
		/// </summary>
		/// <param name="fileName">the library name, without the extension, unless it's a .dll in which case it will be trimmed</param>
		/// <param name="directoriesToSearch">defaults to AppDomain.BaseDirectory and the library binaries directory</param>
		/// <returns>true for success, false if library not found in specified directories</returns>
		public static bool LoadNativeLibrary(string fileName, IEnumerable<string> directoriesToSearch = null)
		{
			if (fileName.Contains(Path.PathSeparator))
			{
				System.Diagnostics.Trace.TraceError("LoadNativeLibrary: fileName must not contain directories");
				return false;
			}
			fileName = IO.AppendExtension(fileName, IO.AssemblyFileExtension);
			if (directoriesToSearch == null)
				directoriesToSearch = new string[] { AppDomain.CurrentDomain.BaseDirectory, Path.Combine(IO.DorvaraLibraryRootPath, IO.LibraryBinariesDirectoryName) };
			// Any stops at the first directory whose load succeeds, for example
			// BaseDirectory\x64\name.dll in a 64-bit process. It returns false when none succeed.
			return directoriesToSearch.Any(directory => TryLoadNativeLibrary(Path.Combine(directory, ArchitectureSubdirectory, fileName)));
		}

		private static bool TryLoadNativeLibrary(string filePath)
		{
			// A missing file returns false without a trace line, and the search moves on to the
			// next directory.
			if (!File.Exists(filePath))
				return false;
			
			try
			{
				System.Diagnostics.Trace.WriteLine(string.Format("Trying to load native library \"{0}\"...", filePath));

				using (new TemporaryAddToPathList(Path.GetDirectoryName(filePath)))
				{
					// A zero handle from LoadLibrary gives false without reaching the catch.
					return Kernel32.LoadLibrary(filePath) != IntPtr.Zero;
				}
			}
			catch (Exception ex)
			{
				// Reporting is guarded so that a failure while logging still ends in false rather
				// than an exception.
				try
				{
					int error = Marshal.GetLastWin32Error();
					System.Diagnostics.Trace.WriteLine(string.Format("Failed to load native library \"{0}\" (getLastError = {1}): {2}", filePath, error, ex));
				}
				catch
				{
				}
				return false;
			}
		}

		static readonly Lazy<Assembly> ProfilerAssembly = new Lazy<Assembly>(() =>
		{
			try
			{
				// This is a relative path, so it resolves against the current directory, not the
				// application base directory.
				var path = Path.Combine(ArchitectureSubdirectory, "Microsoft.VisualStudio.Profiler.dll");
				// If the assembly can't be found or loaded, this stays null and both profiling
				// calls do nothing.
				return File.Exists(path) ? Assembly.LoadFrom(path) : null;
			}
			catch (Exception)
			{
				return null;
			}
		});
		
		/// <summary>
		/// Each Lazy is evaluated at most once, and a null passes down the chain.
		/// </summary>
		static readonly Lazy<Type> DataCollectionType = new Lazy<Type>(() => ProfilerAssembly.Value != null ? ProfilerAssembly.Value.GetType("Microsoft.VisualStudio.Profiler.DataCollection") : null);
		static readonly Lazy<object> DataCollectionCurrentId = new Lazy<object>(() => DataCollectionType.Value != null ? DataCollectionType.Value.GetProperty("CurrentId").GetValue(null, null) : null);
		const int ProfileLevelGlobal = 1;

		/// <summary>
		/// Only call this function if you want the profiler to <b>start</b> collecting data.
		/// </summary>
		public static void StartProfiling()
		{
			if (DataCollectionCurrentId.Value != null)
			{
				try
				{
					// Only exceptions thrown inside the profiler method are caught. A missing
					// method surfaces as an exception from this call.
					DataCollectionType.Value.GetMethod("StartProfile").Invoke(null, new object[] {ProfileLevelGlobal, DataCollectionCurrentId.Value});
				}
				catch (TargetInvocationException ex)
				{
					System.Diagnostics.Trace.TraceWarning("Failed to start profiling, StartProfile threw exception: " + ex.InnerException.Message);
				}
			}
		}

		/// <summary>
		///  Only call this function if you want to <b>STOP</b> the profiler from collecting data.
		/// </summary>
		public static void StopProfiling()
		{
			if (DataCollectionCurrentId.Value != null)
			{
				try
				{
					DataCollectionType.Value.GetMethod("StopProfile").Invoke(null, new object[] { ProfileLevelGlobal, DataCollectionCurrentId.Value });
				}
				catch (TargetInvocationException ex)
				{
					System.Diagnostics.Trace.TraceWarning("Failed to stop profiling, StopProfile threw exception: " + ex.InnerException.Message);
				}
			}
		}

		/// <summary>
		/// Pointer size is 8 bytes only in a 64-bit process.
		/// </summary>
		public static bool Is64BitProcess { get { return IntPtr.Size == 8; } }
	}
}
