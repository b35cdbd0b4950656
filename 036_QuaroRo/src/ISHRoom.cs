/*
 * Converts a room to XML and back. GetXML writes an "R" element holding the base attributes, the
 * RID attribute, a "PTs" element that is always present, and an "RTs" element only when there are
 * tags. FromXML passes the string through DecpmpressXML, parses it, and hands the result to
 * FromXMLNode, which reads those same names back. Points and Tags stay null when their elements
 * are absent.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace QuaroRo
{
    [Serializable]
    public class ISHRoom : ISHBase
    {
        public List<ISHPoint> Points { get; set; }
        public string RaumID { get; set; }
        public List<ISHRaumstempel> Tags { get; set; }

        public ISHRoom() : base() { }
        public ISHRoom(string raumId, string layer) : this()
        {
            RaumID = raumId;
            base.Layer = layer;
        }

        public static ISHRoom FromXML(string xmlStr)
        {
            xmlStr = DecpmpressXML(xmlStr);
            StringReader stReader = new StringReader(xmlStr);
            XmlTextReader xmlReader = new XmlTextReader(stReader);
            // A null resolver stops the parser from fetching external DTDs or entities that the
            // input refers to.
            xmlReader.XmlResolver = null;
            XmlDocument doc = new XmlDocument();
            doc.Load(xmlReader);
            // LastChild skips any XML declaration before the root element, so the room element
            // must be the document's last top-level node.
            return FromXMLNode(doc.LastChild);
        }

        public override void GetXML(XmlWriter xmlWr)
        {
            xmlWr.WriteStartElement("R"); // Room
            GetBaseXML(xmlWr);
            WriteAttribute(xmlWr, "RID", RaumID);

            // Points
            xmlWr.WriteStartElement("PTs");
            if (this.Points != null && this.Points.Count > 0)
            {
                foreach (ISHPoint p in this.Points)
                    ISHPoint.CheckPoint(p).GetXML(xmlWr);
            }
            xmlWr.WriteEndElement();

            // Tags
            if (this.Tags != null && this.Tags.Count > 0)
            {
                xmlWr.WriteStartElement("RTs");
                foreach(var tag in Tags)
                {
                    tag.GetXML(xmlWr);
                }
                xmlWr.WriteEndElement();
            }
            
            xmlWr.WriteEndElement();
        }

        public static ISHRoom FromXMLNode(XmlNode xmlNode)
        {
            ISHRoom R = new ISHRoom();
            R.WriteBaseFromXMLNode(xmlNode);

            R.RaumID = (string)ReadAttribute(xmlNode, "RID", null);
            foreach (XmlNode node in xmlNode.ChildNodes)
            {
                switch (node.Name)
                {
                    case "PTs":
                        // A repeated PTs element replaces the earlier list instead of adding to
                        // it.
                        R.Points = new List<ISHPoint>();
                        foreach (XmlNode c in node.ChildNodes)
                            R.Points.Add(ISHPoint.FromXMLNode(c));
                        break;
                    case "RTs":
                        R.Tags = new List<ISHRaumstempel>();
                        foreach (XmlNode c in node.ChildNodes)
                        {
                            ISHRaumstempel tag = ISHRaumstempel.FromXMLNode(c);
                            R.Tags.Add(tag);
                        }
                        break;
                    // Unknown child elements are ignored.
                    default:
                        break;
                }
            }
            return R;
        }
    }
}
