/*
 * Holds a two-dimensional coordinate, offers simple vector addition, and writes itself as an XML
 * element with PTX and PTY attributes under a name the caller chooses. The other ISH types write
 * it through CheckPoint and GetXML and read it back with FromXMLNode.
 */
using System;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaroRo
{

    [Serializable()]
    public class ISHPoint : ISHBase
    {

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private double _X;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private double _Y;


        public double X
        {
            get { return _X; }

            set { _X = value; }
        }

        public double Y
        {
            get { return _Y; }

            set { _Y = value; }
        }

        public ISHPoint() : base()
        {
        }

        public ISHPoint(double x, double y) : this()
        {
            X = x;
            Y = y;
        }

        public static ISHPoint FromXML(string xmlStr)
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
            GetXML(xmlWr, "PT");
        }

        /// <summary>
        /// Each coordinate goes through DoubleToXML, which swaps the current culture's currency
        /// decimal separator for a dot. Zero becomes "0", which WriteAttribute drops, so a point at
        /// 0,0 is an empty element. Base attributes such as Name or ID are not written.
        /// </summary>
        public void GetXML(XmlWriter XMLWr, string elementName)
        {
            XMLWr.WriteStartElement(elementName);
            ISHBase.WriteAttribute(XMLWr, "PTX", DoubleToXML(X));
            ISHBase.WriteAttribute(XMLWr, "PTY", DoubleToXML(Y));
            XMLWr.WriteEndElement();
        }

        public static ISHPoint FromXMLNode(XmlNode xmlNode)

        {
            // Missing attributes arrive as null and XMLToDouble turns them into 0. For example,
            // PTX="1.5" under a culture whose separator is a comma becomes "1,5" and parses to
            // 1.5.
            var newPoint = new ISHPoint(0d, 0d);
            newPoint.X = ISHBase.XMLToDouble(Conversions.ToString(ISHBase.ReadAttribute(xmlNode, "PTX", null)));
            newPoint.Y = ISHBase.XMLToDouble(Conversions.ToString(ISHBase.ReadAttribute(xmlNode, "PTY", null)));
            return newPoint;
        }

        public void AddPoint(ISHPoint point)
        {
            X += point.X;
            Y += point.Y;
        }

        /// <summary>
        /// Builds the sum in a fresh point, so neither argument is changed. A null argument throws
        /// NullReferenceException inside AddPoint.
        /// </summary>
        public static ISHPoint AddPoints(ISHPoint point1, ISHPoint point2)
        {
            var newISHPoint = new ISHPoint();
            newISHPoint.AddPoint(point1);
            newISHPoint.AddPoint(point2);
            return newISHPoint;
        }

        public static ISHPoint CheckPoint(ISHPoint point)
        {
            if (point is null)
                return new ISHPoint(0d, 0d);
            else
                return point;
        }
    }
}
