/*
 * Converts elements between Element and SerializableElement in both directions. Only the position
 * changes form, through the point extensions. Category, properties, transformation, family name,
 * graphic indices and global id are passed as they are.
 */
using Galmeria.EBimSerializer.Serialize.SerializableObjects;
using Galmeria.Geometry.Objects;

namespace Galmeria.EBimSerializer.Serialize.Extensions
{
    internal static class ElementExtensions
    {
        internal static SerializableElement ToSerializableElement(this Element element)
        {
            Guard.ThrowIf.Argument.IsNull(element, nameof(element));
            
            // SerializableElement null-checks every argument except the position and turns
            // properties and graphic indices into lists through ListConverter.
            var serializableElement = new SerializableElement(element.Category, element.Position.ToPoint(), element.Properties,
                element.Transformation, element.FamilyName, element.GraphicIndices, element.GlobalId);
            return serializableElement;
        }

        internal static Element ToElement(this SerializableElement serializableElement)
        {
            Guard.ThrowIf.Argument.IsNull(serializableElement, nameof(serializableElement));
            
            // GraphicIndices is not a constructor argument of Element, so it is assigned in the
            // initializer; without it the loaded element would have no graphic indices from the
            // file.
            var element = new Element(serializableElement.Category, serializableElement.Position.ToPosition(),
                serializableElement.Properties, serializableElement.Transformation, serializableElement.FamilyName, serializableElement.GlobalId)
            {
                GraphicIndices = serializableElement.GraphicIndices
            };
            return element;
        }
    }
}
