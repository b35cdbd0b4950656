using System;
using System.Runtime.CompilerServices;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaroRo
{

    /// <summary>
    /// Shared base for all elements. It holds layer, name, id and the layout flag, and does the
    /// gzip/base64 packing.
    /// </summary>
    [Serializable()]
    public abstract class ISHBase
    {
        public abstract void GetXML(XmlWriter xmlWr);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _Layer;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _Version;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _GeneratedBy;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _Name;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private string _ID;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)] private bool _IsLayoutElement;

        /// <summary>
    /// Layer auf der der Blk liegt
    /// </summary>

        public string Layer
        {
            get { return _Layer; }

            set { _Layer = value; }
        }

        public string Version
        {
            get { return _Version; }

            set { _Version = value; }
        }

        public string GeneratedBy
        {
            get { return _GeneratedBy; }

            set { _GeneratedBy = value; }
        }

        public string Name
        {
            get { return _Name; }

            set { _Name = value; }
        }

        public string ID
        {
            get { return _ID; }

            set { _ID = value; }
        }

        public bool IsLayoutElement
        {
            get { return _IsLayoutElement; }

            set { _IsLayoutElement = value; }
        }

        public ISHBase()
        {
            ID = "";
            IsLayoutElement = false;

            // New objects get this assembly's version. Version is not written to XML, so read
            // objects also get the reader's version.
            Version = typeof(ISHBase).Assembly.GetName().Version.ToString();
        }

        public ISHBase(string name) : this() => Name = name;

        public ISHBase(string name, string id) : this(name) => ID = id;

        public ISHBase(string name, string id, string layer) : this(name, id) => Layer = layer;

        public ISHBase(string name, string id, string layer, string version, string generatedBy) : this(name, id, layer)
        {
            Version = version;
            GeneratedBy = generatedBy;
        }

        /// <summary>
    /// erzeuge XML des Blocks für den iChip ISH
    /// muss um EReahmung des Rootnodes (z.B. BLK) ergänzt werden
    /// </summary>

        public string GetXML()
        {
            // Output is XML, then gzip, then base64.
            var sw = new System.IO.StringWriter();
            var xmlWr = new XmlTextWriter(sw);
            xmlWr.Formatting = Formatting.None;
            // The declaration written here is why the readers take LastChild and not FirstChild.
            xmlWr.WriteStartDocument();
            GetXML(xmlWr);
            xmlWr.WriteEndDocument();

            string tmpStr = sw.ToString();
            var memStream = new System.IO.MemoryStream();
            var zipStream = new System.IO.Compression.GZipStream(memStream, System.IO.Compression.CompressionMode.Compress);
            var sr = new System.IO.StreamWriter(zipStream);
            // WriteLine adds a newline; DecpmpressXML reads back only the first line. Unformatted
            // XML fits on one line only if no value contains a line break.
            sr.WriteLine(tmpStr);
            // Closing the writer flushes and closes the gzip stream, which must happen before
            // ToArray or the data is cut short.
            sr.Close();
            return Convert.ToBase64String(memStream.ToArray());
        }

        /// <summary>
        /// Static, so it cannot be overridden; each subclass hides it with its own typed reader.
        /// </summary>
        public static ISHBase FromXMLNode(XmlNode xmlNode) => null;

        public void GetBaseXML(XmlWriter xmlWr)
        {
            WriteAttribute(xmlWr, "LNa", Layer);
            WriteAttribute(xmlWr, "Na", Name);
            WriteAttribute(xmlWr, "ID", ID);
            // The flag is written only when true, because WriteAttribute would skip "False"
            // anyway.
            if (IsLayoutElement)
                WriteAttribute(xmlWr, "IsLayEle", Conversions.ToString(IsLayoutElement));
        }

        public void WriteBaseFromXMLNode(XmlNode xmlNode)
        {
            Layer = Conversions.ToString(ReadAttribute(xmlNode, "LNa", null));
            Name = Conversions.ToString(ReadAttribute(xmlNode, "Na", null));
            ID = Conversions.ToString(ReadAttribute(xmlNode, "ID", null));
            // A missing "IsLayEle" gives ToBoolean(null), which is false.
            IsLayoutElement = Conversions.ToBoolean(ReadAttribute(xmlNode, "IsLayEle", null));
        }

        /// <summary>
    /// konvertiert ein Double mit dezialtrenner , in einen doppel mit dezimaltrenner .
    /// notwendig da ichip mit dem . laut Helferlein nichts anfangen kann, gerechnet wird aber  so oder so mit . (intern)
    /// </summary>
    /// <param name="value">der zu konvertierende String</param>
    /// <returns>,un-Sep umgestellt</returns>

        protected string DoubleToXML(double value)
        {
            // Zero is returned as "0", which WriteAttribute then leaves out.
            string tmpStr = "0";
            if (value != 0d)
                tmpStr = value.ToString().Replace(System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator, ".");
            return tmpStr;
        }

        /// <summary>
    /// konvertiert ein . separiertes Double in ein , sep Double
    /// notwendig da ichip mit dem . laut Helferlein nichts anfangen kann, gerechnet wird aber  so oder so mit . (intern)
    /// </summary>

        protected static double XMLToDouble(string value)
        {
            double result = 0d;
            if (value is object && value != string.Empty)
                result = Conversions.ToDouble(value.Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.CurrencyDecimalSeparator));
            return result;
        }

        /// <summary>
    /// Holt nur das IsLayoutElement flag aus dem XML-String
    /// </summary>
    /// <param name="xml">der XML-String</param>
    /// <returns>IsLayouElement-Flag</returns>

        public static bool IsXMLLayoutElement(string xml)
        {
            // Takes the packed string. It reads only the root's flag, with false when it is
            // absent.
            xml = DecpmpressXML(xml);

            var IsLayElem = false;
            var reader = new System.IO.StringReader(xml);
            System.Xml.XmlReader xmlReader = new System.Xml.XmlTextReader(reader) { DtdProcessing = System.Xml.DtdProcessing.Prohibit };
            var xmlDoc = new System.Xml.XmlDocument();
            xmlDoc.Load(xmlReader);
            IsLayElem = Conversions.ToBoolean(ReadAttribute(xmlDoc.LastChild, "IsLayEle", false));

            return IsLayElem;
        }

        /// <summary>
    /// Attribute im XML schreiben falls der wert != der default wert ist
    /// </summary>
    /// <param name="xmlWr">geöffneter XML-Stream</param>
    /// <param name="attName">Name des Attributes</param>
    /// <param name="value">der Wert</param>

        protected static void WriteAttribute(XmlWriter xmlWr, string attName, string value)
        {
            // Null, empty, "0" and "False" are treated as defaults and left out. A text that is
            // exactly "0" is lost on the round trip.
            if (value is object && value.ToString() != string.Empty && Operators.CompareString(value, "0", false) != 0 && Operators.CompareString(value, "False", false) != 0)
                xmlWr.WriteAttributeString(attName, value);
        }

        /// <summary>
    /// liest ein Xml attribut aus einem XML (BLK/ATTRIBUTE/DIM/.... Node)
    /// </summary>
    /// <param name="xmlNode">Der node in dem nach dem Attribut gesucht werden soll</param>
    /// <param name="attName">der Name des Attributes</param>
    /// <param name="defaultValue">der Default value, falls es das attribut nicht gibt</param>

        protected static object ReadAttribute(XmlNode xmlNode, string attName, object defaultValue = null)

        {
            object resultVal = RuntimeHelpers.GetObjectValue(defaultValue);
            // The indexer returns null for a missing attribute. xmlNode must not be null.
            if (xmlNode.Attributes[attName] is object)
                resultVal = xmlNode.Attributes[attName].Value;
            return resultVal;
        }

        static public string DecpmpressXML(string base64)
        {
            // Read byte[] from base64 string
            var bytes = Convert.FromBase64String(base64);

            // Setup for gzipstream into memorystream
            var outStream = new System.IO.MemoryStream(bytes);
            var zipStream = new System.IO.Compression.GZipStream(outStream, System.IO.Compression.CompressionMode.Decompress);
            var sr = new System.IO.StreamReader(zipStream);

            // Get whole text
            string result = sr.ReadLine();

            // Close and exit.
            sr.Close();
            return result;
        }
    }
}
