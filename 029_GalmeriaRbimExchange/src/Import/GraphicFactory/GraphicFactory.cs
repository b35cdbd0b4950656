namespace Galmeria.RbimExchange.Import.GraphicFactory
{
    using System.Collections.Generic;
    using Galmeria.RBim.RPlatform.General;
    using Galmeria.RBim.RPlatform.Geometry;
    using Galmeria.EBimSerializer.Serialize;
    using Galmeria.EBimSerializer.Serialize.Shapes;

    /// <summary>
    /// The base graphic factory.
    /// </summary>
    /// <typeparam name="T">The type of graphic.</typeparam>
    public abstract class GraphicFactory<T> : IGraphicFactoryBase where T : IEBimGraphic
    {
        /// <summary>
        /// Creates a graphic.
        /// </summary>
        /// <param name="graphic">The graphic.</param>
        /// <param name="document">The revit document.</param>
        /// <param name="materialName">The material name.</param>
        /// <returns>The list span of solid or mesh.</returns>
        public abstract IReadOnlyList<IGeometryObject> Create(
            T graphic, 
            IRevitDocument document,
            string materialName);
        
        /// <summary>
        /// Creates a material.
        /// </summary>
        /// <param name="color">The color.</param>
        /// <param name="document">The revit document.</param>
        /// <param name="materialName">The material name.</param>
        /// <returns>The material.</returns>
        protected IRevitMaterial CreateMaterial(
            Color color, 
            IRevitDocument document,
            string materialName)
        {
            // Every call creates a new material under the given name, which is why callers pass
            // per-graphic or per-shell names.
            var material = document.Create.CreateMaterial(materialName);
            material.SetColor(color.Red, color.Green, color.Blue);
            // The colour channels and transparency are copied as given, with no range conversion
            // here.
            material.Transparency = color.Transparency;
            return material;
        }
    }
}
