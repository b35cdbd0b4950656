using System;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaroRo
{
    /// <summary>
    /// One text of a room tag: Name is the room parameter's name, TextValue its value.
    /// </summary>
    [Serializable()]
    public class TorterioRoomTagText : TorterioBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _TextValue;
        public string TextValue { get => _TextValue; set => _TextValue = value; }

        public TorterioRoomTagText() : base()
        {
        }

        public override void GetXML(XmlWriter xmlWr)
        {
            xmlWr.WriteStartElement(XMLElementNames.Element_RoomtagText);
            GetBaseXML(xmlWr);
            WriteAttribute(xmlWr, XMLElementNames.RoomStampTXT_Value, TextValue);
            xmlWr.WriteEndElement();
        }

        public override void FillElementFromXMLNode(XmlNode xmlNode)
        {
            WriteBaseFromXMLNode(xmlNode);
            TextValue = Conversions.ToString(ReadAttribute(xmlNode, XMLElementNames.RoomStampTXT_Value));
        }
    }
}
