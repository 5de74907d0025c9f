/*
 * Holds one record of read-only counters, normalized statistics and timestamps, and moves it to
 * and from XML. LoadFromXml copies each attribute into its typed field. Attributes it does not
 * know, or cannot convert, go into xtraProperty instead. It then builds nested child objects
 * through ClassFactory until it reaches its own closing tag. WriteXml sends the fields and
 * children back out as one element, and the static metadata describes each property for the shared
 * ManagedObject machinery.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Reflection.Emit;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
    /// <summary>
    /// Every field is set only by LoadFromXml and exposed through a getter, so a loaded instance
    /// cannot be changed through this class except by MarkDirty and AddChild.
    /// </summary>
    public class EqptcapacityMcastEntryHist1h: ManagedObject
    {
        /// <summary>
        /// Has no AciPropertyMeta entry in Meta, unlike the other attributes; it is still read and
        /// written as XML.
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
        /// <summary>
        /// Signed, unlike the other normalized values, so it is loaded with ToSByte and written
        /// through the sbyte overload, keeping a negative value such as -5 as "-5".
        /// </summary>
        private sbyte normalizedTr;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// MarkDirty copies this into dirtyMask0, setting the low four bits at once.
        /// </summary>
        private const uint FLD_MASK0 = 0x000000000000000fu;
        static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Holds the same single privilege that Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        public EqptcapacityMcastEntryHist1h() {}
        /// <summary>
        /// Links both ways, recording the parent on this object and registering this object in the
        /// parent's collection, so the object is attached as soon as it is built.
        /// </summary>
        public EqptcapacityMcastEntryHist1h(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Overwrites dirtyMask0 rather than OR-ing into it, so any bits outside the mask are
        /// cleared.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
	    }
        protected internal string ChildAction { get {return childAction;} }
        public ushort Cnt { get {return cnt;} }
        public ushort Index { get {return index;} }
        public uint LastCollOffset { get {return lastCollOffset;} }
        public string ModTs { get {return modTs;} }
        public byte NormalizedAvg { get {return normalizedAvg;} }
        public byte NormalizedMax { get {return normalizedMax;} }
        public byte NormalizedMin { get {return normalizedMin;} }
        public ushort NormalizedSpct { get {return normalizedSpct;} }
        public string NormalizedThr { get {return normalizedThr;} }
        public sbyte NormalizedTr { get {return normalizedTr;} }
        public string RepIntvEnd { get {return repIntvEnd;} }
        public string RepIntvStart { get {return repIntvStart;} }

        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptcapacityMcastEntryHist1h" ,option);
        }

        /// <summary>
        /// Under the Dirty option, an object that is not dirty writes nothing at all, children
        /// included. A dirty one writes a bare element with no attributes, because every attribute
        /// below is gated on All, and children are still visited.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString((uint)cnt));
            if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("index", XmlConvert.ToString((uint)index));
            if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
            if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedAvg", XmlConvert.ToString((uint)normalizedAvg));
            if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedMax", XmlConvert.ToString((uint)normalizedMax));
            if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedMin", XmlConvert.ToString((uint)normalizedMin));
            if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedSpct", XmlConvert.ToString((uint)normalizedSpct));
            if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedThr", normalizedThr);
            if (option == WriteXmlOption.All) w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn was never set but dn was, rn is derived from dn's last path segment, e.g. dn
            // "sys/eqptcapacity/HDeqptcapacityMcastEntry1h-3" gives rn
            // "HDeqptcapacityMcastEntry1h-3"; the pattern strips everything up to the final slash.
            if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);

            // Passes the same option down, so each child applies its own dirty check.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element, and leaves it on this object's end
        /// element or, for an empty element, on its last attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute())
            {
                // XmlConvert throws on bad or out-of-range text. For example, cnt="70000"
                // overflows a ushort, so the catch stores "70000" in xtraProperty under the key
                // for "cnt" and the field keeps its earlier value.
                try
                {
                switch (r.Name)
                {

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
                        // The derivation only works if dn came earlier in the attribute order; if
                        // rn comes first, dn is still unset and an empty rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                    case "status":
                        this.status = r.Value;
                    break;
                    default:
                        // Add throws on a key that is already present, so a repeated unknown
                        // attribute falls into the catch, whose indexer overwrites the earlier
                        // value.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
                }
                catch
                {
                    // Reached both for conversion failures and for duplicate keys, so the raw text
                    // always ends up stored and the load continues.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so reading further would consume the
            // parent's following nodes.
            if (isEmpty) return;

            // Text, whitespace and comments are skipped. The first EndElement met at this level is
            // this object's own closing tag, because each child consumes its subtree through its
            // own end tag.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                else if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The child is added to the list before it loads, so it stays in the list even if
                // its load throws partway.
                AciBase c = ClassFactory.CreateObject(r.Name);
                child.Add(c);
                c.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// Built only from index; for example, index 3 gives "HDeqptcapacityMcastEntry1h-3",
        /// matching the rn template given to Meta.
        /// </summary>
        public override string MakeRn() 
        {
            return string.Format(@"HDeqptcapacityMcastEntry1h-{0}", this.index.ToString());
        }
        /// <summary>
        /// Returns a fixed parent path whatever the instance holds, so every instance is placed
        /// under the same parent.
        /// </summary>
        public string MakePDn()
        {
            return string.Format(@"sys/eqptcapacity");
        }
        /// <summary>
        /// The arguments run: property name, XML attribute name, CLR type, version, access kind,
        /// two bounds left null here, format pattern, named constants and range.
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
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Dn and Rn are the only entries that fill the two bound slots, here with 0 and 256.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", 
            "dn", 
            typeof(string),
			_VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 
            0 , 
            256,
            null,
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The only property marked Naming, since it is the value substituted into the rn template.
        /// </summary>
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
            new string[] {"0-4294967295"}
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
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Besides the timestamp pattern, it is the only property that also lists the constants
        /// "defaultValue" and "never".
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
            new string[] {"defaultValue","never"}, 
            new string[] {"0-4294967295"}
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
            new string[] {"0-4294967295"}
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
            new string[] {"0-4294967295"}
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
            new string[] {"0-4294967295"}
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
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The pattern accepts a comma-separated list of up to 57 names, each followed by a comma,
        /// plus one optional final name, so at most 58 flags. An empty string also matches.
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
            new string[] {"0-4294967295"}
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
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// Uses the same timestamp pattern as ModTs but lists no named constants.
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
            new string[] {"0-4294967295"}
        );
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
            new string[] {"0-4294967295"}
        );
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", 
            "rn", 
            typeof(string),
			_VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly, 
            0, 
            256,
            null,
            new string[] {}, 
            new string[] {"0-4294967295"}
        );
        /// <summary>
        /// The only entry with ReadWrite access. Its pattern allows up to three of created,
        /// modified and deleted joined by commas, such as "created,modified".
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
            new string[] {"0-4294967295"}
        );

        /// <summary>
        /// Ties the class to its XML name, the rn template, OutputOnly access and the "admin"
        /// privilege. It lists fifteen property entries, which cover every written attribute except
        /// childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityMcastEntryHist1h", "eqptcapacityMcastEntryHist1h", "HDeqptcapacityMcastEntry1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
            
    }
}
