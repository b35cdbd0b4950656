/*
 * Finds the native library's directory and, when that directory is on a network while the per-user
 * temp folder is on a fixed drive, mirrors a list of files there before picking the API DLL. The
 * constructor fixes the remote directory, LocTempDir and DoLocalize. LocalizeFiles then lists
 * existing local files and builds the source list from winstart.ini or a built-in list. It copies
 * files missing locally, then recopies those whose size or timestamp differ. Copy failures are
 * gathered in _ioExceptions and thrown together after each stage, which stops the next stage.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Nordator.LogiDll.API.V2.Utils
{
	public class RuntimeStarter
	{
		#region ImportedMethods

		[DllImport("kernel32")]
		private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

		#endregion

		private readonly LogikalEnvConfig _envConfig;
		private readonly string _remoteDirectory;
		public readonly string LocTempDir;
		public bool CopyParallel = false;
		public bool DoLocalize;

		private HashSet<IOException> _ioExceptions = new HashSet<IOException>();
		private HashSet<string> sourceFiles = new HashSet<string>();
		private HashSet<string> existingTargetFiles = new HashSet<string>();

		#region Constructor

		public RuntimeStarter(string aLogiDllPath)
		{
			_envConfig = new LogikalEnvConfig();
			// GetDirectoryName gives null for a root such as "C:\", so the root itself is used; a
			// /DLL: argument then overrides the directory.
			_remoteDirectory = Path.GetDirectoryName(aLogiDllPath);
			if (string.IsNullOrEmpty(_remoteDirectory))
			{
				_remoteDirectory = Path.GetPathRoot(aLogiDllPath);
			}

			if (!String.IsNullOrEmpty(_envConfig.LogiDllArgument))
			{
				_remoteDirectory = Path.GetDirectoryName(_envConfig.LogiDllArgument);
			}

			LocTempDir = _envConfig.LocTemp(_remoteDirectory);

			DoLocalize = MustLocalize();
		}

		#endregion Constructor

		private void HandleIOExceptions()
		{
			if (!_ioExceptions.Any())
			{
				return;
			}

			throw new AggregateException(_ioExceptions);
		}

		private bool MustLocalize()
		{
			if (_envConfig.NoCopyLocalArgument)
			{
				return false;
			}
			// The || short-circuits, so a \\ path is never given to DriveInfo.
			var remoteIsNetwork = _remoteDirectory.StartsWith(@"\\") || new DriveInfo(_remoteDirectory).DriveType == DriveType.Network;
			var targetDrive = new DriveInfo(LocTempDir);

			return remoteIsNetwork && targetDrive.DriveType == DriveType.Fixed;
		}

		public string LocalizeFiles()
		{
			if (DoLocalize)
			{
				Directory.CreateDirectory(LocTempDir);

				existingTargetFiles = CreateFileHashSetForFolder(LocTempDir);

				CreateSourceHashSet();

				CleanUp();
				HandleIOExceptions();

				Copy();
				HandleIOExceptions();

				Update();
				HandleIOExceptions();
			}
			string apiDllPath;
			// A 32-bit process looks for Telmelia.Lk.Api.dll, a 64-bit one for LogiDll64V2.dll;
			// LogiDll.Dll is the fallback for either.
			var apiDllName = !Environment.Is64BitProcess ? "Telmelia.Lk.Api.dll" : "LogiDll64V2.dll";
			var subdirectory = "bin";
			// The first match wins: the bitness-specific name in DllPath, then in bin, then
			// LogiDll.Dll in each. If none exists, FileNotFoundException is thrown.
			if (File.Exists(Path.Combine(DllPath, apiDllName)))
				apiDllPath = Path.Combine(DllPath, apiDllName);
			else if (File.Exists(Path.Combine(DllPath, subdirectory, apiDllName)))
				apiDllPath = Path.Combine(DllPath, subdirectory, apiDllName);
			else if (File.Exists(Path.Combine(DllPath, "LogiDll.Dll")))
				apiDllPath = Path.Combine(DllPath, "LogiDll.Dll");
			else if (File.Exists(Path.Combine(DllPath, subdirectory, "LogiDll.Dll")))
				apiDllPath = Path.Combine(DllPath, subdirectory, "LogiDll.Dll");
			else
				throw new FileNotFoundException("NO API-DLL AVAILABLE");

			return apiDllPath;
		}
		public string DllPath => DoLocalize ? LocTempDir : _remoteDirectory;

		#region Work

		private void Update()
		{
			// These are files present on both sides; only those UpdateNecessary flags are
			// recopied.
			var updateCandidates = new HashSet<string>(sourceFiles);
			updateCandidates.IntersectWith(existingTargetFiles);

			var filesToUpdate = UpdateNecessary(updateCandidates);

			CopyFiles(filesToUpdate);
		}

		private void Copy()
		{
			// HashSet<string> compares ordinally and case-sensitively, so a local file differing
			// only in case counts as missing.
			var copyCandidates = new HashSet<string>(sourceFiles);
			copyCandidates.ExceptWith(existingTargetFiles);

			CopyFiles(copyCandidates);
		}

		private void CleanUp()
		{
		}

		#endregion

		#region Helpers

		struct AbsoluteFileNames
		{
			public AbsoluteFileNames(string newSource, string newTarget)
			{
				source = newSource;
				target = newTarget;
			}

			public string source;
			public string target;
		}

		/// <summary>
		/// A relative name such as "bin\x.dll" maps to the same relative place under the remote
		/// directory and LocTempDir.
		/// </summary>
		private AbsoluteFileNames GetCompletePathes(string relativeFileName)
		{
			return new AbsoluteFileNames( Path.Combine(_remoteDirectory, relativeFileName), Path.Combine(LocTempDir, relativeFileName));
		}

		private HashSet<string> UpdateNecessary(HashSet<string> files)
		{
			var updateFiles = new HashSet<string>();

			foreach (var file in files)
			{
				if (UpdateNecessary(file))
				{
					updateFiles.Add(file);
				}
			}
			return updateFiles;
		}

		/// <summary>
		/// A missing target returns true. A missing source is recorded as FileNotFoundException and
		/// skipped. Equal length and last write time mean no copy.
		/// </summary>
		private bool UpdateNecessary(string relativeFile)
		{
			var files = GetCompletePathes(relativeFile);

			var targetFileInfo = new FileInfo(files.target);
			targetFileInfo.Refresh();

			if (targetFileInfo.Exists)
			{
				var sourceFileInfo = new FileInfo(files.source);
				sourceFileInfo.Refresh();

				if (!sourceFileInfo.Exists)
				{
					_ioExceptions.Add(new FileNotFoundException(files.source));
					return false;
				}

				if (sourceFileInfo.Length == targetFileInfo.Length && sourceFileInfo.LastWriteTime == targetFileInfo.LastWriteTime)
				{
					return false;
				}
			}

			return true;
		}

		private void CopyFiles(HashSet<string> filesToCopy)
		{
			if (CopyParallel)
				CopyFilesParallel(filesToCopy);
			else
				CopyFilesInSequence(filesToCopy);
		}

		private void CopyFilesInSequence(HashSet<string> filesToCopy)
		{
			foreach (string fileToCopy in filesToCopy)
			{
				try
				{
					CopyFile(fileToCopy);
				}
				catch (IOException e)
				{
					_ioExceptions.Add(e);
				}
			}
		}

		private void CopyFilesParallel(HashSet<string> filesToCopy)
		{
			var tasks = new List<Task>();
			foreach (string fileToCopy in filesToCopy)
			{
				// Each task captures its own copy of the name.
				string file = fileToCopy;
				tasks.Add(
					Task.Factory.StartNew(
					() =>
					{
						try
						{
							CopyFile(file);
						}
						catch (IOException e)
						{
							_ioExceptions.Add(e);
						}
					},
					CancellationToken.None, TaskCreationOptions.AttachedToParent, TaskScheduler.Default
					)
				);
			}

			// Blocks until every copy finishes; IOExceptions are collected, and other exceptions
			// surface from WaitAll as an AggregateException.
			Task.WaitAll(tasks.ToArray());
		}

		private void WriteAccessToFile(string file)
		{
			if (!File.Exists(file))
				return;

			// Opening the existing target for writing and closing it makes a locked file fail
			// here, before File.Copy overwrites it.
			using (new FileStream(file, FileMode.Open, FileAccess.Write)) { }
		}

		private void CopyFile(string from, string to, TimeSpan timeout)
		{
			WriteAccessToFile(to);
			File.Copy(from, to, true);
		}

		private void CopyFile(string file)
		{
			var files = GetCompletePathes(file);

			// Creates the nested target folders that relative names such as "bin\x.dll" need.
			if (!Directory.Exists(Path.GetDirectoryName(files.target)))
				Directory.CreateDirectory(Path.GetDirectoryName(files.target));

			CopyFile(files.source, files.target, TimeSpan.FromMinutes(1));
		}

		private HashSet<string> CreateFileHashSetForFolder(string startFolder)
		{
			var files = Directory.GetFiles(startFolder, "*.*", SearchOption.AllDirectories);
			// Stripping the "folder\" prefix makes names relative, so D:\Tmp\App\bin\a.dll becomes
			// bin\a.dll, matching the source list's form.
			string folderToRemove = startFolder + "\\";
			files.Modify(x => x.Replace(folderToRemove, ""));
			return new HashSet<string>(files);
		}

		private void CreateSourceHashSet()
		{
			var iniFile = Path.Combine(_remoteDirectory, "winstart.ini");

			if (File.Exists(iniFile))
				CreateSourceHashSetFromIniFile(iniFile);
			else
				CreateSourceHashSetWithoutIniFile();
		}

		private void CreateSourceHashSetWithoutIniFile()
		{
			sourceFiles.Clear();

			sourceFiles.Add("LogiDll.dll");
			sourceFiles.Add("LogiDll.tds");
			sourceFiles.Add("Telmelia.Lk.Api.dll");
			sourceFiles.Add("Telmelia.Lk.Api.tds");
			sourceFiles.Add("LogiPh.dll");
			sourceFiles.Add("LogiPrIm.dll");
			sourceFiles.Add("LogiComWrapper.exe");
			sourceFiles.Add("TELMELIA.Lk.ProjectUpgrader.exe");
		}

		private void CreateSourceHashSetFromIniFile(string iniFile)
		{
			sourceFiles.Clear();

			var tmp = new StringBuilder(256);
			int nr = 1;

			// Reads keys 1, 2, 3 and so on until the first missing or empty one, so with keys 1, 2
			// and 4 only two files are listed. Values are cut to fit the 256-char buffer.
			while (true)
			{
				GetPrivateProfileString("CopyList", nr.ToString(), "", tmp, 256, iniFile);
				string file = tmp.ToString();
				if (string.IsNullOrEmpty(file))
				{
					return;
				}

				sourceFiles.Add(file);
				nr++;
			};
		}
		#endregion
	}
}
