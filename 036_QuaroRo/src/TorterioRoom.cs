using System;
using System.Collections.Generic;
using System.Xml;

namespace QuaroRo
{
    /// <summary>
    /// A room with the tags placed for it; stored in the room's TORTERIO_XML parameter.
    /// </summary>
    [Serializable()]
    public class TorterioRoom : TorterioBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<TorterioRoomTag> _Tags;
        public List<TorterioRoomTag> Tags { get => _Tags; set => _Tags = value; }

        public TorterioRoom() : base()
        {
        }

        public override void GetXML(XmlWriter xmlWr)
        {
            xmlWr.WriteStartElement(XMLElementNames.Element_Room);
            GetBaseXML(xmlWr);
            if (Tags != null && Tags.Count > 0)
            {
                xmlWr.WriteStartElement(XMLElementNames.Room_Tags);
                foreach (TorterioRoomTag tag in Tags)
                    tag.GetXML(xmlWr);
                xmlWr.WriteEndElement();
            }
            xmlWr.WriteEndElement();
        }

        public override void FillElementFromXMLNode(XmlNode xmlNode)
        {
            WriteBaseFromXMLNode(xmlNode);
            foreach (XmlNode node in xmlNode.ChildNodes)
            {
                if (node.Name == XMLElementNames.Room_Tags)
                {
                    Tags = new List<TorterioRoomTag>();
                    foreach (XmlNode tag in node.ChildNodes)
                        Tags.Add((TorterioRoomTag)GetElementFromXML(tag));
                }
            }
        }
    }
}
