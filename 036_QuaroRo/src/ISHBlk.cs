/*
 * Holds a named block with an insertion point, a scale and a list of ISHAttribute entries, and
 * maps it to a "B" XML element. GetXML nests the two points inside a "PTs" element and each
 * attribute inside an "ATs" element. FromXMLNode walks those containers by element name to rebuild
 * the object. FromXML unpacks the compressed string from ISHBase.GetXML() and passes the root
 * element to FromXMLNode.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaroRo
{

    [Serializable()]
    public class ISHBlk : ISHBase
    {

        /// <summary>
        /// Stays null until it is assigned or until FromXMLNode finds an ATs element.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private List<ISHAttribute> _Attributes;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private ISHPoint _Position;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private ISHPoint _Scale;


        public List<ISHAttribute> Attributes
        {
            get { return _Attributes; }

            set { _Attributes = value; }
        }

        public ISHPoint Position
        {
            get { return _Position; }

            set { _Position = value; }
        }

        public ISHPoint Scale
        {
            get { return _Scale; }

            set { _Scale = value; }
        }

        public ISHBlk()
        {
        }

        public ISHBlk(string name) : base(name)
        {
        }

        public static ISHBlk FromXML(string xmlStr)
        {
            xmlStr = ISHBase.DecpmpressXML(xmlStr);

            var reader = new System.IO.StringReader(xmlStr);
            System.Xml.XmlReader xmlReader = new System.Xml.XmlTextReader(reader) { DtdProcessing = System.Xml.DtdProcessing.Prohibit };
            var xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.Load(xmlReader);
            // LastChild is the root B element, since the XML declaration is the first node.
            return FromXMLNode(xmlDoc.LastChild);
        }

        public override void GetXML(XmlWriter xmlWr)
        {
            xmlWr.WriteStartElement("B");
            GetBaseXML(xmlWr);

            xmlWr.WriteStartElement("PTs");
            // CheckPoint turns null points into zero points, so after a round trip Position and
            // Scale are non-null points at 0,0.
            ISHPoint.CheckPoint(Position).GetXML(xmlWr, "Pos");
            ISHPoint.CheckPoint(Scale).GetXML(xmlWr, "Sc");
            xmlWr.WriteEndElement();

            // The ATs element is written even when Attributes is null or empty, so reading it back
            // gives an empty list instead of null.
            xmlWr.WriteStartElement("ATs");
            if (Attributes is object && Attributes.Count > 0)
            {
                foreach (var att in Attributes)
                    att.GetXML(xmlWr);
            }

            xmlWr.WriteEndElement();
            xmlWr.WriteEndElement();
        }

        public static ISHBlk FromXMLNode(XmlNode xmlNode)

        {
            var newBlock = new ISHBlk();
            newBlock.WriteBaseFromXMLNode(xmlNode);
            // Children are matched by name, so their order does not matter and unknown elements
            // are skipped. If a name repeats, the later element wins, and a second ATs replaces
            // the list built from the first.
            foreach (XmlNode childNode in xmlNode.ChildNodes)
            {
                switch (childNode.Name ?? "")
                {
                    case "ATs":
                        {
                            newBlock.Attributes = new List<ISHAttribute>();
                            foreach (XmlNode ATNode in childNode.ChildNodes)
                                newBlock.Attributes.Add(ISHAttribute.FromXMLNode(ATNode));
                            break;
                        }

                    case "PTs":
                        {
                            foreach (XmlNode PTNode in childNode.ChildNodes)
                            {
                                switch (PTNode.Name ?? "")
                                {
                                    case "Pos":
                                        {
                                            newBlock.Position = ISHPoint.FromXMLNode(PTNode);
                                            break;
                                        }

                                    case "Sc":
                                        {
                                            newBlock.Scale = ISHPoint.FromXMLNode(PTNode);
                                            break;
                                        }
                                }
                            }

                            break;
                        }
                }
            }

            return newBlock;
        }
    }
}
