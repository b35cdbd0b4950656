// Stand-in for the design program behind Telmelia.Lk.Api: projects, their phases and elevations.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using Telmelia.Lk.Api.Client.Core;
using Telmelia.Lk.Api.Client.Ui;
using Telmelia.Lk.Api.Shared;

namespace WinStart
{
    internal sealed class Project : IProjectUi, IProjectInfo
    {
        private readonly ProjectCenter _projectCenter;

        public Project(ProjectCenter projectCenter, Guid guid, string name, string personInCharge)
        {
            _projectCenter = projectCenter;
            Id = guid;
            Name = name;
            PersonInCharge = personInCharge;
            Phases.Add(new Phase(this));
        }

        public List<Phase> Phases { get; } = new List<Phase>();
        public Guid Id { get; }
        public Guid Guid => Id;
        public string Name { get; }
        public string PersonInCharge { get; }
        public IProjectInfo Info => this;
        public IProjectCenterUi Parent => _projectCenter;

        public ICoreObjectListResult<IPhase> GetChildren() => new ListResult<IPhase>(Phases);

        public ICoreInfoResult<IPhaseInfo> CreateChild()
        {
            var phase = new Phase(this);
            Phases.Add(phase);
            return new InfoResult<IPhaseInfo>(phase);
        }

        public ICoreObjectResult<IPhaseUi> GetChild(IPhaseInfo phaseInfo)
            => new ObjectResult<IPhaseUi>(Phases.FirstOrDefault(phase => phase.Guid == phaseInfo?.Guid));

        /// <summary>
        /// The selection dialog opens on the elevation used last in this project.
        /// </summary>
        public ICoreObjectHierarchyResult<IElevationUi> SelectElevation()
            => new ObjectResult<IElevationUi>(Phases.SelectMany(phase => phase.Elevations).LastOrDefault(elevation => !elevation.IsInRecycleBin));

        public void Dispose() { }
    }

    internal sealed class Phase : IPhaseUi, IPhaseInfo
    {
        public Phase(Project project) { Project = project; }

        public Project Project { get; }
        public List<Elevation> Elevations { get; } = new List<Elevation>();
        public Guid Id { get; } = Guid.NewGuid();
        public Guid Guid => Id;
        public IEnumerable<IElevationInfo> ChildrenInfos => Elevations.Select(elevation => elevation.Info);

        public Elevation Find(Guid elevationGuid) => Elevations.FirstOrDefault(elevation => elevation.Id == elevationGuid);

        public Elevation Add(string name)
        {
            var elevation = new Elevation(this, name);
            Elevations.Add(elevation);
            return elevation;
        }

        public ICoreInfoResult<IElevationInfo> CreateChild()
            => new InfoResult<IElevationInfo>(Add((Project.Phases.Sum(phase => phase.Elevations.Count) + 1).ToString()).Info);

        public IOperationResult DeleteChild(IElevationInfo elevationInfo) => SetInRecycleBin(elevationInfo, true);

        public IOperationResult RestoreChild(IElevationInfo elevationInfo) => SetInRecycleBin(elevationInfo, false);

        private IOperationResult SetInRecycleBin(IElevationInfo elevationInfo, bool inRecycleBin)
        {
            var elevation = Find(elevationInfo.Guid);
            if (elevation == null)
                return new OperationResult(OperationCode.Error);
            elevation.IsInRecycleBin = inRecycleBin;
            return new OperationResult(OperationCode.OK);
        }

        public IOperationInfo CanCopyFrom(IElevationInfo elevationInfo)
            => OperationInfo.Check(404, elevationInfo is ElevationInfo ? null : "The elevation is unknown.");

        /// <summary>
        /// Copies the elevation's design into this phase under the next free number.
        /// </summary>
        public ICoreInfoResult<IElevationInfo> CopyFrom(IElevationInfo elevationInfo, IDictionary<string, object> arguments)
        {
            var origin = ((ElevationInfo)elevationInfo).Elevation;
            var copy = Add(origin.Name + "." + (Elevations.Count + 1));
            copy.Width = origin.Width;
            copy.Height = origin.Height;
            copy.ElementType = origin.ElementType;
            copy.Category = origin.Category;
            copy.IsFinished = origin.IsFinished;
            return new InfoResult<IElevationInfo>(copy.Info);
        }

