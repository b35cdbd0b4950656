/*
 * Collects levels, spatial and graphic elements, graphics and materials through repeated Add calls
 * and assembles them into one Model holding a single building. Build sorts the levels by elevation
 * and attaches to each level the elements whose LevelId equals its Id. For that reason, all Add
 * calls must come before Build.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galmeria.Extensions;
using Galmeria.RbimExchange.Export.Data;
using Galmeria.RbimExchange.Export.Services.Interfaces;
using Galmeria.RbimExchange.Resources;

namespace Galmeria.RbimExchange.Export.Services;

public sealed class ModelBuilder : IModelBuilder
{
    private const string BuildingNumber = "1";

    private readonly string _buildingName = $"{Strings.Здание} 1";

    private readonly List<Level> _levels = new();

    private readonly List<SpatialElement> _spatialElements = new();

    private readonly List<GraphicElement> _graphicElements = new();

    private readonly Dictionary<int, Graphic> _graphics = new();

    private readonly List<ElementMaterial> _elementMaterials = new();

    public Model Build()
    {
        // A builder with no levels cannot produce a model, so this throws with the resource
        // message instead of returning an empty building.
        if (_levels.IsEmpty())
            throw new InvalidOperationException(Strings.МодельНеБудетВыгруженаВПроектеНеОбнаруженыПодходящиеЭлементы);
        var orderedLevels = _levels.OrderBy(level => level.Elevation).ToList();

        foreach (var level in orderedLevels)
        {
            // Elements whose LevelId matches none of the added levels are attached nowhere and so
            // are left out of the model.
            var spatialElementsOfLevel = _spatialElements.Where(e => e.LevelId.Equals(level.Id)).ToList();
            var graphicElementsOfLevel = _graphicElements.Where(e => e.LevelId.Equals(level.Id)).ToList();
            // The level objects given to Add are changed in place; calling Build again overwrites
            // these lists from the current element lists.
            level.SpatialElements = spatialElementsOfLevel;
            level.GraphicElements = graphicElementsOfLevel;
        }

        return new Model(new Building(BuildingNumber, _buildingName, orderedLevels), _graphics, _elementMaterials);
    }

    public void Add(IReadOnlyCollection<Level> levels)
    {
        // Levels, graphic elements and graphics reject an empty collection as well as null, while
        // spatial elements and materials accept an empty one.
        Guard.ThrowIf.Argument.IsNullOrEmpty(levels, nameof(levels));
        _levels.AddRange(levels);
    }

    public void Add(IReadOnlyCollection<GraphicElement> graphicElements)
    {
        Guard.ThrowIf.Argument.IsNullOrEmpty(graphicElements, nameof(graphicElements));
        _graphicElements.AddRange(graphicElements);
    }

    public void Add(IEnumerable<SpatialElement> spatialElements)
    {
        Guard.ThrowIf.Argument.IsNull(spatialElements, nameof(spatialElements));
        _spatialElements.AddRange(spatialElements);
    }

    public void Add(IReadOnlyDictionary<int, Graphic> graphics)
    {
        Guard.ThrowIf.Argument.IsNullOrEmpty(graphics, nameof(graphics));
        _graphics.AddRange(graphics);
    }

    public void Add(IReadOnlyList<ElementMaterial> materials)
    {
        Guard.ThrowIf.Argument.IsNull(materials, nameof(materials));
        _elementMaterials.AddRange(materials);
    }
}
