using System;
using System.Collections.Generic;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Core
{
    /// <summary>
    /// A disposable object of the design program.
    /// </summary>
    public interface INotifyingDisposable : IDisposable
    {
    }

    public interface ICoreObject : INotifyingDisposable
    {
        Guid Id { get; }
    }

    public interface IProject : ICoreObject
    {
        ICoreObjectListResult<IPhase> GetChildren();
    }

    public interface IPhase : ICoreObject
    {
        IEnumerable<IElevationInfo> ChildrenInfos { get; }

        ICoreInfoResult<IElevationInfo> CreateChild();

        IOperationResult DeleteChild(IElevationInfo elevationInfo);

        IOperationResult RestoreChild(IElevationInfo elevationInfo);
    }

    public interface IElevation : ICoreObject
    {
        IElevationInfo Info { get; }

        IPhase Parent { get; }

        IReadOnlyList<IElevationInstanceInfo> ChildrenInfos { get; }

        ICoreInfoResult<IElevationInstanceInfo> CreateChild();

        ICoreInfoResult<IElevationInfo> Refresh();

        IOperationInfo CanEdit(string key, object value);

        IOperationResult Edit(string key, object value);

        IStreamResult GetThumbnail(IDictionary<string, object> arguments);
    }
}
