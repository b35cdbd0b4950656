using System;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaroRo
{
    /// <summary>
    /// ISHBase with the short attribute names of XMLElementNames (e/c/d/f) and the reader that
    /// builds an element from its XML element name; the packing and value helpers are ISHBase's.
    /// </summary>
    [Serializable()]
    public abstract class TorterioBase : ISHBase
    {
        public abstract void FillElementFromXMLNode(XmlNode xmlNode);

        public TorterioBase() : base() { }

        public TorterioBase(string name) : base(name) { }

        /// <summary>
        /// Unpacks a string from GetXML and builds the element its root names; null for an
        /// element name this model does not know.
        /// </summary>
        public static TorterioBase GetElementFromXML(string xml)
        {
            return GetElementFromXML(LoadXML(xml).LastChild);
        }

        public static TorterioBase GetElementFromXML(XmlNode xmlNode)
        {
            TorterioBase element;
            switch (xmlNode.Name)
            {
                case XMLElementNames.Element_Attribute: element = new TorterioAttribut(); break;
                case XMLElementNames.Element_Block: element = new TorterioBlock(); break;
                case XMLElementNames.Element_Dimension: element = new TorterioDimension(); break;
                case XMLElementNames.Element_Layer: element = new TorterioLayer(); break;
                case XMLElementNames.Element_Layout: element = new TorterioLayout(); break;
                case XMLElementNames.Element_Line: element = new TorterioLine(); break;
                case XMLElementNames.Element_Point: element = new TorterioPoint(); break;
                case XMLElementNames.Element_Roomtag: element = new TorterioRoomTag(); break;
                case XMLElementNames.Element_RoomtagText: element = new TorterioRoomTagText(); break;
                case XMLElementNames.Element_Room: element = new TorterioRoom(); break;
                case XMLElementNames.Element_ViewPort: element = new TorterioViewPort(); break;
                default: return null;
            }
            element.FillElementFromXMLNode(xmlNode);
            return element;
        }

        /// <summary>
        /// Reads only the root's layout flag from a packed string, false when absent.
        /// </summary>
        public static new bool IsXMLLayoutElement(string xml)
        {
            return Conversions.ToBoolean(ReadAttribute(LoadXML(xml).LastChild, XMLElementNames.IsLayoutElement, false));
        }

        private static XmlDocument LoadXML(string xml)
        {
            var reader = new System.IO.StringReader(DecpmpressXML(xml));
            XmlReader xmlReader = new XmlTextReader(reader) { DtdProcessing = DtdProcessing.Prohibit };
            var xmlDoc = new XmlDocument();
            xmlDoc.Load(xmlReader);
            return xmlDoc;
        }

        public new void GetBaseXML(XmlWriter xmlWr)
        {
            WriteAttribute(xmlWr, XMLElementNames.LayerName, Layer);
            WriteAttribute(xmlWr, XMLElementNames.Name, Name);
            WriteAttribute(xmlWr, XMLElementNames.ISHID, ID);
            if (IsLayoutElement)
                WriteAttribute(xmlWr, XMLElementNames.IsLayoutElement, Conversions.ToString(IsLayoutElement));
        }

        public new void WriteBaseFromXMLNode(XmlNode xmlNode)
        {
            Layer = Conversions.ToString(ReadAttribute(xmlNode, XMLElementNames.LayerName));
            Name = Conversions.ToString(ReadAttribute(xmlNode, XMLElementNames.Name));
            ID = Conversions.ToString(ReadAttribute(xmlNode, XMLElementNames.ISHID));
            IsLayoutElement = Conversions.ToBoolean(ReadAttribute(xmlNode, XMLElementNames.IsLayoutElement));
        }
    }
}
