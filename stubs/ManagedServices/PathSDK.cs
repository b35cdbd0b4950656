// Stands in for ManagedServices.PathSDK of the 3D-content host: the host's configured folders. Here
// they lie under the folder of the running program, and a folder is made when first asked for, as
// the host's installation would have made it.
using System;
using System.IO;

namespace ManagedServices
{
    public static class PathSDK
    {
        public enum DirectoryID
        {
            DX_SCRIPTS_EXOTICS
        }

        public static string GetDirectoryPath(DirectoryID id)
        {
            string path;
            switch (id)
            {
                case DirectoryID.DX_SCRIPTS_EXOTICS:
                    path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stdplugs", "stdscripts");
                    break;
                default:
                    return null;
            }
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
