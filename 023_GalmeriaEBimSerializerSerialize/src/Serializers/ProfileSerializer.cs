/*
 * Converts profiles to their serializable forms and back, following the same scheme as the graphic
 * serializer. The constructor scans this assembly for ProfileConverterAttribute classes and
 * registers one instance by model type and another by serializable type. Each call looks up the
 * converter by the argument's exact runtime type and invokes ConvertFrom or ConvertTo by
 * reflection. It then checks the returned type.
 */
using System;
using System.Collections.Generic;
using Galmeria.EBimSerializer.Serialize.Converters;
using Galmeria.EBimSerializer.Serialize.Profiles;
using Galmeria.EBimSerializer.Serialize.SerializableObjects.SerializableProfiles;
using System.Reflection;

namespace Galmeria.EBimSerializer.Serialize.Serializers
{
    public sealed class ProfileSerializer : IProfileSerializer
    {
        private readonly Dictionary<Type, IBaseProfileConverter> _profileConverters = new Dictionary<Type, IBaseProfileConverter> ();
        private readonly Dictionary<Type, IBaseProfileConverter> _dtoConverters = new Dictionary<Type, IBaseProfileConverter>();

        public ProfileSerializer()
        {
            foreach (var type in Assembly.GetAssembly(GetType()).GetTypes())
            {
                var customAttribute = type.GetCustomAttribute<ProfileConverterAttribute>();
                if (customAttribute != null)
                {
                    // Duplicate ModelType or SerializableType values make Dictionary.Add throw, so
                    // construction fails. Each marked class needs a public parameterless
                    // constructor.
                    _profileConverters.Add(customAttribute.ModelType, Activator.CreateInstance(type) as IBaseProfileConverter);
                    _dtoConverters.Add(customAttribute.SerializableType, Activator.CreateInstance(type) as IBaseProfileConverter);
                }
            }
        }

        public ISerializableProfile Serialize(IEBimProfile profile)
        {
            // There is no null guard, so a null profile throws NullReferenceException from GetType
            // rather than ArgumentNullException.
            if (_profileConverters.TryGetValue(profile.GetType(), out var serializableConverter))
            {
                // GetMethod finds the public method named "ConvertFrom" on the concrete converter;
                // the generic arguments in nameof only serve to name it.
                var method = serializableConverter.GetType().GetMethod(nameof(IProfileConverter<IEBimProfile, ISerializableProfile>.ConvertFrom));
                if (method == null)
                {
                    throw new MissingMethodException();
                }

                // A null or wrongly typed result throws a plain Exception with the message
                // "serializableProfile".
                if (!(method.Invoke(serializableConverter, new object[] { profile }) is ISerializableProfile serializableProfile))
                {
                    throw new Exception(nameof(serializableProfile));
                }

                return serializableProfile;
            }

            // No converter is registered for the profile's exact type.
            throw new ArgumentOutOfRangeException(nameof(profile));
        }

        public IEBimProfile Deserialize(ISerializableProfile serializableProfile)
        {
            Guard.ThrowIf.Argument.IsNull(serializableProfile, nameof(serializableProfile));

            if (_dtoConverters.TryGetValue(serializableProfile.GetType(), out var profileConverter))
            {
                var method = profileConverter.GetType().GetMethod(nameof(IProfileConverter<IEBimProfile, ISerializableProfile>.ConvertTo));

                if (method == null)
                {
                    throw new MissingMethodException();
                }

                // The exception message here is "graphic", the local variable's name.
                if (!(method.Invoke(profileConverter, new object[] { serializableProfile }) is IEBimProfile graphic))
                {
                    throw new Exception(nameof(graphic));
                }

                return graphic;
            }

            throw new ArgumentOutOfRangeException(nameof(serializableProfile));
        }
    }
}
