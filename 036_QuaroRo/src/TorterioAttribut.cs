/*
 * Holds a tagged text item with a position, height, color and rotation, and converts it to and
 * from one XML element. GetXML opens the element and writes base data and the scalar values as XML
 * attributes. It then appends the position as a bare point child. FillElementFromXMLNode reads the
 * same attributes back and takes the position from the first child node. Writer and reader depend
 * on the same names from XMLElementNames.
 */
using System;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaroRo
{
    [global::System.Serializable()]
    public class TorterioAttribut : TorterioBase
    {
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Tag;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Text;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private TorterioPoint _Position;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _Height;
        
        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Color;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        private double _Rotation;


        public string Tag { get => _Tag; set => _Tag = value; }
        public string Text { get => _Text; set => _Text = value; }
        public TorterioPoint Position { get => _Position; set => _Position = value; }
        public double Height { get => _Height; set => _Height = value; }
        public int Color { get => _Color; set => _Color = value; }
        public double Rotation { get => _Rotation; set => _Rotation = value; }

        
        public TorterioAttribut() : base()
        {
        }

        /// <summary>
        /// Chains to the parameterless constructor, so base initialization runs before Tag and Text
        /// are set; Position, Height, Color and Rotation keep their defaults (null, 0, 0, 0).
        /// </summary>
        public TorterioAttribut(string tag, string text) : this()
        {
            Tag = tag;
            Text = text;
        }

        /// <summary>
        /// Builds on the two-argument constructor, which in turn runs the parameterless one, so all
        /// three constructors share one initialization path.
        /// </summary>
        public TorterioAttribut(string tag, string text, TorterioPoint position) : this(tag, text)
        {
            Position = position;
        }

        public override void GetXML(XmlWriter xmlWr)
        {
            xmlWr.WriteStartElement(XMLElementNames.Element_Attribute); //Attribut-Element
            GetBaseXML(xmlWr);
            
            WriteAttribute(xmlWr, XMLElementNames.Attribute_Tag, Tag);
            WriteAttribute(xmlWr, XMLElementNames.Text, Text);
            WriteAttribute(xmlWr, XMLElementNames.Height, DoubleToXML(Height));
            WriteAttribute(xmlWr, XMLElementNames.Color, Conversions.ToString(Color));
            WriteAttribute(xmlWr, XMLElementNames.Rotation, DoubleToXML(Rotation));

            //Position
            TorterioPoint.CheckPoint(Position).GetXML(xmlWr);

            // The point child is written after every XML attribute because XmlWriter rejects
            // attributes once element content has started. CheckPoint writes a null Position as a
            // point at 0,0, so reading back yields a point, not null.
            xmlWr.WriteEndElement(); //Attribut
        }

        public override void FillElementFromXMLNode(XmlNode xmlNode)
        {
            WriteBaseFromXMLNode(xmlNode);
            this.Tag = Conversions.ToString(TorterioBase.ReadAttribute(xmlNode, XMLElementNames.Attribute_Tag));
            this.Text = Conversions.ToString(TorterioBase.ReadAttribute(xmlNode, XMLElementNames.Text));
            this.Height = TorterioBase.XMLToDouble(Conversions.ToString(TorterioBase.ReadAttribute(xmlNode, XMLElementNames.Height)));
            // Color is written as the integer's string form and converted back here with
            // Conversions.ToInteger.
            this.Color = Conversions.ToInteger(TorterioBase.ReadAttribute(xmlNode, XMLElementNames.Color));
            this.Rotation = TorterioBase.XMLToDouble(Conversions.ToString(TorterioBase.ReadAttribute(xmlNode, XMLElementNames.Rotation)));

            // Only the first child node is read, so the point has to come first under the element;
            // without any child, Position keeps its current value.
            if (xmlNode.FirstChild != null)
                Position = (TorterioPoint)TorterioBase.GetElementFromXML(xmlNode.FirstChild);
        }
    }
}
