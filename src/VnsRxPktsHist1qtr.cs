/*
 * Holds one set of receive statistics for packets, drops and errors, and moves that set to and
 * from XML. LoadFromXml copies one element's attributes into private fields. It keeps unknown or
 * unparsable attributes in xtraProperty, then builds each nested element through ClassFactory and
 * loads it recursively into the child list. WriteXml turns the same fields back into attributes
 * with culture-invariant XmlConvert text, derives rn from dn when rn is empty, and writes the
 * children inside the element. MakeRn builds the relative name from index in the same shape as the
 * template in Meta, and the static metadata fields describe each attribute.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace Calranex.Aci
{
	/// <summary>
	/// All public properties are get-only and the private fields are assigned only in LoadFromXml,
	/// so an instance's values come from parsed XML or stay at their defaults.
	/// </summary>
	public class VnsRxPktsHist1qtr : ManagedObject
	{
		/// <summary>
		/// Leaves every field at its default, with strings null and numbers zero, until LoadFromXml
		/// fills them.
		/// </summary>
		public VnsRxPktsHist1qtr() :base()
		{ }
        /// <summary>
        /// Links both ways in a fixed order: the parent is recorded on this object first, then this
        /// object is registered with pMo. A null pMo ends in an exception, since AddManagedObject
        /// is called on it.
        /// </summary>
        public VnsRxPktsHist1qtr(ManagedObject pMo) :base()
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Assigns the whole FLD_MASK0 value instead of combining bits, so any partial mask set
        /// earlier is replaced.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
		/// <summary>
		/// Has no entry in the property metadata list of Meta. Like every other attribute, it is
		/// written only when WriteXml runs with the All option.
		/// </summary>
		protected internal string ChildAction
		{
			get
			{
				return this.childAction;
			}
		}
		/// <summary>
		/// Parsed with XmlConvert.ToUInt16, so a text value above 65535 or below 0 fails in
		/// LoadFromXml. It then lands in xtraProperty as "Cnt", and this property keeps its
		/// previous value.
		/// </summary>
		public ushort Cnt
		{
			get
			{
				return this.cnt;
			}
		}
		/// <summary>
		/// The naming value used by MakeRn. If the "index" attribute is missing or fails to parse,
		/// it stays 0 and MakeRn yields "HDvnsRxPkts1qtr-0".
		/// </summary>
		public ushort Index
		{
			get
			{
				return this.index;
			}
		}
		/// <summary>
		/// Read with XmlConvert.ToUInt32, so it accepts 0 through 4294967295 and sends anything
		/// else to xtraProperty.
		/// </summary>
		public uint LastCollOffset
		{
			get
			{
				return this.lastCollOffset;
			}
		}
		/// <summary>
		/// Kept as the raw attribute text and never parsed into a date type. ModTsMeta allows its
		/// timestamp pattern and also lists the words defaultValue and never.
		/// </summary>
		public string ModTs
		{
			get
			{
				return this.modTs;
			}
		}
		/// <summary>
		/// Raw text of the repIntvEnd attribute, checked against nothing here. RepIntvEndMeta
		/// carries the same timestamp pattern as ModTs.
		/// </summary>
		public string RepIntvEnd
		{
			get
			{
				return this.repIntvEnd;
			}
		}
		/// <summary>
		/// Raw text of the repIntvStart attribute, handled the same way as RepIntvEnd.
		/// </summary>
		public string RepIntvStart
		{
			get
			{
				return this.repIntvStart;
			}
		}
		/// <summary>
		/// First of nine statistics for drops. The same nine suffixes repeat below for errors and
		/// packets: Avg, Cum, Max, Min, Per and Tr are long, Rate is double, Spct is ushort and Thr
		/// is a string.
		/// </summary>
		public long RxdropsAvg
		{
			get
			{
				return this.rxdropsAvg;
			}
		}
		public long RxdropsCum
		{
			get
			{
				return this.rxdropsCum;
			}
		}
		public long RxdropsMax
		{
			get
			{
				return this.rxdropsMax;
			}
		}
		public long RxdropsMin
		{
			get
			{
				return this.rxdropsMin;
			}
		}
		public long RxdropsPer
		{
			get
			{
				return this.rxdropsPer;
			}
		}
		/// <summary>
		/// Parsed and written through XmlConvert, so the text is culture-invariant. The special
		/// values INF, -INF and NaN survive a load and write cycle.
		/// </summary>
		public double RxdropsRate
		{
			get
			{
				return this.rxdropsRate;
			}
		}
		/// <summary>
		/// A ushort, so an attribute value outside 0–65535 fails to parse and is kept only in
		/// xtraProperty.
		/// </summary>
		public ushort RxdropsSpct
		{
			get
			{
				return this.rxdropsSpct;
			}
		}
		/// <summary>
		/// Kept as the raw comma-separated text. RxdropsThrMeta lists the allowed names, such as
		/// "avgMajor,rateHigh".
		/// </summary>
		public string RxdropsThr
		{
			get
			{
				return this.rxdropsThr;
			}
		}
		public long RxdropsTr
		{
			get
			{
				return this.rxdropsTr;
			}
		}
		/// <summary>
		/// Error statistics with the same nine suffixes and types as the drop group above.
		/// </summary>
		public long RxerrorsAvg
		{
			get
			{
				return this.rxerrorsAvg;
			}
		}
		public long RxerrorsCum
		{
			get
			{
				return this.rxerrorsCum;
			}
		}
		public long RxerrorsMax
		{
			get
			{
				return this.rxerrorsMax;
			}
		}
		public long RxerrorsMin
		{
			get
			{
				return this.rxerrorsMin;
			}
		}
		public long RxerrorsPer
		{
			get
			{
				return this.rxerrorsPer;
			}
		}
		public double RxerrorsRate
		{
			get
			{
				return this.rxerrorsRate;
			}
		}
		public ushort RxerrorsSpct
		{
			get
			{
				return this.rxerrorsSpct;
			}
		}
		public string RxerrorsThr
		{
			get
			{
				return this.rxerrorsThr;
			}
		}
		public long RxerrorsTr
		{
			get
			{
				return this.rxerrorsTr;
			}
		}
		/// <summary>
		/// Packet statistics with the same nine suffixes and types as the drop group above.
		/// </summary>
		public long RxpacketsAvg
		{
			get
			{
				return this.rxpacketsAvg;
			}
		}
		public long RxpacketsCum
		{
			get
			{
				return this.rxpacketsCum;
			}
		}
		public long RxpacketsMax
		{
			get
			{
				return this.rxpacketsMax;
			}
		}
		public long RxpacketsMin
		{
			get
			{
				return this.rxpacketsMin;
			}
		}
		public long RxpacketsPer
		{
			get
			{
				return this.rxpacketsPer;
			}
		}
		public double RxpacketsRate
		{
			get
			{
				return this.rxpacketsRate;
			}
		}
		public ushort RxpacketsSpct
		{
			get
			{
				return this.rxpacketsSpct;
			}
		}
		public string RxpacketsThr
		{
			get
			{
				return this.rxpacketsThr;
			}
		}
		public long RxpacketsTr
		{
			get
			{
				return this.rxpacketsTr;
			}
		}
		/// <summary>
		/// Stores the object in the same child list that LoadFromXml fills and that childWriteXml
		/// writes. The cast to AciBase throws if mo is not one.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add((AciBase)mo);
		}
		/// <summary>
		/// Uses "vnsRxPktsHist1qtr" as the element name, the same class name given to Meta, so a
		/// written element can be read back under that name.
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
		{
			this.WriteXml(w, "vnsRxPktsHist1qtr", option);
		}
		/// <summary>
		/// With the Dirty option, an object that is not dirty writes nothing, not even its
		/// children. A dirty object writes the element with no attributes, since every attribute
		/// below needs the All option, and then its children.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			// Attributes must follow WriteStartElement directly, before childWriteXml adds any
			// content, or XmlWriter rejects them.
			w.WriteStartElement(localName);
			// Each attribute has its own All check, so a different option writes the element and
			// its children but no attributes.
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All)
			{
				// XmlConvert writes numbers without culture formatting, which matches the
				// XmlConvert parsing in LoadFromXml.
				w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
			}
			if (option == WriteXmlOption.All)
			{
				// Written as stored, so an object whose dn was never loaded passes a null value
				// here.
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("index", XmlConvert.ToString(this.index));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("repIntvStart", this.repIntvStart);
			}
			// The regex tracks square brackets with a balancing group, so only slashes outside
			// brackets count. The dn "uni/tn-[a/b]" gives rn "tn-[a/b]", not "b]".
			if (option == WriteXmlOption.All)
			{
				// When rn is empty and dn is set, rn is taken from dn by removing everything up to
				// and including the last slash. For example, dn "a/b/HDvnsRxPkts1qtr-3" gives rn
				// "HDvnsRxPkts1qtr-3". A dn with no slash is written whole.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn)
                        && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/",
                        "") : this.rn);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxdropsAvg", XmlConvert.ToString(this.rxdropsAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxdropsCum", XmlConvert.ToString(this.rxdropsCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxdropsMax", XmlConvert.ToString(this.rxdropsMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxdropsMin", XmlConvert.ToString(this.rxdropsMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxdropsPer", XmlConvert.ToString(this.rxdropsPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxdropsRate", XmlConvert.ToString(this.rxdropsRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxdropsSpct", XmlConvert.ToString(this.rxdropsSpct));
			}
			if (option == WriteXmlOption.All)
			{
				// Threshold strings are written as loaded, without checking them against the
				// pattern in RxdropsThrMeta.
				w.WriteAttributeString("rxdropsThr", this.rxdropsThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxdropsTr", XmlConvert.ToString(this.rxdropsTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxerrorsAvg", XmlConvert.ToString(this.rxerrorsAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxerrorsCum", XmlConvert.ToString(this.rxerrorsCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxerrorsMax", XmlConvert.ToString(this.rxerrorsMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxerrorsMin", XmlConvert.ToString(this.rxerrorsMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxerrorsPer", XmlConvert.ToString(this.rxerrorsPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxerrorsRate", XmlConvert.ToString(this.rxerrorsRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxerrorsSpct", XmlConvert.ToString(this.rxerrorsSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxerrorsThr", this.rxerrorsThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxerrorsTr", XmlConvert.ToString(this.rxerrorsTr));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxpacketsAvg", XmlConvert.ToString(this.rxpacketsAvg));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxpacketsCum", XmlConvert.ToString(this.rxpacketsCum));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxpacketsMax", XmlConvert.ToString(this.rxpacketsMax));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxpacketsMin", XmlConvert.ToString(this.rxpacketsMin));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxpacketsPer", XmlConvert.ToString(this.rxpacketsPer));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxpacketsRate", XmlConvert.ToString(this.rxpacketsRate));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxpacketsSpct", XmlConvert.ToString(this.rxpacketsSpct));
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxpacketsThr", this.rxpacketsThr);
			}
			if (option == WriteXmlOption.All)
			{
				w.WriteAttributeString("rxpacketsTr", XmlConvert.ToString(this.rxpacketsTr));
			}
			if (option == WriteXmlOption.All)
			{
				// status is the only property whose metadata marks it ReadWrite. Here it is
				// written, like the others, only under All.
				w.WriteAttributeString("status", this.status);
			}
			// Children are written after all attributes and before the end tag, so they nest
			// inside this element and get the same option.
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		/// <summary>
		/// Expects the reader to be positioned on this object's start element. It reads the
		/// attributes, then any nested elements, and stops on this element's end tag.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Read before moving to the attributes, because once the reader sits on an attribute
			// node IsEmptyElement no longer describes the element.
			bool wasEmptyTag = r.IsEmptyElement;
            // The handle is set before parsing and passed on unchanged to every child built below.
            SetHandle(Acihandle);
			// Each attribute is handled alone, so a bad value affects only its own field.
			// Attributes that are absent leave their fields unchanged.
			while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
						
						case "childAction":
							this.childAction=(string)(r.Value);
							break;
						
						case "cnt":
							// ToUInt16 throws on "70000" with an overflow and on "abc" with a
							// format error. Either way the catch keeps the text in xtraProperty,
							// and cnt keeps its old value.
							this.cnt=(ushort)(XmlConvert.ToUInt16(r.Value));
							break;
						
						case "dn":
							this.dn=(string)(r.Value);
							break;
						
						case "index":
							// The parsed index feeds MakeRn, so index "3" makes the rn
							// "HDvnsRxPkts1qtr-3".
							this.index=(ushort)(XmlConvert.ToUInt16(r.Value));
							break;
						
						case "lastCollOffset":
							this.lastCollOffset=(uint)(XmlConvert.ToUInt32(r.Value));
							break;
						
						case "modTs":
							this.modTs=(string)(r.Value);
							break;
						
						case "repIntvEnd":
							this.repIntvEnd=(string)(r.Value);
							break;
						
						case "repIntvStart":
							this.repIntvStart=(string)(r.Value);
							break;
						
						// The fallback reads dn as loaded so far. It takes effect only when the dn
						// attribute came earlier in the element; otherwise rn stays empty.
						case "rn":
							this.rn=string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ?
                                    System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") :
                                    r.Value;
							break;
						
						case "rxdropsAvg":
							this.rxdropsAvg=(long)(XmlConvert.ToInt64(r.Value));
							break;
						
						case "rxdropsCum":
							this.rxdropsCum=(long)(XmlConvert.ToInt64(r.Value));
							break;
						
						case "rxdropsMax":
							this.rxdropsMax=(long)(XmlConvert.ToInt64(r.Value));
							break;
						
						case "rxdropsMin":
							this.rxdropsMin=(long)(XmlConvert.ToInt64(r.Value));
							break;
						
						case "rxdropsPer":
							this.rxdropsPer=(long)(XmlConvert.ToInt64(r.Value));
							break;
						
						case "rxdropsRate":
							this.rxdropsRate=(double)(XmlConvert.ToDouble(r.Value));
							break;
						
						case "rxdropsSpct":
							this.rxdropsSpct=(ushort)(XmlConvert.ToUInt16(r.Value));
							break;
						
						case "rxdropsThr":
							this.rxdropsThr=(string)(r.Value);
							break;
						
						case "rxdropsTr":
							this.rxdropsTr=(long)(XmlConvert.ToInt64(r.Value));
							break;
						
						case "rxerrorsAvg":
							this.rxerrorsAvg=(long)(XmlConvert.ToInt64(r.Value));
							break;
						
						case "rxerrorsCum":
							this.rxerrorsCum=(long)(XmlConvert.ToInt64(r.Value));
							break;
						
						case "rxerrorsMax":
							this.rxerrorsMax=(long)(XmlConvert.ToInt64(r.Value));
							break;
						
						case "rxerrorsMin":
							this.rxerrorsMin=(long)(XmlConvert.ToInt64(r.Value));
							break;
						
						case "rxerrorsPer":
							this.rxerrorsPer=(long)(XmlConvert.ToInt64(r.Value));
							break;
						
						case "rxerrorsRate":
							this.rxerrorsRate=(double)(XmlConvert.ToDouble(r.Value));
							break;
						
						case "rxerrorsSpct":
							this.rxerrorsSpct=(ushort)(XmlConvert.ToUInt16(r.Value));
							break;
						
						case "rxerrorsThr":
							this.rxerrorsThr=(string)(r.Value);
							break;
						
						case "rxerrorsTr":
							this.rxerrorsTr=(long)(XmlConvert.ToInt64(r.Value));
							break;
						
						case "rxpacketsAvg":
							this.rxpacketsAvg=(long)(XmlConvert.ToInt64(r.Value));
							break;
						
						case "rxpacketsCum":
							this.rxpacketsCum=(long)(XmlConvert.ToInt64(r.Value));
							break;
						
						case "rxpacketsMax":
							this.rxpacketsMax=(long)(XmlConvert.ToInt64(r.Value));
							break;
						
						case "rxpacketsMin":
							this.rxpacketsMin=(long)(XmlConvert.ToInt64(r.Value));
							break;
						
						case "rxpacketsPer":
							this.rxpacketsPer=(long)(XmlConvert.ToInt64(r.Value));
							break;
						
						case "rxpacketsRate":
							this.rxpacketsRate=(double)(XmlConvert.ToDouble(r.Value));
							break;
						
						case "rxpacketsSpct":
							this.rxpacketsSpct=(ushort)(XmlConvert.ToUInt16(r.Value));
							break;
						
						case "rxpacketsThr":
							this.rxpacketsThr=(string)(r.Value);
							break;
						
						case "rxpacketsTr":
							this.rxpacketsTr=(long)(XmlConvert.ToInt64(r.Value));
							break;
						
						case "status":
							this.status=(string)(r.Value);
							break;
						// An attribute with no case of its own, such as "fooBar", is not an error.
						// It is kept for later lookup as "FooBar".
						default:
							// Unknown attributes are kept under their name with the first letter
							// in upper case. The name "fooBar" becomes "FooBar".
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from a case, whether from parsing or from Add, ends here. The
                    // indexer stores or overwrites the raw text under the capitalized name, so a
                    // bad "cnt" is kept as "Cnt".
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
			// A self-closing element has no content or end tag to read. Reading on would consume
			// the nodes that follow it in the parent.
			if (wasEmptyTag)
			{
				return;
			}
			// Text, comments and whitespace are skipped. The loop ends on this element's end tag,
			// or when the reader runs out of input.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement)
				{
					return;
				}
				if (r.NodeType == XmlNodeType.Element)
				{
					// Each nested element becomes an object chosen by its element name. It is
					// added to the list before loading, and its own LoadFromXml consumes
					// everything up to its end tag, so this loop resumes after it.
					AciBase child = ClassFactory.CreateObject(r.Name);
					this.child.Add(child);
					child.LoadFromXml(r, Acihandle);
				}
			}
		}
        /// <summary>
        /// Follows the rn template "HDvnsRxPkts1qtr-{index}" given in Meta. Since index is a
        /// ushort, the longest result is "HDvnsRxPkts1qtr-65535".
        /// </summary>
        public override string MakeRn()
        {
			return string.Format("HDvnsRxPkts1qtr-{0}", this.index.ToString());
        }
        /// <summary>
        /// Always returns the text "None", whatever the object's state.
        /// </summary>
        public string MakePDn()
        {
			return string.Format("{0}", "None");
        }
        /// <summary>
        /// A public static array, so callers can replace its entries at run time. Meta receives its
        /// own separate array with the same single entry.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
		/// <summary>
		/// Each metadata entry pairs the public property name with the XML attribute name used by
		/// WriteXml and LoadFromXml. It also gives the .NET type, the access kind and, where
		/// present, a value pattern.
		/// </summary>
		public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Only DnMeta and RnMeta pass 0 and 256 in the two slots that every other entry leaves
		/// null.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The only entry with Naming access, matching index's role in MakeRn and in the rn
		/// template of Meta.
		/// </summary>
		public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// The pattern takes a date and time joined by T, with optional three-digit fractional
		/// seconds and an optional "+hh:mm" offset.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxdropsAvgMeta = new AciPropertyMeta("RxdropsAvg", "rxdropsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxdropsCumMeta = new AciPropertyMeta("RxdropsCum", "rxdropsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxdropsMaxMeta = new AciPropertyMeta("RxdropsMax", "rxdropsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxdropsMinMeta = new AciPropertyMeta("RxdropsMin", "rxdropsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxdropsPerMeta = new AciPropertyMeta("RxdropsPer", "rxdropsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxdropsRateMeta = new AciPropertyMeta("RxdropsRate", "rxdropsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxdropsSpctMeta = new AciPropertyMeta("RxdropsSpct", "rxdropsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Allows up to 58 threshold names joined by commas: up to 57 comma-terminated names and
		/// then an optional final one. An empty string also fits, since both parts may be absent.
		/// </summary>
		public static readonly AciPropertyMeta RxdropsThrMeta = new AciPropertyMeta("RxdropsThr", "rxdropsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxdropsTrMeta = new AciPropertyMeta("RxdropsTr", "rxdropsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsAvgMeta = new AciPropertyMeta("RxerrorsAvg", "rxerrorsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsCumMeta = new AciPropertyMeta("RxerrorsCum", "rxerrorsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsMaxMeta = new AciPropertyMeta("RxerrorsMax", "rxerrorsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsMinMeta = new AciPropertyMeta("RxerrorsMin", "rxerrorsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsPerMeta = new AciPropertyMeta("RxerrorsPer", "rxerrorsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsRateMeta = new AciPropertyMeta("RxerrorsRate", "rxerrorsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsSpctMeta = new AciPropertyMeta("RxerrorsSpct", "rxerrorsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsThrMeta = new AciPropertyMeta("RxerrorsThr", "rxerrorsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxerrorsTrMeta = new AciPropertyMeta("RxerrorsTr", "rxerrorsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsAvgMeta = new AciPropertyMeta("RxpacketsAvg", "rxpacketsAvg", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsCumMeta = new AciPropertyMeta("RxpacketsCum", "rxpacketsCum", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsMaxMeta = new AciPropertyMeta("RxpacketsMax", "rxpacketsMax", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsMinMeta = new AciPropertyMeta("RxpacketsMin", "rxpacketsMin", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsPerMeta = new AciPropertyMeta("RxpacketsPer", "rxpacketsPer", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsRateMeta = new AciPropertyMeta("RxpacketsRate", "rxpacketsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsSpctMeta = new AciPropertyMeta("RxpacketsSpct", "rxpacketsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsThrMeta = new AciPropertyMeta("RxpacketsThr", "rxpacketsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
		public static readonly AciPropertyMeta RxpacketsTrMeta = new AciPropertyMeta("RxpacketsTr", "rxpacketsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
		/// <summary>
		/// Allows up to three of created, modified and deleted joined by commas, such as
		/// "created,modified", or nothing.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

		/// <summary>
		/// The full dirty mask that MarkDirty assigns to dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0=15u;
		/// <summary>
		/// Backing storage for the get-only properties above, written only by LoadFromXml and read
		/// by WriteXml. childAction is the one field without a metadata entry.
		/// </summary>
		private string childAction;
		private ushort cnt;
		private ushort index;
		private uint lastCollOffset;
		private string modTs;
		private string repIntvEnd;
		private string repIntvStart;
		private long rxdropsAvg;
		private long rxdropsCum;
		private long rxdropsMax;
		private long rxdropsMin;
		private long rxdropsPer;
		private double rxdropsRate;
		private ushort rxdropsSpct;
		private string rxdropsThr;
		private long rxdropsTr;
		private long rxerrorsAvg;
		private long rxerrorsCum;
		private long rxerrorsMax;
		private long rxerrorsMin;
		private long rxerrorsPer;
		private double rxerrorsRate;
		private ushort rxerrorsSpct;
		private string rxerrorsThr;
		private long rxerrorsTr;
		private long rxpacketsAvg;
		private long rxpacketsCum;
		private long rxpacketsMax;
		private long rxpacketsMin;
		private long rxpacketsPer;
		private double rxpacketsRate;
		private ushort rxpacketsSpct;
		private string rxpacketsThr;
		private long rxpacketsTr;

		private static Dictionary<string, int> propertyIndex;
		/// <summary>
		/// Ties the class name, the XML element name and the rn template together with the
		/// OutputOnly access kind. It lists every property metadata field except childAction, which
		/// has none.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsRxPktsHist1qtr", "vnsRxPktsHist1qtr", "HDvnsRxPkts1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxdropsAvgMeta, RxdropsCumMeta, RxdropsMaxMeta, RxdropsMinMeta, RxdropsPerMeta, RxdropsRateMeta, RxdropsSpctMeta, RxdropsThrMeta, RxdropsTrMeta, RxerrorsAvgMeta, RxerrorsCumMeta, RxerrorsMaxMeta, RxerrorsMinMeta, RxerrorsPerMeta, RxerrorsRateMeta, RxerrorsSpctMeta, RxerrorsThrMeta, RxerrorsTrMeta, RxpacketsAvgMeta, RxpacketsCumMeta, RxpacketsMaxMeta, RxpacketsMinMeta, RxpacketsPerMeta, RxpacketsRateMeta, RxpacketsSpctMeta, RxpacketsThrMeta, RxpacketsTrMeta, StatusMeta});
	}
}
