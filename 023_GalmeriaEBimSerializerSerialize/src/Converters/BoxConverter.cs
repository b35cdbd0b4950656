/*
 * Converts boxes between the geometry form EBimBox and the flat serializable form SerializableBox,
 * in both directions. Sizes cross as metre doubles, the center goes through the point extensions
 * and the angles through RotationAnglesExtensions, while the color object is handed over as it is.
 */
using Galmeria.EBimSerializer.Serialize.Extensions;
using Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableGraphics;
using Galmeria.EBimSerializer.Serialize.Shapes;
using Galmeria.Geometry.Objects;
using Galmeria.ValueObjects.Common;

namespace Galmeria.EBimSerializer.Serialize.Converters
{
    [GraphicConverter(typeof(EBimBox), typeof(SerializableBox))]
    public sealed class BoxConverter : IGraphicConverter<EBimBox, SerializableBox>
    {
        public EBimBox ConvertTo(SerializableBox source)
        {
            Guard.ThrowIf.Argument.IsNull(source, nameof(source));
            // Each metre double is wrapped with Distance.FromM, so a stored 2.5 becomes a 2.5 m
            // length; no unit other than metres is read.
            var box = new EBimBox(Distance.FromM(source.LengthInMeters), Distance.FromM(source.WidthInMeters),
                Distance.FromM(source.HeightInMeters), source.Center.ToPosition(), source.Angles.ToRotationAngles(), source.Color);

            return box;
        }

        public SerializableBox ConvertFrom(EBimBox source)
        {
            Guard.ThrowIf.Argument.IsNull(source, nameof(source));
            // GetValueInM().Value unwraps each Distance back to a metre double, the exact inverse
            // of what ConvertTo reads.
            var serializableBox = new SerializableBox(source.Length.GetValueInM().Value, source.Width.GetValueInM().Value,
                source.Height.GetValueInM().Value, source.Center.ToPoint(), source.RotationAngles.ToSerializableAngles(), source.Color);

            return serializableBox;
        }
    }
}
