/*
 * Converts model graphics to their serializable forms and back by looking up a converter for the
 * exact runtime type. The constructor scans this assembly for classes marked with
 * GraphicConverterAttribute. It creates two instances of each: one is keyed by the attribute's
 * model type for Serialize, the other by its serializable type for Deserialize. Each call finds
 * the converter, invokes its ConvertFrom or ConvertTo by reflection, and checks the type of the
 * result.
 */
using System;
using System.Collections.Generic;
using Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableGraphics;
using Galmeria.EBimSerializer.Serialize.Shapes;
using System.Reflection;
using Galmeria.EBimSerializer.Serialize.Converters;

namespace Galmeria.EBimSerializer.Serialize.Serializers
{
    public sealed class GraphicSerializer : IGraphicSerializer
    {
        /// <summary>
        /// Keyed by GraphicConverterAttribute.ModelType. Lookup uses the exact runtime type, so a
        /// subclass of a registered type finds no converter.
        /// </summary>
        private readonly Dictionary<Type, IBaseGraphicConverter> _graphicConverters = new Dictionary<Type, IBaseGraphicConverter>();
        /// <summary>
        /// Keyed by GraphicConverterAttribute.SerializableType; used only by Deserialize.
        /// </summary>
        private readonly Dictionary<Type, IBaseGraphicConverter> _dtoConverters = new Dictionary<Type, IBaseGraphicConverter>();

        public GraphicSerializer()
        {
            foreach (var type in Assembly.GetAssembly(GetType()).GetTypes())
            {
                var customAttribute = type.GetCustomAttribute<GraphicConverterAttribute>();
                if (customAttribute != null)
                {
                    // Dictionary.Add throws ArgumentException if two converter classes declare the
                    // same ModelType or SerializableType, so construction fails on duplicates.
                    // Activator.CreateInstance needs a public parameterless constructor on each
                    // marked class.
                    _graphicConverters.Add(customAttribute.ModelType, Activator.CreateInstance(type) as IBaseGraphicConverter);
                    _dtoConverters.Add(customAttribute.SerializableType, Activator.CreateInstance(type) as IBaseGraphicConverter);
                }
            }
        }

        public ISerializableGraphic Serialize(IEBimGraphic graphic)
        {
            Guard.ThrowIf.Argument.IsNull(graphic, nameof(graphic));

            if (_graphicConverters.TryGetValue(graphic.GetType(), out var serializableConverter))
            {
                // nameof yields only the member name "ConvertFrom"; the generic arguments just
                // make the name resolvable. GetMethod searches the concrete converter's public
                // methods and throws AmbiguousMatchException if more than one is named
                // ConvertFrom.
                var method = serializableConverter.GetType().GetMethod(nameof(IGraphicConverter<IEBimGraphic, ISerializableGraphic>.ConvertFrom));

                if (method == null)
                {
                    throw new MissingMethodException();
                }

                // A null result, or one that is not an ISerializableGraphic, ends in a plain
                // Exception whose message is "serializableGraphic".
                if (!(method.Invoke(serializableConverter, new object[] { graphic }) is ISerializableGraphic serializableGraphic))
                {
                    throw new Exception(nameof(serializableGraphic));
                }

                return serializableGraphic;
            }

            // Reached when no converter is registered for the graphic's exact type.
            throw new ArgumentOutOfRangeException(nameof(graphic));
        }

        public IEBimGraphic Deserialize(ISerializableGraphic serializableGraphic)
        {
            Guard.ThrowIf.Argument.IsNull(serializableGraphic, nameof(serializableGraphic));

            if (_dtoConverters.TryGetValue(serializableGraphic.GetType(), out var graphicConverter))
            {
                // Mirrors Serialize: find by the DTO's exact type, then invoke ConvertTo and
                // require an IEBimGraphic back.
                var method = graphicConverter.GetType().GetMethod(nameof(IGraphicConverter<IEBimGraphic, ISerializableGraphic>.ConvertTo));

                if (method == null)
                {
                    throw new MissingMethodException();
                }

                if (!(method.Invoke(graphicConverter, new object[] { serializableGraphic }) is IEBimGraphic graphic ))
                {
                    throw new Exception(nameof(graphic));
                }

                return graphic;
            }

            throw new ArgumentOutOfRangeException(nameof(serializableGraphic));
        }
    }
}
