/*
 * Converts an object graph to XML and back by reflection. Each value is written as an element
 * named after its runtime type, so a value held in a property of a broader declared type can be
 * rebuilt as its own type. Writing builds a whole XmlDocument in memory with SerializeObject,
 * which gives convertible values text, single-dimension arrays one child per item, and other
 * objects one child per readable, writable, non-indexed property, followed by an __Elements__
 * block when they are an IList. Reading loads an XmlDocument and walks it from the root with
 * DeserializeObject, which resolves each element name to a loaded type, creates it with its public
 * parameterless constructor and assigns properties in document order. ConvertValue and
 * ConvertToValue are the paired text conversions both directions rely on.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;
using System.Collections;
using System.Xml;
using System.Runtime.Serialization;
using System.Globalization;

namespace VelmeNex
{
    /// <summary>
    /// Implements reflection-based XML serialization.  The primary difference between this
    /// implementation and the one included in the .NET Framework on System.Xml.Serialization is 
    /// that this one provides a mechanism for serializing properties or fields of the "object"
    /// type, which the Framework version does not.
    /// </summary>
    public class XmlSerializer
    {
        #region Members/Fields

        /// <summary>
        /// Indenting puts whitespace between elements, which XmlDocument.Load discards by default.
        /// Entitize writes line breaks inside text as character references, so a reader that
        /// normalizes line endings still returns them as written; the line-break test checks this.
        /// </summary>
        private static readonly XmlWriterSettings XmlSettings = new XmlWriterSettings() { Indent = true, NewLineHandling = NewLineHandling.Entitize };
        /// <summary>
        /// Element name for a null reference, whether it is the root or an array or list item;
        /// DeserializeObject maps it back to null.
        /// </summary>
        private static readonly string NullElementTag = "null";
        /// <summary>
        /// Name of the child element that holds an IList object's items. VerifySerializable refuses
        /// types with a property of this name, so the reader never mistakes one for the other.
        /// </summary>
        private static readonly string ListElementsTag = "__Elements__";
        /// <summary>
        /// Both ConvertValue and ConvertToValue use this mode, so a DateTime is written converted
        /// to local time with the local offset and is read back as a local-kind value.
        /// </summary>
        private static readonly XmlDateTimeSerializationMode DateTimeMode = XmlDateTimeSerializationMode.Local;
        /// <summary>
        /// Types the two converters handle with XmlConvert, as consulted by IsConvertible. A type
        /// listed here without a branch in the converters falls through to their Parse or exception
        /// paths.
        /// </summary>
        private static readonly Type[] XmlConvertTypes = new Type[]
            {
            	typeof(bool),
            	typeof(byte),
            	typeof(char),
            	typeof(DateTime),
            	typeof(DateTimeOffset),
            	typeof(decimal),
            	typeof(double),
            	typeof(Guid),
            	typeof(short),
            	typeof(int),
            	typeof(long),
            	typeof(sbyte),
            	typeof(float),
            	typeof(TimeSpan),
            	typeof(ushort),
            	typeof(uint),
            	typeof(ulong)
            };
        /// <summary>
        /// Parameter signature for the Parse(String) lookup in GetParseMethod.
        /// </summary>
        private static readonly Type[] StringTypeList = new Type[] { typeof(string) };

        #endregion
        
        #region Methods/Functions
        
        /// <summary>
        /// Decides whether a value becomes element text rather than child elements: an enum, a
        /// string, a listed type, or an IFormattable type with a public static Parse(String). The
        /// writer and the reader both branch on it, so they agree on which types are text.
        /// </summary>
        public static bool IsConvertible(Type type)
        {
            return type.IsEnum || type == typeof(string) ||
            	-1 != Array.IndexOf(XmlConvertTypes, type) ||
            	IsFormattableAndParsable(type);
        }

        /// <summary>
        /// Turns a convertible value into element text; obj must not be null, since its runtime
        /// type picks the branch. Listed types are tested before the IFormattable fallback, so they
        /// get XmlConvert's invariant XML forms, e.g. bool true becomes "true" rather than the
        /// "True" of bool.ToString. Enums are written by name, such as "Open", and other
        /// IFormattable types use the invariant culture with a null format.
        /// </summary>
        public static string ConvertValue(object obj)
        {
            Type objType = obj.GetType();
            string value = String.Empty;
            if (objType.IsEnum || objType == typeof(string))
                value = obj.ToString();
            else if (objType == typeof(bool))
                value = XmlConvert.ToString((bool)obj);
            else if (objType == typeof(byte))
                value = XmlConvert.ToString((byte)obj);
            else if (objType == typeof(char))
                value = XmlConvert.ToString((char)obj);
            else if (objType == typeof(DateTime))
                value = XmlConvert.ToString((DateTime)obj, DateTimeMode);
            else if (objType == typeof(DateTimeOffset))
                value = XmlConvert.ToString((DateTimeOffset)obj);
            else if (objType == typeof(decimal))
                value = XmlConvert.ToString((decimal)obj);
            else if (objType == typeof(double))
                value = XmlConvert.ToString((double)obj);
            else if (objType == typeof(Guid))
                value = XmlConvert.ToString((Guid)obj);
            else if (objType == typeof(short))
                value = XmlConvert.ToString((short)obj);
            else if (objType == typeof(int))
                value = XmlConvert.ToString((int)obj);
            else if (objType == typeof(long))
                value = XmlConvert.ToString((long)obj);
            else if (objType == typeof(sbyte))
                value = XmlConvert.ToString((sbyte)obj);
            else if (objType == typeof(float))
                value = XmlConvert.ToString((float)obj);
            else if (objType == typeof(TimeSpan))
                value = XmlConvert.ToString((TimeSpan)obj);
            else if (objType == typeof(ushort))
                value = XmlConvert.ToString((ushort)obj);
            else if (objType == typeof(uint))
                value = XmlConvert.ToString((uint)obj);
            else if (objType == typeof(ulong))
                value = XmlConvert.ToString((ulong)obj);
            else if (IsFormattableAndParsable(objType))
            	value = ((IFormattable)obj).ToString(null, CultureInfo.InvariantCulture);
            else
                throw new SerializationException(String.Format("Type {0} is not directly convertible to XML text content", objType));

            return value;
        }
        
        /// <summary>
        /// Inverse of ConvertValue for a declared type, with its branches in the same order. String
        /// text is returned untrimmed, so whitespace round-trips. Empty text becomes "" for string,
        /// but the enum and XmlConvert parses throw on it.
        /// </summary>
        public static object ConvertToValue(Type propertyType, string text)
        {
            if (propertyType.IsEnum)
                return System.Enum.Parse(propertyType, text);
            else if (propertyType == typeof(string))
                return text;
            else if (propertyType == typeof(bool))
                return XmlConvert.ToBoolean(text);
            else if (propertyType == typeof(byte))
                return XmlConvert.ToByte(text);
            else if (propertyType == typeof(char))
                return XmlConvert.ToChar(text);
            else if (propertyType == typeof(DateTime))
                return XmlConvert.ToDateTime(text, DateTimeMode);
            else if (propertyType == typeof(DateTimeOffset))
                return XmlConvert.ToDateTimeOffset(text);
            else if (propertyType == typeof(decimal))
                return XmlConvert.ToDecimal(text);
            else if (propertyType == typeof(double))
                return XmlConvert.ToDouble(text);
            else if (propertyType == typeof(Guid))
                return XmlConvert.ToGuid(text);
            else if (propertyType == typeof(short))
                return XmlConvert.ToInt16(text);
            else if (propertyType == typeof(int))
                return XmlConvert.ToInt32(text);
            else if (propertyType == typeof(long))
                return XmlConvert.ToInt64(text);
            else if (propertyType == typeof(sbyte))
                return XmlConvert.ToSByte(text);
            else if (propertyType == typeof(float))
                return XmlConvert.ToSingle(text);
            else if (propertyType == typeof(TimeSpan))
                return XmlConvert.ToTimeSpan(text);
            else if (propertyType == typeof(ushort))
                return XmlConvert.ToUInt16(text);
            else if (propertyType == typeof(uint))
                return XmlConvert.ToUInt32(text);
            else if (propertyType == typeof(ulong))
                return XmlConvert.ToUInt64(text);
            else if (IsFormattableAndParsable(propertyType))
            	return ParseParsable(propertyType, text);
            else
                throw new SerializationException(String.Format("Cannot directly convert {0}", propertyType));
        }

        /// <summary>
        /// Closing the writer, in the finally and again through using, flushes buffered output.
        /// XmlSettings leaves CloseOutput at its default, so the caller's stream stays open.
        /// </summary>
        public void Serialize(Stream stream, object root)
        {
            using (var writer = XmlWriter.Create(stream, XmlSettings))
            {
                try
                {
                    Serialize(writer, root);
                }
                finally
                {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// In this overload the writer creates the file itself and closes it when done.
        /// </summary>
        public void Serialize(string filename, object root)
        {
            using (var writer = XmlWriter.Create(filename, XmlSettings))
            {
                try
                {
                    Serialize(writer, root);
                }
                finally
                {
                    writer.Close();
                }
            }
        }

        /// <summary>
        /// With a StringBuilder target the writer declares encoding utf-16, as the test's expected
        /// text shows.
        /// </summary>
        public void Serialize(StringBuilder stringBuilder, object root)
        {
            using (var writer = XmlWriter.Create(stringBuilder, XmlSettings))
            {
                try
                {
                    Serialize(writer, root);
                }
                finally
                {
                    writer.Close();
                }
            }
        }

        public void Serialize(TextWriter writer, object root)
        {
            using (var xmlWriter = XmlWriter.Create(writer, XmlSettings))
            {
                try
                {
                    Serialize(xmlWriter, root);
                }
                finally
                {
                    xmlWriter.Close();
                }
            }
        }
        
        /// <summary>
        /// Builds the complete tree before writing, so a type rejected by VerifySerializable throws
        /// before anything reaches the writer. This overload neither flushes nor closes the
        /// caller's writer.
        /// </summary>
        public void Serialize(XmlWriter writer, object root)
        {
            var document = new XmlDocument();
            document.AppendChild(SerializeObject(document, root));
            document.WriteTo(writer);
        }
        
        #endregion

        #region Private methods

        /// <summary>
        /// Both parts are required: ConvertValue needs IFormattable to write the text, and
        /// ParseParsable needs Parse(String) to read it back.
        /// </summary>
        private static bool IsFormattableAndParsable(Type type)
        {
        	return typeof(IFormattable).IsAssignableFrom(type) &&
        		null != GetParseMethod(type);
        }
        
        /// <summary>
        /// Matches only a public static method with exactly one String parameter; returns null when
        /// there is none.
        /// </summary>
        private static MethodInfo GetParseMethod(Type type)
        {
        	return type.GetMethod("Parse", BindingFlags.Static|BindingFlags.Public, null, StringTypeList, null);
        }
        
        /// <summary>
        /// Invokes Parse by reflection, so an exception thrown inside Parse arrives wrapped in
        /// TargetInvocationException.
        /// </summary>
        private static object ParseParsable(Type type, string text)
        {
        	var method = GetParseMethod(type);
        	if (null == method)
        		throw new SerializationException(string.Format("Type {0} cannot be parsed.  It does not expose a public static Parse(String) method.", type));
        	return method.Invoke(null, new object[] { text });
        }
        
        /// <summary>
        /// Rejects objects the reader could not rebuild. Null, convertible values and
        /// single-dimension arrays pass. Multidimensional arrays fail, because their items are
        /// written as one flat sequence. Other types need a public parameterless constructor for
        /// ConstructFromType.
        /// </summary>
        private void VerifySerializable(object obj)
        {
            if (obj == null)
                return;

            Type type = obj.GetType();
            if (IsConvertible(type))
                return;
            if (type.IsArray && 1 == type.GetArrayRank())
                return;
            if (type.IsArray) //1 != type.GetArrayRank()
            	throw new SerializationException(String.Format("Type {0} is not serializable. It is a multidimensional array.", type));

            ConstructorInfo defaultConstructor = type.GetConstructor(Type.EmptyTypes);
            if (null == defaultConstructor)
                throw new SerializationException(String.Format("Type {0} is not serializable. It must have a default constructor.", type));

            // A property named like the list block would be read as list items by
            // DeserializeObject. GetProperty throws AmbiguousMatchException when several
            // properties share the name, for example one hiding another, and that case is rejected
            // the same way.
            try
            {
                PropertyInfo serializationReservedProperty = type.GetProperty(ListElementsTag);
                if (null != serializationReservedProperty)
                    throw new SerializationException(String.Format("Type {0} is not serializable.  It has a property named {1}, which is reserved for use by XmlSerializer", type, ListElementsTag));
            }
            catch (AmbiguousMatchException)
            {
                throw new SerializationException(String.Format("Type {0} is not serializable.  It has a property named {1}, which is reserved for use by XmlSerializer", type, ListElementsTag));
            }

        }
        
        /// <summary>
        /// Returns one element named after the runtime type. For example, an int -5 becomes
        /// &lt;System.Int32&gt;-5&lt;/System.Int32&gt;, and an int[] becomes
        /// &lt;System.Int32_x005B__x005D_&gt; with one element per item.
        /// </summary>
        private XmlNode SerializeObject(XmlDocument document, object obj)
        {
            VerifySerializable(obj);

            if (obj == null)
            	return CreateNullElement(document);

            // Type.ToString gives the full name, e.g. VelmeNex.XmlSerializerTest+DataObject, and
            // EncodeName escapes characters not allowed in XML names, so the plus becomes _x002B_.
            // FindType resolves the decoded name back to the type.
            XmlElement node = document.CreateElement(XmlConvert.EncodeName(obj.GetType().ToString()));

            // Checked before IsArray and IList, so text-like types never get child elements.
            if (IsConvertible(obj.GetType()))
            {
                node.AppendChild(CreateTextNode(document, obj));
            }
            else if(obj.GetType().IsArray)
            {            
                SerializeList(document, node, (Array)obj);        
            }
            else
            {
                // Properties are written in the order GetProperties returns them, and the reader
                // assigns them in that same document order.
                foreach (PropertyInfo property in obj.GetType().GetProperties())
                {
                    if (CanSerializeProperty(property))
                    {
                        var propertyElement = document.CreateElement(XmlConvert.EncodeName(property.Name));
                        node.AppendChild(propertyElement);

                        // A null value leaves the property element empty and self-closing, which
                        // DeserializeValue reads as null. When the runtime type equals the
                        // declared type, SerializeProperty writes a convertible value as bare
                        // text, which the reader converts with the declared type. Otherwise the
                        // value gets its own type-named element so the reader recovers the runtime
                        // type; for example, a string in an object property becomes
                        // <System.String>.
                        var value = property.GetValue(obj, null);
                        if (null != value)
                            propertyElement.AppendChild(value.GetType() == property.PropertyType ? SerializeProperty(document, value) : SerializeObject(document, value));
                    }
                }
                // An IList that also has properties, such as an ArrayList subclass, gets both:
                // properties first, then items. On reading, setters such as Capacity therefore run
                // before items are added.
                var list = obj as IList;
                if (null != list)
                {
                    XmlElement listNode = document.CreateElement(ListElementsTag);
                    node.AppendChild(listNode);
                    SerializeList(document, listNode, list);
                }
            }

            return node;
        }

        /// <summary>
        /// Each item, null included, gets its own type-named element in list order; an array's
        /// value items are boxed by the enumeration.
        /// </summary>
        private void SerializeList(XmlDocument document, XmlNode parentNode, IList list)
        {
            foreach (object o in list)
            {
                parentNode.AppendChild(SerializeObject(document, o));
            }
        }
        
        private XmlNode SerializeProperty(XmlDocument document, object value)
        {
            if(value == null)
            	return CreateNullElement(document);

            if (IsConvertible(value.GetType()))
                return CreateTextNode(document, value);

            return SerializeObject(document, value);
        }
        
        private XmlNode CreateTextNode(XmlDocument document, object obj)
        {
        	var nodeValue = ConvertValue(obj);
        	// Whitespace-only text would be dropped on load; a CDATA section keeps it
        	return nodeValue.Length > 0 && nodeValue.Trim().Length == 0 ? (XmlNode)document.CreateCDataSection(nodeValue) : document.CreateTextNode(nodeValue);
        }
        
        private XmlNode CreateNullElement(XmlDocument document)
        {
        	return document.CreateElement(NullElementTag);
        }
        
        /// <summary>
        /// Skips read-only properties, whose values could not be set back, and indexers, whose
        /// values come out through __Elements__ instead.
        /// </summary>
        private bool CanSerializeProperty(PropertyInfo property)
        {
            ParameterInfo[] indexParameters = property.GetIndexParameters();
            return property.CanRead && property.CanWrite && 0 == indexParameters.Length;
        }
        
        #endregion

        #region Deserialization
        
        public object Deserialize(Stream stream)
        {
            var document = new XmlDocument();
            // With no resolver, external DTDs or entities referenced by the document are not
            // fetched.
            document.XmlResolver = null;
            // Load discards whitespace-only text by default, so the indentation is gone and
            // ChildNodes and FirstChild below see only meaningful nodes.
            document.Load(stream);

            return Deserialize(document);
        }

        public object Deserialize(string filename)
        {
            var document = new XmlDocument();
            document.XmlResolver = null;
            document.Load(filename);

            return Deserialize(document);
        }
        
        public object Deserialize(TextReader textReader)
        {
            var document = new XmlDocument();
            document.XmlResolver = null;
            document.Load(textReader);

            return Deserialize(document);
        }
        
        /// <summary>
        /// The reader's own settings govern how this document is parsed; no resolver is set here.
        /// </summary>
        public object Deserialize(XmlReader xmlReader)
        {
            var document = new XmlDocument();
            document.Load(xmlReader);

            return Deserialize(document);
        }
        
        public object Deserialize(XmlDocument document)
        {
            return DeserializeObject(document.DocumentElement);
        }
        
        public object DeserializeXml(string xmlContent)
        {
            var document = new XmlDocument();
            document.XmlResolver = null;
            document.LoadXml(xmlContent);

            return Deserialize(document);
        }
        
        /// <summary>
        /// Rebuilds the value an element describes, taking its type from the element name.
        /// Convertible types read their own text, arrays collect items into a typed array, and
        /// anything else is constructed and filled child by child.
        /// </summary>
        private object DeserializeObject(XmlNode node)
        {
            string typeName = XmlConvert.DecodeName(node.Name);

            if (NullElementTag == typeName)
                return null;

            Type type = FindType(typeName);

            // Here the element name supplies the type, whereas property values are converted with
            // the declared type.
            if (IsConvertible(type))
                return DeserializeValue(type, node);
            
            // Items are gathered first, because the array length is known only after all children
            // are read.
            if (type.IsArray)
            {
                var arrayList = new ArrayList();
                DeserializeList(arrayList, node);
                return ConstructArray(type, arrayList);
            }
            
            object deserialized = ConstructFromType(type);

            // An __Elements__ child adds its items to the object, which must then implement IList
            // or the cast throws.
            foreach (XmlNode propertyNode in node.ChildNodes)
            {
                if (ListElementsTag == propertyNode.Name)
                {
                    DeserializeList((IList)deserialized, propertyNode);
                    continue;
                }

                // The empty index-type list lets only a non-indexed property match; an element
                // naming no such property gives null, and the next line fails on it.
                PropertyInfo property = type.GetProperty(XmlConvert.DecodeName(propertyNode.Name), Type.EmptyTypes);
                object propertyValue = DeserializeValue(property.PropertyType, propertyNode);
                property.SetValue(deserialized, propertyValue, null);
            }

            return deserialized;
        }
        
        /// <summary>
        /// Resolves a decoded type name among assemblies already loaded in the current AppDomain;
        /// the assembly resolver returns null because written names carry no assembly.
        /// </summary>
        private Type FindType(string typeName)
        {
            // Each part of the name (a generic type and each of its arguments) may be in a different loaded assembly
            Type type = Type.GetType(typeName, assemblyName => null, (none, name, ignoreCase) =>
            {
                // The first loaded assembly that defines the name wins, in GetAssemblies order.
                foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
                {
                    Type found = assembly.GetType(name, false);
                    if (null != found)
                        return found;
                }
                return null;
            }, false);
            if (null != type)
                return type;

            throw new SerializationException(String.Format("Type {0} could not be found in any currently loaded assembly", typeName));
        }

        /// <summary>
        /// Items are added in document order, so indices match those written.
        /// </summary>
        private void DeserializeList(IList targetList, XmlNode node)
        {
            foreach (XmlNode item in node.ChildNodes)
                targetList.Add(DeserializeObject(item));
        }
        
        /// <summary>
        /// Reads a property element, or a convertible element from DeserializeObject. Only the
        /// first child counts: an element child is a type-named wrapper, read with its own type,
        /// while text or CDATA is converted with propertyType.
        /// </summary>
        private object DeserializeValue(Type propertyType, XmlNode parent)
        {
            XmlNode node = parent.FirstChild;
            // A self-closing element holds null; open and close tags with nothing between hold an empty value
            if (null == node)
                return ((XmlElement)parent).IsEmpty ? null : ConvertToValue(propertyType, String.Empty);

            if (XmlNodeType.Element == node.NodeType)
                return DeserializeObject(node);

            // CDATA comes from CreateTextNode for whitespace-only values, such as a tab string.
            if (XmlNodeType.Text == node.NodeType || XmlNodeType.CDATA == node.NodeType)
                return ConvertToValue(propertyType, node.Value);

            // Any other first child, such as a comment, ends deserialization with an exception.
            throw new SerializationException(String.Format("Invalid XML node: {0}", node.OuterXml));
        }
        
        /// <summary>
        /// Finds only a public parameterless constructor, which is what VerifySerializable demands
        /// when writing.
        /// </summary>
        private object ConstructFromType(Type type)
        {
            ConstructorInfo defaultConstructor = type.GetConstructor(Type.EmptyTypes);
            if (null == defaultConstructor)
                throw new SerializationException(String.Format("Type {0} must have a default constructor for deserialization", type.ToString()));
            
            return defaultConstructor.Invoke(null);
        }
        
        /// <summary>
        /// Creates an array of the element type, e.g. int for System.Int32[], with one slot per
        /// gathered item.
        /// </summary>
        private object ConstructArray(Type type, ICollection contents)
        {
        	Array array = Array.CreateInstance(type.GetElementType(), contents.Count);
            // Copying unboxes each item into the typed array and throws if an item cannot be
            // stored as the element type.
            contents.CopyTo(array, 0);

            return array;
        }
        
        #endregion
    }
}
