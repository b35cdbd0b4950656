/*
 * Writes a viewport to XML and reads it back as a VP element. The element carries six numeric
 * attributes, a PTs child with three points, and four optional wrappers: VPDM for dimensions, VPLs
 * for lines, MBs for model blocks and ATs for texts. GetXML writes the attributes first, then PTs,
 * then each non-empty collection by having every item write its own XML. FromXMLNode reverses
 * this, sending each child to the matching FromXMLNode of TORTERIODimension, TORTERIOLine,
 * TORTERIOBlk, TORTERIOAttribute or TORTERIOPoint. Numbers pass through DoubleToXML when written
 * and XMLToDouble when read, so the two directions must use the same format.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;

namespace QuaroRo {
	[Serializable]
	public class TORTERIOViewPort : TORTERIOBase {
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double _Width;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double _Height;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double _PaperWidth;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double _PaperHeight;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private TORTERIOPoint _Location;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double _Massstab;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private double _Rotation;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<TORTERIODimension> _Dimensions;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<TORTERIOLine> _Lines;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private TORTERIOPoint _LL;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private TORTERIOPoint _UR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<TORTERIOBlk> _ModelBlks;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private List<TORTERIOAttribute> _Texts;
		public double Width {
			get => _Width;
			set => _Width = value;
		}

		public double Height {
			get => _Height;
			set => _Height = value;
		}

		public double PaperWidth {
			get => _PaperWidth;
			set => _PaperWidth = value;
		}

		public double PaperHeight {
			get => _PaperHeight;
			set => _PaperHeight = value;
		}

		public TORTERIOPoint Location {
			get => _Location;
			set => _Location = value;
		}

		public double Massstab {
			get => _Massstab;
			set => _Massstab = value;
		}

		public double Rotation {
			get => _Rotation;
			set => _Rotation = value;
		}

		public List<TORTERIODimension> Dimensions {
			get => _Dimensions;
			set => _Dimensions = value;
		}

		public List<TORTERIOLine> Lines {
			get => _Lines;
			set => _Lines = value;
		}

		public TORTERIOPoint LL {
			get => _LL;
			set => _LL = value;
		}

		public TORTERIOPoint UR {
			get => _UR;
			set => _UR = value;
		}

		public List<TORTERIOBlk> ModelBlks {
			get => _ModelBlks;
			set => _ModelBlks = value;
		}

		public List<TORTERIOAttribute> Texts {
			get => _Texts;
			set => _Texts = value;
		}
		public TORTERIOViewPort() : base() {

		}
		/// <summary>
		/// Sets only PaperWidth and PaperHeight. Width, Height, Massstab and Rotation stay 0 until
		/// assigned.
		/// </summary>
		public TORTERIOViewPort(double width, double height) : this() {
			PaperWidth = width;
			PaperHeight = height;
		}
		/// <summary>
		/// Adds the location on top of the paper size set by the two-argument constructor.
		/// </summary>
		public TORTERIOViewPort(double width, double height, TORTERIOPoint location) : this(width, height) {
			Location = location;
		}
		/// <summary>
		/// Passes the input through DecpmpressXML, loads it into an XmlDocument and treats the
		/// document's last child as the VP element.
		/// </summary>
		public static TORTERIOViewPort FromXML(string xmlStr) {
			xmlStr = DecpmpressXML(xmlStr);
			StringReader stOut = new StringReader(xmlStr);
			XmlReader xmlr = new XmlTextReader(stOut);
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.Load(xmlr);
			return FromXMLNode(xmlDoc.LastChild);
		}
		public override void GetXML(XmlWriter xmlWr) {
			xmlWr.WriteStartElement("VP");
			GetBaseXML(xmlWr);
			// All six attributes are written before the PTs child is opened, because an XmlWriter
			// accepts attributes only before an element's content. The pairs are VPW with Width,
			// VPH with Height, Rot with Rotation, VPMas with Massstab, VPPW with PaperWidth and
			// VPPH with PaperHeight.
			WriteAttribute(xmlWr, "VPW", DoubleToXML(Width));
			WriteAttribute(xmlWr, "VPH", DoubleToXML(Height));
			WriteAttribute(xmlWr, "Rot", DoubleToXML(Rotation));
			WriteAttribute(xmlWr, "VPMas", DoubleToXML(Massstab));
			WriteAttribute(xmlWr, "VPPW", DoubleToXML(PaperWidth));
			WriteAttribute(xmlWr, "VPPH", DoubleToXML(PaperHeight));
			xmlWr.WriteStartElement("PTs");
			// LL, UR and Location each go through CheckPoint and are written under the names VPLL,
			// VPUR and VPLoc, which FromXMLNode matches on.
			TORTERIOPoint.CheckPoint(LL).GetXML(xmlWr, "VPLL");
			TORTERIOPoint.CheckPoint(UR).GetXML(xmlWr, "VPUR");
			TORTERIOPoint.CheckPoint(Location).GetXML(xmlWr, "VPLoc");
			xmlWr.WriteEndElement();
			// Each collection is skipped when it is null or empty, so its wrapper element appears
			// only when it has items.
			if (Dimensions != null && Dimensions.Count > 0) {
				xmlWr.WriteStartElement("VPDM");
				foreach (TORTERIODimension dim in Dimensions) {
					dim.GetXML(xmlWr);
				}
				xmlWr.WriteEndElement();
			}
			if (Lines != null && Lines.Count > 0) {
				xmlWr.WriteStartElement("VPLs");
				foreach (TORTERIOLine line in Lines) {
					line.GetXML(xmlWr);
				}
				xmlWr.WriteEndElement();
			}
			if (ModelBlks != null && ModelBlks.Count > 0) {
				xmlWr.WriteStartElement("MBs");
				foreach (TORTERIOBlk blk in ModelBlks) {
					blk.GetXML(xmlWr);
				}
				xmlWr.WriteEndElement();
			}
			if (Texts != null && Texts.Count > 0) {
				xmlWr.WriteStartElement("ATs");
				foreach (TORTERIOAttribute att in Texts) {
					att.GetXML(xmlWr);
				}
				xmlWr.WriteEndElement();
				
			}
			xmlWr.WriteEndElement();
		}
		public static TORTERIOViewPort FromXMLNode(XmlNode xmlNode) {
			TORTERIOViewPort retVal = new TORTERIOViewPort();
			retVal.WriteBaseFromXMLNode(xmlNode);
			// Each attribute value is converted with Conversions.ToString and then XMLToDouble,
			// which is the reading side of DoubleToXML in GetXML.
			retVal.Width = XMLToDouble(Conversions.ToString(ReadAttribute(xmlNode, "VPW")));
			retVal.Height = XMLToDouble(Conversions.ToString(ReadAttribute(xmlNode, "VPH")));
			retVal.Rotation = XMLToDouble(Conversions.ToString(ReadAttribute(xmlNode, "Rot")));
			retVal.Massstab = XMLToDouble(Conversions.ToString(ReadAttribute(xmlNode, "VPMas")));
			retVal.PaperWidth = XMLToDouble(Conversions.ToString(ReadAttribute(xmlNode, "VPPW")));
			retVal.PaperHeight = XMLToDouble(Conversions.ToString(ReadAttribute(xmlNode, "VPPH")));
			// Lines and Dimensions always start here as empty lists, so a parsed viewport never
			// has them null. ModelBlks and Texts stay null unless an MBs or ATs element is
			// present.
			retVal.Lines = new List<TORTERIOLine>();
			retVal.Dimensions = new List<TORTERIODimension>();
			// Children are dispatched by name, so their order in the XML does not matter, and
			// unknown names are ignored.
			if (xmlNode.ChildNodes != null && xmlNode.ChildNodes.Count > 0) {
				foreach (XmlNode vpNode in xmlNode.ChildNodes) {
					switch (vpNode.Name) {

						case "VPDM": {
								// A VPDM wrapper with no children leaves Dimensions empty. Several
								// VPDM elements would all add to the same list.
								if (vpNode.ChildNodes != null && vpNode.ChildNodes.Count > 0) {
									foreach (XmlNode dimNode in vpNode.ChildNodes) {
										retVal.Dimensions.Add(TORTERIODimension.FromXMLNode(dimNode));
									}
								}
								break ;
							}

						case "PTs": {
								// Point children other than VPLL, VPUR and VPLoc are ignored. A
								// missing one leaves that property null.
								foreach (XmlNode node in vpNode.ChildNodes) {
									switch (node.Name) {
										case "VPLL": {
												retVal.LL = TORTERIOPoint.FromXMLNode(node);
												break ;
											}

										case "VPUR": {
												retVal.UR = TORTERIOPoint.FromXMLNode(node);
												break ;
											}

										case "VPLoc": {
												retVal.Location = TORTERIOPoint.FromXMLNode(node);
												break ;
											}
									}
								}
								break ;
							}

						case "VPLs": {
								if (vpNode.ChildNodes != null && vpNode.ChildNodes.Count > 0) {
									foreach (XmlNode lineNode in vpNode.ChildNodes) {
										retVal.Lines.Add(TORTERIOLine.FromXMLNode(lineNode));
									}
								}													 
								break ;
							}
						case "MBs": {
								// A repeated MBs element replaces the earlier list. VPDM and VPLs
								// behave differently: they append to the lists created above.
								retVal.ModelBlks = new List<TORTERIOBlk>();
								foreach (XmlNode mbNode in vpNode.ChildNodes) {
									TORTERIOBlk blk = TORTERIOBlk.FromXMLNode(mbNode);
									retVal.ModelBlks.Add(blk);
								}
								break ;
							}
						case "ATs": {
								// As with MBs, Texts is created only when an ATs element appears,
								// and a second ATs element would discard the first list.
								retVal.Texts = new List<TORTERIOAttribute>();
								foreach (XmlNode attNode in vpNode.ChildNodes) {
									TORTERIOAttribute att = TORTERIOAttribute.FromXMLNode(attNode);
									retVal.Texts.Add(att);
								}
								break ;
							}
					}
				}
			}
			return retVal;
		}
	}
}