        public ICoreInfoResult<IPhaseInfo> Refresh() => new InfoResult<IPhaseInfo>(this);

        public ICoreObjectResult<IElevationUi> GetChild(IElevationInfo elevationInfo) => new ObjectResult<IElevationUi>(Find(elevationInfo.Guid));

        public void Dispose() { }
    }

    internal sealed class ElevationInstance : IElevationInstanceInfo
    {
        public ElevationInstance(string description) { Description = description; }
        public Guid Guid { get; } = Guid.NewGuid();
        public string Description { get; }
        /// <summary>
        /// The model element the instance was imported from (B2L); -1 and empty when drawn here.
        /// </summary>
        public int RevitId { get; set; } = -1;
        public string RevitUuid { get; set; } = string.Empty;
    }

    /// <summary>
    /// One elevation. Its dialog (BeginShow/EndShow) finishes the design; while it is open the
    /// elevation is locked with the program's code 400592.
    /// </summary>
    internal sealed class Elevation : IElevationUi
    {
        private const int ErrorElevationIsAlreadyBeingEditedBySelf = 400592;
        private readonly Phase _phase;
        private readonly List<ElevationInstance> _instances = new List<ElevationInstance>();
        private object _openDialog;

        public Elevation(Phase phase, string name)
        {
            _phase = phase;
            Name = name;
            Info = new ElevationInfo(this);
            SetAmount(1);
        }

        public Guid Id { get; } = Guid.NewGuid();
        public Guid VersionGuid { get; private set; } = Guid.NewGuid();
        public string Name { get; }
        public double Width { get; set; }
        public double Height { get; set; }
        public int ElementType { get; set; } = 1;
        /// <summary>
        /// Window (2) unless imported as another kind of element.
        /// </summary>
        public int Category { get; set; } = 2;
        /// <summary>
        /// The model element the elevation was imported from (B2L); -1 when drawn here.
        /// </summary>
        public int RevitId { get; set; } = -1;
        public bool IsAlternative { get; set; }
        public bool IsFinished { get; set; }
        public bool IsInRecycleBin { get; set; }
        public IElevationInfo Info { get; }
        public IPhase Parent => _phase;
        public Phase Phase => _phase;
        /// <summary>
        /// A list of the caller's own, which may delete instances while it walks the list.
        /// </summary>
        public IReadOnlyList<IElevationInstanceInfo> ChildrenInfos => _instances.ToArray();

        public void SetAmount(int amount)
        {
            while (_instances.Count < amount)
                _instances.Add(new ElevationInstance(Name + "/" + (_instances.Count + 1)));
            if (_instances.Count > amount)
                _instances.RemoveRange(amount, _instances.Count - amount);
        }

        public ICoreInfoResult<IElevationInstanceInfo> CreateChild()
        {
            SetAmount(_instances.Count + 1);
            return new InfoResult<IElevationInstanceInfo>(_instances[_instances.Count - 1]);
        }

        public IOperationResult DeleteChild(IElevationInstanceInfo instanceInfo)
            => new OperationResult(_instances.RemoveAll(instance => instance.Guid == instanceInfo.Guid) == 1 ? OperationCode.OK : OperationCode.Error);

        public ICoreInfoResult<IElevationInfo> Refresh() => new InfoResult<IElevationInfo>(Info);

        public IOperationInfo CanEdit(string key, object value)
        {
            string reason = null;
            switch (key)
            {
                case "ELEVATION_ELEMENTTYPE":
                case "ELEVATION_AMOUNT":
                    reason = value is int number && number > 0 ? null : "A positive number is needed.";
                    break;
                case "ELEVATION_ALTERNATIVE":
                    reason = value is bool ? null : "A yes or no is needed.";
                    break;
                default:
                    reason = $"'{key}' cannot be edited.";
                    break;
            }
            return OperationInfo.Check(422, reason ?? Lock());
        }

