/*
 * Holds an element's data in a form ready for serialization: category, family name, position,
 * property list, transformation, graphic indices and global id, all read-only after construction.
 */
using System.Collections.Generic;
using Galmeria.Geometry.Objects;

namespace Galmeria.EBimSerializer.Serialize.SerializableObjects
{
    public sealed class SerializableElement
    {
        public SerializableElement(string category, Point3D position, IReadOnlyList<PropertyInfo> properties,
            Transformation transformation, string familyName, IReadOnlyList<int> graphicIndices, EBimGlobalId globalId)
        {
            // Every argument except the position is null-checked before anything is stored.
            Guard.ThrowIf.Argument.IsNull(category, nameof(category));
            Guard.ThrowIf.Argument.IsNull(properties, nameof(properties));
            Guard.ThrowIf.Argument.IsNull(transformation, nameof(transformation));
            Guard.ThrowIf.Argument.IsNull(familyName, nameof(familyName));
            Guard.ThrowIf.Argument.IsNull(graphicIndices, nameof(graphicIndices));
            Guard.ThrowIf.Argument.IsNull(globalId, nameof(globalId));
            
            Category = category;
            Position = position;
            // Properties and graphic indices are stored as the List<T> values that
            // ListConverter.ConvertFrom returns, the concrete type the properties expose.
            Properties = ListConverter.ConvertFrom(properties);
            GraphicIndices = ListConverter.ConvertFrom(graphicIndices);
            FamilyName = familyName;
            Transformation = transformation;
            GlobalId = globalId;
        }

        public string Category { get; }
        /// <summary>
        /// ElementExtensions.ToElement hands these indices back unchanged as
        /// Element.GraphicIndices.
        /// </summary>
        public List<int> GraphicIndices { get; }
        public Point3D Position { get; }
        public List<PropertyInfo> Properties { get; }
        public Transformation Transformation { get;}
        public string FamilyName { get; }
        public EBimGlobalId GlobalId { get; }
    }
}
