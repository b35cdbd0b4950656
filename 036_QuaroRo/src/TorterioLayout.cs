/*
 * Describes a layout holding four optional collections (layout blocks, viewports, model blocks and
 * layers) and serializes each collection as its own section. GetXML writes base data and then one
 * section for every non-empty list, in a fixed order, handing each item to its own GetXML.
 * FillElementFromXMLNode first replaces all four lists with empty ones. It then walks the child
 * sections by name and rebuilds each item through GetElementFromXML, casting it to the expected
 * type.
 */
using System;
using System.Collections.Generic;
using System.Xml;

namespace QuaroRo
{
    
    
    [global::System.Serializable()]
    public class TorterioLayout : TorterioBase
    {
        
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<TorterioBlock> _LayoutBlks;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<TorterioViewPort> _ViewPorts;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<TorterioBlock> _ModelBlks;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<TorterioLayer> _Layers;

        /// <summary>
        /// Both block lists hold the same type; they differ only in which section they are written
        /// to and read from.
        /// </summary>
        public List<TorterioBlock> LayoutBlks { get => _LayoutBlks; set => _LayoutBlks = value; }
        public List<TorterioViewPort> ViewPorts { get => _ViewPorts; set => _ViewPorts = value; }
        public List<TorterioBlock> ModelBlks { get => _ModelBlks; set => _ModelBlks = value; }
        public List<TorterioLayer> Layers { get => _Layers; set => _Layers = value; }

        public TorterioLayout() : base()
        {
        }

        public TorterioLayout(string name) : base(name)
        {
        }

        public override void GetXML(XmlWriter xmlWr)
        {
            xmlWr.WriteStartElement(XMLElementNames.Element_Layout); //Layout
            GetBaseXML(xmlWr);

            //Layout - Blöcke?
            if (LayoutBlks != null && LayoutBlks.Count > 0)
            {
                // A section element is opened only when there is at least one item, so no empty
                // wrapper is written.
                xmlWr.WriteStartElement(XMLElementNames.Layout_Blocks);
                foreach (TorterioBlock block in LayoutBlks)
                {
                    block.GetXML(xmlWr);
                }
                xmlWr.WriteEndElement();
            }

            //ViewPorts
            if (ViewPorts != null && ViewPorts.Count > 0)
            {
                xmlWr.WriteStartElement(XMLElementNames.ViewPorts);
                foreach (TorterioViewPort viewport in ViewPorts)
                {
                    viewport.GetXML(xmlWr);
                }
                xmlWr.WriteEndElement();
            }

            //Model - Blöcke?
            if (ModelBlks != null && ModelBlks.Count > 0)
            {
                // Model blocks come after the viewports in the output, but the reader does not
                // rely on this order.
                xmlWr.WriteStartElement(XMLElementNames.Model_Blocks);
                foreach (TorterioBlock block in ModelBlks)
                {
                    block.GetXML(xmlWr);
                }
                xmlWr.WriteEndElement();
            }

            //Layer
            if (Layers != null && Layers.Count > 0)
            {
                xmlWr.WriteStartElement(XMLElementNames.Layout_Layers);
                foreach (TorterioLayer layer in Layers)
                {
                    layer.GetXML(xmlWr);
                }
                xmlWr.WriteEndElement();
            }

            // Closes the layout element; each section above already closed its own wrapper.
            xmlWr.WriteEndElement(); //</Layout>
        }

        public override void FillElementFromXMLNode(XmlNode xmlNode)
        {
            WriteBaseFromXMLNode(xmlNode);
            // All four lists are replaced with empty ones before parsing. After reading, none is
            // null even when its section was absent, and any items this object held before are
            // dropped. Unlike TorterioBlock, a section that appears twice appends to the same list
            // instead of replacing it.
            ModelBlks = new List<TorterioBlock>();
            ViewPorts = new List<TorterioViewPort>();
            LayoutBlks = new List<TorterioBlock>();
            Layers = new List<TorterioLayer>();

            foreach (XmlNode node in xmlNode.ChildNodes)
            {
                switch (node.Name)
                {
                    case XMLElementNames.Layout_Blocks:
                        foreach (XmlNode block in node.ChildNodes)
                        {
                            // Each child here is expected to deserialize to a block; any other
                            // element type in this section throws InvalidCastException at the
                            // cast.
                            TorterioBlock newblock = (TorterioBlock)TorterioBase.GetElementFromXML(block);
                            LayoutBlks.Add(newblock);
                        }
                        break;
                    case XMLElementNames.ViewPorts:
                        foreach (XmlNode viewport in node.ChildNodes)
                        {
                            // Same pattern as the block sections: every child of the viewport
                            // section must come back as a TorterioViewPort, or the cast throws.
                            TorterioViewPort newviewport = (TorterioViewPort)TorterioBase.GetElementFromXML(viewport);
                            ViewPorts.Add(newviewport);
                        }
                        break;
                    case XMLElementNames.Model_Blocks:
                        foreach (XmlNode block in node.ChildNodes)
                        {
                            TorterioBlock newblock = (TorterioBlock)TorterioBase.GetElementFromXML(block);
                            ModelBlks.Add(newblock);
                        }
                        break;
                    case XMLElementNames.Layout_Layers:
                        foreach (XmlNode layer in node.ChildNodes)
                        {
                            TorterioLayer newlayer = (TorterioLayer)TorterioBase.GetElementFromXML(layer);
                            Layers.Add(newlayer);
                        }
                        break;
                }
            }
        }
    }
}
