using System.Collections.Generic;
using Galmeria.Geometry.Objects;
using Galmeria.RBim.RPlatform.Geometry;
using Galmeria.RBim.RPlatform.Types.Architecture;
using Galmeria.RBim.RPlatform.Types.Mechanical;

namespace Galmeria.RBim.RPlatform.General
{
    /// <summary>
    /// A project or family document of the host. Lookups answer null when nothing has the id or name.
    /// </summary>
    public interface IRevitDocument
    {
        string Title { get; }
        IRevitView ActiveView { get; }
        IRevitApplication Application { get; }
        IRevitFilter Filter { get; }
        IRevitCreate Create { get; }
        IRevitFamilyManager FamilyManager { get; }
        IRevitFamilyItemFactory FamilyItemFactory { get; }
        IRevitFamily OwnerFamily { get; }
        IGeometryFactory GeometryFactory { get; }

        IRevitTransaction CreateTransaction(string name);
        void Delete(RevitElementId id);
        void SaveAs(string path, ISaveAsOptions options);
        void Close(bool saveModified);
        IRevitFamily GetFamily(string name);
        IRevitFamily LoadFamily(string path);
        /// <summary>Loads this family document into the project and returns its family there.</summary>
        IRevitFamily LoadFamily(IRevitDocument project);
        IRevitFamilyInstance GetFamilyInstance(RevitElementId id);
        IRevitFamilySymbol GetFamilySymbol(RevitElementId id);
        IRevitGroup GetGroup(RevitElementId id);
        IRevitMaterial GetMaterial(RevitElementId id);
    }

    public interface IRevitFilter
    {
        IEnumerable<IRevitLevel> Levels();
        IEnumerable<IRevitRoom> Rooms();
        IEnumerable<IRevitSpace> Spaces();
        IEnumerable<IRevitFamilyInstance> FamilyInstances();
        /// <summary>Elements (not types) of any of the categories.</summary>
        IEnumerable<IRevitElement> GetElements(IEnumerable<RevitElementId> categories);
        IEnumerable<IRevitElement> GetElementByCategory(RevitElementId category);
    }

    public interface IRevitCreate
    {
        IRevitGroup CreateGroup(IEnumerable<RevitElementId> ids);
        IRevitMaterial CreateMaterial(string name);
        IRevitReferencePlane CreateReferencePlaneByThreePoints(Position3D first, Position3D second, Position3D third, IRevitView view);
        IRevitFamilyInstance NewFamilyInstance(IRevitReference reference, Position3D location, Vector3D referenceDirection, IRevitFamilySymbol symbol);
        ISaveAsOptions CreateSaveAsOptions();
    }

    public interface IRevitFamilyManager
    {
        void NewType(string name);
        bool ParameterExists(string name);
        void AddTextParameter(string name, bool isInstance);
        void Set(string name, string value);
    }

    public interface IRevitFamilyItemFactory
    {
        IRevitElement NewSweep(IRevitDocument familyDocument, bool isSolid, IEnumerable<IReadOnlyList<ICurve>> profile, IEnumerable<IRevitElement> path, IPlane profilePlane);
    }

    public interface ISaveAsOptions
    {
        bool OverwriteExistingFile { get; set; }
    }

    public interface IRevitView
    {
        RevitElementId Id { get; }
    }

    public interface IRevitReference
    {
    }

    public interface IRevitElement
    {
        RevitElementId Id { get; }
        string UniqueId { get; }
        string CategoryName { get; }
        IRevitDocument Document { get; }
        BoundingBox3D BoundingBox { get; }
        IRevitLocation Location { get; }
        IEnumerable<IGeometryObject> GetGeometry();
        IEnumerable<IRevitElementParameter> GetOrderedParameters();
        IRevitElementParameter GetParameter(string name);
        IRevitElementParameter GetParameter(RevitElementId builtInParameter);
    }

    public interface IRevitFamilyInstance : IRevitElement
    {
        RevitElementId CategoryId { get; }
        Vector3D HandOrientation { get; }
        Vector3D FacingOrientation { get; }
        IRevitFamilySymbol Symbol { get; }
        ITransform GetTransform();
    }

    public interface IRevitFamilySymbol : IRevitElement
    {
        IRevitFamily Family { get; }
        void Activate();
    }

    public interface IRevitFamily : IRevitElement
    {
        string Name { get; }
        IEnumerable<IRevitFamilySymbol> FamilySymbols { get; }
        RevitElementId FamilyCategoryId { get; set; }
    }

    public interface IRevitGroup : IRevitElement
    {
        void UngroupMembers();
    }

    public interface IRevitMaterialColor
    {
        byte Red { get; }
        byte Green { get; }
        byte Blue { get; }
    }

    public interface IRevitMaterial : IRevitElement
    {
        IRevitMaterialColor Color { get; }
        int Transparency { get; set; }
        void SetColor(byte red, byte green, byte blue);
    }

    public interface IRevitReferencePlane : IRevitElement
    {
        IRevitReference Reference { get; }
    }

    public interface IRevitLocation
    {
    }

    public interface IRevitLocationPoint : IRevitLocation
    {
        Position3D Position { get; }
        void Move(Vector3D translation);
    }

    public interface IRevitLocationCurve : IRevitLocation
    {
        ICurve Curve { get; }
    }

    public enum StorageType
    {
        None,
        Integer,
        Double,
        String,
        ElementId,
    }

    public interface IRevitElementParameter
    {
        string Name { get; }
        bool HasValue { get; }
        bool IsReadOnly { get; }
        StorageType StorageType { get; }
        int AsInt();
        double AsDouble();
        string AsString();
        RevitElementId AsElementId();
        void Set(object value);
    }
}

namespace Galmeria.RBim.RPlatform.Types.Common
{
    using Galmeria.RBim.RPlatform.General;
    using Galmeria.RBim.RPlatform.Geometry;
    using Galmeria.RBim.RPlatform.Types.Mechanical;
    using Galmeria.ValueObjects.Common;

    /// <summary>A room or a space.</summary>
    public interface ISpatialElement : IRevitElement
    {
        string Number { get; }
        string RoomName { get; }
        IRevitLevel RevitLevel { get; }
        Distance UnboundedHeight { get; }
        /// <summary>Boundary loops, the outer one first.</summary>
        IReadOnlyCollection<IReadOnlyCollection<ICurve>> GetBoundarySegments();
    }
}

namespace Galmeria.RBim.RPlatform.Types.Architecture
{
    using Galmeria.RBim.RPlatform.Types.Common;

    public interface IRevitRoom : ISpatialElement
    {
    }
}

namespace Galmeria.RBim.RPlatform.Types.Mechanical
{
    using Galmeria.RBim.RPlatform.General;
    using Galmeria.RBim.RPlatform.Types.Common;
    using Galmeria.ValueObjects.Common;

    public interface IRevitLevel : IRevitElement
    {
        string Name { get; }
        Coordinate Elevation { get; }
    }

    public interface IRevitSpace : ISpatialElement
    {
    }
}
