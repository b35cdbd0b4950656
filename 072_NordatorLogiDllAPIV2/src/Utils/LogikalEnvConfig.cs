/*
 * Supplies the /DLL: and /NOCOPYLOCAL command-line switches, parsed on first property access and
 * cached. It also builds a per-user local folder for copies of a library directory, rooted in
 * environment variables or local app data, with the machine name added when that root is a network
 * drive.
 */
using System;
using System.Globalization;
using System.IO;

namespace Nordator.LogiDll.API.V2.Utils
{
	public class LogikalEnvConfig
	{
		#region Fields

		static readonly string DefaultTempPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TELMELIA");

		string _logiDllArgument = string.Empty;

		/// <summary>
		/// Guards EvaluateCliParameters so the command line is scanned only once.
		/// </summary>
		bool _evaluationDone = false;
		bool _noCopyLocalArgument = false;

		#endregion Fields

		#region Constructor
		public LogikalEnvConfig()
		{
		}
		#endregion Constructor

		#region Eval Command Line

		void EvaluateCliParameters()
		{
			if (_evaluationDone)
				return;
			foreach (string argument in Environment.GetCommandLineArgs())
			{
				// Matching uses an upper-cased copy, so "/dll:" also counts, while the value is
				// cut from the original argument with its case kept. A later /DLL: replaces an
				// earlier one.
				string doc = argument.ToUpper(CultureInfo.CurrentCulture);
				if (doc.StartsWith("/DLL:"))
				{
					int startPosition = ("/DLL:").Length;
					_logiDllArgument = argument.Substring(startPosition, argument.Length - startPosition);
				}
				else if (doc.Equals("/NOCOPYLOCAL"))
					_noCopyLocalArgument = true;
			}
			_evaluationDone = true;
		}

		#endregion Eval Command Line

		#region Eval Env

		private string GetTempPathForEnvironment()
		{
			// LOCTMP takes precedence over LOCTEMP; with neither set, the TELMELIA folder under
			// local app data is used.
			string temp = Environment.GetEnvironmentVariable("LOCTMP");
			string temp1 = Environment.GetEnvironmentVariable("LOCTEMP");
			string aTemp = DefaultTempPath;
			if (!string.IsNullOrEmpty(temp))
				aTemp = temp;
			else if (!string.IsNullOrEmpty(temp1))
				aTemp = temp1;
			return aTemp;
		}

		public string LocTemp(string aLogiDllPath)
		{
			var temp = GetTempPathForEnvironment();

			var isNetworkDrive = TempIsNetworkDrive(temp);

			string path = aLogiDllPath;
			// Colons are removed from index 1 onward, so "C:\Apps\Logi" becomes "C\Apps\Logi".
			// Leading separators are trimmed next, so "\\srv\share" becomes "srv\share".
			int index = path.IndexOf(':', 1);
			while (index > 0)
			{
				path = path.Remove(index, 1);
				index = path.IndexOf(':', 1);
			}

			path = path.TrimStart(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
			// For example, root D:\Tmp and "C\Apps" give D:\Tmp\C\Apps plus the user name, and a
			// network root adds the machine name below that.
			temp = Path.Combine(temp, path, Environment.UserName);
			if (isNetworkDrive)
				temp = Path.Combine(temp, Environment.MachineName);

			temp = temp.Replace("*", "_");
			return temp;
		}

		/// <summary>
		/// Checks if the local temporary path is a network path
		/// </summary>
		/// <param name="aLocTemp"></param>
		/// <returns></returns>
		public bool TempIsNetworkDrive(string aLocTemp)
		{
			var tmpIsNetwork = Environment.GetEnvironmentVariable("LocTmpIsNetwork");
			if (tmpIsNetwork == "1")
				return true;
			else
			{
				var allDrives = DriveInfo.GetDrives();

				foreach (var drive in allDrives)
				{
					// The first drive whose root prefixes the path decides. A path matching no
					// drive, such as a UNC path, counts as local.
					if( aLocTemp.StartsWith(drive.Name, StringComparison.OrdinalIgnoreCase))
						return drive.DriveType == DriveType.Network;
				}

				return false;
			}
		}

		#endregion Eval Env

		#region Public Properties

		public string LogiDllArgument
		{
			get
			{
				EvaluateCliParameters();
				return _logiDllArgument;
			}
		}

		public bool NoCopyLocalArgument
		{
			get
			{
				EvaluateCliParameters();
				return _noCopyLocalArgument;
			}
		}

		#endregion Public Properties
	}
}
