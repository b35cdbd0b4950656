using System.Collections.Generic;
using Galmeria.RBimExchangerCommon.Interfaces;

namespace Galmeria.RbimSerializer.SerializableObjects
{
    /// <summary>
    /// The exported model as written: one building with its levels, the meshes the graphic elements
    /// point at by index, and the materials the meshes point at by id. Lengths are in mm.
    /// </summary>
    public sealed class SerializableModel : IVersionModel
    {
        public const string SessionModelId = "RBimExportModel";
        public const int SessionModelVersionId = 1;

        public int VersionId { get; set; } = SessionModelVersionId;
        public string ModelId { get; set; } = SessionModelId;
        public SerializableBuilding Building { get; set; }
        public List<SerializableGraphic> Graphics { get; set; } = new List<SerializableGraphic>();
        public List<SerializableMaterial> Materials { get; set; } = new List<SerializableMaterial>();
    }

    public sealed class SerializableBuilding
    {
        public string Number { get; set; }
        public string Name { get; set; }
        public List<SerializableLevel> Levels { get; set; } = new List<SerializableLevel>();
    }

    public sealed class SerializableLevel
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public double Elevation { get; set; }
        public List<SerializableSpatialElement> SpatialElements { get; set; } = new List<SerializableSpatialElement>();
        public List<SerializableGraphicElement> GraphicElements { get; set; } = new List<SerializableGraphicElement>();
    }

    public sealed class SerializablePoint
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
    }

    public sealed class SerializableSpatialElement
    {
        public string Id { get; set; }
        public string Number { get; set; }
        public string Name { get; set; }
        public double UnboundedHeight { get; set; }
        public List<SerializablePoint> OuterContour { get; set; } = new List<SerializablePoint>();
    }

    public sealed class SerializableGraphicElement
    {
        public string Id { get; set; }
        public string Category { get; set; }
        public List<int> GraphicIndices { get; set; } = new List<int>();
        public SerializablePoint Position { get; set; }
        /// <summary>The element's axes, or null when it is not rotated.</summary>
        public List<SerializablePoint> Rotation { get; set; }
    }

    public sealed class SerializableGraphic
    {
        public int Index { get; set; }
        public int MaterialId { get; set; }
        /// <summary>Three vertices a triangle.</summary>
        public List<SerializablePoint> Triangles { get; set; } = new List<SerializablePoint>();
    }

    public sealed class SerializableMaterial
    {
        public int Id { get; set; }
        public byte Red { get; set; }
        public byte Green { get; set; }
        public byte Blue { get; set; }
        public int Transparency { get; set; }
    }
}
