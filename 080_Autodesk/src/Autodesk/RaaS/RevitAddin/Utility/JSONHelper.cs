using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization.Json;
using System.IO;
using System.Web;
using System.Web.Script.Serialization;


namespace Autodesk.RaaS.RevitAddin.Utility
{
    /// <summary>
    /// Two kinds of serializer: the DataContract pair needs contract types and a T known at compile
    /// time, while the JavaScriptSerializer pair works on untyped objects, dictionaries and arrays.
    /// </summary>
    internal static class JSONHelper
    {
        /// <summary>
        /// Returns this instance object to its JSON representation.
        /// </summary>
        /// <param name="obj">This instance of the object.</param>
        /// <returns>JSON string</returns>
        public static string ToJson<T>(this T obj) where T : class
        {
            DataContractJsonSerializer jsonSerializer = new DataContractJsonSerializer(typeof(T));
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                jsonSerializer.WriteObject(stream, obj);
                // The DataContract serializer writes UTF-8, so the bytes are decoded with the same
                // encoding.
                return Encoding.UTF8.GetString(stream.ToArray());
            }
        }
        public static string ToJsonFromObject(object obj)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();
            return serializer.Serialize(obj);
        }

        /// <summary>
        /// Parses a JSON string to this object instance.
        /// </summary>
        /// <param name="json">JSON string</param>
        /// <returns>Object from JSON.</returns>
        public static T FromJson<T>(string json) where T : class
        {
            using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
                // If the parsed result is not a T, the cast gives null instead of throwing; bad
                // JSON still throws from ReadObject.
                return serializer.ReadObject(stream) as T;
            }
        }
        public static object FromJsonToObject(string json)
        {
            JavaScriptSerializer serializer = new JavaScriptSerializer();

            // Objects come back as dictionaries keyed by string and arrays as object arrays, so
            // callers must cast each level.
            return serializer.DeserializeObject(json);
        }


    }
}
