using System.Collections.Generic;
using Galmeria.EBimSerializer.Serialize;
using Galmeria.RBim.RPlatform.Geometry;
using JetBrains.Annotations;

namespace Galmeria.RbimExchange.Import
{
    /// <summary>
    /// Класс, содержит данные для создания контура
    /// </summary>
    public sealed class ContourData
    {
        /// <summary>
        /// All three arguments are required; the contour list is stored as given, not copied.
        /// </summary>
        public ContourData([NotNull] IReadOnlyList<ICurve> contour, [NotNull] IPlane plane, [NotNull] Color color)
        {
            Guard.ThrowIf.Argument.IsNull(contour, nameof(contour));
            Guard.ThrowIf.Argument.IsNull(plane, nameof(plane));
            Guard.ThrowIf.Argument.IsNull(color, nameof(color));

            Contour = contour;
            Plane = plane;
            Color = color;
        }
        
        /// <summary>
        /// Контур
        /// </summary>
        [NotNull]
        [ItemNotNull]
        public IReadOnlyList<ICurve> Contour { get; }
        
        /// <summary>
        /// Плоскость, в которой лежит контур
        /// </summary>
        [NotNull]
        public IPlane Plane { get; }
        
        /// <summary>
        /// Цвет контура
        /// </summary>
        [NotNull]
        public Color Color { get; }
    }
}
