using System;
using Autodesk.Revit.RS.Common.ClientServer.DataContract.Model;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.ModelStorage
{
    /// <summary>
    /// A model's identification file, resolved through the container.
    /// </summary>
    public interface IModelIdentificationFile : IDisposable
    {
        DataFormatVersion getDataFormatVersion();

        PermissionsFormatVersion getPermissionsFormatVersion();
    }

    /// <summary>
    /// Versions of the identification file layout.
    /// </summary>
    public enum FileVersion
    {
        Version_0_0,
        Version_1_0,
        Version_2_0,
        Version_3_0,
    }
}
