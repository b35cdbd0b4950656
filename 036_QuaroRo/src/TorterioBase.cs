using System;
using System.Runtime.CompilerServices;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaroRo
{
    /// <summary>
    /// Shared base for all elements: layer, name, id and the layout flag, the gzip/base64 packing
    /// and the reader that builds an element from its XML element name.
    /// </summary>
    [Serializable()]
    public abstract class TorterioBase
    {
        public abstract void GetXML(XmlWriter xmlWr);

        public abstract void FillElementFromXMLNode(XmlNode xmlNode);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _Layer;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _Name;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _IsLayoutElement;

        public string Layer { get => _Layer; set => _Layer = value; }
        public string Name { get => _Name; set => _Name = value; }
        public string ID { get => _ID; set => _ID = value; }
        public bool IsLayoutElement { get => _IsLayoutElement; set => _IsLayoutElement = value; }

        public TorterioBase()
        {
            ID = "";
            IsLayoutElement = false;
        }

        public TorterioBase(string name) : this() => Name = name;

        /// <summary>
        /// XML of the element, then gzip, then base64; this is the text stored in the
        /// TORTERIO_XML parameters.
        /// </summary>
        public string GetXML()
        {
            var sw = new System.IO.StringWriter();
            var xmlWr = new XmlTextWriter(sw);
            xmlWr.Formatting = Formatting.None;
            // The declaration written here is why the readers take LastChild.
            xmlWr.WriteStartDocument();
            GetXML(xmlWr);
            xmlWr.WriteEndDocument();

            var memStream = new System.IO.MemoryStream();
            var zipStream = new System.IO.Compression.GZipStream(memStream, System.IO.Compression.CompressionMode.Compress);
            var sr = new System.IO.StreamWriter(zipStream);
            // DecpmpressXML reads back the first line only; unformatted XML is one line unless a
            // value holds a line break.
            sr.WriteLine(sw.ToString());
            // Closing flushes the gzip stream, which must happen before ToArray.
            sr.Close();
            return Convert.ToBase64String(memStream.ToArray());
        }

        /// <summary>
        /// Unpacks a string from GetXML and builds the element its root names; null for an
        /// element name this model does not know.
        /// </summary>
        public static TorterioBase GetElementFromXML(string xml)
        {
            return GetElementFromXML(LoadXML(xml).LastChild);
        }

        public static TorterioBase GetElementFromXML(XmlNode xmlNode)
        {
            TorterioBase element;
            switch (xmlNode.Name)
            {
                case XMLElementNames.Element_Attribute: element = new TorterioAttribut(); break;
                case XMLElementNames.Element_Block: element = new TorterioBlock(); break;
                case XMLElementNames.Element_Dimension: element = new TorterioDimension(); break;
                case XMLElementNames.Element_Layer: element = new TorterioLayer(); break;
                case XMLElementNames.Element_Layout: element = new TorterioLayout(); break;
                case XMLElementNames.Element_Line: element = new TorterioLine(); break;
                case XMLElementNames.Element_Point: element = new TorterioPoint(); break;
                case XMLElementNames.Element_Roomtag: element = new TorterioRoomTag(); break;
                case XMLElementNames.Element_RoomtagText: element = new TorterioRoomTagText(); break;
                case XMLElementNames.Element_Room: element = new TorterioRoom(); break;
                case XMLElementNames.Element_ViewPort: element = new TorterioViewPort(); break;
                case XMLElementNames.Element_Wall: element = new TorterioWall(); break;
                default: return null;
            }
            element.FillElementFromXMLNode(xmlNode);
            return element;
        }

        /// <summary>
        /// Reads only the root's layout flag from a packed string, false when absent.
        /// </summary>
        public static bool IsXMLLayoutElement(string xml)
        {
            return Conversions.ToBoolean(ReadAttribute(LoadXML(xml).LastChild, XMLElementNames.IsLayoutElement, false));
        }

        private static XmlDocument LoadXML(string xml)
        {
            var reader = new System.IO.StringReader(DecpmpressXML(xml));
            XmlReader xmlReader = new XmlTextReader(reader) { DtdProcessing = DtdProcessing.Prohibit };
            var xmlDoc = new XmlDocument();
            xmlDoc.Load(xmlReader);
            return xmlDoc;
        }

        public void GetBaseXML(XmlWriter xmlWr)
        {
            WriteAttribute(xmlWr, XMLElementNames.LayerName, Layer);
            WriteAttribute(xmlWr, XMLElementNames.Name, Name);
            WriteAttribute(xmlWr, XMLElementNames.ISHID, ID);
            if (IsLayoutElement)
                WriteAttribute(xmlWr, XMLElementNames.IsLayoutElement, Conversions.ToString(IsLayoutElement));
        }

        public void WriteBaseFromXMLNode(XmlNode xmlNode)
        {
            Layer = Conversions.ToString(ReadAttribute(xmlNode, XMLElementNames.LayerName));
            Name = Conversions.ToString(ReadAttribute(xmlNode, XMLElementNames.Name));
            ID = Conversions.ToString(ReadAttribute(xmlNode, XMLElementNames.ISHID));
            IsLayoutElement = Conversions.ToBoolean(ReadAttribute(xmlNode, XMLElementNames.IsLayoutElement));
        }

        /// <summary>
        /// Writes the double with "." as decimal separator; zero gives "0", which WriteAttribute
        /// leaves out.
        /// </summary>
        protected string DoubleToXML(double value)
        {
            string tmpStr = "0";
            if (value != 0d)
                tmpStr = value.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator, ".");
            return tmpStr;
        }

        protected static double XMLToDouble(string value)
        {
            double result = 0d;
            if (value is object && value != string.Empty)
                result = Conversions.ToDouble(value.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator));
            return result;
        }

        /// <summary>
        /// Null, empty, "0" and "False" count as defaults and are left out.
        /// </summary>
        protected static void WriteAttribute(XmlWriter xmlWr, string attName, string value)
        {
            if (value is object && value != string.Empty && Operators.CompareString(value, "0", false) != 0 && Operators.CompareString(value, "False", false) != 0)
                xmlWr.WriteAttributeString(attName, value);
        }

        protected static object ReadAttribute(XmlNode xmlNode, string attName, object defaultValue = null)
        {
            object resultVal = RuntimeHelpers.GetObjectValue(defaultValue);
            if (xmlNode.Attributes[attName] is object)
                resultVal = xmlNode.Attributes[attName].Value;
            return resultVal;
        }

        public static string DecpmpressXML(string base64)
        {
            var bytes = Convert.FromBase64String(base64);
            var zipStream = new System.IO.Compression.GZipStream(new System.IO.MemoryStream(bytes), System.IO.Compression.CompressionMode.Decompress);
            var sr = new System.IO.StreamReader(zipStream);
            string result = sr.ReadLine();
            sr.Close();
            return result;
        }
    }
}
