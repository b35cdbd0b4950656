/*
 * A 2D point with X and Y that is written either as a bare point element or inside a named wrapper
 * element, plus small helpers for adding and scaling points. Unlike the other element types, its
 * GetXML and FillElementFromXMLNode handle only X and Y, not base data.
 */
using System;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaroRo
{
    
    
    [global::System.Serializable()]    
    public class TorterioPoint : TorterioBase
    {
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _X;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _Y;

        public double X { get => _X; set => _X = value; }
        public double Y { get => _Y; set => _Y = value; }

        public TorterioPoint() : base()
        {
        }

        public TorterioPoint(double x, double y) : this()
        {
            X = x;
            Y = y;
        }

        public override void GetXML(XmlWriter xmlWr)
        {
            GetXML(xmlWr, XMLElementNames.Element_Point);
        }

        /// <summary>
        /// With the point element name it writes one element carrying X and Y. With any other name
        /// it writes that name as a wrapper around a point element, so readers of wrapped points
        /// take ChildNodes[0].
        /// </summary>
        public void GetXML(XmlWriter XMLWr, string elementName)
        {
            XMLWr.WriteStartElement(elementName);
            if (elementName != XMLElementNames.Element_Point) XMLWr.WriteStartElement(XMLElementNames.Element_Point);

            TorterioBase.WriteAttribute(XMLWr, XMLElementNames.PointX, DoubleToXML(X));
            TorterioBase.WriteAttribute(XMLWr, XMLElementNames.PointY, DoubleToXML(Y));
            
            // Closes the inner point element only when a wrapper was opened, which keeps the start
            // and end calls paired.
            if (elementName != XMLElementNames.Element_Point) XMLWr.WriteEndElement();

            XMLWr.WriteEndElement();
        }

        /// <summary>
        /// Reads only X and Y from the given node, so it has to receive the point element itself,
        /// not its wrapper.
        /// </summary>
        public override void FillElementFromXMLNode(XmlNode xmlNode)
        {
            X = TorterioBase.XMLToDouble(Conversions.ToString(TorterioBase.ReadAttribute(xmlNode, XMLElementNames.PointX)));
            Y = TorterioBase.XMLToDouble(Conversions.ToString(TorterioBase.ReadAttribute(xmlNode, XMLElementNames.PointY)));
        }

        /// <summary>
        /// Changes this point in place, unlike CorrectPoint and AddPoints, which return new points.
        /// </summary>
        public void AddPoint(TorterioPoint point)
        {
            X += point.X;
            Y += point.Y;
        }

        /// <summary>
        /// Multipliziert point mit dem Faktor
        /// </summary>
        public TorterioPoint CorrectPoint(double faktor)
        {
            return new TorterioPoint(this.X * faktor, this.Y * faktor);
        }

        /// <summary>
        /// ermittelt aus zwei Punkten einen neuen Punkt
        /// </summary>
        public static TorterioPoint AddPoints(TorterioPoint point1, TorterioPoint point2)
        {
            // Starts at (0,0) from the default field values, so for (1,2) and (3,4) the result is
            // (4,6) and neither input is changed.
            TorterioPoint point = new TorterioPoint();
            point.AddPoint(point1);
            point.AddPoint(point2);
            return point;
        }
        
        /// <summary>
        /// Prüft den übergebenen Punkt und gibt einen Punkt mit 0,0 zurück, wenn param = null
        /// </summary>
        public static TorterioPoint CheckPoint(TorterioPoint point)
        {
            // A non-null point is returned as the same instance, not a copy.
            if (point == null) return new TorterioPoint(0, 0);
            else return point;
        }
    }
}
