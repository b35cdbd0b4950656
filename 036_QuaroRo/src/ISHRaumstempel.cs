/*
 * Holds a definition name, a position, a rotation, separate X and Y scales and a list of
 * ISHRaumstempelTxt entries, and maps them to an "RT" XML element. Numeric values are stored as
 * attributes through DoubleToXML, the position as a PT child, and the texts inside an "RTXs"
 * container. FromXMLNode reads the attributes first and then dispatches the children by name.
 * FromXML unpacks the compressed string from ISHBase.GetXML() first.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaroRo
{

    [Serializable()]
    public class ISHRaumstempel : ISHBase
    {

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private ISHPoint _Position;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private double _Rotation;

        /// <summary>
        /// Written as the RSDNa attribute. A value of "0" or "False" is dropped like any other
        /// string passed to WriteAttribute.
        /// </summary>
        public string RaumstempelDefinitionName;

        /// <summary>
        /// The parameterless constructor leaves both scales at 0. A 0 is written as no attribute
        /// and read back as 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private double _ScaleX;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private double _ScaleY;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private List<ISHRaumstempelTxt> _RaumstempelTexte;


        public ISHPoint Position
        {
            get { return _Position; }

            set { _Position = value; }
        }

        public double Rotation
        {
            get { return _Rotation; }

            set { _Rotation = value; }
        }

        public double ScaleX
        {
            get { return _ScaleX; }

            set { _ScaleX = value; }
        }

        public double ScaleY
        {
            get { return _ScaleY; }

            set { _ScaleY = value; }
        }

        public List<ISHRaumstempelTxt> RaumstempelTexte
        {
            get { return _RaumstempelTexte; }

            set { _RaumstempelTexte = value; }
        }

        public ISHRaumstempel()
        {
        }

        public static ISHRaumstempel FromXML(string xmlStr)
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
            xmlWr.WriteStartElement("RT");
            GetBaseXML(xmlWr);
            ISHBase.WriteAttribute(xmlWr, "RSDNa", RaumstempelDefinitionName);
            // Zero values are omitted. For example, ScaleX 0.5 under a culture using a comma is
            // written as RSScaX="0.5".
            ISHBase.WriteAttribute(xmlWr, "RSScaX", DoubleToXML(ScaleX));
            ISHBase.WriteAttribute(xmlWr, "RSScaY", DoubleToXML(ScaleY));
            ISHBase.WriteAttribute(xmlWr, "Rot", DoubleToXML(Rotation));
            // A null Position is written as a PT element at 0,0. The RTXs container below is
            // written even when there are no texts.
            ISHPoint.CheckPoint(Position).GetXML(xmlWr);

            xmlWr.WriteStartElement("RTXs");
            if (RaumstempelTexte is object && RaumstempelTexte.Count > 0)
            {
                foreach (var att in RaumstempelTexte)
                    att.GetXML(xmlWr);
            }

            xmlWr.WriteEndElement();

            xmlWr.WriteEndElement();
        }

        public static ISHRaumstempel FromXMLNode(XmlNode xmlNode)

        {
            var newBlock = new ISHRaumstempel();
            newBlock.WriteBaseFromXMLNode(xmlNode);

            newBlock.ScaleX = ISHBase.XMLToDouble(Conversions.ToString(ISHBase.ReadAttribute(xmlNode, "RSScaX", null)));
            newBlock.ScaleY = ISHBase.XMLToDouble(Conversions.ToString(ISHBase.ReadAttribute(xmlNode, "RSScaY", null)));
            newBlock.Rotation = ISHBase.XMLToDouble(Conversions.ToString(ISHBase.ReadAttribute(xmlNode, "Rot", null)));
            newBlock.RaumstempelDefinitionName = Conversions.ToString(ISHBase.ReadAttribute(xmlNode, "RSDNa", null));
            // The list is created before the children are read, so it is empty rather than null
            // when no RTXs element exists.
            newBlock.RaumstempelTexte = new List<ISHRaumstempelTxt>();
            // Every child of RTXs becomes a text entry without a name check, PT sets Position, and
            // other names are ignored. A second RTXs appends to the same list, while a second PT
            // replaces the position.
            foreach (XmlNode childNode in xmlNode.ChildNodes)
            {
                switch (childNode.Name ?? "")
                {
                    case "RTXs":
                        {
                            foreach (XmlNode PTNode in childNode.ChildNodes)
                            {
                                var raumtxt = ISHRaumstempelTxt.FromXMLNode(PTNode);
                                newBlock.RaumstempelTexte.Add(raumtxt);
                            }

                            break;
                        }

                    case "PT":
                        {
                            newBlock.Position = ISHPoint.FromXMLNode(childNode);
                            break;
                        }
                }
            }

            return newBlock;
        }
    }
}
