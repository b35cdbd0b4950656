namespace Lanvinia
{
    /// <summary>
    /// One entry of the motion list: the motion and whether the host has taken its image yet.
    /// </summary>
    public class Thumb
    {
        private readonly string _name;
        private readonly float _price;
        private readonly MotionWidget _widget;
        private volatile bool _thumb_sent_to_main_ui = false;

        public Thumb(string name, string description, float price, MotionWidget widget)
        {
            _name = name;
            _price = price;
            _widget = widget;
        }

        public MotionWidget Widget { get { return _widget; } }

        /// <summary>
        /// Loads the motion's thumbnail; false when the motion has none or it cannot be loaded.
        /// </summary>
        public bool UpdateThumbnail()
        {
            return _widget != null && _widget._thumbnail != null && _widget._thumbnail.LoadThumbnail();
        }

        public bool was_thumb_sent_to_main_ui() { return _thumb_sent_to_main_ui; }
        public void set_thumb_sent_to_main_ui() { _thumb_sent_to_main_ui = true; }

        public override string ToString()
        {
            return _name + " (" + _price.ToString("0.00") + ")";
        }
    }
}
