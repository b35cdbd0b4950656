/*
 * Stores a dimension as four points, a measured start and end plus two further positions, and
 * serializes each point inside its own named wrapper element. GetXML writes base data and then the
 * four wrappers in a fixed order. FillElementFromXMLNode matches the wrappers by name, so their
 * order in the file does not matter.
 */
using System;
using System.Xml;

namespace QuaroRo
{
    [global::System.Serializable()]
    public class TorterioDimension : TorterioBase
    {
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private TorterioPoint _Startpos;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private TorterioPoint _Endpos;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private TorterioPoint _BemPosStart;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private TorterioPoint _BemPosEnd;
        

        public TorterioPoint Startpos { get => _Startpos; set => _Startpos = value; }
        public TorterioPoint Endpos { get => _Endpos; set => _Endpos = value; }
        public TorterioPoint BemPosStart { get => _BemPosStart; set => _BemPosStart = value; }
        public TorterioPoint BemPosEnd { get => _BemPosEnd; set => _BemPosEnd = value; }
        public TorterioDimension() : base()
        {
        }

        /// <summary>
        /// Only the measured points are set; BemPosStart and BemPosEnd remain null, and GetXML
        /// writes them as points at 0,0.
        /// </summary>
        public TorterioDimension(TorterioPoint startPos, TorterioPoint endPos) : this()
        {
            Startpos = startPos;
            Endpos = endPos;
        }

        public override void GetXML(XmlWriter XMLWr)
        {
            XMLWr.WriteStartElement(XMLElementNames.Element_Dimension);
            GetBaseXML(XMLWr);
            //Startposition
            TorterioPoint.CheckPoint(Startpos).GetXML(XMLWr, XMLElementNames.Dimension_DimStart);
            //Endposition
            TorterioPoint.CheckPoint(Endpos).GetXML(XMLWr, XMLElementNames.Dimension_DimEnd);
            //Bemaßungs-Textposition (Start)
            TorterioPoint.CheckPoint(BemPosStart).GetXML(XMLWr, XMLElementNames.Dimension_DispStart);
            //Bemaßungs-Textposition (Ende)
            TorterioPoint.CheckPoint(BemPosEnd).GetXML(XMLWr, XMLElementNames.Dimension_DispEnd);

            // Closes the dimension element opened above; each wrapper was already closed inside
            // TorterioPoint.GetXML.
            XMLWr.WriteEndElement();
        }

        public override void FillElementFromXMLNode(XmlNode xmlNode)
        {
            WriteBaseFromXMLNode(xmlNode);

            // A missing wrapper leaves its point null, while a wrapper written from a null point
            // comes back as (0,0).
            foreach (XmlNode node in xmlNode.ChildNodes)
            {
                switch (node.Name)
                {
                    case XMLElementNames.Dimension_DimStart:
                        // ChildNodes[0] is the point inside the wrapper; the cast throws
                        // InvalidCastException if GetElementFromXML returns a different type.
                        this.Startpos = (TorterioPoint)TorterioBase.GetElementFromXML(node.ChildNodes[0]);
                        break;
                    case XMLElementNames.Dimension_DimEnd:
                        this.Endpos = (TorterioPoint)TorterioBase.GetElementFromXML(node.ChildNodes[0]);
                        break;
                    case XMLElementNames.Dimension_DispStart:
                        this.BemPosStart = (TorterioPoint)TorterioBase.GetElementFromXML(node.ChildNodes[0]);
                        break;
                    case XMLElementNames.Dimension_DispEnd:
                        this.BemPosEnd = (TorterioPoint)TorterioBase.GetElementFromXML(node.ChildNodes[0]);
                        break;
                }
            }
        }
    }
}
