/*
 * The root of a serialized model: the graphic and profile stores, the elements and connectors, and
 * a string id, all required to be non-null.
 */
using System.Collections.Generic;

namespace Galmeria.EBimSerializer.Serialize
{
    public sealed class Model
    {
        public Model(
            GraphicObjects graphicObjects,
            IReadOnlyList<Element> elements,
            ProfileObjects profileObjects,
            IReadOnlyList<Connector> connectors,
            string id)
        {
            Guard.ThrowIf.Argument.IsNull(graphicObjects, nameof(graphicObjects));
            Guard.ThrowIf.Argument.IsNull(elements, nameof(elements));
            Guard.ThrowIf.Argument.IsNull(profileObjects, nameof(profileObjects));
            Guard.ThrowIf.Argument.IsNull(connectors, nameof(connectors));
            Guard.ThrowIf.Argument.IsNull(id, nameof(id));

            // The stores and lists are held by reference, so graphics or profiles added to them
            // after construction are visible through the model.
            GraphicObjects = graphicObjects;
            Elements = elements;
            ProfileObjects = profileObjects;
            Connectors = connectors;
            Id = id;
        }

        public GraphicObjects GraphicObjects { get; }
        public IReadOnlyList<Element> Elements { get; }
        public ProfileObjects ProfileObjects { get; }
        public IReadOnlyList<Connector> Connectors { get; }
        public string Id { get; }
    }
}
