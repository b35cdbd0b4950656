using System;
using System.IO;
using System.Reflection;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper
{
    /// <summary>
    /// Helper class to return debug and other settings based on file config
    /// </summary>
    public static class ServerDebugMode
    {
        /// <summary>
        /// Looked up next to the executing assembly; lines read "Key=1" or "Key=0", and the key
        /// ignores case.
        /// </summary>
        private const string gStrServerDebugModeFileName = "ServerDebug.ini";

        private static bool sIsTransactionalSafetyEnabled = false;
        private static bool sIsAllowReadWhileWrite = false;
        private static bool sIsHighCompatibilityModelLockEnabled = false;
        private static bool sIsUploadAsyncToCentralEnabled = false;
        private static bool sIsUploadAsyncToCentralEnabledOnClient = false;
        private static bool sIsPurgeOldDataVersionsEnabled = false;
        private static bool sIsKeepLocalServerCacheOnCoHostedServersEnabled = false;
        private static bool sIsUploadDataInChunksEnabled = false;
        private static bool sIsEliminateElementStreamWithZeroElementEnabled = false;

        /// <summary>
        /// Static constructor for initializing values of this helper class
        /// </summary>
        static ServerDebugMode()
        {
            // Hard-wired on, so the ini file cannot turn transactional safety off.
            sIsTransactionalSafetyEnabled = true;
            // Each flag in this chain needs the one before it: high compatibility lock needs
            // read-while-write, which needs transactional safety.
            sIsAllowReadWhileWrite = sIsTransactionalSafetyEnabled && 
                                     IsEnabled("AllowReadWhileWrite", true);
            sIsHighCompatibilityModelLockEnabled = sIsAllowReadWhileWrite && 
                                                   IsEnabled("HighCompatibilityModelLock", true);
    
            sIsUploadAsyncToCentralEnabled = IsEnabled("UploadAsyncToCentral", true);
            sIsUploadAsyncToCentralEnabledOnClient = IsEnabled("UploadAsyncToCentralEnabledOnClient", false);

            sIsPurgeOldDataVersionsEnabled = IsEnabled("PurgeOldDataVersions", true);

            sIsKeepLocalServerCacheOnCoHostedServersEnabled = IsEnabled("KeepLocalServerCacheOnCoHostedServers", false);

            sIsUploadDataInChunksEnabled = IsEnabled("UploadDataInChunksEnabled", true);

            // Hard-wired, not read from the ini file.
            sIsEliminateElementStreamWithZeroElementEnabled = true;
        }

        /// <summary>
        /// Returns the value of Transactional Safety enabled or not
        /// </summary>
        /// <returns></returns>
        public static bool IsTransactionalSafetyEnabled()
        {
            return sIsTransactionalSafetyEnabled;
        }

        /// <summary>
        /// Returns the value of Allow read while write serever setting
        /// </summary>
        /// <returns></returns>
        public static bool IsAllowReadWhileWrite()
        {
            return sIsAllowReadWhileWrite;
        }

        /// <summary>
        /// Returns the value of High Compatibility ModelLock value
        /// </summary>
        /// <returns></returns>
        public static bool IsHighCompatibilityModelLockEnabled()
        {
            return sIsHighCompatibilityModelLockEnabled;
        }
                
        /// <summary>
        /// Returns the value of UploadAsyncToCentralEnabled value
        /// </summary>
        /// <returns></returns>
        public static bool IsUploadAsyncToCentralEnabled()
        {
            return sIsUploadAsyncToCentralEnabled;
        }

        /// <summary>
        /// Returns the value of UploadAsyncToCentralEnabled value defined in client side
        /// </summary>
        /// <returns></returns>
        public static bool IsUploadAsyncToCentralEnabledOnClient()
        {
            return sIsUploadAsyncToCentralEnabledOnClient;
        }

        /// <summary>
        /// Returns the value of PurgeOldDataVersions value
        /// </summary>
        /// <returns></returns>
        public static bool IsPurgeOldDataVersionsEnabled()
        {
            return sIsPurgeOldDataVersionsEnabled;
        }

        /// <summary>
        /// Returns the value of KeepLocalServerCacheOnCoHostedServers value
        /// </summary>
        /// <returns></returns>
        public static bool IsKeepLocalServerCacheOnCoHostedServersEnabled()
        {
            return sIsKeepLocalServerCacheOnCoHostedServersEnabled;
        }

        /// <summary>
        /// Returns the value of UploadDataInChunksEnabled value
        /// </summary>
        /// <returns></returns>
        public static bool IsUploadDataInChunksEnabled()
        {
            return sIsUploadDataInChunksEnabled;
        }

        /// <summary>
        /// Returns the value of EliminateElementStreamWithZeroElement value
        /// </summary>
        /// <returns></returns>
        public static bool IsEliminateElementStreamWithZeroElementEnabled()
        {
            return sIsEliminateElementStreamWithZeroElementEnabled;
        }

        /// <summary>
        /// Returns the value of the passed in server option
        /// </summary>
        /// <param name="strServerOption">server option whose 
        /// value is needed. please specify the key
        /// along with the default value of this key 
        /// in the ServerDebugMode class
        /// </param>
        /// <param name="bReturnEnabledIfServerOptionNotPresent">
        /// this is used as the default value of the
        /// key passed in when the key is not present
        /// in the ini file.
        /// </param>
        public static bool IsEnabled(string strServerOption, bool bReturnEnabledIfServerOptionNotPresent)
        {
            // See whether the debug file has the option setting in it.
            TextReader fileTextReader = null;
            bool returnValue = bReturnEnabledIfServerOptionNotPresent;

            try
            {
                string serverDebugFileLocation = Path.Combine(ServerDebugFileLocation, gStrServerDebugModeFileName);
                if (!File.Exists(serverDebugFileLocation))
                {
                    return returnValue;
                }

                fileTextReader = new StreamReader(serverDebugFileLocation);
                string lineFromFile = null;
                while ((lineFromFile = fileTextReader.ReadLine()) != null)
                {
                    if (!String.IsNullOrEmpty(lineFromFile))
                    {
                        string[] keyValuePair = lineFromFile.Split(new Char[] {'='});
                        // A line starting with '=' stops the scan and returns whatever value has
                        // been found so far.
                        if (String.IsNullOrEmpty(keyValuePair[0]))
                        {
                            // bad syntax in the file, return the current value.
                            return returnValue;
                        }
                        if (keyValuePair[0].Equals(strServerOption, StringComparison.InvariantCultureIgnoreCase))
                        {
                            // Any nonzero integer means true. A value that is not a number, or a
                            // missing '=', throws and the value found so far is kept.
                            int nValue = Convert.ToInt32(keyValuePair[1]);
                            returnValue = Convert.ToBoolean(nValue);
                        }
                    }
                }
                
            }
            catch (Exception)
            {
                // Parsing the file might result in FormatException, but that's OK. We shall simply return the existing value
            }
            finally
            {
                if (fileTextReader != null)
                {
                    fileTextReader.Close();
                }
            }

            return returnValue;
        }

        private static string ServerDebugFileLocation
        {
            get
            {
                // CodeBase is a file URI; it is unescaped so paths with spaces, for example %20,
                // turn back into real directory names.
                string codeBase = Assembly.GetExecutingAssembly().CodeBase;
                UriBuilder uriBuilder = new UriBuilder(codeBase);
                string path = Uri.UnescapeDataString(uriBuilder.Path);
                return Path.GetDirectoryName(path);
            }
        }

    }
}
