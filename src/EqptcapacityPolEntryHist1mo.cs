/*
 * Holds one read-only record of normalized statistics (count, average, minimum, maximum,
 * threshold, trend and report interval), named by an index, and moves it between XML and its
 * fields. LoadFromXml copies each attribute of the current element into the matching field, puts
 * unknown or unparsable attributes into xtraProperty, then builds a child object through
 * ClassFactory for every nested element. WriteXml does the reverse, writing the same attribute
 * names and then the children. The static AciPropertyMeta fields describe each property, and Meta
 * gathers them with the relative-name template that MakeRn fills from index under the fixed parent
 * path that MakePDn returns.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Linq;
    using System.Xml;
    

    public class EqptcapacityPolEntryHist1mo : ManagedObject {
        public static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// Set only from the childAction attribute in LoadFromXml and written back by WriteXml;
        /// there is no setter, so other code can only read it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        private string childAction;

        // defined for the class [EqptcapacityPolEntryHist1mo]
        public ushort Cnt { get { return cnt; } }

        /// <summary>
        /// Every ...Meta field is listed in Meta below; its first name matches the C# property and
        /// its second matches the XML attribute name used by WriteXml and LoadFromXml, so rename
        /// them together.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] { }, new string[] {@"0-4294967295"});

        private ushort cnt;

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)0u, (System.Nullable<uint>)256u, null, new string[] { }, new string[] {@"0-4294967295"});

        // defined for the class [EqptcapacityPolEntryHist1mo]
        public ushort Index { get { return index; } }

        /// <summary>
        /// Index is the only property marked AccessType.Naming; its value fills {index} in Meta's
        /// rn template and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] { }, new string[] {@"0-4294967295"});

        private ushort index;

        // defined for the class [EqptcapacityPolEntryHist1mo]
        public uint LastCollOffset { get { return lastCollOffset; } }

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] { }, new string[] {@"0-4294967295"});

        private uint lastCollOffset;

        // defined for the class [EqptcapacityPolEntryHist1mo]
        public string ModTs { get { return modTs; } }

        /// <summary>
        /// The pattern asks for a four-digit year, month 01 to 12, day 00 to 31, a 24-hour time
        /// with seconds, an optional three-digit fraction and an optional offset that may only
        /// start with a plus sign; RepIntvEnd and RepIntvStart use the same pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {@"0-4294967295"});

        private string modTs;

        // defined for the class [EqptcapacityPolEntryHist1mo]
        public byte NormalizedAvg { get { return normalizedAvg; } }

        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] { }, new string[] {@"0-4294967295"});

        private byte normalizedAvg;

        // defined for the class [EqptcapacityPolEntryHist1mo]
        public byte NormalizedMax { get { return normalizedMax; } }

        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] { }, new string[] {@"0-4294967295"});

        private byte normalizedMax;

        // defined for the class [EqptcapacityPolEntryHist1mo]
        public byte NormalizedMin { get { return normalizedMin; } }

        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] { }, new string[] {@"0-4294967295"});

        private byte normalizedMin;

        // defined for the class [EqptcapacityPolEntryHist1mo]
        public ushort NormalizedSpct { get { return normalizedSpct; } }

        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] { }, new string[] {@"0-4294967295"});

        private ushort normalizedSpct;

        // defined for the class [EqptcapacityPolEntryHist1mo]
        public string NormalizedThr { get { return normalizedThr; } }

        /// <summary>
        /// The pattern is a comma-separated list: up to 57 tokens each followed by a comma, then at
        /// most one final token, so it allows anywhere from an empty string to 58 tokens, e.g.
        /// "maxCrit,avgWarn" is one repeated group plus a final token.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}"
        , new string[] {}, new string[] {@"0-4294967295"});

        private string normalizedThr;

        // defined for the class [EqptcapacityPolEntryHist1mo]
        public sbyte NormalizedTr { get { return normalizedTr; } }

        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), null, new string[] { }, new string[] {@"0-4294967295"});

        private sbyte normalizedTr;

        // defined for the class [EqptcapacityPolEntryHist1mo]
        public string RepIntvEnd { get { return repIntvEnd; } }

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {@"0-4294967295"});

        private string repIntvEnd;

        // defined for the class [EqptcapacityPolEntryHist1mo]
        public string RepIntvStart { get { return repIntvStart; } }

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(System.Nullable<uint>), default(System.Nullable<uint>), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {@"0-4294967295"});

        private string repIntvStart;

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (System.Nullable<uint>)0u, (System.Nullable<uint>)256u, null, new string[] { }, new string[] {@"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property here; its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified", or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(System.Nullable<uint>), default(System.Nullable<uint>), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {@"0-4294967295"});

        /// <summary>
        /// The rn template here must keep the same text as the format string in MakeRn, and the
        /// second name matches the element name WriteXml writes; the "admin" privilege matches
        /// AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityPolEntryHist1mo", "eqptcapacityPolEntryHist1mo", "HDeqptcapacityPolEntry1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"admin"}, new AciPropertyMeta[] {
		CntMeta, 
		DnMeta, 
		IndexMeta, 
		LastCollOffsetMeta, 
		ModTsMeta, 
		NormalizedAvgMeta, 
		NormalizedMaxMeta, 
		NormalizedMinMeta, 
		NormalizedSpctMeta, 
		NormalizedThrMeta, 
		NormalizedTrMeta, 
		RepIntvEndMeta, 
		RepIntvStartMeta, 
		RnMeta, 
		StatusMeta, 
	});

        /// <summary>
        /// 15 is binary 1111, so the mask sets the four lowest bits of dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (uint)15u;

        public EqptcapacityPolEntryHist1mo() {
        }

        /// <summary>
        /// The parent link is set first and the object then registers itself with pMo, so it is
        /// reachable from the parent as soon as construction ends; a null pMo fails no later than
        /// the AddManagedObject call.
        /// </summary>
        public EqptcapacityPolEntryHist1mo (ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This assigns the mask rather than OR-ing it in, so it replaces whatever bits dirtyMask0
        /// held before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// This only appends to the child list; unlike the parent-taking constructor it does not
        /// set the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }

        /// <summary>
        /// Uses the element name that also appears as the second name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptcapacityPolEntryHist1mo", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, a clean object writes nothing at all, not even its children; a dirty
            // one gets an element with no attributes, because each attribute line below needs All,
            // followed by its children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All, so any other option writes a bare
            // element around the children. Numbers go through XmlConvert for culture-independent
            // text, which is the same form LoadFromXml parses back.
            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((System.UInt16)this.cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((System.UInt16)this.index));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((System.UInt32)this.lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString((System.Byte)this.normalizedAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString((System.Byte)this.normalizedMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString((System.Byte)this.normalizedMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString((System.UInt16)this.normalizedSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedThr", this.normalizedThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString((System.SByte)this.normalizedTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty it is derived from dn by deleting everything up to the last slash
            // at bracket depth zero; the balancing groups count '[' and ']', so a slash inside
            // brackets is kept. For example "sys/eqptcapacity/HDeqptcapacityPolEntry1mo-7" yields
            // "HDeqptcapacityPolEntry1mo-7", and "topo/node-[a/b]" yields "node-[a/b]". If no
            // slash qualifies, Replace returns dn unchanged.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", !string.IsNullOrEmpty(this.rn) ? this.rn : !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);

            // Children come after all attributes because XmlWriter rejects an attribute once child
            // content has been written to the element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute node, and this flag decides whether child content is
            // read.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            // A value that XmlConvert cannot parse throws inside the try. For example cnt="70000"
            // overflows ushort, so the catch stores "70000" under the key "Cnt" and cnt keeps its
            // earlier value.
            while (r.MoveToNextAttribute()) {
                try 
                {
                  switch(r.Name) {
                    case "childAction": this.childAction = r.Value; break;
                    case "cnt": this.cnt = System.Xml.XmlConvert.ToUInt16((string)r.Value); break;
                    case "dn": this.dn = r.Value; break;
                    case "index": this.index = System.Xml.XmlConvert.ToUInt16((string)r.Value); break;
                    case "lastCollOffset": this.lastCollOffset = System.Xml.XmlConvert.ToUInt32((string)r.Value); break;
                    case "modTs": this.modTs = r.Value; break;
                    case "normalizedAvg": this.normalizedAvg = System.Xml.XmlConvert.ToByte((string)r.Value); break;
                    case "normalizedMax": this.normalizedMax = System.Xml.XmlConvert.ToByte((string)r.Value); break;
                    case "normalizedMin": this.normalizedMin = System.Xml.XmlConvert.ToByte((string)r.Value); break;
                    case "normalizedSpct": this.normalizedSpct = System.Xml.XmlConvert.ToUInt16((string)r.Value); break;
                    case "normalizedThr": this.normalizedThr = r.Value; break;
                    case "normalizedTr": this.normalizedTr = System.Xml.XmlConvert.ToSByte((string)r.Value); break;
                    case "repIntvEnd": this.repIntvEnd = r.Value; break;
                    case "repIntvStart": this.repIntvStart = r.Value; break;
                    // The fallback uses dn as loaded so far, so it depends on attribute order: if
                    // an empty rn comes before dn and dn is still null or empty, rn stays the
                    // empty attribute value.
                    case "rn": this.rn = !string.IsNullOrEmpty(r.Value) ? r.Value : !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
                    case "status": this.status = r.Value; break;

                    // Unknown attributes go into xtraProperty under Utils.FirstCharUpper of their
                    // name, the same key the catch block uses.
                    default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                      break;
                  }
                }catch {
                 // This uses indexer assignment rather than Add, so the raw text overwrites any
                 // entry already stored under that key.
                 xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content, so there are no children to read.
            if (isEmpty)
                return;

            // Text, comments and whitespace are skipped; the first EndElement reached is this
            // element's own, because each child's LoadFromXml consumes its subtree through its own
            // end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                else {
                    // The element name selects the class; the child is added to the list before it
                    // loads, so if its load throws, it stays in the list partly filled.
                    AciBase ch = (AciBase) ClassFactory.CreateObject(r.Name);
                    child.Add(ch);
                    ch.LoadFromXml(r, Acihandle);
                }
            }
        }
  
    /// <summary>
    /// Formats index in decimal into the same template as Meta, e.g. index 7 gives
    /// "HDeqptcapacityPolEntry1mo-7", and a default-constructed object gives
    /// "HDeqptcapacityPolEntry1mo-0".
    /// </summary>
    public override string MakeRn() 
    {
        string baseRN = String.Format("HDeqptcapacityPolEntry1mo-{0}",index.ToString());

        return baseRN;
    }

    /// <summary>
    /// Returns a constant; String.Format with no arguments and no braces returns the text
    /// unchanged, and no field is used, so every instance reports the same parent path.
    /// </summary>
    public string MakePDn()
    {
      string parentDnString;

      parentDnString = String.Format("sys/eqptcapacity");

      return parentDnString;
    }

    }
}
