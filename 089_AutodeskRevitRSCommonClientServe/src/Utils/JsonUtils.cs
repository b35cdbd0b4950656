using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace Autodesk.Revit.RS.Common.ClientServer.Helper.Utils
{
    /// <summary>
    /// Read an xml string and convert it to JSON string
    /// </summary>
    public class JsonUtils
    {
        //Prefix to be added for json property corresponding to xml attribute
        private const string sPrefixForAttributeName = "@";

        /// <summary>
        /// Method to convert xml document to JSON.
        /// </summary>
        /// <param name="xmlDoc">Xml document to be converted</param>
        /// <returns>JSON string for the given xml</returns>
        public static string XmlToJSON(XmlDocument xmlDoc)
        {
            // The result is one object whose only member is the root element, keyed by its name.
            // For example, <a x="1"/> becomes {"a":{"@x":"1"}}. All values come out as JSON
            // strings or null, never as numbers or booleans.
            StringBuilder sbJSON = new StringBuilder();
            sbJSON.Append("{");
            xmlElementToJsonNode(sbJSON, xmlDoc.DocumentElement/*first node*/, true/*show node name*/);
            sbJSON.Append("}");

            return sbJSON.ToString();
        }

        /// <summary>
        /// Method to convert list of XmlElements to JSON.
        /// </summary>
        /// <param name="xmlElemList">List of XmlElements to be converted</param>
        /// <returns>JSON string for the given xml element must conversion array form</returns>
        public static string xmlElemListToJsonArray(List<XmlElement> xmlElemList)
        {
            // Each element becomes an unnamed object, and an empty list gives "[]".
            StringBuilder sbJSON = new StringBuilder();
            sbJSON.Append("[");
            int iNodeCount = 0;
            foreach (XmlElement xmlElem in xmlElemList)
            {
                xmlElementToJsonNode(sbJSON, xmlElem/*first node*/, false/*show node name*/);
                iNodeCount++;
                // Commas go only between items, so none follows the last one.
                if (iNodeCount < xmlElemList.Count)
                    sbJSON.Append(',');
            }
            sbJSON.Append("]");

            return sbJSON.ToString();
        }

        /// <summary>
        /// Actual workhorse. This method recurcively parses the xml document
        /// and prepares the JSON string.
        /// </summary>
        /// <param name="stringBuilderJSON">String prepared so far</param>
        /// <param name="xmlElement">xml node to be added to existing JSON string</param>
        /// <param name="showNodeName">show node name - false for children of arrays</param>
        private static void xmlElementToJsonNode(StringBuilder stringBuilderJSON, XmlElement xmlElement, Boolean showNodeName)
        {
            if (showNodeName)
                stringBuilderJSON.Append("" + safeJSON(xmlElement.Name) + ":");
            stringBuilderJSON.Append("{");

            // build a sorted list of childnode names and attribute names 
            // if child nodes have same name then count is more the 1 and 
            // build a collection of them so that they all can be 
            // grouped togather in an array
            SortedList childNodeNames = new SortedList();

            // add attributes 
            if (xmlElement.Attributes != null)
            {
                foreach (XmlAttribute item in xmlElement.Attributes)
                    storeChildNode(childNodeNames, sPrefixForAttributeName + item.Name, item.InnerText);
            }

            // add child nodes
            foreach (XmlNode item in xmlElement.ChildNodes)
            {
                // XmlText nodes are keyed by their node name, "#text". Comments, CDATA, whitespace
                // and other node types are dropped.
                if (item is XmlText)
                    storeChildNode(childNodeNames, item.Name, item.InnerText);
                else if (item is XmlElement)
                    storeChildNode(childNodeNames, item.Name, item);
            }

            // now output all stored info
            foreach (string childName in childNodeNames.Keys)
            {
                ArrayList alChild = (ArrayList)childNodeNames[childName];
                // The shape depends on the count: one child gives a plain member, two or more give
                // an array under the same key.
                if (alChild.Count == 1)
                    outputNode(childName, alChild[0], stringBuilderJSON, true);
                else
                {
                    stringBuilderJSON.Append(safeJSON(childName) + ":[");
                    foreach (object oChild in alChild)
                        outputNode(childName, oChild, stringBuilderJSON, false);

                    //remove last comma for current child
                    if (alChild.Count > 0)
                        stringBuilderJSON.Remove(stringBuilderJSON.Length - 1, 1);
                    // Every child ends with a comma, and the last one was removed above. The comma
                    // after "]" separates this member from the next one in the enclosing object.
                    stringBuilderJSON.Append("],");
                }
            }

            // remove last comma
            if (childNodeNames.Keys.Count > 0)
                stringBuilderJSON.Remove(stringBuilderJSON.Length - 1, 1);
            // An element with no attributes and no stored children yields "{}".
            stringBuilderJSON.Append("}");
        }

        /// <summary>
        /// An element without attributes collapses before storage. With no children it becomes
        /// null, e.g. &lt;b/&gt; gives "b":null. With a single text child it becomes that text,
        /// e.g. &lt;b&gt;5&lt;/b&gt; gives "b":"5". Any other element stays an XmlElement and is
        /// expanded recursively.
        /// </summary>
        private static void storeChildNode(System.Collections.SortedList childNodeNames, string nodeName, /*nodeValue can be string for text nodes and XmlElement for element nodes*/ Object nodeValue)
        {
            // pre-process nodeValue - in case of XmlElement convert it to string or XmlNode whichever is applicable
            if (nodeValue is XmlElement)
            {
                XmlNode xmlElement = (XmlNode)nodeValue;
                if (xmlElement.Attributes.Count == 0)
                {
                    XmlNodeList xmlNodeList = xmlElement.ChildNodes;
                    if (xmlNodeList.Count == 0)
                        nodeValue = null;
                    else if (xmlNodeList.Count == 1 && xmlNodeList[0] is XmlText)
                        nodeValue = ((XmlText)(xmlNodeList[0])).InnerText;
                }
            }

            // The SortedList indexer returns null for a key not yet present.
            Object oChild = childNodeNames[nodeName];

            //if node not already added
            ArrayList childValueCollection;
            if (oChild == null)
            {
                //create new collection and add it to sorted list
                childValueCollection = new ArrayList();
                childNodeNames[nodeName] = childValueCollection;
            }

            else //if already added
                childValueCollection = (ArrayList)oChild;

            childValueCollection.Add(nodeValue);
        }

        /// <summary>
        /// Always appends a trailing comma, and the caller must strip the last one.
        /// </summary>
        private static void outputNode(string childName, object alChild, StringBuilder stringBuilderJSON, Boolean showNodeName)
        {
            if (alChild == null)
            {
                if (showNodeName)
                    stringBuilderJSON.Append("" + safeJSON(childName) + ":");
                stringBuilderJSON.Append("null");
            }
            else if (alChild is string)
            {
                if (showNodeName)
                    stringBuilderJSON.Append("" + safeJSON(childName) + ":");

                string sChild = (string)alChild;
                // Leading and trailing whitespace is dropped from text and attribute values, so "
                // " becomes "".
                sChild = sChild.Trim();
                stringBuilderJSON.Append(safeJSON(sChild));
            }
            else
                xmlElementToJsonNode(stringBuilderJSON, (XmlElement)alChild, showNodeName);
            stringBuilderJSON.Append(",");
        }

        /// <summary>
        /// Make a string safe for JSON
        /// </summary>
        /// <param name="sIn">string to be sanitized</param>
        /// <returns>sanitized string</returns>
        private static string safeJSON(string sIn)
        {
            StringBuilder sbOut = new StringBuilder(sIn.Length);
            foreach (char ch in sIn)
            {
                if (Char.IsControl(ch) || ch == '\'')
                {
                    int ic = ch;
                    sbOut.Append(@"\u" + ic.ToString("x4"));
                    continue;
                }
                switch (ch)
                {
                    case '"':
                    case '\\':
                    case '/':
                        // Quote, backslash and slash get a backslash before them; "\/" is a valid
                        // JSON escape.
                        sbOut.Append('\\');
                        break;
                }

                sbOut.Append(ch);
            }

            // The returned value already carries its surrounding double quotes.
            return "\"" + sbOut.ToString() + "\"";
        }
    }
}
