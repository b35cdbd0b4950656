using Newtonsoft.Json.Linq;
using QUAVADOR.DotNetUtils;
using QUAVADOR.DotNetUtils.Extend;
using System.ComponentModel;
using System.Windows;

namespace QUAVADOR.Models
{
    public interface IMBIItemBuilder
    {
        MBIItem CreateMBIItem(JObject jobject);
    }

#if MBIITEM_KEY_VALUE // another version's MBIItem, out of the build: MBIItem.cs holds the one built
    /// <summary>
    /// Key/value item that raises PropertyValueChanged only for Value changes.
    /// </summary>
    public class MBIItem : NotifyPropertyChangedBase
    {
        public string Description { get; set; }

        PropertyChangedEventHandler _innerHandler;

        public event PropertyChangedEventHandler PropertyValueChanged;

        public MBIItem()
        {
            // Held in a field so the same delegate instance could be detached from
            // PropertyChanged.
            _innerHandler = new PropertyChangedEventHandler(this.PropertyChangedEventInterval);
            this.PropertyChanged += _innerHandler;
        }

        void PropertyChangedEventInterval(object sender, PropertyChangedEventArgs args)
        {
            if (args.PropertyName == "Value" && PropertyValueChanged != null)
            {
                PropertyValueChanged(sender, args);
            }
        }
        
        public string Key { get; set; }

        private string _value;
        /// <summary>
        /// 设置值时会触发PropertyValueChanged事件
        /// </summary>
        public string Value 
        {
            get { return _value; }
            set
            {
                this.SetValueWithEvent<string>(ref this._value, value, "Value");
            }
        }
    }
#endif

    public interface IVertex
    {
        Point Position { get; }
        double RadiusX { get; set; }
        double RadiusY { get; set; }
    }

    public interface ILine
    {
        Point StartPoint { get; set; }
        Point EndPoint { get; set; }
    }
}
