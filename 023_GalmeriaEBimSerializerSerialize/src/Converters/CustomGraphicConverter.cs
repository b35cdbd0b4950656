/*
 * Converts a custom graphic made of shell entities between model and serializable forms. Each
 * shell is converted one by one with an extension method, and the center and rotation angles are
 * carried along; no color is passed in either direction.
 */
using Galmeria.EBimSerializer.Serialize.Extensions;
using Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableGraphics;
using Galmeria.EBimSerializer.Serialize.Shapes;
using Galmeria.Common.Guard;
using Galmeria.Geometry.Objects;
using System.Collections.Generic;
using System.Linq;

namespace Galmeria.EBimSerializer.Serialize.Converters;

/// <summary>
/// Конвертер пользовательской графики
/// </summary>
[GraphicConverter(typeof(EBimCustomGraphic), typeof(SerializableCustomGraphic))]
public sealed class CustomGraphicConverter : IGraphicConverter<EBimCustomGraphic, SerializableCustomGraphic>
{
    /// <inheritdoc />
    public EBimCustomGraphic ConvertTo(SerializableCustomGraphic source)
    {
        Guard.ThrowIf.Argument.IsNull(source, nameof(source));

        // ToList converts all shells before the model is built, and AsReadOnly hands the model a
        // read-only wrapper; shell order is kept, and an empty list gives a graphic with no
        // shells.
        var shells = source.ShellEntities.Select(shellEntity => shellEntity.ToShellEntity()).ToList().AsReadOnly();
        return new(shells, source.Center.ToPosition(), source.Angles.ToRotationAngles());
    }

    /// <inheritdoc />
    public SerializableCustomGraphic ConvertFrom(EBimCustomGraphic source)
    {
        Guard.ThrowIf.Argument.IsNull(source, nameof(source));

        // Here the serializable graphic gets a plain mutable list rather than a read-only wrapper.
        var shells = source.ShellEntities.Select(shellEntity => shellEntity.ToSerializableShellEntity()).ToList();
        return new(shells, source.Center.ToPoint(), source.RotationAngles.ToSerializableAngles());
    }
}
