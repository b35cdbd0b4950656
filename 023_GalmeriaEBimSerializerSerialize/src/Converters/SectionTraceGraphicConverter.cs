/*
 * Converts a section trace, which is a profile plus a list of trace points, between model and
 * serializable forms. The constructor scans its own assembly for classes marked with
 * ProfileConverterAttribute and builds two lookup tables, one keyed by model profile type and one
 * keyed by serializable profile type. Each conversion finds the profile converter by the profile's
 * exact runtime type and calls its ConvertTo or ConvertFrom through reflection, because the tables
 * only hold the non-generic base interface. The points are then converted here.
 */
using Galmeria.EBimSerializer.Serialize.Extensions;
using Galmeria.EBimSerializer.Serialize.Profiles;
using Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableGraphics;
using Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableProfiles;
using Galmeria.EBimSerializer.Serialize.Shapes;
using Galmeria.Common.Guard;
using Galmeria.Geometry.Objects;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Galmeria.EBimSerializer.Serialize.Converters;

/// <summary>
/// Конвертер сечения 
/// </summary>
[GraphicConverter(typeof(EBimSectionTraceGraphic), typeof(SerializableSectionTraceGraphic))]
public sealed class SectionTraceGraphicConverter : IGraphicConverter<EBimSectionTraceGraphic, SerializableSectionTraceGraphic>
{
    /// <summary>
    /// This table is keyed by the attribute's ModelType and read by ConvertFrom; the next one is
    /// keyed by SerializableType and read by ConvertTo.
    /// </summary>
    private readonly Dictionary<Type, IBaseProfileConverter> _profileConverters = new();
    private readonly Dictionary<Type, IBaseProfileConverter> _dtoConverters = new();
    /// <inheritdoc cref="IGraphicConverter{T1,T2}"/>
    public SectionTraceGraphicConverter()
    {
        var types = Assembly.GetAssembly(GetType())!.GetTypes();
        foreach (var t in types)
        {
            var attrs = t.GetCustomAttribute<ProfileConverterAttribute>();

            if (attrs is not null)
            {
                // Each marked type needs a parameterless constructor, and each table gets its own
                // instance. Dictionary.Add throws if two marked converters name the same model
                // type or the same serializable type.
                _profileConverters.Add(attrs.ModelType, Activator.CreateInstance(t) as IBaseProfileConverter);
                _dtoConverters.Add(attrs.SerializableType, Activator.CreateInstance(t) as IBaseProfileConverter);
            }
        }
    }
    
    /// <inheritdoc />
    public EBimSectionTraceGraphic ConvertTo(SerializableSectionTraceGraphic source)
    {
        Guard.ThrowIf.Argument.IsNull(source, nameof(source));

        // The lookup uses the exact runtime type, so a profile type with no registered converter,
        // including a subclass of a registered one, ends in ArgumentOutOfRangeException.
        if (_dtoConverters.TryGetValue(source.Profile.GetType(), out var converter))
        {
            var testSumma = converter.GetType().GetMethod("ConvertTo");
            if (testSumma == null)
                throw new MissingMethodException("ConvertTo");
            // Invoke returns object; the pattern check casts the result and also rejects a null
            // result.
            if (testSumma.Invoke(converter, new object[] { source.Profile }) is not IEBimProfile profile)
                throw new InvalidCastException("profile");
        
            return new(profile: profile,
                        points: source.Points.Select(point => point.ToPosition()).ToList());
        }
        throw new ArgumentOutOfRangeException("Profile");
    }

    /// <inheritdoc />
    public SerializableSectionTraceGraphic ConvertFrom(EBimSectionTraceGraphic source)
    {
        Guard.ThrowIf.Argument.IsNull(source, nameof(source));

        if (_profileConverters.TryGetValue(source.Profile.GetType(), out var converter))
        {
            var testSumma = converter.GetType().GetMethod("ConvertFrom");
            if (testSumma == null)
                throw new MissingMethodException();
            if (testSumma.Invoke(converter, new object[] { source.Profile }) is not ISerializableProfile serializableProfile)
                throw new Exception("serializableProfile");

            return new(profile: serializableProfile,
            points: source.Points.Select(point => point.ToPoint()).ToList());
        }
        throw new ArgumentOutOfRangeException("Profile");
    }
}
