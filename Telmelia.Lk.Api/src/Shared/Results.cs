using System;
using System.Collections.Generic;
using System.IO;

namespace Telmelia.Lk.Api.Shared
{
    public interface IOperationResult : IDisposable
    {
        OperationCode OperationCode { get; }
    }

    public interface ICoreInfoResult<out TInfo> : IOperationResult
    {
        TInfo CoreInfo { get; }
    }

    public interface ICoreObjectResult<out TObject> : IOperationResult
    {
        TObject CoreObject { get; }
    }

    /// <summary>
    /// An object found by a search through the hierarchy of the design program.
    /// </summary>
    public interface ICoreObjectHierarchyResult<out TObject> : ICoreObjectResult<TObject>
    {
    }

    public interface ICoreObjectListResult<out TObject> : IOperationResult
    {
        IEnumerable<ICoreObjectResult<TObject>> CoreObjectResults { get; }
    }

    public interface IStreamResult : IOperationResult
    {
        Stream Stream { get; }
    }

    /// <summary>
    /// Result of a project import: besides the project, the elevations the file brought in.
    /// </summary>
    public interface IImportProjectResult : ICoreInfoResult<IBaseProjectInfo>
    {
        IEnumerable<IElevationInfo> ImportedElevations { get; }
    }

    public interface IBeginShowSynchronizedOperationResult : IOperationResult
    {
        object SynchronizedOperation { get; }
    }
}
