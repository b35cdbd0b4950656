using System;
using System.IO;
using Telmelia.BIM.Shared.Logging;

namespace Telmelia.BIM.Revit.LogiDll.Connector
{
    /// <summary>
    /// Changes temporarily the working directory.
    /// </summary>
    /// <remarks>
    /// Does not make sure that only one process accesses the working directory at the same time.
    /// </remarks>
    public sealed class ApiWorkingDirectory : IDisposable
    {
        /// <summary>
        /// Captured once in the constructor, so Dispose always returns to the directory that was
        /// current before this instance, even if other code changed it in between.
        /// </summary>
        private readonly string _oldWorkingDirectory;
        private bool _disposed;

        /// <summary>
        /// The API registry key.
        /// </summary>
        public const string ProgMode = "BIM";


        /// <summary>
        /// Creates a new instance which sets <paramref name="temporaryWorkingDirectory"/> as current directory.
        /// </summary>
        /// <param name="temporaryWorkingDirectory">
        ///     The current directory which is temporarily changed as current directory.
        /// </param>
        /// <exception cref="ArgumentNullException">
        ///     Thrown when <paramref name="temporaryWorkingDirectory"/> is null.
        /// </exception>
        /// <exception cref="DirectoryNotFoundException">
        ///     Thrown when <paramref name="temporaryWorkingDirectory"/> does not exist.
        /// </exception>
        /// <exception cref="IOException">
        ///     Thrown when an I/O error occurs while setting the current working directory.
        /// </exception>
        public ApiWorkingDirectory(string temporaryWorkingDirectory)
        {
            if (temporaryWorkingDirectory == null)
                throw new ArgumentNullException("temporaryWorkingDirectory");
            // Checked before reading the old directory so a missing target throws without touching
            // process state.
            if (!Directory.Exists(temporaryWorkingDirectory))
                throw new DirectoryNotFoundException(temporaryWorkingDirectory);

            // Read before the change; if SetCurrentDirectory throws, nothing has been altered and
            // no restore is needed.
            _oldWorkingDirectory = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(temporaryWorkingDirectory);
        }


        /// <summary>
        /// Restores the old working directory.
        /// </summary>
        /// <exception cref="IOException">
        ///     Thrown when an I/O error occurs while setting the current working directory.
        /// </exception>
        public void Dispose()
        {
            // Repeated Dispose calls are no-ops, so the directory is restored at most once.
            if (_disposed)
                return;

            // The flag is set only after a successful restore, so a failed restore can be retried
            // by calling Dispose again.
            Directory.SetCurrentDirectory(_oldWorkingDirectory);
            _disposed = true;
        }


        /// <summary>
        /// Checks whether the API path is valid.
        /// </summary>
        /// <param name="apiPath">
        ///     The path to the API installation directory.
        /// </param>
        /// <returns>
        ///     True if <paramref name="apiPath"/> is valid and false otherwise.
        /// </returns>
        public static bool IsValidPath(string apiPath)
        {
            // Null and empty are both rejected here and logged only at debug priority; callers get
            // false, not an exception.
            if (string.IsNullOrEmpty(apiPath))
            {
                LoggerSingleton.Instance.AddMessage("Api path is empty. Set a valid directory in the settings.", LoggerPriority.Debug);
                return false;
            }

            if (!Directory.Exists(apiPath))
            {
                LoggerSingleton.Instance.AddMessage("Api directory does not exist. Set a valid directory.", LoggerPriority.Debug);
                return false;
            }
            return true;
        }
    }
}
