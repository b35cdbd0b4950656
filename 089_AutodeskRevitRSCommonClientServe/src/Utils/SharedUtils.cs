using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Utils
{
    /// <summary>
    /// File, folder, name and process helpers shared by the server and its clients.
    /// </summary>
    public class SharedUtils : ISharedUtils
    {
        private const int sOpenRetryCount = 50;
        private const int sOpenRetryIntervalMs = 100;
        private const string sModelPermissionsFolderName = "Permissions";

        /// <summary>
        /// Opens a file, retrying while another process holds it. Read-only opens let others read;
        /// read-write opens create the file when it is missing and share nothing.
        /// </summary>
        public static FileStream openFileWithRetry(string strFilePath, bool bReadOnly)
        {
            for (int i = 0; ; ++i)
            {
                try
                {
                    return bReadOnly
                        ? new FileStream(strFilePath, FileMode.Open, FileAccess.Read, FileShare.Read)
                        : new FileStream(strFilePath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
                }
                catch (IOException) when (i < sOpenRetryCount && !(bReadOnly && !File.Exists(strFilePath)))
                {
                    Thread.Sleep(sOpenRetryIntervalMs);
                }
            }
        }

        FileStream ISharedUtils.openFileWithRetry(string strFilePath, bool bReadOnly)
        {
            return openFileWithRetry(strFilePath, bReadOnly);
        }

        public static void deleteFileWithRetry(string strFilePath, int retryCount, int retryIntervalMs)
        {
            for (int i = 0; ; ++i)
            {
                try
                {
                    File.Delete(strFilePath);
                    return;
                }
                catch (IOException) when (i < retryCount)
                {
                    Thread.Sleep(retryIntervalMs);
                }
            }
        }

        /// <summary>
        /// Empties a folder; with bDeleteFolder the folder itself goes too.
        /// </summary>
        public static void dumpFolder(string strFolderPath, bool bDeleteFolder)
        {
            if (!Directory.Exists(strFolderPath))
            {
                return;
            }

            if (bDeleteFolder)
            {
                Directory.Delete(strFolderPath, true);
                return;
            }

            foreach (string file in Directory.GetFiles(strFolderPath))
            {
                File.Delete(file);
            }
            foreach (string folder in Directory.GetDirectories(strFolderPath))
            {
                Directory.Delete(folder, true);
            }
        }

        public bool createFolder(string strFolderPath)
        {
            try
            {
                Directory.CreateDirectory(strFolderPath);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A named mutex shared by the processes of this machine.
        /// </summary>
        public static Mutex getMutexWithGivenName(string strMutexName)
        {
            return new Mutex(false, strMutexName.Replace('\\', '_'));
        }

        // A process keeps its name, so it is looked up once rather than at every log call.
        private static readonly bool sIsCurrentProcessRevit =
            string.Equals(Process.GetCurrentProcess().ProcessName, SharedConstants.RevitProcessName, StringComparison.OrdinalIgnoreCase);

        public static bool isCurrentProcessNameRevit()
        {
            return sIsCurrentProcessRevit;
        }

        /// <summary>
        /// True when the host is written as an IPv6 address (it then needs brackets in a URI).
        /// </summary>
        public static bool isPrimaryIPv6Address(string host)
        {
            IPAddress address;
            return IPAddress.TryParse(host.Trim('[', ']'), out address) && address.AddressFamily == AddressFamily.InterNetworkV6;
        }

        /// <summary>
        /// A host name or an IP address, with nothing else on the line.
        /// </summary>
        public static bool isWellFormedServerName(string strServerName)
        {
            if (string.IsNullOrWhiteSpace(strServerName))
            {
                return false;
            }

            string name = strServerName.Trim();
            IPAddress address;
            return IPAddress.TryParse(name, out address) || Uri.CheckHostName(name) == UriHostNameType.Dns;
        }

        public static string ModelPermissionsFolderName()
        {
            return sModelPermissionsFolderName;
        }

        public string GetModelPermissionsFolderName()
        {
            return sModelPermissionsFolderName;
        }

        /// <summary>
        /// The disk storage that the service settings map the model to; empty when none is mapped.
        /// </summary>
        public string GetStorageNameUsingModelName(string strModelName)
        {
            foreach (var entry in new Settings.DataStorageServiceSettings().ModelToStorageMapEntries)
            {
                if (string.Equals(entry.ModelName, strModelName, StringComparison.OrdinalIgnoreCase))
                {
                    return entry.StorageName ?? string.Empty;
                }
            }
            return string.Empty;
        }
    }
}
