/*
 * Holds a list of graph elements and converts it to and from JSON with Newtonsoft.Json. Output
 * comes in two forms. CreateJsonStr writes a flat array. CreateJObjectGroup writes an object that
 * groups elements by ElementType under "<type>List" keys, then merges each extra JObject from
 * RefJObjects into it; SaveToFile uses this grouped form. LoadJsonStr reads only the flat array
 * form and replaces the current elements. Every path uses the same settings from
 * CreateJsonSetting.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace QUAVADOR.Models.Graphs
{
    /// <summary>
    /// Implementers only hand out a GraphDB; the interface has no other member.
    /// </summary>
    public interface IGraphDBAdapter
    {
        GraphDB GetDB();
    }


    public class GraphDB
    {
        public GraphDB()
        {
            Elements = new List<GElement>();
            RefJObjects = new List<JObject>();
        }

        /// <summary>
        /// Point3D needs this converter so saving and loading use the same X/Y/Z form; elements are
        /// read back as the type their ElementType names.
        /// </summary>
        JsonSerializerSettings CreateJsonSetting()
        {
            JsonSerializerSettings st = new JsonSerializerSettings();
            st.Converters.Add(new Point3DConverter());
            st.Converters.Add(GElementConverter.CreateConverter());
            return st;
        }

        /// <summary>
        /// The private setter keeps one list instance for the object's lifetime; LoadJsonStr clears
        /// and refills it in place.
        /// </summary>
        public List<GElement> Elements { get; private set; }
        
        
        public string CreateJsonStr()
        {
            JsonSerializerSettings set = CreateJsonSetting();

            JsonSerializer serializer = JsonSerializer.Create(set);
            var jarray = JArray.FromObject(Elements, serializer);
            return jarray.ToString();
        }

        public string CreateJsonStrGroup()
        {
            var jobject = CreateJObjectGroup();

            return jobject.ToString();
        }

        public JObject CreateJObjectGroup()
        {
            JsonSerializerSettings set = CreateJsonSetting();

            JsonSerializer serializer = JsonSerializer.Create(set);
            // For example, two elements typed "Node" and one typed "Line" give the keys "NodeList"
            // (two items) and "LineList" (one item).
            var grouper = Elements.GroupBy(e => e.ElementType).ToList();
            
            var caches = new Dictionary<string, List<GElement>>();
            foreach (var g in grouper)
            {
                caches[g.Key+"List"] = g.ToList();
            }

            var jobj = JObject.FromObject(caches, serializer);

            // A merge that throws is skipped, and the remaining RefJObjects are still merged.
            foreach (var refJObj in RefJObjects)
            {
                try
                {
                    jobj.Merge(refJObj);
                }
                catch (Exception)
                {

                }
            }

            

            return jobj;
            
        }

        public List<JObject> RefJObjects { get;private set; }

        public void LoadJsonStr(string jsonStr)
        {
            // Elements is cleared before parsing, so if parsing throws, Elements is left empty and
            // the old content is gone.
            Elements.Clear();

            JsonSerializerSettings set = CreateJsonSetting();

            var eles = JsonConvert.DeserializeObject<List<GElement>>(jsonStr, set);

            Elements.AddRange(eles);
        }
        
        /// <summary>
        /// Builds a new GraphDB and loads a flat JSON element array into it.
        /// </summary>
        public static GraphDB CreasteDB(string jsonStr)
        {
            GraphDB db = new GraphDB();

            db.LoadJsonStr(jsonStr);

            return db;
        }

        /// <summary>
        /// Returns false instead of throwing if building the JSON or writing the file fails. The
        /// file gets the grouped form, not the flat array.
        /// </summary>
        public bool SaveToFile(string path)
        {
            try
            {
                var jstr = CreateJsonStrGroup();
                System.IO.File.WriteAllText(path, jstr);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
