/*
 * JSON converter that writes an object as only the array from one named public collection
 * property, and reads such an array back into a new instance. The property name comes from the
 * constructor, which is how a JsonConverter attribute with "Items" supplies it. The object's other
 * properties are not written. On reading, they keep whatever the parameterless constructor sets.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Reflection;

namespace QUAVADOR.Models.Graphs
{
    /// <summary>
    /// 自定义 JSON 转换器，用于将复杂对象序列化为一级数组
    /// </summary>
    public class ObjectToArrayConverter : JsonConverter
    {
        // 定义需要序列化的集合属性名称
        public ObjectToArrayConverter(string collectionName)
        {
            CollectionName = collectionName;
        }

        public string CollectionName { get; private set; }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // 反射获取集合属性值
            PropertyInfo collectionProperty = value.GetType().GetProperty(CollectionName, BindingFlags.Public | BindingFlags.Instance);
            if (collectionProperty != null && typeof(IEnumerable).IsAssignableFrom(collectionProperty.PropertyType))
            {
                object collectionValue = collectionProperty.GetValue(value);
                if (collectionValue != null)
                {
                    // 将集合序列化为数组
                    JArray jsonArray = JArray.FromObject(collectionValue);
                    jsonArray.WriteTo(writer);
                    return;
                }
            }

            // 如果集合属性不存在或为空，输出 null
            writer.WriteNull();
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // 反射获取集合属性
            PropertyInfo collectionProperty = objectType.GetProperty(CollectionName, BindingFlags.Public | BindingFlags.Instance);
            if (collectionProperty != null && typeof(IEnumerable).IsAssignableFrom(collectionProperty.PropertyType))
            {
                // 创建目标对象
                object targetObject = Activator.CreateInstance(objectType);

                // 反序列化集合属性
                object collection = serializer.Deserialize(reader, collectionProperty.PropertyType);
                collectionProperty.SetValue(targetObject, collection);

                return targetObject;
            }

            // Returns null without reading the current token when the named property is missing or
            // is not enumerable.
            return null;
        }

        /// <summary>
        /// Claims every type; the JsonConverter attribute on a class is what ties it to that class.
        /// </summary>
        public override bool CanConvert(Type objectType)
        {
            // 此处假设所有类型都需要进行转换
            return true;
        }
    }
}
