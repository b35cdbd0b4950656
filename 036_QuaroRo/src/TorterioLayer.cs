/*
 * Describes a named layer with color, visibility, plot flag, description, line type and line
 * weight, and converts it to and from an XML element named br. GetXML writes the shared base
 * attributes through GetBaseXML and then one attribute per property. FillElementFromXMLNode reads
 * the same keys back after WriteBaseFromXMLNode, so the two attribute lists must stay in step for
 * a round trip to restore a layer. Booleans and the color go through the Visual Basic Conversions
 * helpers, so they are written as text and parsed back from text.
 */
using System;
using Microsoft.VisualBasic.CompilerServices;
using System.Xml;

namespace QuaroRo
{
    [Serializable()]
    public class TorterioLayer : TorterioBase
    {
        /// <summary>
        /// Hidden from the debugger so each value shows once, through its property; the same
        /// pattern repeats for every backing field in these classes.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _Color;
        public int Color
        {
            get { return _Color; }
            set { _Color = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _Visible;
        public bool Visible
        {
            get { return _Visible; }
            set { _Visible = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Description;
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _Plotable;
        public bool Plotable
        {
            get { return _Plotable; }
            set { _Plotable = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _LineType;
        public string LineType
        {
            get { return _LineType; }
            set { _LineType = value; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _LineWeight;
        public string LineWeight
        {
            get { return _LineWeight; }
            set { _LineWeight = value; }
        }
        
        /// <summary>
        /// A new layer starts visible and plottable under every constructor, since the name
        /// overloads set both flags again after the base call and the color overload chains through
        /// them.
        /// </summary>
        public TorterioLayer() : base()
        {
            Visible = true;
            Plotable = true;
        }
        
        public TorterioLayer(string name) : base(name)
        {
            Visible = true;
            Plotable = true;
        }
        
        public TorterioLayer(string name, int color) : this(name)
        {
            Color = color;
        }

        public override void GetXML(XmlWriter xmlWr)
        {
            xmlWr.WriteStartElement("br");
            base.GetBaseXML(xmlWr);
            // Conversions.ToString turns a bool into True or False and the color into its decimal
            // digits.
            WriteAttribute(xmlWr, "bt", Conversions.ToString(Visible));
            WriteAttribute(xmlWr, "bu", Conversions.ToString(Plotable));
            WriteAttribute(xmlWr, "bv", Description);
            WriteAttribute(xmlWr, "bh", Conversions.ToString(Color));
            WriteAttribute(xmlWr, "bw", LineWeight);
            WriteAttribute(xmlWr, "bx", LineType);
            
            xmlWr.WriteEndElement();
        }

        public override void FillElementFromXMLNode(XmlNode xmlNode)
        {
            WriteBaseFromXMLNode(xmlNode);
            // Only bt and bu pass true as the third argument to ReadAttribute; the text and color
            // reads pass null.
            Visible = Conversions.ToBoolean(ReadAttribute(xmlNode, "bt", true));
            Plotable = Conversions.ToBoolean(ReadAttribute(xmlNode, "bu", true));
            Description = Conversions.ToString(ReadAttribute(xmlNode, "bv", null));
            Color = Conversions.ToInteger(ReadAttribute(xmlNode, "bh", null));
            LineWeight = Conversions.ToString(ReadAttribute(xmlNode, "bw", null));
            LineType = Conversions.ToString(ReadAttribute(xmlNode, "bx", null));
        }
    }
}
