/*
 * Represents a block with a rotation, a position, a scale and an optional list of attribute items,
 * and maps it to nested XML. The writer emits base data and rotation as XML attributes, then the
 * position and the scale, each wrapped in a named element around a point. An attributes section
 * follows only when the list is non-empty, and each item writes its own element inside it. The
 * reader walks the child nodes and dispatches on their names, so the order of the sections in the
 * file does not matter.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaroRo
{
    
    
    [global::System.Serializable()]
    public class TorterioBlock : TorterioBase
    {
        
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<TorterioAttribut> _Attributes;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private TorterioPoint _Position;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private TorterioPoint _Scale;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _Rotation;

        public List<TorterioAttribut> Attributes { get => _Attributes; set => _Attributes = value; }
        public TorterioPoint Position { get => _Position; set => _Position = value; }
        public TorterioPoint Scale { get => _Scale; set => _Scale = value; }
        public double Rotation { get => _Rotation; set => _Rotation = value; }

        public TorterioBlock() : base()
        {
        }

        /// <summary>
        /// Passes the name straight to the base constructor; the list and both points stay null
        /// until they are set or read.
        /// </summary>
        public TorterioBlock(string name) : base(name)
        {
        }

        public override void GetXML(XmlWriter xmlWr)
        {
            xmlWr.WriteStartElement(XMLElementNames.Element_Block); //Block-ELement
            GetBaseXML(xmlWr);
            // Rotation has to be written before the point children below, because XmlWriter does
            // not allow attributes after element content.
            TorterioBase.WriteAttribute(xmlWr, XMLElementNames.Rotation, DoubleToXML(Rotation));

            //Blockposition
            TorterioPoint.CheckPoint(Position).GetXML(xmlWr, XMLElementNames.Position);

            //Block Scale
            TorterioPoint.CheckPoint(Scale).GetXML(xmlWr, XMLElementNames.Scale);

            // An empty list is skipped like a null one, so a block saved with zero attributes
            // reads back with Attributes null rather than an empty list.
            if (Attributes != null && Attributes.Count > 0)
            {
                //Attribute
                xmlWr.WriteStartElement(XMLElementNames.Attributes);
                foreach (TorterioAttribut attr in Attributes)
                {
                    attr.GetXML(xmlWr);
                }
                xmlWr.WriteEndElement(); //</Attribute>
            }

            //</Block>
            xmlWr.WriteEndElement();
        }

        public override void FillElementFromXMLNode(XmlNode xmlNode)
        {
            WriteBaseFromXMLNode(xmlNode);
            this.Rotation = TorterioBase.XMLToDouble(Conversions.ToString(TorterioBase.ReadAttribute(xmlNode, XMLElementNames.Rotation)));
            
            // Child names that match no case are ignored, and a section that is absent leaves its
            // property untouched.
            foreach (XmlNode node in xmlNode.ChildNodes)
            {
                switch (node.Name)
                {
                    case XMLElementNames.Attributes:
                        // A fresh list is created for each attributes section, so if the section
                        // appeared twice only the items of the last one would remain.
                        this.Attributes = new List<TorterioAttribut>();
                        foreach (XmlNode attribute in node.ChildNodes)
                        {
                            this.Attributes.Add((TorterioAttribut)TorterioBase.GetElementFromXML(attribute));
                        }
                        break;

                    case XMLElementNames.Position:
                        // The wrapper holds the point as its first child, matching the nesting
                        // that TorterioPoint.GetXML writes for a custom element name.
                        this.Position = (TorterioPoint)TorterioBase.GetElementFromXML(node.ChildNodes[0]);
                        break;

                    case XMLElementNames.Scale:
                        // Because a null Scale was written as 0,0, a block saved without a scale
                        // reads back with Scale (0,0), not null.
                        this.Scale = (TorterioPoint)TorterioBase.GetElementFromXML(node.ChildNodes[0]);
                        break;
                }
            }
        }
    }
}
