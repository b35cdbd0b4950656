/*
 * Contract for assembling a Model from levels, graphic elements, spatial elements, indexed
 * graphics and materials, with Build returning the model.
 */
using Galmeria.RbimExchange.Export.Data;
using System.Collections.Generic;

namespace Galmeria.RbimExchange.Export.Services.Interfaces
{
    public interface IModelBuilder
    {
        Model Build();

        void Add(IReadOnlyCollection<Level> levels);

        void Add(IReadOnlyCollection<GraphicElement> graphicElements);

        void Add(IEnumerable<SpatialElement> spatialElements);

        void Add(IReadOnlyDictionary<int, Graphic> graphics);

        void Add(IReadOnlyList<ElementMaterial> materials);
    }
}
