/*
 * Writes a wall to XML and reads it back as a W element. The element holds the base content, an
 * optional CWs wrapper listing connected walls, and a PTs child with the start point as DMSta and
 * the end point as DMEnd. Connected walls are held as a dictionary from a GUID string to the
 * parsed Guid. Only the keys are written, and FromXMLNode rebuilds each Guid from its key. FromXML
 * passes a string through DecpmpressXML, parses it and gives the document's last child to
 * FromXMLNode.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml;

namespace QuaroRo {
	[Serializable]
	public class TORTERIOWall : TORTERIOBase {
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private TORTERIOPoint _StartPoint;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private TORTERIOPoint _EndPoint;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Dictionary<string, Guid> _ConnectedWalls;
		public TORTERIOPoint StartPoint {
			get => _StartPoint;
			set => this._StartPoint = value;
		}
		public TORTERIOPoint EndPoint {
			get => _EndPoint;
			set => this._EndPoint = value;
		}
		public Dictionary<string, Guid> ConnectedWalls {
			get => _ConnectedWalls;
			set => this._ConnectedWalls = value;
		}
		public TORTERIOWall() : base() {

		}
		public static TORTERIOWall FromXML(string xmlStr) {
			xmlStr = DecpmpressXML(xmlStr);
			StringReader stOut = new StringReader(xmlStr);
			XmlReader xmlr = new XmlTextReader(stOut);
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.Load(xmlr);
			return FromXMLNode(xmlDoc.LastChild);
		}
		public override void GetXML(XmlWriter xmlWr) {
			xmlWr.WriteStartElement("W");
			GetBaseXML(xmlWr);
			// Only the dictionary keys are written: one CW element per key, with the key in a CW
			// attribute. The Guid values are not stored and are parsed from the key again when
			// reading.
			if (ConnectedWalls != null && ConnectedWalls.Count > 0) {
				xmlWr.WriteStartElement("CWs");
				foreach (string strGUID in ConnectedWalls.Keys) {
					xmlWr.WriteStartElement("CW");
					WriteAttribute(xmlWr, "CW", strGUID);
					xmlWr.WriteEndElement();
				}
				xmlWr.WriteEndElement();
			}
			xmlWr.WriteStartElement("PTs");
			// Both endpoints go through TORTERIOPoint.CheckPoint. The reader finds them by the
			// names DMSta and DMEnd.
			TORTERIOPoint.CheckPoint(StartPoint).GetXML(xmlWr, "DMSta");
			TORTERIOPoint.CheckPoint(EndPoint).GetXML(xmlWr, "DMEnd");
			xmlWr.WriteEndElement();
			xmlWr.WriteEndElement();
		}
		public static TORTERIOWall FromXMLNode(XmlNode xmlNode) {
			TORTERIOWall retVal = new TORTERIOWall();
			retVal.WriteBaseFromXMLNode(xmlNode);
			// ConnectedWalls is always created, so it is empty rather than null when no CWs
			// element exists.
			retVal.ConnectedWalls = new Dictionary<string, Guid>();
			foreach (XmlNode wallNode in xmlNode.ChildNodes) {
				switch (wallNode.Name) {
					case "PTs": {
							foreach (XmlNode node in wallNode.ChildNodes) {
								switch (node.Name) {
									case "DMSta": {
											retVal.StartPoint = TORTERIOPoint.FromXMLNode(node);
											break ;
										}

									case "DMEnd": {
											retVal.EndPoint = TORTERIOPoint.FromXMLNode(node);
											break ;
										}
								}
							}
							break ;
						}

					case "CWs": {
							foreach (XmlNode node in wallNode.ChildNodes) {
								// Reads the first attribute of each child whatever its name, which
								// relies on GetXML writing only the CW attribute. The same string
								// is both the key and the text given to new Guid. That constructor
								// throws FormatException if the text is not a GUID, and
								// Dictionary.Add throws ArgumentException on a repeated key.
								retVal.ConnectedWalls.Add(node.Attributes[0].Value.ToString(), new Guid(node.Attributes[0].Value.ToString()));
							}
							break ;
						}
				}
			}
			return retVal;
		}

	}
}
