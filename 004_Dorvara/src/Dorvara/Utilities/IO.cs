/*
 * Holds file-system helpers for locating the library root, inspecting and probing files, and
 * working with directories. The root path is taken from the DORVARA environment variable when it
 * is set, or else from a folder under local application data. The other helpers check access by
 * opening or creating real files rather than inspecting permissions. WaitUntilFileIsAccessible
 * polls IsFileAccessible until the file opens, and CreateWriteableDirectory relies on
 * IsDirectoryWriteable.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;

namespace Dorvara.Utilities
{
	public static class IO
	{
		public static readonly string AssemblyFileExtension = ".dll";
		public static readonly string DorvaraRootPathEnvironmentVariable = "DORVARA";
		public static readonly string DefaultDorvaraDirectoryName = "Dorvara";
		public static readonly string LibraryDirectoryName = "Library";
		public static readonly string LibraryBinariesDirectoryName = "bin";
		public static readonly string LibrarySourcesDirectoryName = "src";
		public static readonly string LibraryTemplatesDirectoryName = "templates";
		public static readonly string LibraryLogsDirectoryName = "logs";

		private static readonly string DefaultDorvaraRootPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), DefaultDorvaraDirectoryName);
		private static readonly string DefaultDorvaraLibraryRootPath = Path.Combine(DefaultDorvaraRootPath, LibraryDirectoryName);

		public static string DorvaraLibraryRootPath {
			get {
				var environmentVariable = Environment.GetEnvironmentVariable(DorvaraRootPathEnvironmentVariable);
				// The variable is read on every access, so changing it at run time takes effect at
				// once; when it is set, "Library" is appended to its value.
				return environmentVariable != null ? Path.Combine(environmentVariable, LibraryDirectoryName) : DefaultDorvaraLibraryRootPath;
			}
		}
		
		/// <summary>
		/// Changes the process-wide current directory for the lifetime of the object. Dispose is an
		/// explicit interface member, so use a using block, which restores the previous directory.
		/// </summary>
		public class CurrentDirectoryChanger : IDisposable {
			private readonly string previousCurrentDirectory;
			
			public CurrentDirectoryChanger(string newDirectory) {
				previousCurrentDirectory = Environment.CurrentDirectory;
				Environment.CurrentDirectory = newDirectory;
			}

			void IDisposable.Dispose()
			{
				Environment.CurrentDirectory = previousCurrentDirectory;
			}
		}

		/// <summary>
		/// Checks whether the image at a specific path is a CLR assembly
		/// </summary>
		/// <param name="filePath">Path to the image</param>
		/// <returns>True if it is a CLR image, false otherwise.</returns>
		public static bool IsClrImage(string filePath)
		{
			FileStream imageStream = new FileStream(filePath, FileMode.Open, FileAccess.Read, FileShare.Read);

			try {
				var data = new byte[300];

				// MS-DOS header
				imageStream.Read(data, 0, 128);
				if (data[0] != 0x4d || data[1] != 0x5a)
					return false;

				// Offset 60 of the MS-DOS header holds the file offset of the PE header, which is
				// where the next reads start.
				int headerOffset = BitConverter.ToInt32(data, 60);
				imageStream.Seek(headerOffset, SeekOrigin.Begin);
 
				imageStream.Read(data, 0, 24);
				// PE Signature is always 'PE\0\0'
				if (data[0] != 0x50 || data[1] != 0x45)
					return false;
 
				imageStream.Read(data, 0, 240);
				// Magic number is 01 0B for PE32 and 02 0B for PE32+
				if (data[0] != 0x0b || (data[1] != 0x01 && data[1] != 0x02))
					return false;
 
				// The CLR runtime header data directory sits at optional-header offset 208 for
				// PE32 and 224 for PE32+. A non-zero RVA there marks a managed image.
				int clrHeaderRva = BitConverter.ToInt32(data, data[1] == 0x02 ? 224 : 208);
				return clrHeaderRva != 0;
			} catch (Exception) {
				// Can happen if stream is not long enough for data operations
				return false;
			} finally {
				if (imageStream != null)
					imageStream.Dispose();
			}
		}

		public static bool IsFileAccessible(string filePath)
		{
			try {
				using (File.Open(filePath, FileMode.Open, FileAccess.Read)) {
					return true;
				}
			} catch {
				return false;
			}
		}

		public static bool IsDirectoryWriteable(string path)
		{
			if (path == null || !Directory.Exists(path))
				return false;

			// A GUID name avoids clashing with existing files; any failure to create or delete the
			// file is reported as not writeable.
			var tempFilePath = Path.Combine(path, Guid.NewGuid().ToString());

			try {

				using (File.Open(tempFilePath, FileMode.Create, FileAccess.ReadWrite)) {
				}
				File.Delete(tempFilePath);
				return true;

			} catch {
				return false;
			}
		}
		
		public static void CreateWriteableDirectory(string path) {
			if (!Directory.Exists(path))
				Directory.CreateDirectory(path);
			
			if (!IsDirectoryWriteable(path))
				throw new UnauthorizedAccessException($"Could not create a file in {path}");
		}

		public static bool WaitUntilFileIsAccessible(string filePath, int timeout = -1)
		{
			if (timeout < 0)
				timeout = 10*1000 /* 10 seconds */;

			var stopwatch = new Stopwatch();
			stopwatch.Start();

			// A timeout of 0 polls for as long as the file exists. The method returns false as
			// soon as the file is missing or disappears, with checks every 200 ms.
			while (File.Exists(filePath) && (timeout == 0 || stopwatch.ElapsedMilliseconds < timeout)) {
				if (IsFileAccessible(filePath))
					return true;

				Thread.Sleep(200);
			}

			return false;
		}

		public static string AppendExtension(string filePath, string extension)
		{
			// A null extension means ".dll". The comparison ignores case, so "a.DLL" is returned
			// unchanged.
			var suffix = extension ?? AssemblyFileExtension;
			return filePath.EndsWith(suffix, StringComparison.OrdinalIgnoreCase)
				? filePath
				: filePath + suffix;
		}
	}
}
