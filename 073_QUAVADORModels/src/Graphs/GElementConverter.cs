/*
 * Builds a map from ElementType strings to concrete GElement classes in this assembly once, at
 * static initialization. When reading, it uses the JSON's "ElementType" field to create and fill
 * the matching class. Writing is left to Json.NET, since CanWrite is false. When the string is
 * missing or unknown, or filling fails, the object is filled into an instance of the requested
 * type instead.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Reflection;


namespace QUAVADOR.Models.Graphs
{
    public class GElementConverter : JsonConverter
    {
        public static JsonConverter CreateConverter()
        {
            return new GElementConverter();
        }

        /// <summary>
        /// Keyed by ElementType strings and filled once by the static constructor.
        /// </summary>
        public static Dictionary<string, Type> Types { get; private set; }

        static GElementConverter()
        {
            InitTypes();
        }

        private static void InitTypes()
        {
            Types = new Dictionary<string, Type>();

            //同构件类型在一个程序集里
            var assembly = Assembly.GetExecutingAssembly();
            // Only types in this assembly are scanned, so GElement subclasses defined elsewhere
            // fall back to the requested type when read.
            Type[] types = assembly.GetTypes();
            Type parentType = typeof(GElement);

            foreach (var childType in types)
            {
                //不是GElement子类
                if (!parentType.IsAssignableFrom(childType)) continue;

                // Skip abstract types
                if (childType.IsAbstract
                    || childType.IsGenericTypeDefinition)
                {
                    continue;
                }

                // Skip types without default constructors
                var ctor = childType.GetConstructor(Type.EmptyTypes);
                // GetConstructor with no arguments finds only a public parameterless constructor;
                // types without one are never registered.
                if (ctor == null)
                {
                    continue;
                }

                // Create instance and get type string
                var obj = ctor.Invoke(null) as GElement;
                if (obj != null)
                {
                    // Each candidate is constructed once just to read its type string. If two
                    // classes report the same string, the one later in GetTypes order wins.
                    Types[obj.ElementType] = childType;
                }
            }
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            serializer.Serialize(writer, value);
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue,
            JsonSerializer serializer)
        {
            // The whole object is loaded first so its ElementType field can be checked before any
            // instance exists.
            var obj = serializer.Deserialize<JObject>(reader);

            try
            {
                var typeStr = obj["ElementType"]?.ToString();

                if (!string.IsNullOrEmpty(typeStr) && Types.TryGetValue(typeStr, out var concreteType))
                {
                    // Populated rather than deserialized, so that this converter is not asked again
                    // for the same object.
                    var el = Activator.CreateInstance(concreteType);
                    serializer.Populate(obj.CreateReader(), el);
                    if (el is GElement gel)
                    {
                        // Id is copied straight from the JSON as well.
                        gel.Id = obj["Id"]?.ToString();
                    }
                    return el;
                }
            }catch(Exception)
            {
            }
            

            // objectType must be a concrete class with a parameterless constructor, otherwise
            // CreateInstance throws here.
            var fallback = Activator.CreateInstance(objectType);
            serializer.Populate(obj.CreateReader(), fallback);
            return fallback;
        }

        /// <summary>
        /// Elements are written as they are; the converter only reads.
        /// </summary>
        public override bool CanWrite => false;

        public override bool CanConvert(Type objectType)
        {
            // Covers GElement itself and every subclass.
            return typeof(GElement).IsAssignableFrom(objectType);
        }
    }
}
