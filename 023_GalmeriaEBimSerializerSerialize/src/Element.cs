/*
 * A placed element: a category and family name, a position, properties, an axis frame and a global
 * id, with an optional list of graphic indices filled in after construction.
 */
using System.Collections.Generic;
using Galmeria.Geometry.Objects;
using JetBrains.Annotations;

namespace Galmeria.EBimSerializer.Serialize
{
    public sealed class Element : IEBimObject
    {
        public Element(
            string category,
            Position3D position,
            IReadOnlyList<PropertyInfo> properties,
            Transformation transformation,
            string familyName,
            EBimGlobalId globalId)
        {
            // All six constructor arguments must be non-null; the properties list is kept by
            // reference, not copied.
            Guard.ThrowIf.Argument.IsNull(category, nameof(category));
            Guard.ThrowIf.Argument.IsNull(properties, nameof(properties));
            Guard.ThrowIf.Argument.IsNull(transformation, nameof(transformation));
            Guard.ThrowIf.Argument.IsNull(familyName, nameof(familyName));
            Guard.ThrowIf.Argument.IsNull(position, nameof(position));
            Guard.ThrowIf.Argument.IsNull(globalId, nameof(globalId));

            Category = category;
            Position = position;
            Properties = properties;
            Transformation = transformation;
            FamilyName = familyName;
            GlobalId = globalId;
        }

        public string Category { get; }
        
        /// <summary>
        /// JetBrains annotation for static analysis; the list stays null until something assigns
        /// it.
        /// </summary>
        [CanBeNull]
        public IReadOnlyList<int>? GraphicIndices { get; set; }
        
        public Position3D Position { get; }
        public IReadOnlyList<PropertyInfo> Properties { get; }
        
        /// <summary>
        /// Transformation, FamilyName and GlobalId can be replaced after construction, while
        /// Category, Position and Properties cannot.
        /// </summary>
        public Transformation Transformation { get; set; }
        
        public string FamilyName { get; set; }
        public EBimGlobalId GlobalId { get; set; }
    }
}
