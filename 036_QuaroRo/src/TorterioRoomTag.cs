using System;
using System.Collections.Generic;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaroRo
{
    /// <summary>
    /// A room tag (Raumstempel) with position, rotation, scale and one text per room parameter.
    /// </summary>
    [Serializable()]
    public class TorterioRoomTag : TorterioBase
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private TorterioPoint _Position;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private TorterioPoint _Scale;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _Rotation;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<TorterioRoomTagText> _RaumstempelTexte;

        public TorterioPoint Position { get => _Position; set => _Position = value; }
        public TorterioPoint Scale { get => _Scale; set => _Scale = value; }
        public double Rotation { get => _Rotation; set => _Rotation = value; }
        public List<TorterioRoomTagText> RaumstempelTexte { get => _RaumstempelTexte; set => _RaumstempelTexte = value; }

        public TorterioRoomTag() : base()
        {
        }

        public override void GetXML(XmlWriter xmlWr)
        {
            xmlWr.WriteStartElement(XMLElementNames.Element_Roomtag);
            GetBaseXML(xmlWr);
            WriteAttribute(xmlWr, XMLElementNames.Rotation, DoubleToXML(Rotation));
            TorterioPoint.CheckPoint(Position).GetXML(xmlWr, XMLElementNames.Position);
            TorterioPoint.CheckPoint(Scale).GetXML(xmlWr, XMLElementNames.Scale);
            if (RaumstempelTexte != null && RaumstempelTexte.Count > 0)
            {
                xmlWr.WriteStartElement(XMLElementNames.Room_TagTexts);
                foreach (TorterioRoomTagText txt in RaumstempelTexte)
                    txt.GetXML(xmlWr);
                xmlWr.WriteEndElement();
            }
            xmlWr.WriteEndElement();
        }

        public override void FillElementFromXMLNode(XmlNode xmlNode)
        {
            WriteBaseFromXMLNode(xmlNode);
            Rotation = XMLToDouble(Conversions.ToString(ReadAttribute(xmlNode, XMLElementNames.Rotation)));
            foreach (XmlNode node in xmlNode.ChildNodes)
            {
                switch (node.Name)
                {
                    case XMLElementNames.Position:
                        Position = (TorterioPoint)GetElementFromXML(node.ChildNodes[0]);
                        break;
                    case XMLElementNames.Scale:
                        Scale = (TorterioPoint)GetElementFromXML(node.ChildNodes[0]);
                        break;
                    case XMLElementNames.Room_TagTexts:
                        RaumstempelTexte = new List<TorterioRoomTagText>();
                        foreach (XmlNode txt in node.ChildNodes)
                            RaumstempelTexte.Add((TorterioRoomTagText)GetElementFromXML(txt));
                        break;
                }
            }
        }
    }
}
