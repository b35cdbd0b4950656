using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Telmelia.BIM.Shared.Process
{
    /// <summary>
    /// Starts one process and keeps it; disposing ends the process if it still runs.
    /// </summary>
    public sealed class ProcessLauncher : IDisposable
    {
        private System.Diagnostics.Process _process;

        /// <summary>
        /// The started process's id; null before a launch.
        /// </summary>
        public int? ProcessId { get; private set; }

        /// <summary>
        /// The exit code once the process has ended, else null.
        /// </summary>
        public int? ProcessResult
        {
            get { return _process != null && _process.HasExited ? _process.ExitCode : (int?)null; }
        }

        /// <summary>
        /// False when a process was launched before or the file could not be started.
        /// </summary>
        public bool Launch(string executable, ArgumentHelper arguments)
        {
            if (executable == null) throw new ArgumentNullException(nameof(executable));
            if (arguments == null) throw new ArgumentNullException(nameof(arguments));
            if (_process != null) return false;

            var startInfo = new ProcessStartInfo(executable, arguments.AsParameterChain())
            {
                UseShellExecute = false
            };
            try
            {
                _process = System.Diagnostics.Process.Start(startInfo);
            }
            catch (Win32Exception)
            {
                return false;
            }
            if (_process == null) return false;

            ProcessId = _process.Id;
            return true;
        }

        /// <summary>
        /// Waits until the process ends; false when none was launched.
        /// </summary>
        public bool WaitForExit()
        {
            if (_process == null) return false;

            _process.WaitForExit();
            return true;
        }

        public void Dispose()
        {
            if (_process == null) return;

            try
            {
                if (!_process.HasExited)
                    _process.Kill();
            }
            catch (InvalidOperationException)
            {
                // It ended meanwhile.
            }
            _process.Dispose();
            _process = null;
        }
    }
}