        public IOperationResult Edit(string key, object value)
        {
            if (!CanEdit(key, value).CanExecute)
                return new OperationResult(OperationCode.Error);
            if (key == "ELEVATION_ELEMENTTYPE")
                ElementType = (int)value;
            else if (key == "ELEVATION_AMOUNT")
                SetAmount((int)value);
            else
                IsAlternative = (bool)value;
            VersionGuid = Guid.NewGuid();
            return new OperationResult(OperationCode.OK);
        }

        private string Lock() => _openDialog == null ? null : "The elevation is being edited.";

        public IOperationInfo CanShow() => OperationInfo.Check(ErrorElevationIsAlreadyBeingEditedBySelf, Lock());

        public IOperationResult SetApplicationHandle(IntPtr applicationHandle) => new OperationResult(OperationCode.OK);

        public IBeginShowSynchronizedOperationResult BeginShow()
        {
            if (_openDialog != null)
                return null;
            _openDialog = new object();
            return new BeginShowResult(_openDialog);
        }

        public IOperationResult EndShow(object synchronizedOperation)
        {
            if (synchronizedOperation == null || synchronizedOperation != _openDialog)
                return new OperationResult(OperationCode.Error);
            _openDialog = null;
            IsFinished = true;
            VersionGuid = Guid.NewGuid();
            return new OperationResult(OperationCode.OK);
        }

        /// <summary>
        /// Draws the elevation's outline, scaled into WIDTH x HEIGHT pixels, as a PNG.
        /// </summary>
        public IStreamResult GetThumbnail(IDictionary<string, object> arguments)
        {
            var width = (int)arguments["WIDTH"];
            var height = (int)arguments["HEIGHT"];
            using (var bitmap = new Bitmap(width, height))
            using (var graphics = Graphics.FromImage(bitmap))
            using (var stream = new MemoryStream())
            {
                graphics.Clear(Color.White);
                var scale = Width > 0 && Height > 0 ? Math.Min((width - 1) / Width, (height - 1) / Height) : 0;
                graphics.DrawRectangle(Pens.Black, 0, 0, (float)(Width * scale), (float)(Height * scale));
                bitmap.Save(stream, ImageFormat.Png);
                return new StreamResult(stream.ToArray());
            }
        }

        public void Dispose() { }
    }

    internal sealed class ElevationState : IElevationState
    {
        public ElevationState(int id) { Id = id; }
        public int Id { get; }
    }

    /// <summary>
    /// What the program tells about an elevation, read from the elevation when asked.
    /// </summary>
    internal sealed class ElevationInfo : IStandardElevationInfo
    {
        public ElevationInfo(Elevation elevation) { Elevation = elevation; }

        public Elevation Elevation { get; }
        public Guid Guid => Elevation.Id;
        public string Name => Elevation.Name;
        public int Amount => Elevation.ChildrenInfos.Count;
        public IPhaseInfo ParentInfo => Elevation.Phase;
        public IElevationState State => new ElevationState(Elevation.IsFinished ? 1 : 0);
        public Guid VersionGuid => Elevation.VersionGuid;
        public double Height => Elevation.Height;
        public double Width => Elevation.Width;
        /// <summary>
        /// No thermal calculation without profiles and glazing: the value stays empty.
        /// </summary>
        public string UValue => string.Empty;
        public string SystemDescription => string.Empty;
        public string AutomaticDescription => $"{Width:0} x {Height:0}";
        public string ModelDescription => "Type " + Elevation.ElementType;
        public string UserDescription => string.Empty;
        public bool IsAlternative => Elevation.IsAlternative;
        public bool IsInRecycleBin => Elevation.IsInRecycleBin;

        public bool IsStandardElevation() => true;

        public IStandardElevationInfo AsStandardElevation() => this;
    }
}
