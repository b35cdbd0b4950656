using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Galmeria.RbimExchange.Import.ProgressWindow;
using Galmeria.RbimSerializer.SerializableObjects;

namespace Galmeria.RbimExchange.Export.Data
{
    /// <summary>
    /// The model to export: the building with its levels, the meshes by index and the materials the
    /// meshes use.
    /// </summary>
    public sealed class Model
    {
        public Model(Building building, IReadOnlyDictionary<int, Graphic> graphics, IReadOnlyList<ElementMaterial> materials)
        {
            Guard.ThrowIf.Argument.IsNull(building, nameof(building));
            Guard.ThrowIf.Argument.IsNull(graphics, nameof(graphics));
            Guard.ThrowIf.Argument.IsNull(materials, nameof(materials));

            Building = building;
            Graphics = graphics;
            Materials = materials;
        }

        public Building Building { get; }
        public IReadOnlyDictionary<int, Graphic> Graphics { get; }
        public IReadOnlyList<ElementMaterial> Materials { get; }

        /// <summary>True when no level holds a spatial or graphic element.</summary>
        public bool IsEmpty() => Building.Levels.All(level => level.SpatialElements.Count == 0 && level.GraphicElements.Count == 0);

        /// <summary>
        /// The model as written, advancing the progress by one per element; null when cancelled.
        /// </summary>
        public SerializableModel ToSerializableModel(IProgressBar progressBar, CancellationToken token)
        {
            Guard.ThrowIf.Argument.IsNull(progressBar, nameof(progressBar));

            var building = new SerializableBuilding { Number = Building.Number, Name = Building.Name };
            foreach (var level in Building.Levels)
            {
                var serializableLevel = new SerializableLevel { Id = level.Id, Name = level.Name, Elevation = level.Elevation };
                foreach (var spatialElement in level.SpatialElements)
                {
                    if (token.IsCancellationRequested)
                    {
                        return null;
                    }

                    serializableLevel.SpatialElements.Add(spatialElement.ToSerializable());
                    progressBar.Value++;
                }

                foreach (var graphicElement in level.GraphicElements)
                {
                    if (token.IsCancellationRequested)
                    {
                        return null;
                    }

                    serializableLevel.GraphicElements.Add(graphicElement.ToSerializable());
                    progressBar.Value++;
                }

                building.Levels.Add(serializableLevel);
            }

            return new SerializableModel
            {
                Building = building,
                Graphics = Graphics.OrderBy(pair => pair.Key).Select(pair => pair.Value.ToSerializable(pair.Key)).ToList(),
                Materials = Materials.Select(material => material.ToSerializable()).ToList(),
            };
        }
    }

    public sealed class Building
    {
        public Building(string number, string name, IReadOnlyList<Level> levels)
        {
            Guard.ThrowIf.Argument.IsNull(levels, nameof(levels));

            Number = number;
            Name = name;
            Levels = levels;
        }

        public string Number { get; }
        public string Name { get; }
        public IReadOnlyList<Level> Levels { get; }
    }

    public sealed class Level
    {
        public Level(string id, string name, double elevation)
        {
            Id = id;
            Name = name;
            Elevation = elevation;
        }

        public string Id { get; }
        public string Name { get; }
        /// <summary>In mm.</summary>
        public double Elevation { get; }
        public IReadOnlyList<SpatialElement> SpatialElements { get; set; } = new List<SpatialElement>();
        public IReadOnlyList<GraphicElement> GraphicElements { get; set; } = new List<GraphicElement>();
    }
}
