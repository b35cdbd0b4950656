/*
 * Round-trips a DataObject, an ArrayList subclass with typed properties, through XmlSerializer, so
 * both the property path and the __Elements__ list path are exercised. SetUp gives each test a new
 * serializer, a DataObject filled by AssignDefaults and an empty StringBuilder. Tests write into
 * the builder and compare with the exact text in DataXml, or read text back with DeserializeXml.
 * Edge cases cover empty, whitespace-only and line-break strings and a list of DataObject roots.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using NUnit.Framework;

namespace VelmeNex
{
    [TestFixture]
    public class XmlSerializerTest
    {
        #region Nested Objects
        
        /// <summary>
        /// Deriving from ArrayList makes it an IList, so it is written with its properties and then
        /// its items under __Elements__.
        /// </summary>
        public class DataObject : ArrayList
        {
            public enum State
            {
                Open,
                Closed,
                Ajar
            }
            
            /// <summary>
            /// Defaults shared by AssignDefaults and the assertions, so expected and actual values
            /// come from one place.
            /// </summary>
            public static readonly bool DefaultBoolValue = true;
            public static readonly int DefaultIntValue = -5;
            public static readonly float DefaultFloatValue = 3.14f;
            /// <summary>
            /// Contains XML markup characters, to check that they are escaped on writing and
            /// restored on reading.
            /// </summary>
            public static readonly string DefaultStringValue = "<test&test>";
            /// <summary>
            /// Parsing text with an explicit offset yields a local time that depends on the
            /// machine's time zone. DataXml formats it the same way, so the comparison holds on any
            /// machine.
            /// </summary>
            public static readonly DateTime DefaultDateTimeValue = System.DateTime.Parse("2009-02-19T17:27:14.8528273-05:00");
            public static readonly State DefaultEnumValue = State.Open;
            public static readonly int[] DefaultArrayValue = new int[] { 0, 1, 2, 3, 4 };

            public bool BoolValue { get; set; }
            public int IntValue { get; set; }
            public float FloatValue { get; set; }
            public string StringValue { get; set; }
            public DateTime DateTimeValue { get; set; }
            public State EnumValue { get; set; }
            public int[] ArrayValue { get; set; }
            public string NullValue { get; set; }
            public List<string> GenericValue { get; set; }

            /// <summary>
            /// Has no setter, so CanSerializeProperty skips it and it never appears in DataXml.
            /// </summary>
            public int CannotWrite { get { return -1; } }
            /// <summary>
            /// Not public, so GetProperties never returns it and it is not written.
            /// </summary>
            private int Private { get; set; }

            /// <summary>
            /// Sets every property and appends eight list items in a fixed order, with null last;
            /// the tests read them back by index 0 to 7.
            /// </summary>
            public void AssignDefaults()
            {
                Private = -1;
                BoolValue = DefaultBoolValue;
                IntValue = DefaultIntValue;
                FloatValue = DefaultFloatValue;
                StringValue = DefaultStringValue;
                DateTimeValue = DefaultDateTimeValue;
                EnumValue = DefaultEnumValue;
                ArrayValue = DefaultArrayValue;
                NullValue = null;
                GenericValue = new List<string>();

                Add(BoolValue);
                Add(IntValue);
                Add(FloatValue);
                Add(StringValue);
                Add(DateTimeValue);
                Add(EnumValue);
                Add(ArrayValue);
                Add(null);
            }
        }
        
        #endregion

        /// <summary>
        /// Exact text expected for the defaults. The date is filled in with XmlConvert in local
        /// mode to match DateTimeMode. Capacity appears because it is a public read-write property
        /// of ArrayList and List, while the read-only Count is absent. The self-closing NullValue
        /// and the &lt;null /&gt; item both read back as null.
        /// </summary>
        private static readonly string DataXml = string.Format(
@"<?xml version=""1.0"" encoding=""utf-16""?>
<VelmeNex.XmlSerializerTest_x002B_DataObject>
  <BoolValue>true</BoolValue>
  <IntValue>-5</IntValue>
  <FloatValue>3.14</FloatValue>
  <StringValue>&lt;test&amp;test&gt;</StringValue>
  <DateTimeValue>{0}</DateTimeValue>
  <EnumValue>Open</EnumValue>
  <ArrayValue>
    <System.Int32_x005B__x005D_>
      <System.Int32>0</System.Int32>
      <System.Int32>1</System.Int32>
      <System.Int32>2</System.Int32>
      <System.Int32>3</System.Int32>
      <System.Int32>4</System.Int32>
    </System.Int32_x005B__x005D_>
  </ArrayValue>
  <NullValue />
  <GenericValue>
    <System.Collections.Generic.List_x0060_1_x005B_System.String_x005D_>
      <Capacity>0</Capacity>
      <__Elements__ />
    </System.Collections.Generic.List_x0060_1_x005B_System.String_x005D_>
  </GenericValue>
  <Capacity>8</Capacity>
  <__Elements__>
    <System.Boolean>true</System.Boolean>
    <System.Int32>-5</System.Int32>
    <System.Single>3.14</System.Single>
    <System.String>&lt;test&amp;test&gt;</System.String>
    <System.DateTime>{0}</System.DateTime>
    <VelmeNex.XmlSerializerTest_x002B_DataObject_x002B_State>Open</VelmeNex.XmlSerializerTest_x002B_DataObject_x002B_State>
    <System.Int32_x005B__x005D_>
      <System.Int32>0</System.Int32>
      <System.Int32>1</System.Int32>
      <System.Int32>2</System.Int32>
      <System.Int32>3</System.Int32>
      <System.Int32>4</System.Int32>
    </System.Int32_x005B__x005D_>
    <null />
  </__Elements__>
</VelmeNex.XmlSerializerTest_x002B_DataObject>",
XmlConvert.ToString(DataObject.DefaultDateTimeValue, XmlDateTimeSerializationMode.Local));
    
        /// <summary>
        /// Rebuilt by SetUp before each test, so no state carries over between tests.
        /// </summary>
        private XmlSerializer serializer;
        private DataObject data;
        private StringBuilder stringBuilder;
        
        [SetUp]
        public void SetUp()
        {
            serializer = new XmlSerializer();
            data = new DataObject();
            data.AssignDefaults();
            stringBuilder = new StringBuilder();
        }

        [Test]
        public void TestSerializeObject()
        {
            serializer.Serialize(stringBuilder, data);
            // Compares the full text, so any change to element names, order, indentation or value
            // formatting fails here.
            Assert.AreEqual(DataXml, stringBuilder.ToString());
        }

        [Test]
        public void TestDeserializeDataObject()
        {
            // Reads the fixed expected text rather than fresh output, so the reader is checked on
            // its own.
            var obj = (DataObject)serializer.DeserializeXml(DataXml);
            Assert.AreEqual(DataObject.DefaultBoolValue, obj.BoolValue);
            Assert.AreEqual(DataObject.DefaultIntValue, obj.IntValue);
            Assert.AreEqual(DataObject.DefaultFloatValue, obj.FloatValue);
            Assert.AreEqual(DataObject.DefaultStringValue, obj.StringValue);
            Assert.AreEqual(DataObject.DefaultDateTimeValue, obj.DateTimeValue);
            Assert.AreEqual(DataObject.DefaultEnumValue, obj.EnumValue);
            // NUnit compares arrays item by item, not by reference.
            Assert.AreEqual(DataObject.DefaultArrayValue, obj.ArrayValue);
            Assert.IsInstanceOf(typeof(List<string>), obj.GenericValue);
            Assert.IsNull(obj.NullValue);

            // Eight items, matching the Adds in AssignDefaults, with null at index 7.
            Assert.AreEqual(8, obj.Count);
            Assert.AreEqual(DataObject.DefaultBoolValue, obj[0]);
            Assert.AreEqual(DataObject.DefaultIntValue, obj[1]);
            Assert.AreEqual(DataObject.DefaultFloatValue, obj[2]);
            Assert.AreEqual(DataObject.DefaultStringValue, obj[3]);
            Assert.AreEqual(DataObject.DefaultDateTimeValue, obj[4]);
            Assert.AreEqual(DataObject.DefaultEnumValue, obj[5]);
            Assert.AreEqual(DataObject.DefaultArrayValue, obj[6]);
            Assert.IsNull(obj[7]);
        }

        [Test]
        public void TestEmptyStringReadsBackEmpty()
        {
            // An empty string is written as an open and close tag with nothing between, unlike
            // null's self-closing tag, so the two read back differently.
            data.StringValue = String.Empty;
            // Index 3 holds the list's string item, which goes through the type-named element path
            // instead of the property path.
            data[3] = String.Empty;
            serializer.Serialize(stringBuilder, data);
            var obj = (DataObject)serializer.DeserializeXml(stringBuilder.ToString());
            Assert.AreEqual(String.Empty, obj.StringValue);
            Assert.AreEqual(String.Empty, obj[3]);
            Assert.IsNull(obj.NullValue);
        }

        [Test]
        public void TestWhitespaceStringReadsBackWhole()
        {
            // Whitespace-only text is written as CDATA, so loading does not drop it.
            data.StringValue = "  ";
            data[3] = "\t";
            // Replaces the bool item at index 0 with a space char; ConvertValue writes it as one
            // space, so it also needs CDATA.
            data[0] = ' ';
            serializer.Serialize(stringBuilder, data);
            var obj = (DataObject)serializer.DeserializeXml(stringBuilder.ToString());
            Assert.AreEqual("  ", obj.StringValue);
            Assert.AreEqual("\t", obj[3]);
            Assert.AreEqual(' ', obj[0]);
        }

        [Test]
        public void TestLineBreaksReadBackAsWritten()
        {
            // Mixes CRLF, CR and LF to check that each survives as written, which relies on the
            // Entitize line handling in XmlSettings.
            data.StringValue = "a\r\nb\rc\nd";
            serializer.Serialize(stringBuilder, data);
            var obj = (DataObject)serializer.DeserializeXml(stringBuilder.ToString());
            Assert.AreEqual("a\r\nb\rc\nd", obj.StringValue);
        }

        [Test]
        public void TestDeserializeListOfDataObjects()
        {
            // A generic List root has only Capacity as a writable property and writes each
            // DataObject as an __Elements__ item. This exercises nested objects and the resolution
            // of generic type names.
            serializer.Serialize(stringBuilder, new List<DataObject> { data });
            var list = (List<DataObject>)serializer.DeserializeXml(stringBuilder.ToString());
            Assert.AreEqual(1, list.Count);
            Assert.AreEqual(DataObject.DefaultIntValue, list[0].IntValue);
        }

    }
}
