/*
 * Writes a layout, a TORTERIOBase that holds a list of TORTERIOBlk blocks and a list of viewports,
 * to XML and reads it back. GetXML writes a Lay element with the base content, then a Bs wrapper
 * and a VPs wrapper, and each item writes its own child element. FromXMLNode walks the same
 * structure back and passes each child to TORTERIOBlk.FromXMLNode or TORTERIOViewPort.FromXMLNode.
 * FromXML is the entry point for a string and ends in FromXMLNode.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml;

namespace QuaroRo {
	[Serializable]
	public class TORTERIOLayout : TORTERIOBase {
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<TORTERIOBlk> _LayoutBlks;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<TORTERIOViewPort> _ViewPorts;
		public List<TORTERIOBlk> LayoutBlks {
			get => _LayoutBlks;
			set => _LayoutBlks = value;
		}
		public List<TORTERIOViewPort> ViewPorts {
			get => _ViewPorts;
			set => _ViewPorts = value;
		}
		public TORTERIOLayout() : base() {

		}
		public TORTERIOLayout(string name) : base(name) {

		}
		/// <summary>
		/// Passes the input through DecpmpressXML, loads it into an XmlDocument and hands the
		/// document's last child to FromXMLNode as the Lay element.
		/// </summary>
		public static TORTERIOLayout FromXML(string xmlStr) {
			xmlStr = TORTERIOBase.DecpmpressXML(xmlStr);
			StringReader stOut = new StringReader(xmlStr);
			XmlReader xmlr = new XmlTextReader(stOut);
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.Load(xmlr);
			return FromXMLNode(xmlDoc.LastChild);
		}
		public override void GetXML(XmlWriter xmlWr) {
			xmlWr.WriteStartElement("Lay");
			GetBaseXML(xmlWr);
			// A null or empty list writes no Bs element at all, so after FromXMLNode an empty list
			// comes back as null rather than empty.
			if (LayoutBlks != null && LayoutBlks.Count > 0) {
				xmlWr.WriteStartElement("Bs");
				foreach (var blk in LayoutBlks) {
					blk.GetXML(xmlWr);
				}
				xmlWr.WriteEndElement();
			}
			if (ViewPorts != null && ViewPorts.Count > 0) {
				xmlWr.WriteStartElement("VPs");
				foreach (var vp in ViewPorts) {
					vp.GetXML(xmlWr);
				}
				xmlWr.WriteEndElement();
			}
			xmlWr.WriteEndElement();
		}
		public static TORTERIOLayout FromXMLNode(XmlNode xmlNode) {
			TORTERIOLayout retVal = new TORTERIOLayout();
			retVal.WriteBaseFromXMLNode(xmlNode);
			// Children are matched by name, so their order in the XML does not matter, and names
			// other than Bs and VPs are ignored.
			foreach (XmlNode layNode in xmlNode.ChildNodes) {
				switch (layNode.Name) {
					case "Bs": {
							// The list is created only when a Bs element exists, and a second Bs
							// element would replace the first list rather than add to it.
							retVal.LayoutBlks = new List<TORTERIOBlk>();
							foreach (XmlNode blkNode in layNode.ChildNodes) {
								var blk = TORTERIOBlk.FromXMLNode(blkNode);
								retVal.LayoutBlks.Add(blk);
							}
							break ;
						}

					case "VPs": {
							retVal.ViewPorts = new List<TORTERIOViewPort>();
							foreach (XmlNode vpNode in layNode.ChildNodes) {
								var vp = TORTERIOViewPort.FromXMLNode(vpNode);
								retVal.ViewPorts.Add(vp);
							}
							break ;
						}
				}
			}
			return retVal;
		}
	}
}
