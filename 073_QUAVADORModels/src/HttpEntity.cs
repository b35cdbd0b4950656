/*
 * JSON data shapes for an HTTP exchange. Rootobject wraps a result, a message, a count and an
 * array of Content records, each with an id, a category, a creation time, a building location and
 * a few infos fields. QueryData carries a customInfo flag and Criteria made of an id and a type
 * list.
 */
namespace QUAVADOR.Models
{
    public class Rootobject
    {
        public string Result { get; set; }
        public string ResultMsg { get; set; }
        public int Count { get; set; }
        public Content[] Content { get; set; }
    }

    public class Content
    {
        public string id { get; set; }
        public string category { get; set; }
        public string create_time { get; set; }
        public Location location { get; set; }
        public Infos infos { get; set; }
    }

    public class Location
    {
        public string building { get; set; }
    }

    public class Infos
    {
        public string BIMID { get; set; }

        public string EquipID { get; set; }

        public string EquipName { get; set; }
    }

    public class QueryData
    {
        public bool customInfo { get; set; }
        public Criteria criteria { get; set; }
    }

    public class Criteria
    {
        public string id { get; set; }
        public string[] type { get; set; }
    }
}
