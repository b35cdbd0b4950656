/*
 * Json.NET contract resolver that serializes only a type's public properties, skipping any
 * property marked with JsonIgnoreSerializationAttribute.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace IxviRio.Common
{
    public class JsonPropertiesResolver : DefaultContractResolver
    {
        protected override List<MemberInfo> GetSerializableMembers(System.Type objectType)
        {
            // Only properties are returned here, so public fields are never serialized even if
            // they carry Json.NET attributes.
            return objectType.GetProperties()
              .Where(pi => !pi.IsDefined(typeof(JsonIgnoreSerializationAttribute)))
            .ToList<MemberInfo>();
        }
        protected override JsonLinqContract CreateLinqContract(System.Type objectType)
        {
            return base.CreateLinqContract(objectType);
        }
    }
}
