using System;
using System.Collections;

namespace Lanvinia
{
    /// <summary>
    /// One character of a character search reply.
    /// </summary>
    public class CharacterWidget
    {
        public string name;
        public int id;
        public float price = -1.0f;
        public string description = "";
        public ThumbnailWidget _thumbnail;

        /// <summary>
        /// "name", "id" and "price" are required; a missing or bad thumbnail leaves _thumbnail
        /// null, as for motions.
        /// </summary>
        public CharacterWidget(Hashtable json, string ptoken)
        {
            name = json["name"].ToString();
            id = Int32.Parse(json["id"].ToString());
            price = float.Parse(json["price"].ToString());
            if (json["description"] != null)
            {
                description = json["description"].ToString();
            }
            try
            {
                _thumbnail = new ThumbnailWidget((Hashtable)json["thumbnail"], ptoken);
            }
            catch (Exception)
            {
                _thumbnail = null;
            }
        }

        public override string ToString()
        {
            return name + " (" + price.ToString("0.00") + ")";
        }
    }
}
