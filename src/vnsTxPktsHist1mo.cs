/*
 * Holds one record of transmit statistics, with drop, error and packet figures, that is filled
 * from XML and written back to XML. LoadFromXml sets every field from the element's attributes,
 * keeps unknown or unparsable attributes as raw text in xtraProperty, and then builds child
 * objects through ClassFactory for each nested element. The properties are read-only, so loading
 * is the only way values enter an instance. WriteXml emits the same attribute names followed by
 * the children, and WriteXmlOption chooses between a full dump and an empty, dirty-only element.
 * The static meta objects describe each attribute's type, access and text pattern, and MakeRn
 * builds the relative name from index.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;



namespace Calranex.Aci
{
	public class VnsTxPktsHist1mo : ManagedObject
	{
		/// <summary>
		/// Set only from the childAction attribute in LoadFromXml, and written first among the
		/// attributes by WriteXml.
		/// </summary>
		private string childAction;
		/// <summary>
		/// Held as ushort, so a loaded cnt above 65535 overflows in XmlConvert.ToUInt16 and ends up
		/// in xtraProperty instead, leaving this field at its previous value.
		/// </summary>
		private ushort cnt;
		/// <summary>
		/// The one naming value: MakeRn and the Meta rn template both build the relative name from
		/// it, and IndexMeta is the only property meta with Naming access.
		/// </summary>
		private ushort index;
		/// <summary>
		/// Parsed with XmlConvert.ToUInt32, so it accepts 0 to 4294967295; anything else goes to
		/// xtraProperty as text.
		/// </summary>
		private uint lastCollOffset;
		/// <summary>
		/// Kept as the raw attribute text and never parsed into a date; ModTsMeta carries the
		/// pattern this text is expected to match, but loading does not check it.
		/// </summary>
		private string modTs;
		/// <summary>
		/// Raw text like modTs; paired with repIntvStart, and both go through unchanged in
		/// LoadFromXml and WriteXml.
		/// </summary>
		private string repIntvEnd;
		private string repIntvStart;
		/// <summary>
		/// The drop, error and packet groups each have the same nine fields with the same types:
		/// long for Avg, Cum, Max, Min, Per and Tr, double for Rate, ushort for Spct and string for
		/// Thr.
		/// </summary>
		private long txdropsAvg;
		private long txdropsCum;
		private long txdropsMax;
		private long txdropsMin;
		private long txdropsPer;
		private double txdropsRate;
		/// <summary>
		/// A ushort like cnt, so a value above 65535 fails to parse and is kept in xtraProperty
		/// instead.
		/// </summary>
		private ushort txdropsSpct;
		/// <summary>
		/// Free text as far as loading goes; TxdropsThrMeta holds the comma-separated token list it
		/// is meant to match.
		/// </summary>
		private string txdropsThr;
		private long txdropsTr;
		/// <summary>
		/// Same nine-field layout as the drop group, with matching attribute names that start with
		/// txerrors.
		/// </summary>
		private long txerrorsAvg;
		private long txerrorsCum;
		private long txerrorsMax;
		private long txerrorsMin;
		private long txerrorsPer;
		private double txerrorsRate;
		private ushort txerrorsSpct;
		private string txerrorsThr;
		private long txerrorsTr;
		/// <summary>
		/// Same nine-field layout again, for the txpackets attributes.
		/// </summary>
		private long txpacketsAvg;
		private long txpacketsCum;
		private long txpacketsMax;
		private long txpacketsMin;
		private long txpacketsPer;
		private double txpacketsRate;
		private ushort txpacketsSpct;
		private string txpacketsThr;
		private long txpacketsTr;
		/// <summary>
		/// MarkDirty assigns this whole value to dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		private static Dictionary<string, int> propertyIndex;

		#region Constructors
		/// <summary>
		/// Creates a detached object with no parent; LoadFromXml is the usual next call to fill it.
		/// </summary>
		public VnsTxPktsHist1mo() { }
		/// <summary>
		/// Attaches the new object to a parent in two steps: it first records pMo as its parent,
		/// then registers itself with pMo. A null pMo fails at the latest on the
		/// pMo.AddManagedObject call.
		/// </summary>
		public VnsTxPktsHist1mo(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		#endregion
		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 rather than OR-ing bits into it, so any earlier
		/// mask state is replaced. WriteXml with the Dirty option consults IsDirty before writing
		/// anything.
		/// </summary>
		public override void MarkDirty()
		{
		dirtyMask0 = FLD_MASK0;
		}
		#region Properties

		/// <summary>
		///ChildAction</summary>
		protected internal string ChildAction
		{
			// protected internal, unlike the public getters below, so only this assembly and
			// subclasses can read it.
			get
			{
				return childAction;
			}
		}

		/// <summary>
		///Cnt</summary>
		public ushort Cnt
		{
			// Each getter below just returns its field; no setter exists, so values come only from
			// LoadFromXml or stay at the type default (0, 0.0 or null).
			get
			{
				return cnt;
			}
		}

		/// <summary>
		///Index</summary>
		public ushort Index
		{
			get
			{
				return index;
			}
		}

		/// <summary>
		///LastCollOffset</summary>
		public uint LastCollOffset
		{
			get
			{
				return lastCollOffset;
			}
		}

		/// <summary>
		///ModTs</summary>
		public string ModTs
		{
			get
			{
				return modTs;
			}
		}

		/// <summary>
		///RepIntvEnd</summary>
		public string RepIntvEnd
		{
			get
			{
				return repIntvEnd;
			}
		}

		/// <summary>
		///RepIntvStart</summary>
		public string RepIntvStart
		{
			get
			{
				return repIntvStart;
			}
		}

		/// <summary>
		///TxdropsAvg</summary>
		public long TxdropsAvg
		{
			// The txdrops, txerrors and txpackets getters all follow the same pattern and add no
			// conversion or checking.
			get
			{
				return txdropsAvg;
			}
		}

		/// <summary>
		///TxdropsCum</summary>
		public long TxdropsCum
		{
			get
			{
				return txdropsCum;
			}
		}

		/// <summary>
		///TxdropsMax</summary>
		public long TxdropsMax
		{
			get
			{
				return txdropsMax;
			}
		}

		/// <summary>
		///TxdropsMin</summary>
		public long TxdropsMin
		{
			get
			{
				return txdropsMin;
			}
		}

		/// <summary>
		///TxdropsPer</summary>
		public long TxdropsPer
		{
			get
			{
				return txdropsPer;
			}
		}

		/// <summary>
		///TxdropsRate</summary>
		public double TxdropsRate
		{
			get
			{
				return txdropsRate;
			}
		}

		/// <summary>
		///TxdropsSpct</summary>
		public ushort TxdropsSpct
		{
			get
			{
				return txdropsSpct;
			}
		}

		/// <summary>
		///TxdropsThr</summary>
		public string TxdropsThr
		{
			get
			{
				return txdropsThr;
			}
		}

		/// <summary>
		///TxdropsTr</summary>
		public long TxdropsTr
		{
			get
			{
				return txdropsTr;
			}
		}

		/// <summary>
		///TxerrorsAvg</summary>
		public long TxerrorsAvg
		{
			get
			{
				return txerrorsAvg;
			}
		}

		/// <summary>
		///TxerrorsCum</summary>
		public long TxerrorsCum
		{
			get
			{
				return txerrorsCum;
			}
		}

		/// <summary>
		///TxerrorsMax</summary>
		public long TxerrorsMax
		{
			get
			{
				return txerrorsMax;
			}
		}

		/// <summary>
		///TxerrorsMin</summary>
		public long TxerrorsMin
		{
			get
			{
				return txerrorsMin;
			}
		}

		/// <summary>
		///TxerrorsPer</summary>
		public long TxerrorsPer
		{
			get
			{
				return txerrorsPer;
			}
		}

		/// <summary>
		///TxerrorsRate</summary>
		public double TxerrorsRate
		{
			get
			{
				return txerrorsRate;
			}
		}

		/// <summary>
		///TxerrorsSpct</summary>
		public ushort TxerrorsSpct
		{
			get
			{
				return txerrorsSpct;
			}
		}

		/// <summary>
		///TxerrorsThr</summary>
		public string TxerrorsThr
		{
			get
			{
				return txerrorsThr;
			}
		}

		/// <summary>
		///TxerrorsTr</summary>
		public long TxerrorsTr
		{
			get
			{
				return txerrorsTr;
			}
		}

		/// <summary>
		///TxpacketsAvg</summary>
		public long TxpacketsAvg
		{
			get
			{
				return txpacketsAvg;
			}
		}

		/// <summary>
		///TxpacketsCum</summary>
		public long TxpacketsCum
		{
			get
			{
				return txpacketsCum;
			}
		}

		/// <summary>
		///TxpacketsMax</summary>
		public long TxpacketsMax
		{
			get
			{
				return txpacketsMax;
			}
		}

		/// <summary>
		///TxpacketsMin</summary>
		public long TxpacketsMin
		{
			get
			{
				return txpacketsMin;
			}
		}

		/// <summary>
		///TxpacketsPer</summary>
		public long TxpacketsPer
		{
			get
			{
				return txpacketsPer;
			}
		}

		/// <summary>
		///TxpacketsRate</summary>
		public double TxpacketsRate
		{
			get
			{
				return txpacketsRate;
			}
		}

		/// <summary>
		///TxpacketsSpct</summary>
		public ushort TxpacketsSpct
		{
			get
			{
				return txpacketsSpct;
			}
		}

		/// <summary>
		///TxpacketsThr</summary>
		public string TxpacketsThr
		{
			get
			{
				return txpacketsThr;
			}
		}

		/// <summary>
		///TxpacketsTr</summary>
		public long TxpacketsTr
		{
			get
			{
				return txpacketsTr;
			}
		}

		/// <summary>
		/// Appends to the inherited child list without setting the parent link, unlike the
		/// parenting constructor; the explicit cast throws InvalidCastException if mo's runtime
		/// type is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			child.Add((AciBase) mo);
		}
		#endregion

		#region Write Xml
		/// <summary>
		/// Passes the option through unchanged, so the default All writes every attribute and all
		/// children under the fixed element name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// "vnoLdRwgcJjfb3cy" is the element name the loader and the class meta both use for
			// this type.
			WriteXml(w, "vnoLdRwgcJjfb3cy", option);
		}
		/// <summary>
		/// Writes one element with attributes in a fixed order, first childAction and then
		/// alphabetical by name, followed by its children. Every attribute write is guarded by
		/// option == All, so any other option writes a bare element that holds only the children.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			// A Dirty request on an object that is not dirty writes nothing at all, not even the
			// children; a dirty object with the Dirty option gets an element with no attributes.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			// Must come before the attribute writes, since XmlWriter attaches attributes to the
			// most recently opened start tag.
			w.WriteStartElement(localName);
				// A null string field, such as one never loaded, is written by
				// WriteAttributeString as an empty attribute value rather than being skipped.
				if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", childAction); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt)); }
				// Written before rn so that a reader loading in document order sees dn first,
				// which the rn fallback in LoadFromXml depends on.
				if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", dn); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", modTs); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", repIntvEnd); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", repIntvStart); }
				// When rn is empty but dn is set, rn is derived from dn. The regex removes the
				// longest prefix that ends in a slash outside any square brackets, with the
				// balancing group d counting open brackets. So "a/b/HDvnsTxPkts1mo-3" becomes
				// "HDvnsTxPkts1mo-3", and "a/[x/y]/z" becomes "z", because the slash inside the
				// brackets is not a cut point. A dn without such a slash does not match and comes
				// back unchanged.
				if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): rn); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("status", status); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txdropsAvg", System.Xml.XmlConvert.ToString(txdropsAvg)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txdropsCum", System.Xml.XmlConvert.ToString(txdropsCum)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txdropsMax", System.Xml.XmlConvert.ToString(txdropsMax)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txdropsMin", System.Xml.XmlConvert.ToString(txdropsMin)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txdropsPer", System.Xml.XmlConvert.ToString(txdropsPer)); }
				// XmlConvert.ToString on a double uses the invariant, round-trip form, so the text
				// does not depend on the current culture.
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txdropsRate", System.Xml.XmlConvert.ToString(txdropsRate)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txdropsSpct", System.Xml.XmlConvert.ToString(txdropsSpct)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txdropsThr", txdropsThr); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txdropsTr", System.Xml.XmlConvert.ToString(txdropsTr)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txerrorsAvg", System.Xml.XmlConvert.ToString(txerrorsAvg)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txerrorsCum", System.Xml.XmlConvert.ToString(txerrorsCum)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txerrorsMax", System.Xml.XmlConvert.ToString(txerrorsMax)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txerrorsMin", System.Xml.XmlConvert.ToString(txerrorsMin)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txerrorsPer", System.Xml.XmlConvert.ToString(txerrorsPer)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txerrorsRate", System.Xml.XmlConvert.ToString(txerrorsRate)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txerrorsSpct", System.Xml.XmlConvert.ToString(txerrorsSpct)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txerrorsThr", txerrorsThr); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txerrorsTr", System.Xml.XmlConvert.ToString(txerrorsTr)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txpacketsAvg", System.Xml.XmlConvert.ToString(txpacketsAvg)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txpacketsCum", System.Xml.XmlConvert.ToString(txpacketsCum)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txpacketsMax", System.Xml.XmlConvert.ToString(txpacketsMax)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txpacketsMin", System.Xml.XmlConvert.ToString(txpacketsMin)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txpacketsPer", System.Xml.XmlConvert.ToString(txpacketsPer)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txpacketsRate", System.Xml.XmlConvert.ToString(txpacketsRate)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txpacketsSpct", System.Xml.XmlConvert.ToString(txpacketsSpct)); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txpacketsThr", txpacketsThr); }
				if (option == WriteXmlOption.All) { w.WriteAttributeString("txpacketsTr", System.Xml.XmlConvert.ToString(txpacketsTr)); }
				// Runs after all attributes because XmlWriter cannot add attributes once child
				// content has started; it receives the same option, so children apply their own
				// dirty checks.
				childWriteXml(w, option);
			w.WriteEndElement();
		}

		#endregion
		#region Load Xml
		/// <summary>
		/// Reads attributes first, then the nested child elements, leaving the reader on this
		/// element's end tag, or on its last attribute if the element is empty.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before the attribute loop because, once the reader moves onto an attribute
			// node, IsEmptyElement no longer describes the element itself.
			bool empty = r.IsEmptyElement;
			// Stored before any children are built; the same handle is also passed to each child's
			// LoadFromXml below.
			SetHandle(Acihandle);
			// Visits each attribute once in document order, so a repeated attribute name in the
			// switch is simply assigned again and the last value wins.
			while(r.MoveToNextAttribute())
			{
				try
				{
					// Any exception thrown inside the switch, whether from a failed numeric
					// conversion or from the Add in the default branch, is caught per attribute,
					// so one bad attribute does not stop the rest from loading.
					switch(r.Name)
					{
						case "cnt":
							// XmlConvert.ToUInt16 throws on text that is not an integer and on
							// values outside 0 to 65535; for example, cnt="70000" reaches the
							// catch and the field keeps its old value.
							cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							dn = r.Value;
							break;
						case "index":
							index = XmlConvert.ToUInt16(r.Value);
							break;
						case "lastCollOffset":
							lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
						case "modTs":
							modTs = r.Value;
							break;
						case "repIntvEnd":
							repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							repIntvStart = r.Value;
							break;
						case "rn":
							// Depends on attribute order: dn must already have been read for an
							// empty rn to be derived from it with the same regex WriteXml uses; if
							// rn comes first, it keeps the attribute's own, possibly empty, value.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",""): r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						case "txdropsAvg":
							// XmlConvert.ToInt64 accepts only invariant integer text, so a value
							// like "1.5" or "1,000" fails and is stored in xtraProperty as text.
							txdropsAvg = XmlConvert.ToInt64(r.Value);
							break;
						case "txdropsCum":
							txdropsCum = XmlConvert.ToInt64(r.Value);
							break;
						case "txdropsMax":
							txdropsMax = XmlConvert.ToInt64(r.Value);
							break;
						case "txdropsMin":
							txdropsMin = XmlConvert.ToInt64(r.Value);
							break;
						case "txdropsPer":
							txdropsPer = XmlConvert.ToInt64(r.Value);
							break;
						case "txdropsRate":
							// Accepts the INF, -INF and NaN forms that WriteXml can produce, so a
							// rate survives a write-then-load round trip.
							txdropsRate = XmlConvert.ToDouble(r.Value);
							break;
						case "txdropsSpct":
							txdropsSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "txdropsThr":
							// Threshold strings are taken as-is, without checking them against the
							// TxdropsThrMeta pattern.
							txdropsThr = r.Value;
							break;
						case "txdropsTr":
							txdropsTr = XmlConvert.ToInt64(r.Value);
							break;
						case "txerrorsAvg":
							txerrorsAvg = XmlConvert.ToInt64(r.Value);
							break;
						case "txerrorsCum":
							txerrorsCum = XmlConvert.ToInt64(r.Value);
							break;
						case "txerrorsMax":
							txerrorsMax = XmlConvert.ToInt64(r.Value);
							break;
						case "txerrorsMin":
							txerrorsMin = XmlConvert.ToInt64(r.Value);
							break;
						case "txerrorsPer":
							txerrorsPer = XmlConvert.ToInt64(r.Value);
							break;
						case "txerrorsRate":
							txerrorsRate = XmlConvert.ToDouble(r.Value);
							break;
						case "txerrorsSpct":
							txerrorsSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "txerrorsThr":
							txerrorsThr = r.Value;
							break;
						case "txerrorsTr":
							txerrorsTr = XmlConvert.ToInt64(r.Value);
							break;
						case "txpacketsAvg":
							txpacketsAvg = XmlConvert.ToInt64(r.Value);
							break;
						case "txpacketsCum":
							txpacketsCum = XmlConvert.ToInt64(r.Value);
							break;
						case "txpacketsMax":
							txpacketsMax = XmlConvert.ToInt64(r.Value);
							break;
						case "txpacketsMin":
							txpacketsMin = XmlConvert.ToInt64(r.Value);
							break;
						case "txpacketsPer":
							txpacketsPer = XmlConvert.ToInt64(r.Value);
							break;
						case "txpacketsRate":
							txpacketsRate = XmlConvert.ToDouble(r.Value);
							break;
						case "txpacketsSpct":
							txpacketsSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "txpacketsThr":
							txpacketsThr = r.Value;
							break;
						case "txpacketsTr":
							txpacketsTr = XmlConvert.ToInt64(r.Value);
							break;
						// Placed last, but the switch matches by name, so its position among the
						// cases does not affect which attribute sets childAction.
						case "childAction":
							childAction = r.Value;
							break;
						default:
							// Unrecognised attributes go into xtraProperty under a key made by
							// Utils.FirstCharUpper from the attribute name, with the value kept as
							// raw text.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					// Uses indexer assignment, so it stores the raw text whether or not the key is
					// already present, which covers both failed conversions and a failing Add from
					// the default branch.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content and no end tag, so reading further would
			// consume the parent's following nodes.
			if (empty) return;
			// Each Read advances one node through this element's content; nested elements are
			// consumed by their own LoadFromXml before control returns here.
			while (r.Read())
			{
				// The first end tag seen at this level closes this element, because each child's
				// own end tag is consumed inside that child's LoadFromXml.
				if (r.NodeType == XmlNodeType.EndElement) break;
				// Text, whitespace, comments and other non-element nodes between children are
				// skipped.
				if (r.NodeType != XmlNodeType.Element) continue;
				// The element name alone picks the child's class through ClassFactory, so any
				// element kind can be nested here.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				// Added to the list before it loads, so the child is kept in order even while its
				// own subtree is still being read.
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}
		#endregion
		#region MakeRn
		/// <summary>
		/// Builds the relative name from index alone, for example index 7 gives "HDvnsTxPkts1mo-7",
		/// matching the template in Meta.
		/// </summary>
		public override string MakeRn()
		{
			return string.Format("HDvnsTxPkts1mo-{0}", index.ToString());
		}

		/// <summary>
		/// Returns the literal "None" whatever the object's state; the format string has no
		/// placeholders, so string.Format returns it unchanged.
		/// </summary>
		public string MakePDn()
		{
			return string.Format("None");
		}
		#endregion
		/// <summary>
		/// Holds the same single privilege string that is passed to Meta, as a public static array.
		/// </summary>
		public static string[] AccessPrivilege = { "admin" };

		#region Meta
		/// <summary>
		/// Each property meta below passes, in order, the property name, the XML attribute name,
		/// the CLR type, a version marker, the access type, two optional values, an optional text
		/// pattern, a string list and a range list.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		/// <summary>
		/// Dn and Rn are the only entries that pass 0 and 256 in the two optional positions; all
		/// the others pass null there.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new string[] {"0-4294967295"}
		);
		/// <summary>
		/// Naming access ties this property to the {index} placeholder in Meta's rn template.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		/// <summary>
		/// The pattern describes a four-digit year, a two-digit month and day, a T, then hh:mm:ss
		/// with optional three-digit fractions and an optional +hh:mm offset; only ModTs lists
		/// "defaultValue" and "never" in its string list.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"},new string[] {"0-4294967295"}
		);
		/// <summary>
		/// Uses the same timestamp pattern as ModTsMeta, with an empty string list.
		/// </summary>
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {},new string[] {"0-4294967295"}
		);
		/// <summary>
		/// The only ReadWrite property here; its pattern allows up to three of created, modified
		/// and deleted joined by commas, such as "created,modified", and also matches an empty
		/// string.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {},new string[] {"0-4294967295"}
		);
		/// <summary>
		/// Every counter meta from here on is ReadOnly and has no pattern, since the typed
		/// conversions in LoadFromXml already restrict these values.
		/// </summary>
		public static readonly AciPropertyMeta TxdropsAvgMeta = new AciPropertyMeta("TxdropsAvg", "txdropsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxdropsCumMeta = new AciPropertyMeta("TxdropsCum", "txdropsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxdropsMaxMeta = new AciPropertyMeta("TxdropsMax", "txdropsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxdropsMinMeta = new AciPropertyMeta("TxdropsMin", "txdropsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxdropsPerMeta = new AciPropertyMeta("TxdropsPer", "txdropsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxdropsRateMeta = new AciPropertyMeta("TxdropsRate", "txdropsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxdropsSpctMeta = new AciPropertyMeta("TxdropsSpct", "txdropsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		/// <summary>
		/// Accepts a comma-separated list of up to 58 tokens from the fixed set, such as
		/// "avgMajor,rateHigh"; the {0,57} repeat plus the final optional token sets that upper
		/// bound.
		/// </summary>
		public static readonly AciPropertyMeta TxdropsThrMeta = new AciPropertyMeta("TxdropsThr", "txdropsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxdropsTrMeta = new AciPropertyMeta("TxdropsTr", "txdropsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxerrorsAvgMeta = new AciPropertyMeta("TxerrorsAvg", "txerrorsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxerrorsCumMeta = new AciPropertyMeta("TxerrorsCum", "txerrorsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxerrorsMaxMeta = new AciPropertyMeta("TxerrorsMax", "txerrorsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxerrorsMinMeta = new AciPropertyMeta("TxerrorsMin", "txerrorsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxerrorsPerMeta = new AciPropertyMeta("TxerrorsPer", "txerrorsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxerrorsRateMeta = new AciPropertyMeta("TxerrorsRate", "txerrorsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxerrorsSpctMeta = new AciPropertyMeta("TxerrorsSpct", "txerrorsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		/// <summary>
		/// Same token list and limits as TxdropsThrMeta.
		/// </summary>
		public static readonly AciPropertyMeta TxerrorsThrMeta = new AciPropertyMeta("TxerrorsThr", "txerrorsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxerrorsTrMeta = new AciPropertyMeta("TxerrorsTr", "txerrorsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxpacketsAvgMeta = new AciPropertyMeta("TxpacketsAvg", "txpacketsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxpacketsCumMeta = new AciPropertyMeta("TxpacketsCum", "txpacketsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxpacketsMaxMeta = new AciPropertyMeta("TxpacketsMax", "txpacketsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxpacketsMinMeta = new AciPropertyMeta("TxpacketsMin", "txpacketsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxpacketsPerMeta = new AciPropertyMeta("TxpacketsPer", "txpacketsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxpacketsRateMeta = new AciPropertyMeta("TxpacketsRate", "txpacketsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxpacketsSpctMeta = new AciPropertyMeta("TxpacketsSpct", "txpacketsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);
		/// <summary>
		/// Same token list and limits again, for the packet thresholds.
		/// </summary>
		public static readonly AciPropertyMeta TxpacketsThrMeta = new AciPropertyMeta("TxpacketsThr", "txpacketsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {},new string[] {"0-4294967295"}
		);
		public static readonly AciPropertyMeta TxpacketsTrMeta = new AciPropertyMeta("TxpacketsTr", "txpacketsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {},new string[] {"0-4294967295"}
		);

		
        /// <summary>
        /// Ties the class name, the XML element name that WriteXml uses, the rn template that
        /// MakeRn follows, OutputOnly access and the "admin" privilege to the property metas, which
        /// are listed alphabetically by XML name.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("VnsTxPktsHist1mo", "vnoLdRwgcJjfb3cy", "HDvnsTxPkts1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TxdropsAvgMeta, TxdropsCumMeta, TxdropsMaxMeta, TxdropsMinMeta, TxdropsPerMeta, TxdropsRateMeta, TxdropsSpctMeta, TxdropsThrMeta, TxdropsTrMeta, TxerrorsAvgMeta, TxerrorsCumMeta, TxerrorsMaxMeta, TxerrorsMinMeta, TxerrorsPerMeta, TxerrorsRateMeta, TxerrorsSpctMeta, TxerrorsThrMeta, TxerrorsTrMeta, TxpacketsAvgMeta, TxpacketsCumMeta, TxpacketsMaxMeta, TxpacketsMinMeta, TxpacketsPerMeta, TxpacketsRateMeta, TxpacketsSpctMeta, TxpacketsThrMeta, TxpacketsTrMeta }
		);
		#endregion
	}
}
