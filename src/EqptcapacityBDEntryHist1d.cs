/*
 * Holds one managed object with thirteen data fields: counts, an index, an offset, byte-sized
 * normalized readings, a signed reading and timestamp strings. Every public property is a getter,
 * and the only code here that assigns these fields is LoadFromXml. LoadFromXml copies XML
 * attributes into the fields and builds child objects through ClassFactory. WriteXml emits the
 * same attributes and the children, so a loaded object round-trips through the two methods. The
 * static AciPropertyMeta fields give each attribute's type, access and text pattern, Meta bundles
 * them with the rn template that MakeRn fills from Index, and MarkDirty and the Dirty write option
 * share the inherited dirty mask.
 */
using System.Linq;
using System.ComponentModel;
using System.Text.RegularExpressions;
using System.Xml;
using System;
        
namespace Calranex.Aci {
    public class EqptcapacityBDEntryHist1d : ManagedObject {
        /// <summary>
        /// Backing fields hold what the last LoadFromXml assigned. A field keeps its default (0 or
        /// null) when its attribute was absent or failed to parse.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private byte normalizedAvg;
        private byte normalizedMax;
        private byte normalizedMin;
        private ushort normalizedSpct;
        private string normalizedThr;
        private sbyte normalizedTr;
        private string repIntvEnd;
        private string repIntvStart;
        private const uint FLD_MASK0 = 0x0000000FU;
        /// <summary>
        /// Sets the low four bits of the inherited dirtyMask0 (0x0000000F). The mask is
        /// overwritten, not ORed, so any other bit already set in it is cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Holds the same single privilege as the list passed to Meta below, but the two are
        /// separate arrays, so changing one leaves the other as it is.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", };
        /// <summary>
        /// Each descriptor pairs the PascalCase property name with the XML attribute name and the
        /// CLR type. Index is the only one marked Naming, which matches its use in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            "Cnt", 
            "cnt", 
            typeof(ushort), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null, 
            null, 
            new string[] {}, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", 
            "dn", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            0x00000000U,
            256, 
            null, 
            new string[] {}, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
            "Index", 
            "index", 
            typeof(ushort), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.Naming, 
            null,
            null, 
            null, 
            new string[] {}, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            "LastCollOffset", 
            "lastCollOffset", 
            typeof(uint), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null, 
            null, 
            new string[] {}, 
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// The pattern takes a four-digit year, month 01-12 and day up to 31, then 'T' and a time
        /// with hour 00-23. Optional three-digit fractional seconds may follow, then an optional
        /// offset that only admits '+'. ModTs is the only descriptor with entries, "defaultValue"
        /// and "never", in the ninth argument.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", 
            "modTs", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null, 
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            new string[] {"defaultValue", "never",}, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta(
            "NormalizedAvg", 
            "normalizedAvg", 
            typeof(byte), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null, 
            null, 
            new string[] {}, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta(
            "NormalizedMax", 
            "normalizedMax", 
            typeof(byte), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null, 
            null, 
            new string[] {}, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta(
            "NormalizedMin", 
            "normalizedMin", 
            typeof(byte), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null, 
            null, 
            new string[] {}, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta(
            "NormalizedSpct", 
            "normalizedSpct", 
            typeof(ushort), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null, 
            null, 
            new string[] {}, 
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Accepts a comma-separated list of the listed tokens: up to 57 token-plus-comma pairs
        /// followed by at most one final token, so at most 58 tokens. The empty string also
        /// matches. For example "avgMajor,maxCrit" matches as one pair plus a final token.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta(
            "NormalizedThr", 
            "normalizedThr", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null, 
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", 
            new string[] {}, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta(
            "NormalizedTr", 
            "normalizedTr", 
            typeof(sbyte), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null, 
            null, 
            new string[] {}, 
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Uses the same timestamp pattern as ModTs, without the extra strings in the ninth
        /// argument.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            "RepIntvEnd", 
            "repIntvEnd", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null, 
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            new string[] {}, 
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Matches RepIntvEnd exactly apart from the names.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            "RepIntvStart", 
            "repIntvStart", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            null,
            null, 
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
            new string[] {}, 
            new string[] { "0-4294967295" }
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", 
            "rn", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadOnly, 
            0x00000000U,
            256, 
            null, 
            new string[] {}, 
            new string[] { "0-4294967295" }
        );
        /// <summary>
        /// Allows up to three of created, modified and deleted joined by commas, e.g.
        /// "created,modified". It is the only ReadWrite descriptor here, yet the class exposes no
        /// setter for it.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", 
            "status", 
            typeof(string), 
            _VersionMeta.Version102j, 
            AciPropertyMeta.AccessType.ReadWrite, 
            null,
            null, 
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
            new string[] {}, 
            new string[] { "0-4294967295" }
        );

        /// <summary>
        /// Creates an object with no parent. Its fields stay at their defaults until LoadFromXml
        /// runs.
        /// </summary>
        public EqptcapacityBDEntryHist1d() {
        }

        /// <summary>
        /// Links both ways: the parent pointer is set first, then the object is added to the
        /// parent's children. A null pMo fails at the latest on the AddManagedObject call.
        /// </summary>
        public EqptcapacityBDEntryHist1d(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Unlike the public getters, ChildAction is protected internal, and it has no property
        /// descriptor in Meta.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// These getters only expose the fields, so reading them before LoadFromXml returns 0 or
        /// null.
        /// </summary>
        public ushort Cnt { get { return cnt; } }
        public ushort Index { get { return index; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public byte NormalizedAvg { get { return normalizedAvg; } }
        public byte NormalizedMax { get { return normalizedMax; } }
        public byte NormalizedMin { get { return normalizedMin; } }
        public ushort NormalizedSpct { get { return normalizedSpct; } }
        public string NormalizedThr { get { return normalizedThr; } }
        public sbyte NormalizedTr { get { return normalizedTr; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }

		/// <summary>
		/// The cast throws InvalidCastException for a ManagedObject that is not an AciBase. Unlike
		/// the pMo constructor, this does not set the child's parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			// Uses "eqptcapacityBDEntryHist1d" as the element name, the same XML name that Meta
			// registers.
			WriteXml(w, "eqptcapacityBDEntryHist1d", option);
		}
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under the Dirty option, a clean object writes nothing, not even an empty element,
			// and its children are skipped with it.
			if((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
				return;
			}
			// Every attribute below is written only under All. A dirty object written with Dirty
			// therefore yields a bare element holding only what childWriteXml emits.
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if(option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
			if(option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString(this.index));
			if(option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
			if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if(option == WriteXmlOption.All) w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(this.normalizedAvg));
			if(option == WriteXmlOption.All) w.WriteAttributeString("normalizedMax", XmlConvert.ToString(this.normalizedMax));
			if(option == WriteXmlOption.All) w.WriteAttributeString("normalizedMin", XmlConvert.ToString(this.normalizedMin));
			if(option == WriteXmlOption.All) w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(this.normalizedSpct));
			if(option == WriteXmlOption.All) w.WriteAttributeString("normalizedThr", this.normalizedThr);
			if(option == WriteXmlOption.All) w.WriteAttributeString("normalizedTr", XmlConvert.ToString(this.normalizedTr));
			if(option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
			if(option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
			// When rn is empty but dn is set, rn comes from dn. The regex removes the longest
			// prefix that ends at a '/' outside any [...] brackets, which the balancing group d
			// tracks. "sys/eqptcapacity/HDeqptcapacityBDEntry1d-5" yields
			// "HDeqptcapacityBDEntry1d-5", and "a/b[x/y]" yields "b[x/y]" because the inner slash
			// is bracketed. A dn with no unbracketed slash comes back unchanged.
			if(option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if(option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			// Children are written after all attributes because attributes can no longer be added
			// once child content starts, and WriteEndElement must come last.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before the attribute loop, because once the reader sits on an attribute,
			// IsEmptyElement no longer describes the element.
			bool isEmptyElement = r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				// Any exception from a case lands in the catch, such as FormatException or
				// OverflowException from XmlConvert. The field then keeps its prior value and the
				// raw text goes into xtraProperty. For example cnt="70000" overflows ushort, so
				// cnt stays unchanged and "70000" is stored under the key made from "cnt".
				try {
					switch(r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "cnt":
							this.cnt = XmlConvert.ToUInt16(r.Value);
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "index":
							this.index = XmlConvert.ToUInt16(r.Value);
							break;
						case "lastCollOffset":
							this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "normalizedAvg":
							this.normalizedAvg = XmlConvert.ToByte(r.Value);
							break;
						case "normalizedMax":
							this.normalizedMax = XmlConvert.ToByte(r.Value);
							break;
						case "normalizedMin":
							this.normalizedMin = XmlConvert.ToByte(r.Value);
							break;
						case "normalizedSpct":
							this.normalizedSpct = XmlConvert.ToUInt16(r.Value);
							break;
						case "normalizedThr":
							this.normalizedThr = r.Value;
							break;
						case "normalizedTr":
							this.normalizedTr = XmlConvert.ToSByte(r.Value);
							break;
						case "repIntvEnd":
							this.repIntvEnd = r.Value;
							break;
						case "repIntvStart":
							this.repIntvStart = r.Value;
							break;
						case "rn":
							// Applies the same dn-derived fallback as WriteXml, but only if dn has
							// already been read. If the rn attribute comes before dn, an empty rn
							// stays empty.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						default:
							// Unknown attributes are kept under the key Utils.FirstCharUpper
							// returns for their name. If Add throws, for instance on a key already
							// present, the catch stores the value through the indexer instead.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume nodes that belong to what follows it.
			if(isEmptyElement) {
				return;
			}
			// Treats the first EndElement seen as this element's own end. That holds only if each
			// child's LoadFromXml reads through its own end tag, as this method does.
			while (r.Read()) {
				if(r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				// Text, whitespace and comments between child elements are skipped.
				if(r.NodeType != XmlNodeType.Element) {
					continue;
				}
				// The child's type is chosen from its element name. It is added to child before
				// loading and gets the same handle as this object.
				AciBase obj = (AciBase)ClassFactory.CreateObject(r.Name);
				this.child.Add(obj);
				obj.LoadFromXml(r, Acihandle);
			}
		}
		public override string MakeRn() {
			// An index of 5 gives "HDeqptcapacityBDEntry1d-5", the form of the
			// "HDeqptcapacityBDEntry1d-{index}" template in Meta.
			return string.Format("HDeqptcapacityBDEntry1d-{0}",this.index.ToString());
		}
		public string MakePDn() {
			// The parent dn is a fixed string with no per-object part. string.Format with no
			// placeholders returns it unchanged.
			return string.Format("sys/eqptcapacity" );
		}
        /// <summary>
        /// The class descriptor gives the XML name, the rn template, OutputOnly access and the
        /// fifteen property descriptors above. childAction has no descriptor among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "EqptcapacityBDEntryHist1d", 
            "eqptcapacityBDEntryHist1d", 
            "HDeqptcapacityBDEntry1d-{index}", 
            _VersionMeta.Version102j, 
            AciMoMeta.AccessType.OutputOnly, 
            new string[] {},
            new string[] { "admin", }, 
            new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
        );
    }
}
