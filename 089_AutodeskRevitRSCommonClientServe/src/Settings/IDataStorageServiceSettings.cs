using System.Collections.Generic;
using Autodesk.Revit.RS.Common.ClientServer.Helper.Configuration;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Settings
{
    /// <summary>
    /// The service settings that the path helpers read.
    /// </summary>
    public interface IDataStorageServiceSettings
    {
        string GetDefaultStoragePath();

        IEnumerable<DiskStorageElement> GetDiskStorages();
    }
}
