// Stand-in for the design program behind Telmelia.Lk.Api: its start, sign-in and project center,
// kept in memory for as long as the program runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using Telmelia.Lk.Api.Client.Ui;
using Telmelia.Lk.Api.Shared;

namespace WinStart
{
    /// <summary>
    /// The program as the client library reaches it: started, signed in to in program mode "BIM".
    /// </summary>
    public sealed class DesignProgramServiceProxy : IServiceProxyUi
    {
        private LoginScope _loginScope;

        public DesignProgramServiceProxy(string arguments)
        {
            if (arguments == null)
                throw new ArgumentNullException(nameof(arguments));
        }

        public bool IsStarted { get; private set; }

        public void Start() => IsStarted = true;

        public void Stop()
        {
            IsStarted = false;
            _loginScope = null;
        }

        public ICoreObjectResult<ILoginScopeUi> Login(IDictionary<string, object> credentials)
        {
            if (credentials == null)
                throw new ArgumentNullException(nameof(credentials));
            if (!IsStarted)
                throw new InvalidOperationException("The program is not started.");
            // Only the BIM program mode is served; another mode is refused like a cancelled login.
            credentials.TryGetValue("PROGRAM_MODE", out var mode);
            if (!"BIM".Equals(mode))
                return new ObjectResult<ILoginScopeUi>(null);
            return new ObjectResult<ILoginScopeUi>(_loginScope ??= new LoginScope(new ProjectCenter(Environment.UserName)));
        }

        public void Dispose() => Stop();
    }

    internal sealed class LoginScope : ILoginScopeUi
    {
        private readonly ProjectCenter _projectCenter;

        public LoginScope(ProjectCenter projectCenter) { _projectCenter = projectCenter; }

        public ICoreObjectHierarchyResult<IProjectUi> CreateProject() => new ObjectResult<IProjectUi>(_projectCenter.CreateProject());

        /// <summary>
        /// The selection dialog opens on the project used last; with no project it is cancelled.
        /// </summary>
        public ICoreObjectHierarchyResult<IProjectUi> SelectProject() => new ObjectResult<IProjectUi>(_projectCenter.LastUsed);

        public ICoreObjectHierarchyResult<IProjectUi> GetProjectByGuid(Guid projectGuid)
            => new ObjectResult<IProjectUi>(_projectCenter.Find(projectGuid));

        public IOperationInfo CanGetProjectFromElevation(Guid elevationGuid)
            => OperationInfo.Check(404, _projectCenter.FindByElevation(elevationGuid) == null ? "The elevation is unknown." : null);

        public ICoreObjectHierarchyResult<IProjectUi> GetProjectFromElevation(Guid elevationGuid)
            => new ObjectResult<IProjectUi>(_projectCenter.FindByElevation(elevationGuid));

        public ICoreObjectHierarchyResult<IElevationUi> SelectElevation()
            => _projectCenter.LastUsed?.SelectElevation() ?? new ObjectResult<IElevationUi>(null);

        public void Logout() { }
    }

    /// <summary>
    /// The projects of the program, and their exchange files: one line a project ("P;guid;name"),
    /// one a finished elevation ("E;name;width;height;amount"), invariant culture.
    /// </summary>
    internal sealed class ProjectCenter : IProjectCenterUi
    {
        private readonly List<Project> _projects = new List<Project>();
        private readonly string _userName;

        public ProjectCenter(string userName) { _userName = userName; }

        public Project LastUsed { get; set; }

        public Project CreateProject()
        {
            var project = new Project(this, Guid.NewGuid(), "Project " + (_projects.Count + 1), _userName);
            _projects.Add(project);
            return LastUsed = project;
        }

        public Project Find(Guid projectGuid)
        {
            var project = _projects.FirstOrDefault(p => p.Id == projectGuid);
            return project == null ? null : LastUsed = project;
        }

        public Project FindByElevation(Guid elevationGuid)
            => _projects.FirstOrDefault(project => project.Phases.Any(phase => phase.Find(elevationGuid) != null));

        public IOperationInfo CanImportChild(Stream stream)
        {
            var reader = new StreamReader(stream, Encoding.UTF8);
            var first = reader.ReadLine();
            return OperationInfo.Check(415, first != null && first.StartsWith("P;") ? null : "The file is no project exchange file.");
        }

        public ICoreInfoResult<IBaseProjectInfo> ImportChild(Stream stream, IDictionary<string, object> arguments)
        {
            arguments.TryGetValue("PROJECTCENTER_CREATE_CHILD_PROJECT_GUID", out var target);
            var project = target is Guid guid ? Find(guid) : null;
            if (project == null)
                return new InfoResult<IBaseProjectInfo>(null);
            var phase = project.Phases[0];
            var imported = new List<IElevationInfo>();
            var reader = new StreamReader(stream, Encoding.UTF8);
            for (var line = reader.ReadLine(); line != null; line = reader.ReadLine())
            {
                var fields = line.Split(';');
                if (fields[0] != "E")
                    continue;
                var elevation = phase.Add(fields[1]);
                elevation.Width = double.Parse(fields[2], CultureInfo.InvariantCulture);
                elevation.Height = double.Parse(fields[3], CultureInfo.InvariantCulture);
                elevation.SetAmount(int.Parse(fields[4], CultureInfo.InvariantCulture));
                elevation.IsFinished = true;
                imported.Add(elevation.Info);
            }
            return new ImportResult(project.Info, imported);
        }

        public IOperationInfo CanExportChild(IProjectInfo projectInfo, IReadOnlyCollection<IElevationInfo> elevationInfos, IDictionary<string, object> arguments)
        {
            arguments.TryGetValue("PROJECTCENTER_EXPORT_TYPE", out var type);
            if (!"L2B".Equals(type))
                return OperationInfo.Check(415, "Only L2B files are exported.");
            var unfinished = elevationInfos.FirstOrDefault(info => info.State.Id != 1);
            return OperationInfo.Check(409, unfinished == null ? null : $"The elevation {unfinished.Name} is not finished.");
        }

        public IStreamResult ExportChild(IProjectInfo projectInfo, IReadOnlyCollection<IElevationInfo> elevationInfos, IDictionary<string, object> arguments)
        {
            var text = new StringBuilder();
            text.AppendLine(string.Format(CultureInfo.InvariantCulture, "P;{0};{1}", projectInfo.Guid, projectInfo.Name));
            foreach (var info in elevationInfos.Cast<IStandardElevationInfo>())
                text.AppendLine(string.Format(CultureInfo.InvariantCulture, "E;{0};{1};{2};{3}", info.Name, info.Width, info.Height, info.Amount));
            return new StreamResult(Encoding.UTF8.GetBytes(text.ToString()));
        }
    }
}
