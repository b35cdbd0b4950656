using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Architecture;
using Galmeria.Geometry.Objects;
using Galmeria.RBim.RPlatform.General;
using Galmeria.RBim.RPlatform.Geometry;
using Galmeria.RBim.RPlatform.Types.Architecture;
using Galmeria.RBim.RPlatform.Types.Common;
using Galmeria.RBim.RPlatform.Types.Mechanical;
using Galmeria.RPlatform.Realization.Geometry;
using Galmeria.ValueObjects.Common;
using HostSpace = Autodesk.Revit.DB.Mechanical.Space;
using HostStorageType = Autodesk.Revit.DB.StorageType;
using StorageType = Galmeria.RBim.RPlatform.General.StorageType;

namespace Galmeria.RPlatform.Realization.Application
{
    /// <summary>Conversions between the host's ids and the add-in's.</summary>
    internal static class IdExtensions
    {
        public static ElementId ToHost(this RevitElementId id) => new ElementId(id.IntegerValue);

        public static RevitElementId ToRevit(this ElementId id) => id == null ? RevitElementId.Invalid : new RevitElementId(id.IntegerValue);
    }

    /// <summary>The document's elements through the host's element collector.</summary>
    internal sealed class RevitFilter : IRevitFilter
    {
        private readonly RevitDocument _document;

        public RevitFilter(RevitDocument document)
        {
            _document = document;
        }

        private FilteredElementCollector Collector() => new FilteredElementCollector(_document.HostDocument);

        public IEnumerable<IRevitLevel> Levels() =>
            Collector().OfClass(typeof(Level)).ToElements().Select(e => new RevitLevel((Level)e, _document)).ToList();

        public IEnumerable<IRevitRoom> Rooms() =>
            Collector().OfClass(typeof(SpatialElement)).ToElements().OfType<Room>().Select(e => new RevitRoom(e, _document)).ToList();

        public IEnumerable<IRevitSpace> Spaces() =>
            Collector().OfClass(typeof(SpatialElement)).ToElements().OfType<HostSpace>().Select(e => new RevitSpace(e, _document)).ToList();

        public IEnumerable<IRevitFamilyInstance> FamilyInstances() =>
            Collector().OfClass(typeof(FamilyInstance)).ToElements().Select(e => new RevitFamilyInstance((FamilyInstance)e, _document)).ToList();

        public IEnumerable<IRevitElement> GetElements(IEnumerable<RevitElementId> categories)
        {
            var ids = new HashSet<int>(categories.Select(c => c.IntegerValue));
            return Collector().WhereElementIsNotElementType().ToElements()
                .Where(e => e.Category != null && ids.Contains(e.Category.Id.IntegerValue))
                .Select(e => RevitElement.Wrap(e, _document)).ToList();
        }

        public IEnumerable<IRevitElement> GetElementByCategory(RevitElementId category) => GetElements(new[] { category });
    }

    /// <summary>Creation in the document through the host's creation factory.</summary>
    internal sealed class RevitCreate : IRevitCreate
    {
        private readonly RevitDocument _document;

        public RevitCreate(RevitDocument document)
        {
            _document = document;
        }

        private Document Host => _document.HostDocument;

        public IRevitGroup CreateGroup(IEnumerable<RevitElementId> ids) =>
            new RevitGroup(Host.Create.NewGroup(ids.Select(id => id.ToHost()).ToList()), _document);

        public IRevitMaterial CreateMaterial(string name) =>
            new RevitMaterial((Material)Host.GetElement(Material.Create(Host, name)), _document);

        public IRevitReferencePlane CreateReferencePlaneByThreePoints(Position3D first, Position3D second, Position3D third, IRevitView view) =>
            new RevitReferencePlane(Host.Create.NewReferencePlane2(first.ToXyz(), second.ToXyz(), third.ToXyz(), (View)Host.GetElement(view.Id.ToHost())), _document);

        public IRevitFamilyInstance NewFamilyInstance(IRevitReference reference, Position3D location, Vector3D referenceDirection, IRevitFamilySymbol symbol) =>
            new RevitFamilyInstance(Host.Create.NewFamilyInstance(((RevitReference)reference).Reference, location.ToXyz(), referenceDirection.ToXyz(), ((RevitFamilySymbol)symbol).HostSymbol), _document);

        public ISaveAsOptions CreateSaveAsOptions() => new RevitSaveAsOptions(new SaveAsOptions());
    }

