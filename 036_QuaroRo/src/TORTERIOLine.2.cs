/*
 * Writes a straight segment to XML and reads it back as an Li element. The element holds the base
 * content, the color as the Col attribute, and a PTs child with the start point as DMSta and the
 * end point as DMEnd. FromXML passes a string through DecpmpressXML, parses it and gives the
 * document's last child to FromXMLNode, which rebuilds the object from that same layout.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;
namespace QuaroRo {
	[Serializable]
	public class TORTERIOLine : TORTERIOBase {
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private TORTERIOPoint _StartPoint;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private TORTERIOPoint _EndPoint;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Color;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double _Width;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _LineStyleName;
		public TORTERIOPoint StartPoint {
			get => _StartPoint;
			set => this._StartPoint = value;
		}

		public TORTERIOPoint EndPoint {
			get => _EndPoint;
			set => this._EndPoint = value;
		}
		public int Color {
			get => _Color;
			set => _Color = value;
		}
		public double Width {
			get => _Width;
			set => _Width = value;
		}
		public string LineStyleName {
			get => _LineStyleName;
			set => _LineStyleName = value;
		}
		public TORTERIOLine() : base() {

		}
		public static TORTERIOLine FromXML(string xmlStr) {
			xmlStr = DecpmpressXML(xmlStr);
			StringReader stOut = new StringReader(xmlStr);
			XmlReader xmlr = new XmlTextReader(stOut);
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.Load(xmlr);
			return FromXMLNode(xmlDoc.LastChild);
		}
		public override void GetXML(XmlWriter xmlWr) {
			xmlWr.WriteStartElement("Li");
			GetBaseXML(xmlWr);
			// Col is written before the PTs child is opened, because an XmlWriter accepts
			// attributes only before an element's content begins.
			WriteAttribute(xmlWr, "Col", Color.ToString());
			xmlWr.WriteStartElement("PTs");
			// Each endpoint goes through TORTERIOPoint.CheckPoint before it is written. The reader
			// matches DMSta and DMEnd by element name, not by their position.
			TORTERIOPoint.CheckPoint(StartPoint).GetXML(xmlWr, "DMSta");
			TORTERIOPoint.CheckPoint(EndPoint).GetXML(xmlWr, "DMEnd");
			xmlWr.WriteEndElement();
			xmlWr.WriteEndElement();
		}
		public static TORTERIOLine FromXMLNode(XmlNode xmlNode) {
			TORTERIOLine retVal = new TORTERIOLine();
			retVal.WriteBaseFromXMLNode(xmlNode);
			// Col is parsed with Visual Basic's Conversions.ToInteger, which throws when the
			// attribute text is not a number.
			retVal.Color = Conversions.ToInteger(ReadAttribute(xmlNode, "Col"));
			foreach (XmlNode lineNode in xmlNode.ChildNodes) {
				switch (lineNode.Name) {
					case "PTs": {
							// Names other than DMSta and DMEnd are ignored. If one of them is
							// missing, that point stays null.
							foreach (XmlNode node in lineNode.ChildNodes) {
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
				}
			}
			return retVal;
		}
	}
}
