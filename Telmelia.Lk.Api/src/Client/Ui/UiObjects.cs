using System;
using System.Collections.Generic;
using System.IO;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Shared;

namespace Telmelia.Lk.Api.Client.Ui
{
    /// <summary>
    /// The signed-in session with the design program; its selections open the program's dialogs.
    /// </summary>
    public interface ILoginScopeUi
    {
        ICoreObjectHierarchyResult<IProjectUi> CreateProject();

        ICoreObjectHierarchyResult<IProjectUi> SelectProject();

        ICoreObjectHierarchyResult<IProjectUi> GetProjectByGuid(Guid projectGuid);

        IOperationInfo CanGetProjectFromElevation(Guid elevationGuid);

        ICoreObjectHierarchyResult<IProjectUi> GetProjectFromElevation(Guid elevationGuid);

        ICoreObjectHierarchyResult<IElevationUi> SelectElevation();

        void Logout();
    }

    public interface IProjectCenterUi
    {
        IOperationInfo CanImportChild(Stream stream);

        ICoreInfoResult<IBaseProjectInfo> ImportChild(Stream stream, IDictionary<string, object> arguments);

        IOperationInfo CanExportChild(IProjectInfo projectInfo, IReadOnlyCollection<IElevationInfo> elevationInfos, IDictionary<string, object> arguments);

        IStreamResult ExportChild(IProjectInfo projectInfo, IReadOnlyCollection<IElevationInfo> elevationInfos, IDictionary<string, object> arguments);
    }

    public interface IProjectUi : IProject
    {
        IProjectInfo Info { get; }

        IProjectCenterUi Parent { get; }

        ICoreInfoResult<IPhaseInfo> CreateChild();

        ICoreObjectResult<IPhaseUi> GetChild(IPhaseInfo phaseInfo);

        ICoreObjectHierarchyResult<IElevationUi> SelectElevation();
    }

    public interface IPhaseUi : IPhase
    {
        IOperationInfo CanCopyFrom(IElevationInfo elevationInfo);

        ICoreInfoResult<IElevationInfo> CopyFrom(IElevationInfo elevationInfo, IDictionary<string, object> arguments);

        ICoreInfoResult<IPhaseInfo> Refresh();

        ICoreObjectResult<IElevationUi> GetChild(IElevationInfo elevationInfo);
    }

    public interface IElevationUi : IElevation
    {
        IOperationInfo CanShow();

        IOperationResult SetApplicationHandle(IntPtr applicationHandle);

        IBeginShowSynchronizedOperationResult BeginShow();

        IOperationResult EndShow(object synchronizedOperation);

        IOperationResult DeleteChild(IElevationInstanceInfo instanceInfo);
    }
}