    internal sealed class RevitSaveAsOptions : ISaveAsOptions
    {
        public RevitSaveAsOptions(SaveAsOptions options)
        {
            HostOptions = options;
        }

        public SaveAsOptions HostOptions { get; }

        public bool OverwriteExistingFile
        {
            get => HostOptions.OverwriteExistingFile;
            set => HostOptions.OverwriteExistingFile = value;
        }
    }

    /// <summary>Types and parameters of a family document through the host's family manager.</summary>
    internal sealed class RevitFamilyManager : IRevitFamilyManager
    {
        private readonly FamilyManager _manager;

        public RevitFamilyManager(FamilyManager manager)
        {
            _manager = manager;
        }

        public void NewType(string name) => _manager.NewType(name);

        public bool ParameterExists(string name) => _manager[name] != null;

        public void AddTextParameter(string name, bool isInstance) =>
            _manager.AddParameter(name, BuiltInParameterGroup.PG_TEXT, Autodesk.Revit.Parameters.ParameterType.Text, isInstance);

        public void Set(string name, string value) => _manager.Set(_manager[name], value);
    }

    /// <summary>Family items through the host's family item factory.</summary>
    internal sealed class RevitFamilyItemFactory : IRevitFamilyItemFactory
    {
        private readonly Autodesk.Revit.Creation.FamilyItemFactory _factory;

        public RevitFamilyItemFactory(Autodesk.Revit.Creation.FamilyItemFactory factory)
        {
            _factory = factory;
        }

        public IRevitElement NewSweep(IRevitDocument familyDocument, bool isSolid, IEnumerable<IReadOnlyList<ICurve>> profile, IEnumerable<IRevitElement> path, IPlane profilePlane)
        {
            var document = (RevitDocument)familyDocument;
            var loops = new CurveArrArray();
            foreach (var loop in profile)
            {
                var curves = new CurveArray();
                foreach (var curve in loop)
                {
                    curves.Append(((RevitCurve)curve).HostCurve);
                }

                loops.Append(curves);
            }

            var pathReferences = new ReferenceArray();
            foreach (var element in path)
            {
                pathReferences.Append(((CurveElement)document.HostDocument.GetElement(element.Id.ToHost())).GeometryCurve.Reference);
            }

            var sweepProfile = document.HostDocument.Application.Create.NewCurveLoopsProfile(loops);
            var sweep = _factory.NewSweep(isSolid, pathReferences, sweepProfile, 0, ProfilePlaneLocation.Start);
            return RevitElement.Wrap(sweep, document);
        }
    }

    internal sealed class RevitView : IRevitView
    {
        public RevitView(View view)
        {
            Id = view.Id.ToRevit();
        }

        public RevitElementId Id { get; }
    }

    internal sealed class RevitReference : IRevitReference
    {
        public RevitReference(Reference reference)
        {
            Reference = reference;
        }

        public Reference Reference { get; }
    }

    /// <summary>An element of the host document.</summary>
    internal class RevitElement : IRevitElement
    {
        public RevitElement(Element element, RevitDocument document)
        {
            HostElement = element;
            RevitDocument = document;
        }

        public Element HostElement { get; }

        protected RevitDocument RevitDocument { get; }

        /// <summary>The wrapper of the element's own kind.</summary>
        public static IRevitElement Wrap(Element element, RevitDocument document)
        {
            switch (element)
            {
                case FamilyInstance instance: return new RevitFamilyInstance(instance, document);
                case FamilySymbol symbol: return new RevitFamilySymbol(symbol, document);
                case Family family: return new RevitFamily(family, document);
                case Level level: return new RevitLevel(level, document);
                case Room room: return new RevitRoom(room, document);
                case HostSpace space: return new RevitSpace(space, document);
                case Group group: return new RevitGroup(group, document);
                case Material material: return new RevitMaterial(material, document);
                case ReferencePlane plane: return new RevitReferencePlane(plane, document);
                default: return new RevitElement(element, document);
            }
        }

        /// <summary>
        /// The same host element of the same host document, however often it was wrapped, so a
        /// set of elements gathered by several queries holds each element once.
        /// </summary>
        public override bool Equals(object obj) =>
            obj is RevitElement other && HostElement.Id.IntegerValue == other.HostElement.Id.IntegerValue
            && RevitDocument.HostDocument.Equals(other.RevitDocument.HostDocument);

        public override int GetHashCode() => HostElement.Id.IntegerValue;

        public RevitElementId Id => HostElement.Id.ToRevit();
        public string UniqueId => HostElement.UniqueId;
        public string CategoryName => HostElement.Category?.Name;
        public IRevitDocument Document => RevitDocument;

