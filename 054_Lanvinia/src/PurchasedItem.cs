using System.Collections;

namespace Lanvinia
{
    /// <summary>
    /// One entry of the account's "purchased" list: a motion or a character the user owns.
    /// </summary>
    public class PurchasedItem
    {
        public enum PurchaseType { invalid, motion, character };

        private readonly string _order_id;
        private readonly PurchaseType _type = PurchaseType.invalid;
        private readonly string _desc;

        /// <summary>
        /// "order_id" is required; a "type" other than "motion" or "character" makes the item
        /// invalid, which offers no download.
        /// </summary>
        public PurchasedItem(Hashtable json, string ptoken)
        {
            _order_id = json["order_id"].ToString();
            string type = json["type"] as string;
            if (type == "motion")
            {
                _type = PurchaseType.motion;
            }
            else if (type == "character")
            {
                _type = PurchaseType.character;
            }
            _desc = json["description"] != null ? json["description"].ToString() : "";
        }

        public string get_order_id() { return _order_id; }
        public PurchaseType get_type() { return _type; }
        public string Desc { get { return _desc; } }

        public override string ToString()
        {
            return _desc;
        }
    }
}
