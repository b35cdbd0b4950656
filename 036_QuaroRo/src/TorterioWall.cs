using System;
using System.Collections.Generic;
using System.Xml;

namespace QuaroRo
{
    /// <summary>
    /// Holds only geometry and links to connected walls, keyed by string.
    /// </summary>
    [Serializable()]
    public class TorterioWall : TorterioBase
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
        private Dictionary<string, Guid> _ConnectedWalls;
        public Dictionary<string, Guid> ConnectedWalls
        {
            get { return _ConnectedWalls; }
            set { _ConnectedWalls = value; }
        }

        public TorterioWall() : base()
        {
        }

        /// <summary>
        /// Only the keys of ConnectedWalls are written, so each key must be GUID text.
        /// </summary>
        public override void GetXML(XmlWriter xmlWr)
        {
            xmlWr.WriteStartElement(XMLElementNames.Element_Wall);
            GetBaseXML(xmlWr);
            TorterioPoint.CheckPoint(StartPoint).GetXML(xmlWr, XMLElementNames.Dimension_DimStart);
            TorterioPoint.CheckPoint(EndPoint).GetXML(xmlWr, XMLElementNames.Dimension_DimEnd);
            if (ConnectedWalls != null && ConnectedWalls.Count > 0)
            {
                xmlWr.WriteStartElement(XMLElementNames.ConnectedWalls);
                foreach (string strGUID in ConnectedWalls.Keys)
                {
                    xmlWr.WriteStartElement(XMLElementNames.ConnectedWall);
                    WriteAttribute(xmlWr, XMLElementNames.ConnectedWall, strGUID);
                    xmlWr.WriteEndElement();
                }
                xmlWr.WriteEndElement();
            }
            xmlWr.WriteEndElement();
        }

        /// <summary>
        /// ConnectedWalls always comes back as a map, empty when none were written.
        /// </summary>
        public override void FillElementFromXMLNode(XmlNode xmlNode)
        {
            WriteBaseFromXMLNode(xmlNode);
            ConnectedWalls = new Dictionary<string, Guid>();
            foreach (XmlNode node in xmlNode.ChildNodes)
            {
                switch (node.Name)
                {
                    case XMLElementNames.Dimension_DimStart:
                        StartPoint = (TorterioPoint)GetElementFromXML(node.ChildNodes[0]);
                        break;
                    case XMLElementNames.Dimension_DimEnd:
                        EndPoint = (TorterioPoint)GetElementFromXML(node.ChildNodes[0]);
                        break;
                    case XMLElementNames.ConnectedWalls:
                        foreach (XmlNode wall in node.ChildNodes)
                        {
                            string strGUID = wall.Attributes[XMLElementNames.ConnectedWall].Value;
                            ConnectedWalls.Add(strGUID, new Guid(strGUID));
                        }
                        break;
                }
            }
        }
    }
}