        public BoundingBox3D BoundingBox
        {
            get
            {
                var box = HostElement.get_BoundingBox(null);
                return box == null ? null : new BoundingBox3D(box.Min.ToPosition(), box.Max.ToPosition());
            }
        }

        public IRevitLocation Location
        {
            get
            {
                switch (HostElement.Location)
                {
                    case LocationPoint point: return new RevitLocationPoint(point);
                    case LocationCurve curve: return new RevitLocationCurve(curve);
                    default: return null;
                }
            }
        }

        public IEnumerable<IGeometryObject> GetGeometry() =>
            RevitGeometryObject.WrapAll(HostElement.get_Geometry(new Options { ComputeReferences = true, DetailLevel = ViewDetailLevel.Fine }));

        public IEnumerable<IRevitElementParameter> GetOrderedParameters() =>
            HostElement.GetOrderedParameters().Select(p => (IRevitElementParameter)new RevitElementParameter(p)).ToList();

        public IRevitElementParameter GetParameter(string name) => Wrap(HostElement.LookupParameter(name));

        public IRevitElementParameter GetParameter(RevitElementId builtInParameter) => Wrap(HostElement.get_Parameter((BuiltInParameter)builtInParameter.IntegerValue));

        private static IRevitElementParameter Wrap(Parameter parameter) => parameter == null ? null : new RevitElementParameter(parameter);
    }

    internal sealed class RevitLevel : RevitElement, IRevitLevel
    {
        public RevitLevel(Level level, RevitDocument document)
            : base(level, document)
        {
        }

        public string Name => HostElement.Name;
        public Coordinate Elevation => Coordinate.FromM(((Level)HostElement).Elevation.FtToM());
    }

    /// <summary>A room or a space of the host: its level, height and boundary loops.</summary>
    internal abstract class RevitSpatialElement : RevitElement, ISpatialElement
    {
        protected RevitSpatialElement(SpatialElement element, RevitDocument document)
            : base(element, document)
        {
        }

        private SpatialElement Host => (SpatialElement)HostElement;

        public string Number => Host.Number;
        public string RoomName => Host.Name;
        public IRevitLevel RevitLevel => Host.Level == null ? null : new RevitLevel(Host.Level, RevitDocument);
        /// <summary>The host's unbounded height of rooms and spaces is their ROOM_HEIGHT parameter.</summary>
        public Distance UnboundedHeight => Distance.FromM((Host.get_Parameter(BuiltInParameter.ROOM_HEIGHT)?.AsDouble() ?? 0).FtToM());

        protected abstract IList<IList<BoundarySegment>> GetHostBoundarySegments(SpatialElementBoundaryOptions options);

        public IReadOnlyCollection<IReadOnlyCollection<ICurve>> GetBoundarySegments() =>
            GetHostBoundarySegments(new SpatialElementBoundaryOptions())
                .Select(loop => (IReadOnlyCollection<ICurve>)loop.Select(segment => (ICurve)new RevitCurve(segment.GetCurve())).ToList())
                .ToList();
    }

    internal sealed class RevitRoom : RevitSpatialElement, IRevitRoom
    {
        public RevitRoom(Room room, RevitDocument document)
            : base(room, document)
        {
        }

        protected override IList<IList<BoundarySegment>> GetHostBoundarySegments(SpatialElementBoundaryOptions options) => ((Room)HostElement).GetBoundarySegments(options);
    }

    internal sealed class RevitSpace : RevitSpatialElement, IRevitSpace
    {
        public RevitSpace(HostSpace space, RevitDocument document)
            : base(space, document)
        {
        }

        protected override IList<IList<BoundarySegment>> GetHostBoundarySegments(SpatialElementBoundaryOptions options) => ((HostSpace)HostElement).GetBoundarySegments(options);
    }

    internal sealed class RevitFamilyInstance : RevitElement, IRevitFamilyInstance
    {
        public RevitFamilyInstance(FamilyInstance instance, RevitDocument document)
            : base(instance, document)
        {
        }

        private FamilyInstance Host => (FamilyInstance)HostElement;

        public RevitElementId CategoryId => Host.Category?.Id.ToRevit() ?? RevitElementId.Invalid;
        public Vector3D HandOrientation => Host.HandOrientation.ToVector();
        public Vector3D FacingOrientation => Host.FacingOrientation.ToVector();
        public IRevitFamilySymbol Symbol => new RevitFamilySymbol(Host.Symbol, RevitDocument);
        public ITransform GetTransform() => new RevitTransform(Host.GetTransform());
    }

