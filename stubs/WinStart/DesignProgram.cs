// Stand-in for the design program behind Telmelia.Lk.Api: its start, sign-in and project center,
// kept in memory for as long as the program runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Telmelia.Lk.Api.Client.Ui;
using Telmelia.Lk.Api.Shared;

namespace WinStart
{
    /// <summary>
    /// The program as the client library reaches it: started, signed in to in program mode "BIM".
    /// </summary>
    public sealed class DesignProgramServiceProxy : IServiceProxyUi
    {
        /// <summary>
        /// The projects outlive a sign-in: each connection of the add-ins signs in anew.
        /// </summary>
        private static readonly ProjectCenter ProjectCenter = new ProjectCenter(Environment.UserName);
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
            return new ObjectResult<ILoginScopeUi>(_loginScope ??= new LoginScope(ProjectCenter));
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
    /// The projects of the program, and their exchange files, both zip archives: a B2L import holds
    /// Export.xml with the model's elevations (their grid, instances and element ids), an L2B export
    /// holds Metadata.xml, LogiKalExport.xml (the project) and the project's elevation file.
    /// </summary>
    internal sealed class ProjectCenter : IProjectCenterUi
    {
        private const string DocumentVersion = "1.12.0.0";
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

        /// <summary>
        /// The elevations of a B2L archive, or null when the stream is no such archive. The stream
        /// stays open for the caller.
        /// </summary>
        private static List<XElement> ReadB2L(Stream stream)
        {
            try
            {
                using (var archive = new ZipArchive(stream, ZipArchiveMode.Read, true))
                using (var entry = archive.GetEntry("Export.xml")?.Open())
                {
                    var root = entry == null ? null : XDocument.Load(entry).Root;
                    return root?.Name != "BIM_Model" ? null
                        : root.Element("ProjectInformation")?.Element("ElevationList")?.Elements("Elevation").ToList();
                }
            }
            catch (Exception exception) when (exception is InvalidDataException || exception is XmlException)
            {
                return null;
            }
        }

        public IOperationInfo CanImportChild(Stream stream)
            => OperationInfo.Check(415, ReadB2L(stream) == null ? "The file is no B2L exchange file." : null);

