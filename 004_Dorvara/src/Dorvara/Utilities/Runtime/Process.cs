namespace Dorvara.Utilities.Runtime {
	using System.Diagnostics;
	using System.Text;
	using System.Threading;
	using Microsoft.Win32;
	using System.Security;
	
	/// <summary>
	/// A utility class for executing external processes. 
	/// </summary>	
	public static class Process {
		
		/// <summary>
		/// Executes the specified executable and returns the data written by the process.
		/// </summary>
		public static string Execute(string filename, string arguments, int timeout = int.MaxValue) {
			// Redirecting both streams needs UseShellExecute off; the two async readers below
			// drain them so a chatty child never blocks on a full pipe.
			using (var process = new System.Diagnostics.Process()) {
				process.StartInfo.FileName = filename;
				process.StartInfo.Arguments = arguments;
				process.StartInfo.UseShellExecute = false;
				process.StartInfo.RedirectStandardOutput = true;
				process.StartInfo.RedirectStandardError = true;
				
				var output = new StringBuilder();
				var error = new StringBuilder();
				
				// Each handle is set when its stream reports null data, which marks end of stream;
				// waiting on both ensures no trailing lines are lost after exit.
				using (var outputWaitHandle = new AutoResetEvent(false))
				using (var errorWaitHandle = new AutoResetEvent(false)) {
					process.OutputDataReceived += (sender, e) => {
						if (e.Data == null) {
							outputWaitHandle.Set();
						} else {
							output.AppendLine(e.Data);
						}
					};
					
					process.ErrorDataReceived += (sender, e) => {
						if (e.Data == null) {
							errorWaitHandle.Set();
						} else {
							error.AppendLine(e.Data);
						}
					};
					
					process.Start();
					
					process.BeginOutputReadLine();
					process.BeginErrorReadLine();
					
					// The timeout applies to each of the three waits in turn, so the total wait
					// can reach three times the given value.
					if (process.WaitForExit(timeout) &&
					    outputWaitHandle.WaitOne(timeout) &&
					    errorWaitHandle.WaitOne(timeout)) {
						
						// A nonzero exit code throws with stderr first, then stdout, in the
						// message.
						if (process.ExitCode != 0) {
							throw new System.ApplicationException("Process exited with code " + process.ExitCode + System.Environment.NewLine + "Output: " + error + System.Environment.NewLine + output);
						}
					} else {
						// Timed out
						try {
							process.Kill();
						} catch (System.InvalidOperationException) {
						} catch (System.ComponentModel.Win32Exception) {
						}
						process.CancelOutputRead();
						process.CancelErrorRead();
						throw new System.TimeoutException();						
					}
				}
				
				return output.ToString();	
			}
		}
		
		/// <summary>
		/// Controls the browser emulation version of all WebControl instances running in the assembly from which this method is called. Requires Administrator privileges.
		/// </summary>
		/// <returns>
		/// false if the setting could not be set for some reason, such as missing privileges. The setting remains unchanged.
		/// </returns>
		public static bool SetInternetExplorerVersionForWebControlInCurrentProcess(int desiredVersion) {
			var currentProcessName = System.Diagnostics.Process.GetCurrentProcess().ProcessName;
			var applicationRootKey = currentProcessName + ".exe";
			var internetExplorerMainKeyPath = @"SOFTWARE\Microsoft\Internet Explorer\MAIN\FeatureControl\FEATURE_BROWSER_EMULATION";
			
			try {
				var needToSetValue = false;
				// The first open is read-only so an already matching value needs no write access.
				using (var featureBrowserEmulationKey = Registry.LocalMachine.OpenSubKey(internetExplorerMainKeyPath)) {
					if (featureBrowserEmulationKey == null) {
						return false;
					}
					// See if it's already set to the desired value
					var currentValue = featureBrowserEmulationKey.GetValue(applicationRootKey);
					
					// A value of another registry type, such as a string, counts as different and
					// is overwritten with a DWORD.
					if (currentValue == null || !(currentValue is int) || !((int)currentValue == desiredVersion)) {
						needToSetValue = true;
					}
				}
				
				if (needToSetValue) {
					using (var featureBrowserEmulationKey = Registry.LocalMachine.OpenSubKey(
						internetExplorerMainKeyPath, true)) {
						featureBrowserEmulationKey.SetValue(applicationRootKey, desiredVersion, RegistryValueKind.DWord);
					}
				}
				
				return true;
			} catch (SecurityException) {
				return false;
			}
		}
	}
}
