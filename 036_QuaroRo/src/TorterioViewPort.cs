/*
 * Describes a viewport: its size, paper size, position, Massstab, rotation, the points LL and UR,
 * a semicolon-separated set of frozen layers, and lists of dimensions, lines and texts. GetXML
 * writes it as an al element, with scalar values as attributes and the three points as wrapper
 * elements. Each non-empty list becomes a group element with one child per item, written by that
 * item's own GetXML. FillElementFromXMLNode reads the same attribute keys and dispatches on child
 * element names to rebuild the points and lists through GetElementFromXML. GetFrozenLayerList
 * splits the stored frozen-layer text back into names.
 */
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace QuaroRo
{
    [Serializable()]
    public class TorterioViewPort : TorterioBase
    {
        /// <summary>
        /// Width and Height are separate from PaperWidth and PaperHeight; the constructors set only
        /// the paper pair and leave these at 0.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _Width;
        public double Width
        {
            get { return _Width; }
            set { _Width = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _Height;
        public double Height
        {
            get { return _Height; }
            set { _Height = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _PaperWidth;
        public double PaperWidth
        {
            get { return _PaperWidth; }
            set { _PaperWidth = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _PaperHeight;
        public double PaperHeight
        {
            get { return _PaperHeight; }
            set { _PaperHeight = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private TorterioPoint _Position;
        public TorterioPoint Position
        {
            get { return _Position; }
            set { _Position = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _Massstab;
        public double Massstab
        {
            get { return _Massstab; }
            set { _Massstab = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _Rotation;
        public double Rotation
        {
            get { return _Rotation; }
            set { _Rotation = value; }
        }

        /// <summary>
        /// The three list properties are null on a new instance; GetXML tolerates that, and
        /// FillElementFromXMLNode replaces Dimensions and Lines with fresh lists.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<TorterioDimension> _Dimensions;
        public List<TorterioDimension> Dimensions
        {
            get { return _Dimensions; }
            set { _Dimensions = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<TorterioLine> _Lines;
        public List<TorterioLine> Lines
        {
            get { return _Lines; }
            set { _Lines = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _FrozenLayer;
        /// <summary>
        /// Holds layer names joined by semicolons, the form GetFrozenLayerList splits.
        /// </summary>
        public string FrozenLayer
        {
            get { return _FrozenLayer; }
            set { _FrozenLayer = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private TorterioPoint _LL;
        public TorterioPoint LL
        {
            get { return _LL; }
            set { _LL = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private TorterioPoint _UR;
        public TorterioPoint UR
        {
            get { return _UR; }
            set { _UR = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private List<TorterioAttribut> _Texts;
        public List<TorterioAttribut> Texts
        {
            get { return _Texts; }
            set { _Texts = value; }
        }
        

        public TorterioViewPort() : base()
        {
        }
        
        /// <summary>
        /// Chains through the parameterless constructor to the base, so base setup runs before the
        /// paper size is assigned.
        /// </summary>
        public TorterioViewPort(double width, double height) : this()
        {
            PaperWidth = width;
            PaperHeight = height;
        }
        
        /// <summary>
        /// Builds on the two-argument constructor, so a viewport made here has its paper size and
        /// Position set and everything else at defaults.
        /// </summary>
        public TorterioViewPort(double width, double height, TorterioPoint location) : this(width, height)
        {
            Position = location;
        }

        public override void GetXML(XmlWriter xmlWr)
        {
            xmlWr.WriteStartElement("al");
            // Every attribute is written before the first point element, because an XmlWriter
            // cannot add attributes to an element after child content has started; new attributes
            // belong above the point calls.
            GetBaseXML(xmlWr);
            WriteAttribute(xmlWr, "bi", DoubleToXML(Width));
            WriteAttribute(xmlWr, "ac", DoubleToXML(Height));
            WriteAttribute(xmlWr, "aq", DoubleToXML(Rotation));
            WriteAttribute(xmlWr, "ar", DoubleToXML(Massstab));
            WriteAttribute(xmlWr, "ao", DoubleToXML(PaperWidth));
            WriteAttribute(xmlWr, "ap", DoubleToXML(PaperHeight));
            WriteAttribute(xmlWr, "bq", FrozenLayer);
            // Each point is written under its own wrapper name: at, av and ad. The reader matches
            // these to LL, UR and Position and parses the first child of each as the point.
            TorterioPoint.CheckPoint(LL).GetXML(xmlWr, "at");
            TorterioPoint.CheckPoint(UR).GetXML(xmlWr, "av");
            TorterioPoint.CheckPoint(Position).GetXML(xmlWr, "ad");
            // A group element appears only when its list is non-null and has items, so a null list
            // and an empty one produce the same XML.
            if (Dimensions is object && Dimensions.Count > 0)
            {
                xmlWr.WriteStartElement("ax");
                foreach (var dim in Dimensions)
                    dim.GetXML(xmlWr);
                xmlWr.WriteEndElement();
            }

            if (Lines is object && Lines.Count > 0)
            {
                xmlWr.WriteStartElement("ay");
                foreach (var line in Lines)
                    line.GetXML(xmlWr);
                xmlWr.WriteEndElement();
            }

            // Texts are written with each item's own GetXML inside a y element, the name the
            // reader looks for.
            if (Texts is object && Texts.Count > 0)
            {
                xmlWr.WriteStartElement("y");
                foreach (var txt in Texts)
                    txt.GetXML(xmlWr);
                xmlWr.WriteEndElement();
            }

            xmlWr.WriteEndElement();
        }

        public override void FillElementFromXMLNode(XmlNode xmlNode)
        {
            // Base values are read first, then each attribute under the same key GetXML used; the
            // text goes through XMLToDouble, the counterpart of DoubleToXML.
            WriteBaseFromXMLNode(xmlNode);
            Width = XMLToDouble(Conversions.ToString(ReadAttribute(xmlNode, "bi", null)));
            Height = XMLToDouble(Conversions.ToString(ReadAttribute(xmlNode, "ac", null)));
            Rotation = XMLToDouble(Conversions.ToString(ReadAttribute(xmlNode, "aq", null)));
            Massstab = XMLToDouble(Conversions.ToString(ReadAttribute(xmlNode, "ar", null)));
            PaperWidth = XMLToDouble(Conversions.ToString(ReadAttribute(xmlNode, "ao", null)));
            PaperHeight = XMLToDouble(Conversions.ToString(ReadAttribute(xmlNode, "ap", null)));
            FrozenLayer = Conversions.ToString(ReadAttribute(xmlNode, "bq", null));
            // Dimensions and Lines are reset on every load, so earlier contents are discarded and
            // the lists are empty rather than null when the node has no ax or ay group.
            Lines = new List<TorterioLine>();
            Dimensions = new List<TorterioDimension>();
            if (xmlNode.ChildNodes is object && xmlNode.ChildNodes.Count > 0)
            {
                foreach (XmlNode node in xmlNode.ChildNodes)
                {
                    // Child names not listed here are ignored, so an unknown element does not stop
                    // the load.
                    switch (node.Name)
                    {
                        case "ax":
                            {
                                // If ax appears more than once, the dimensions from each
                                // occurrence are appended to the same list.
                                if (node.ChildNodes is object && node.ChildNodes.Count > 0)
                                {
                                    foreach (XmlNode dim in node.ChildNodes)
                                        Dimensions.Add((TorterioDimension)GetElementFromXML(dim));
                                }

                                break;
                            }

                        case "at":
                            {
                                LL = (TorterioPoint)GetElementFromXML(node.ChildNodes[0]);
                                break;
                            }

                        case "av":
                            {
                                UR = (TorterioPoint)GetElementFromXML(node.ChildNodes[0]);
                                break;
                            }

                        case "ad":
                            {
                                Position = (TorterioPoint)GetElementFromXML(node.ChildNodes[0]);
                                break;
                            }

                        case "ay":
                            {
                                if (node.ChildNodes is object && node.ChildNodes.Count > 0)
                                {
                                    foreach (XmlNode line in node.ChildNodes)
                                        Lines.Add((TorterioLine)GetElementFromXML(line));
                                }

                                break;
                            }

                        case "y":
                            {
                                // Unlike the other lists, Texts is only replaced when a y element
                                // is present; without one it keeps whatever value it had before
                                // the call, and a second y element replaces the texts from the
                                // first.
                                Texts = new List<TorterioAttribut>();
                                foreach (XmlNode txt in node.ChildNodes)
                                {
                                    // The cast throws if a child of "y" is not a TorterioAttribut
                                    // element.
                                    var att = (TorterioAttribut)GetElementFromXML(txt);
                                    Texts.Add(att);
                                }

                                break;
                            }
                    }
                }
            }
        }

        /// <summary>
        /// Returns an empty list when FrozenLayer is null, otherwise one entry per
        /// semicolon-separated part with no trimming; for example A;B gives A and B, and A;B; gives
        /// A, B and an empty entry.
        /// </summary>
        public List<string> GetFrozenLayerList()
        {
            var res = new List<string>();
            if (FrozenLayer is object)
                res = FrozenLayer.Split(';').ToList();
            return res;
        }

    }
}
