/*
 * Converts an EBimLine into one bounded line between its first and second point. No material or
 * transform is applied, and the line is returned as the only element of the list.
 */
namespace Galmeria.RbimExchange.Import.GraphicFactory
{
    using System.Collections.Generic;
    using Galmeria.RBim.RPlatform.General;
    using Galmeria.RBim.RPlatform.Geometry;
    using Galmeria.EBimSerializer.Serialize.Shapes;

    /// <inheritdoc cref="IGraphicFactoryBase" />
    [GraphicFactory(typeof(EBimLine))]
    public sealed class LineGraphicFactory : GraphicFactory<EBimLine>
    {
        /// <inheritdoc cref="GraphicFactory{T}.Create" />
        public override IReadOnlyList<IGeometryObject> Create(
            EBimLine lineGraphic, 
            IRevitDocument document,
            string materialName)
        {
            Guard.ThrowIf.Argument.IsNull(lineGraphic, nameof(lineGraphic));
            Guard.ThrowIf.Argument.IsNull(document, nameof(document));
            Guard.ThrowIf.Argument.IsNull(materialName, nameof(materialName));

            var lineFactory = document.GeometryFactory.LineFactory;
            return new[] { lineFactory.CreateBound(lineGraphic.FirstPoint, lineGraphic.SecondPoint) };
        }
    }
}
