/*
 * Holds one text value with a position, PositionRel, and maps them to an "RTX" element, which
 * ISHRaumstempel writes and reads inside its RTXs container. FromXML decompresses a standalone
 * string from ISHBase.GetXML() and reads its root element.
 */
using System;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaroRo
{

    [Serializable()]
    public class ISHRaumstempelTxt : ISHBase
    {

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private ISHPoint _PositionRel;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _TextValue;


        public ISHPoint PositionRel
        {
            get { return _PositionRel; }

            set { _PositionRel = value; }
        }

        public string TextValue
        {
            get { return _TextValue; }

            set { _TextValue = value; }
        }

        public ISHRaumstempelTxt()
        {
        }

        public static ISHRaumstempelTxt FromXML(string xmlStr)
        {
            xmlStr = ISHBase.DecpmpressXML(xmlStr);

            var reader = new System.IO.StringReader(xmlStr);
            System.Xml.XmlReader xmlReader = new System.Xml.XmlTextReader(reader) { DtdProcessing = System.Xml.DtdProcessing.Prohibit };
            var xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.Load(xmlReader);
            return FromXMLNode(xmlDoc.LastChild);
        }

        public override void GetXML(XmlWriter xmlWr)
        {
            xmlWr.WriteStartElement("RTX");
            GetBaseXML(xmlWr);
            // A text of "0" or "False", like an empty one, is not written and reads back as null.
            ISHBase.WriteAttribute(xmlWr, "RSX_XVal", TextValue);
            ISHPoint.CheckPoint(PositionRel).GetXML(xmlWr);
            xmlWr.WriteEndElement();
        }

        public static ISHRaumstempelTxt FromXMLNode(XmlNode xmlNode)

        {
            var newBlock = new ISHRaumstempelTxt();
            newBlock.WriteBaseFromXMLNode(xmlNode);
            newBlock.TextValue = Conversions.ToString(ISHBase.ReadAttribute(xmlNode, "RSX_XVal", null));
            // The first child is taken as the position regardless of its name. GetXML always
            // writes one PT child, so a round trip gives a non-null point.
            if (xmlNode.FirstChild is object)
                newBlock.PositionRel = ISHPoint.FromXMLNode(xmlNode.FirstChild);

            return newBlock;
        }
    }
}
