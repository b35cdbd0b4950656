namespace Dorvara.Utilities.Runtime {
	using Microsoft.Win32;
	using System.IO;
	using System;
	using System.Security;
	
	/// <summary>
	/// This class can be used within a using statement to create a context for additional paths that can temporarily extend the path variable and restore it upon disposal.
	/// </summary>
	public class TemporaryAddToPathList : IDisposable {
		const string PathVariableName = "PATH";
		
		readonly string variableName;
		readonly string oldList;
		readonly bool changed;
		
		/// <summary>
		/// Adds the specified path temporarily to the path list
		/// </summary>
		/// <param name="path">The path to be added to the PATH list for the duration of this context</param>
		public TemporaryAddToPathList(string path) : this(PathVariableName, path) {
		}
		
		/// <summary>
		/// Adds the specified path temporarily to the an environment path list
		/// </summary>
		/// <param name="pathListVariableName">The name of the environment variable to add the path list to</param>
		/// <param name="path">The path to be added to the PATH list for the duration of this context</param>
		public TemporaryAddToPathList(string pathListVariableName, string path) {
			variableName = pathListVariableName;
			changed = false;
			// Null or blank paths leave the variable untouched, and Dispose then does nothing.
			if (string.IsNullOrWhiteSpace(path)) {
				// No need to do anything
				return;
			}
			
			oldList = Environment.GetEnvironmentVariable(variableName);
			
			// The new path is prepended so it is searched before existing entries, e.g. "C:\x"
			// plus "A;B" gives "C:\x;A;B".
			var newList = path;
			if (!string.IsNullOrEmpty(oldList)) {
				newList += Path.PathSeparator;
				newList += oldList;
			}
			
			try {
				Environment.SetEnvironmentVariable(variableName, newList);
				// Set only after success, so Dispose restores the old value only when this
				// instance changed it.
				changed = true;
			} catch (SecurityException) {
			}
		}
		
		public void Dispose() {
			if (changed) {
				// A null old value removes the variable again rather than leaving it empty.
				Environment.SetEnvironmentVariable(variableName, oldList);
			}
		}
	}
}