        /// <summary>
        /// One finished elevation for each of the archive's elevations: named and classified as
        /// there, sized by its grid's outline, one instance for each model element.
        /// </summary>
        public ICoreInfoResult<IBaseProjectInfo> ImportChild(Stream stream, IDictionary<string, object> arguments)
        {
            arguments.TryGetValue("PROJECTCENTER_CREATE_CHILD_PROJECT_GUID", out var target);
            var project = target is Guid guid ? Find(guid) : null;
            var elevationsXml = ReadB2L(stream);
            if (project == null || elevationsXml == null)
                return new InfoResult<IBaseProjectInfo>(null);
            var phase = project.Phases[0];
            var imported = new List<IElevationInfo>();
            foreach (var elevationXml in elevationsXml)
            {
                var elevation = phase.Add((string)elevationXml.Attribute("Name"));
                var nodes = elevationXml.Element("Grid")?.Element("Nodes")?.Elements("Node")
                    .Where(node => node.Attribute("X") != null && node.Attribute("Y") != null).ToList() ?? new List<XElement>();
                if (nodes.Count > 0)
                {
                    elevation.Width = nodes.Max(node => (double)node.Attribute("X")) - nodes.Min(node => (double)node.Attribute("X"));
                    elevation.Height = nodes.Max(node => (double)node.Attribute("Y")) - nodes.Min(node => (double)node.Attribute("Y"));
                }
                elevation.Category = (int?)elevationXml.Attribute("Category") ?? elevation.Category;
                elevation.RevitId = (int?)elevationXml.Attribute("BIM_UID") ?? -1;
                var instancesXml = elevationXml.Element("ElevationType")?.Element("Instances")?.Elements("Instance").ToList() ?? new List<XElement>();
                elevation.SetAmount(Math.Max(1, instancesXml.Count));
                for (var index = 0; index < instancesXml.Count; index++)
                {
                    var instance = (ElevationInstance)elevation.ChildrenInfos[index];
                    instance.RevitId = int.TryParse((string)instancesXml[index].Element("Id"), out var id) ? id : -1;
                    instance.RevitUuid = (string)instancesXml[index].Element("UUID") ?? string.Empty;
                }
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
            var location = "Projects/" + projectInfo.Guid.ToString("N") + ".xml";
            var metadata = new XElement("MetaInformation",
                new XElement("DocumentVersion", DocumentVersion),
                new XElement("ExportTimestamp", DateTime.Now.ToString("s", CultureInfo.InvariantCulture)),
                new XElement("LogiKal", new XElement("FileVersion", DocumentVersion),
                    new XElement("ProductVersion", typeof(ProjectCenter).Assembly.GetName().Version.ToString())));
            XElement Address() => new XElement("Address", new[] { "Salutation", "Name1", "Name2", "Street", "City", "Country", "Fao", "Phone1", "Phone2", "Telefax", "Email" }
                .Select(field => new XElement(field, string.Empty)));
            var registry = new XElement("ProjectRegistry", new XElement("Projects", new XElement("Project",
                new XAttribute("ID", projectInfo.Guid.ToString("B")), new XAttribute("Location", location),
                new XElement("ProjectName", projectInfo.Name), new XElement("QuotationNumber", string.Empty),
                new XElement("JobNumber", string.Empty), new XElement("PersonInCharge", projectInfo.PersonInCharge),
                new XElement("Addresses", new[] { "Customer", "Project", "Shipping", "Architect" }
                    .Select(block => new XElement(block, Address()))))));
            var elevations = new XElement("Project", new XElement("ElevationList",
                elevationInfos.Select(info => ToL2B(((ElevationInfo)info).Elevation))));
            using (var content = new MemoryStream())
            {
                using (var archive = new ZipArchive(content, ZipArchiveMode.Create, true))
                {
                    foreach (var file in new[] { ("Metadata.xml", metadata), ("LogiKalExport.xml", registry), (location, elevations) })
                    {
                        using (var entry = archive.CreateEntry(file.Item1).Open())
                            file.Item2.Save(entry);
                    }
                }
                return new StreamResult(content.ToArray());
            }
        }

        /// <summary>
        /// A rectangular elevation in millimetres, its frame the whole outline (none while it has no
        /// size); each instance linked to the model element it was imported from, if any.
        /// </summary>
        private static XElement ToL2B(Elevation elevation)
        {
            XElement Bounds(string name) => new XElement(name,
                new XAttribute("Width", elevation.Width), new XAttribute("Height", elevation.Height),
                new XElement("Maximum", new XElement("Point", new XAttribute("X", elevation.Width), new XAttribute("Y", elevation.Height))),
                new XElement("Minimum", new XElement("Point", new XAttribute("X", 0), new XAttribute("Y", 0))));
            return new XElement("Elevation",
                new XAttribute("RevitID", elevation.RevitId), new XAttribute("ProfMemXml", string.Empty),
                new XElement("Category", elevation.Category),
                new XElement("Name", elevation.Name),
                new XElement("Guid", elevation.Id.ToString("B")),
                new XElement("VersionGuid", elevation.VersionGuid.ToString("B")),
                new XElement("Width", elevation.Width),
                new XElement("Height", elevation.Height),
                elevation.Width > 0 && elevation.Height > 0 ? new XElement("FrameSize", Bounds("Outer"), Bounds("Inner"), Bounds("Total")) : null,
                new XElement("ElevationShape", 1), // rectangular
                new XElement("ElevationWorkPlane", 0), // two-dimensional
                new XElement("Instances", elevation.ChildrenInfos.Cast<ElevationInstance>().Select(instance => new XElement("Instance",
                    new XElement("Guid", instance.Guid.ToString("B")),
                    new XElement("Description", instance.Description),
                    new XElement("RevitLink",
                        new XElement("IsLinked", instance.RevitId == -1 ? 0 : 1),
                        new XElement("LinkedElement", new XElement("RevitInstanceId", instance.RevitId),
                            new XElement("RevitInstanceUuid", instance.RevitUuid)))))));
        }
    }
}
