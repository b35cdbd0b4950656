/*
 * Models a straight line with start and end points, color and width, and maps it to an XML element
 * named bg. Color and width are stored as attributes, color as text via Conversions and width
 * through DoubleToXML. Each end point goes into its own child element, ah for the start and ai for
 * the end. FillElementFromXMLNode reverses this: it reads the attributes, then walks the child
 * elements and passes the first child of ah or ai to GetElementFromXML.
 */
using System;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaroRo
{

    [Serializable()]
    public class TorterioLine : TorterioBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private TorterioPoint _StartPoint;
        public TorterioPoint StartPoint
        {
            get { return _StartPoint; }
            set { _StartPoint = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private TorterioPoint _EndPoint;
        public TorterioPoint EndPoint
        {
            get { return _EndPoint; }
            set { _EndPoint = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Color;
        public int Color
        {
            get { return _Color; }
            set { _Color = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _Width;
        public double Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _LineStyleName;
        public string LineStyleName
        {
            get { return _LineStyleName; }
            set { _LineStyleName = value; }
        }

        public TorterioLine() : base()
        {
        }

        /// <summary>
        /// The base attributes and both line attributes are written before the point children,
        /// because an XmlWriter cannot add attributes to an element once child content has begun.
        /// </summary>
        public override void GetXML(XmlWriter xmlWr)
        {
            xmlWr.WriteStartElement("bg");
            base.GetBaseXML(xmlWr);
            WriteAttribute(xmlWr, "bh", Conversions.ToString(Color));
            WriteAttribute(xmlWr, "bi", DoubleToXML(Width));
            TorterioPoint.CheckPoint(StartPoint).GetXML(xmlWr, "ah");
            TorterioPoint.CheckPoint(EndPoint).GetXML(xmlWr, "ai");
            xmlWr.WriteEndElement();
        }

        public override void FillElementFromXMLNode(XmlNode xmlNode)
        {
            WriteBaseFromXMLNode(xmlNode);
            Color = Conversions.ToInteger(ReadAttribute(xmlNode, "bh", null));
            Width = XMLToDouble(Conversions.ToString(ReadAttribute(xmlNode, "bi", null)));
            // Children with any other name are skipped, and a second ah or ai overwrites the point
            // read from the first.
            foreach (XmlNode node in xmlNode.ChildNodes)
            {
                switch (node.Name)
                {
                    case "ah":
                        {
                            StartPoint = (TorterioPoint)GetElementFromXML(node.ChildNodes[0]);
                            break;
                        }
                    case "ai":
                        {
                            EndPoint = (TorterioPoint)GetElementFromXML(node.ChildNodes[0]);
                            break;
                        }
                }
            }
        }
    }
}
