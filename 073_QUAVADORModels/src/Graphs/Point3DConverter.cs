/*
 * Converts Point3D to and from a JSON object with X, Y and Z fields. GraphDB adds it to its
 * settings so that element coordinates are written and read in this form.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QUAVADOR.DotNetUtils;
using QUAVADOR.DotNetUtils.Extend;
using System;
using System.Windows.Media.Media3D;

namespace QUAVADOR.Models.Graphs
{
    public class Point3DConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if(value==null)
            {
                writer.WriteNull();
                return;
            }

            Point3D ser = (Point3D)(value);

            JObject jobj = new JObject();

            // Each coordinate is rounded to 8 decimals, so 1.123456789 is written as 1.12345679.
            int accurate = 8;

            jobj.Add("X", Math.Round(ser.X, accurate));

            jobj.Add("Y", Math.Round(ser.Y, accurate));
            jobj.Add("Z", Math.Round(ser.Z, accurate));

            jobj.WriteTo(writer);

        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Reads the whole token as a JObject first, then pulls the three fields from it by
            // name.
            JObject jobj=(JObject)serializer.Deserialize(reader, typeof(JObject));

            double x = jobj.GetValueEx("X").ToDouble();
            double y = jobj.GetValueEx("Y").ToDouble();
            double z = jobj.GetValueEx("Z").ToDouble();

            Point3D point = new Point3D(x, y, z);

            return point;
        }

        public override bool CanConvert(Type objectType)
        {
            // Matches only the exact Point3D type.
            return objectType == typeof(Point3D);
        }

         
    }
}
