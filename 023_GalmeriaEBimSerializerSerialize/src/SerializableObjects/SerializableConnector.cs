/*
 * Holds one connector's data in the shape written to and read from JSON. The constructor rejects
 * null for every argument except globalId, and copies the read-only lists into List instances
 * through ListConverter. Category is the only settable member and is not set by the constructor.
 * Its JSON rule lets the property be absent from older data but not explicitly null, and the
 * version-0 converter fills it in afterwards.
 */
using System.Collections.Generic;
using Galmeria.Geometry.Objects;
using Newtonsoft.Json;

namespace Galmeria.EBimSerializer.Serialize.SerializableObjects
{
	public sealed class SerializableConnector
	{
		public SerializableConnector(string name, IReadOnlyList<Galmeria.Geometry.Objects.Point3D> points, IReadOnlyList<int> profileIndices, IReadOnlyList<PropertyInfo> properties, Transformation transformation, EBimGlobalId globalId)
		{
			Guard.ThrowIf.Argument.IsNull(name, nameof(name));
			Guard.ThrowIf.Argument.IsNull(points, nameof(points));
			Guard.ThrowIf.Argument.IsNull(properties, nameof(properties));
			Guard.ThrowIf.Argument.IsNull(profileIndices, nameof(profileIndices));
			Guard.ThrowIf.Argument.IsNull(transformation, nameof(transformation));

			Name = name;
			Points = ListConverter.ConvertFrom(points);
			ProfileIndices = ListConverter.ConvertFrom(profileIndices);
			Properties = ListConverter.ConvertFrom(properties);
			Transformation = transformation;
			GlobalId = globalId;
		}

		public string Name { get; }

		public List<int> ProfileIndices { get; }

		public List<Galmeria.Geometry.Objects.Point3D> Points { get; }

		public List<PropertyInfo> Properties { get; }

		public Transformation Transformation { get; }

		public EBimGlobalId GlobalId { get; }

		/// <summary>
		/// Required.DisallowNull allows JSON without a Category property but rejects an explicit
		/// null. Version-0 data has no Category, so ModelConverterFrom0To1 sets it to an empty
		/// string.
		/// </summary>
		[JsonProperty(Required = Required.DisallowNull)]
		public string Category { get; set; }
	}
}
