/*
 * Holds a tag and a text with an optional position, and converts them to and from an "AT" XML
 * element. GetXML writes the shared base attributes, the ATT and ATX attributes and one point
 * child. FromXMLNode reads them back in the same layout. FromXML first unpacks the base64 gzip
 * string from ISHBase.GetXML() and then parses it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaroRo
{

    [Serializable()]
    public class ISHAttribute : ISHBase
    {

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _Tag;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _Text;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private ISHPoint _Position;

        public string Tag
        {
            get { return _Tag; }

            set { _Tag = value; }
        }

        public string Text
        {
            get { return _Text; }

            set { _Text = value; }
        }

        public ISHPoint Position
        {
            get { return _Position; }

            set { _Position = value; }
        }

        public ISHAttribute()
        {
        }

        public ISHAttribute(string tag, string text) : this()
        {
            Tag = tag;
            Text = text;
        }

        public ISHAttribute(string tag, string text, ISHPoint position) : this(tag, text) => Position = position;

        public static ISHAttribute FromXML(string xmlStr)
        {
            xmlStr = ISHBase.DecpmpressXML(xmlStr);

            var reader = new System.IO.StringReader(xmlStr);
            System.Xml.XmlReader xmlReader = new System.Xml.XmlTextReader(reader) { DtdProcessing = System.Xml.DtdProcessing.Prohibit };
            var xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.Load(xmlReader);
            // LastChild is the AT root element, because the declaration written by
            // WriteStartDocument comes first. A string that is not base64 makes DecpmpressXML
            // throw FormatException.
            return FromXMLNode(xmlDoc.LastChild);
        }

        public override void GetXML(XmlWriter xmlWr)
        {
            xmlWr.WriteStartElement("AT");
            GetBaseXML(xmlWr);
            // WriteAttribute skips null, empty, "0" and "False", so a tag or text with one of
            // these values reads back as null.
            ISHBase.WriteAttribute(xmlWr, "ATT", Tag);
            ISHBase.WriteAttribute(xmlWr, "ATX", Text);
            // A null Position is written as a zero point, so every AT element gets a PT child and
            // reads back as a point at 0,0 instead of null.
            ISHPoint.CheckPoint(Position).GetXML(xmlWr);
            xmlWr.WriteEndElement();
        }

        public static ISHAttribute FromXMLNode(XmlNode xmlNode)

        {
            var newAtt = new ISHAttribute();
            newAtt.WriteBaseFromXMLNode(xmlNode);
            newAtt.Tag = Conversions.ToString(ISHBase.ReadAttribute(xmlNode, "ATT", null));
            newAtt.Text = Conversions.ToString(ISHBase.ReadAttribute(xmlNode, "ATX", null));
            // The first child is taken as the point whatever its name. Without a child, Position
            // stays null.
            if (xmlNode.FirstChild is object)
                newAtt.Position = ISHPoint.FromXMLNode(xmlNode.FirstChild);

            return newAtt;
        }
    }
}