    internal sealed class RevitFamilySymbol : RevitElement, IRevitFamilySymbol
    {
        public RevitFamilySymbol(FamilySymbol symbol, RevitDocument document)
            : base(symbol, document)
        {
        }

        public FamilySymbol HostSymbol => (FamilySymbol)HostElement;

        public IRevitFamily Family => new RevitFamily(HostSymbol.Family, RevitDocument);

        public void Activate() => HostSymbol.Activate();
    }

    internal sealed class RevitFamily : RevitElement, IRevitFamily
    {
        public RevitFamily(Family family, RevitDocument document)
            : base(family, document)
        {
        }

        private Family Host => (Family)HostElement;

        public string Name => Host.Name;

        public IEnumerable<IRevitFamilySymbol> FamilySymbols =>
            Host.GetFamilySymbolIds().Select(id => (IRevitFamilySymbol)new RevitFamilySymbol((FamilySymbol)Host.Document.GetElement(id), RevitDocument)).ToList();

        public RevitElementId FamilyCategoryId
        {
            get => Host.FamilyCategoryId.ToRevit();
            set => Host.FamilyCategoryId = value.ToHost();
        }
    }

    internal sealed class RevitGroup : RevitElement, IRevitGroup
    {
        public RevitGroup(Group group, RevitDocument document)
            : base(group, document)
        {
        }

        public void UngroupMembers() => ((Group)HostElement).UngroupMembers();
    }

    internal sealed class RevitMaterial : RevitElement, IRevitMaterial, IRevitMaterialColor
    {
        public RevitMaterial(Material material, RevitDocument document)
            : base(material, document)
        {
        }

        private Material Host => (Material)HostElement;

        public IRevitMaterialColor Color => this;
        public byte Red => Host.Color.Red;
        public byte Green => Host.Color.Green;
        public byte Blue => Host.Color.Blue;

        public int Transparency
        {
            get => Host.Transparency;
            set => Host.Transparency = value;
        }

        public void SetColor(byte red, byte green, byte blue) => Host.Color = new Color(red, green, blue);
    }

    internal sealed class RevitReferencePlane : RevitElement, IRevitReferencePlane
    {
        public RevitReferencePlane(ReferencePlane plane, RevitDocument document)
            : base(plane, document)
        {
        }

        public IRevitReference Reference => new RevitReference(((ReferencePlane)HostElement).GetReference());
    }

    internal sealed class RevitLocationPoint : IRevitLocationPoint
    {
        private readonly LocationPoint _location;

        public RevitLocationPoint(LocationPoint location)
        {
            _location = location;
        }

        public Position3D Position => _location.Point.ToPosition();

        public void Move(Vector3D translation) => _location.Move(translation.ToXyzInM());
    }

    internal sealed class RevitLocationCurve : IRevitLocationCurve
    {
        public RevitLocationCurve(LocationCurve location)
        {
            Curve = new RevitCurve(location.Curve);
        }

        public ICurve Curve { get; }
    }

    /// <summary>A parameter of a host element.</summary>
    internal sealed class RevitElementParameter : IRevitElementParameter
    {
        private readonly Parameter _parameter;

        public RevitElementParameter(Parameter parameter)
        {
            _parameter = parameter;
        }

        public string Name => _parameter.Definition?.Name;
        public bool HasValue => _parameter.HasValue;
        public bool IsReadOnly => _parameter.IsReadOnly;

        public StorageType StorageType
        {
            get
            {
                switch (_parameter.StorageType)
                {
                    case HostStorageType.Integer: return StorageType.Integer;
                    case HostStorageType.Double: return StorageType.Double;
                    case HostStorageType.String: return StorageType.String;
                    case HostStorageType.ElementId: return StorageType.ElementId;
                    default: return StorageType.None;
                }
            }
        }

        public int AsInt() => _parameter.AsInteger();
        public double AsDouble() => _parameter.AsDouble();
        public string AsString() => _parameter.AsString();
        public RevitElementId AsElementId() => _parameter.AsElementId().ToRevit();

        public void Set(object value)
        {
            switch (value)
            {
                case int integer: _parameter.Set(integer); break;
                case double number: _parameter.Set(number); break;
                case RevitElementId id: _parameter.Set(id.ToHost()); break;
                default: _parameter.Set(value?.ToString()); break;
            }
        }
    }
}
