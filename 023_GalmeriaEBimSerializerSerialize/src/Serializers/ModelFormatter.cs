/*
 * Sets up the versioned JSON formatter for SerializableModel with no extra converters.
 * TypeNameHandling.Auto writes a type name wherever the runtime type differs from the declared
 * one. This lets interface-typed items, such as graphics and profiles, come back as their concrete
 * classes. The binder limits those names to types from the assembly that defines
 * SerializableModel.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Galmeria.EBimSerializer.Serialize.SerializableObjects;
using Galmeria.RBimExchangerCommon.Serializer;

namespace Galmeria.EBimSerializer.Serialize.Serializers
{
	public sealed class ModelFormatter : VersionModelFormatter<SerializableModel>
	{
		public ModelFormatter() : base(new List<JsonConverter>())
		{
			SerializerSettings.TypeNameHandling = TypeNameHandling.Auto;
			SerializerSettings.SerializationBinder = new ModelTypeBinder();
		}

		private sealed class ModelTypeBinder : DefaultSerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				var type = base.BindToType(assemblyName, typeName);

				// A type name that does not resolve, or that resolves outside the model assembly,
				// stops deserialization with a JsonSerializationException. A $type in the input
				// can therefore only name model types.
				if (type == null || type.Assembly != typeof(SerializableModel).Assembly)
				{
					throw new JsonSerializationException($"Type '{typeName}' is not permitted in a model.");
				}

				return type;
			}
		}

		/// <summary>
		/// Version and model identifiers come from SerializableModel's static values.
		/// </summary>
		protected override int SessionModelVersionId => SerializableModel.SessionModelVersionId;

		protected override string SessionModelId => SerializableModel.SessionModelId;
	}
}
