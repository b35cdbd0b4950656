/*
 * Holds two pairs of start and end points and maps them to a "DM" XML element. GetXML writes all
 * four points as named children of one "PTs" element. FromXMLNode looks for that container as the
 * first child and assigns each point by its element name. FromXML decompresses the string produced
 * by ISHBase.GetXML() and passes the root element on.
 */
using System;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaroRo
{

    [Serializable()]
    public class ISHDimension : ISHBase
    {

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private ISHPoint _Startpos;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private ISHPoint _Endpos;


        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private ISHPoint _BemPosStart;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private ISHPoint _BemPosEnd;


        public ISHPoint Startpos
        {
            get { return _Startpos; }

            set { _Startpos = value; }
        }

        public ISHPoint Endpos
        {
            get { return _Endpos; }

            set { _Endpos = value; }
        }

        public ISHPoint BemPosStart
        {
            get { return _BemPosStart; }

            set { _BemPosStart = value; }
        }

        public ISHPoint BemPosEnd
        {
            get { return _BemPosEnd; }

            set { _BemPosEnd = value; }
        }

        /// <summary>
        /// All four points stay null until they are assigned or read from XML.
        /// </summary>
        public ISHDimension() : base()
        {
        }

        public ISHDimension(ISHPoint startPos, ISHPoint endPos) : this()
        {
            Startpos = startPos;
            Endpos = endPos;
        }

        public static ISHDimension FromXML(string xmlStr)
        {
            xmlStr = ISHBase.DecpmpressXML(xmlStr);

            var reader = new System.IO.StringReader(xmlStr);
            System.Xml.XmlReader xmlReader = new System.Xml.XmlTextReader(reader) { DtdProcessing = System.Xml.DtdProcessing.Prohibit };
            var xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.Load(xmlReader);
            // LastChild skips the XML declaration and lands on the DM root element.
            return FromXMLNode(xmlDoc.LastChild);
        }


        public override void GetXML(XmlWriter XMLWr)
        {
            XMLWr.WriteStartElement("DM");
            GetBaseXML(XMLWr);

            XMLWr.WriteStartElement("PTs");

            // CheckPoint turns each null point into a zero point, so all four children are always
            // written. All four properties are non-null after this output is read back.
            ISHPoint.CheckPoint(Startpos).GetXML(XMLWr, "DMSta");
            ISHPoint.CheckPoint(Endpos).GetXML(XMLWr, "DMEnd");
            ISHPoint.CheckPoint(BemPosStart).GetXML(XMLWr, "DiSta");
            ISHPoint.CheckPoint(BemPosEnd).GetXML(XMLWr, "DiEnd");

            XMLWr.WriteEndElement();

            XMLWr.WriteEndElement();
        }

        public static ISHDimension FromXMLNode(XmlNode xmlNode)

        {
            var newDimension = new ISHDimension();
            newDimension.WriteBaseFromXMLNode(xmlNode);
            // Only the first child is inspected, and only when its name is exactly PTs (binary,
            // case-sensitive comparison). Otherwise every point stays null.
            if (xmlNode.FirstChild is object && Operators.CompareString(xmlNode.FirstChild.Name, "PTs", false) == 0)
            {
                foreach (XmlNode xmlChildNode in xmlNode.FirstChild.ChildNodes)
                {
                    // Point elements may come in any order. Unknown names are ignored, and a
                    // repeated name overwrites the earlier point. A point at 0,0 carries no
                    // attributes and still reads back as 0,0.
                    switch (xmlChildNode.Name ?? "")
                    {
                        case "DMSta":
                            {
                                newDimension.Startpos = ISHPoint.FromXMLNode(xmlChildNode);
                                break;
                            }

                        case "DMEnd":
                            {
                                newDimension.Endpos = ISHPoint.FromXMLNode(xmlChildNode);
                                break;
                            }

                        case "DiSta":
                            {
                                newDimension.BemPosStart = ISHPoint.FromXMLNode(xmlChildNode);
                                break;
                            }

                        case "DiEnd":
                            {
                                newDimension.BemPosEnd = ISHPoint.FromXMLNode(xmlChildNode);
                                break;
                            }
                    }
                }
            }

            return newDimension;
        }
    }
}
