/*
 * Holds one record of counters and readings as an object that is filled from XML attributes and
 * written back out as XML. LoadFromXml copies each known attribute into a typed field and parks
 * unknown or unparsable ones in xtraProperty. It then builds child objects from nested elements
 * through ClassFactory, and each child reads its own subtree. WriteXml emits the same attribute
 * names and passes the children to childWriteXml. When rn is missing, both paths derive it from
 * the tail of dn, and the static AciPropertyMeta fields, gathered into Meta, describe each
 * attribute's name, type, access and pattern.
 */
namespace Calranex.Aci {
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Fields are private and exposed through getters only, so their values change only through
    /// LoadFromXml. dirtyMask0, dn, rn, status, child and xtraProperty are not declared here and
    /// come from the base classes.
    /// </summary>
    public class ProcCPU1qtr : ManagedObject {
        private string childAction;
        private ushort cnt;
        private byte currentAvg;
        private byte currentLast;
        private byte currentMax;
        private byte currentMin;
        private ushort currentSpct;
        private string currentThr;
        /// <summary>
        /// Unlike the other byte-sized fields this one is signed, so it holds -128 to 127 and is
        /// parsed with XmlConvert.ToSByte.
        /// </summary>
        private sbyte currentTr;
        private byte currentTrBase;
        /// <summary>
        /// This is the widest numeric field; text that does not fit in 64 bits still fails to parse
        /// and falls into the catch in LoadFromXml.
        /// </summary>
        private long currentTtl;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The four low bits are set (0xf is binary 1111); MarkDirty copies this value into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        private static Dictionary<string, int> attributeLookup;

        /// <summary>
        /// All fields stay at their defaults (zero or null) until LoadFromXml fills them.
        /// </summary>
        public ProcCPU1qtr() { }
        /// <summary>
        /// The link runs both ways: pMo becomes the parent and this object is registered in pMo.
        /// pMo must not be null, because its AddManagedObject is called directly.
        /// </summary>
        public ProcCPU1qtr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// This assigns rather than ORs, so any bits outside FLD_MASK0 that were set before are
        /// cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public byte CurrentAvg { get { return currentAvg; } }
        public byte CurrentLast { get { return currentLast; } }
        public byte CurrentMax { get { return currentMax; } }
        public byte CurrentMin { get { return currentMin; } }
        public ushort CurrentSpct { get { return currentSpct; } }
        public string CurrentThr { get { return currentThr; } }
        public sbyte CurrentTr { get { return currentTr; } }
        public byte CurrentTrBase { get { return currentTrBase; } }
        public long CurrentTtl { get { return currentTtl; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }

        /// <summary>
        /// The cast throws InvalidCastException when mo is not an AciBase. Unlike the two-argument
        /// constructor, this sets no parent link.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses procCPU1qtr as the element name; the overload below does the writing.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "procCPU1qtr", option);
        }

        public override void WriteXml(XmlWriter w, string localName,WriteXmlOption option = WriteXmlOption.All) {
            // Under Dirty, an object that is not dirty writes nothing at all, not even its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) { return; }
            w.WriteStartElement(localName);
            // Every attribute is gated on All and written in alphabetical order. Under Dirty or
            // any other option the element is written bare, holding only what childWriteXml adds.
            if(option == WriteXmlOption.All)w.WriteAttributeString("childAction", childAction);
            // XmlConvert renders numbers in culture-independent form, which matches the XmlConvert
            // parsing in LoadFromXml.
            if(option == WriteXmlOption.All)w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if(option == WriteXmlOption.All)w.WriteAttributeString("currentAvg", XmlConvert.ToString(currentAvg));
            if(option == WriteXmlOption.All)w.WriteAttributeString("currentLast", XmlConvert.ToString(currentLast));
            if(option == WriteXmlOption.All)w.WriteAttributeString("currentMax", XmlConvert.ToString(currentMax));
            if(option == WriteXmlOption.All)w.WriteAttributeString("currentMin", XmlConvert.ToString(currentMin));
            if(option == WriteXmlOption.All)w.WriteAttributeString("currentSpct", XmlConvert.ToString(currentSpct));
            if(option == WriteXmlOption.All)w.WriteAttributeString("currentThr", currentThr);
            if(option == WriteXmlOption.All)w.WriteAttributeString("currentTr", XmlConvert.ToString(currentTr));
            if(option == WriteXmlOption.All)w.WriteAttributeString("currentTrBase", XmlConvert.ToString(currentTrBase));
            if(option == WriteXmlOption.All)w.WriteAttributeString("currentTtl", XmlConvert.ToString(currentTtl));
            if(option == WriteXmlOption.All)w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All)w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if(option == WriteXmlOption.All)w.WriteAttributeString("modTs", modTs);
            if(option == WriteXmlOption.All)w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if(option == WriteXmlOption.All)w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn is empty and dn is set, rn becomes the text after the last slash that lies
            // outside square brackets. The balancing group d counts open brackets, and (?(d)(?!))
            // rejects a slash inside them. For dn a/b[x/y]/c the match ends at the slash before c,
            // giving c; a dn with no such slash does not match and is returned whole.
            if(option == WriteXmlOption.All)w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if(option == WriteXmlOption.All)w.WriteAttributeString("status", status);
            // Children are nested inside this element, after all attributes and before the end
            // tag.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
            // This must be read before moving to the attributes, because once the reader sits on
            // an attribute node IsEmptyElement reports false.
            bool elementEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are visited in document order, which matters for the rn case below.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    // A value outside 0-65535, such as 70000, throws OverflowException and lands
                    // in the catch.
                    case "cnt":
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "currentAvg":
                        currentAvg = XmlConvert.ToByte(r.Value);
                        break;
                    case "currentLast":
                        currentLast = XmlConvert.ToByte(r.Value);
                        break;
                    case "currentMax":
                        currentMax = XmlConvert.ToByte(r.Value);
                        break;
                    case "currentMin":
                        currentMin = XmlConvert.ToByte(r.Value);
                        break;
                    case "currentSpct":
                        currentSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "currentThr":
                        currentThr = r.Value;
                        break;
                    case "currentTr":
                        currentTr = XmlConvert.ToSByte(r.Value);
                        break;
                    case "currentTrBase":
                        currentTrBase = XmlConvert.ToByte(r.Value);
                        break;
                    case "currentTtl":
                        currentTtl = XmlConvert.ToInt64(r.Value);
                        break;
                    case "dn":
                        dn = r.Value;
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
                        // The derivation uses whatever dn holds at this moment. It therefore works
                        // only when the dn attribute came earlier in the element; otherwise rn
                        // keeps the empty value.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        // An attribute without a field is kept under its name with the first
                        // character upper-cased, so fooBar is stored as FooBar.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // Any failure, such as badly formed or out-of-range numeric text or Add
                    // throwing, stores the raw text here instead and leaves the typed field
                    // unchanged. The loop then moves on to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's content.
            if (elementEmpty) return; //if element is empty return
            while (r.Read()) {
                  // The first end tag met at this level belongs to this element, because each
                  // child's LoadFromXml consumes its own subtree.
                  if(r.NodeType == XmlNodeType.EndElement) {
                    return;
                  }
                  // Text, whitespace and comment nodes between child elements are skipped.
                  if(r.NodeType != XmlNodeType.Element) {
                    continue;
                  }
                // The element name selects the class to create. The child is added to the list
                // before it loads, and it receives the same handle as this object.
                AciBase aciMo = ClassFactory.CreateObject((string)(r.Name));
                child.Add(aciMo);
                aciMo.LoadFromXml(r,Acihandle);
            }
        }

        /// <summary>
        /// This is the same single privilege that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};
        /// <summary>
        /// Every property entry carries the range text 0-4294967295, whatever its declared type.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null
                                                                 ,new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta("CurrentAvg", "currentAvg", typeof(byte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null
                                                                 ,new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta("CurrentLast", "currentLast", typeof(byte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null
                                                                 ,new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta("CurrentMax", "currentMax", typeof(byte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null
                                                                 ,new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta("CurrentMin", "currentMin", typeof(byte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null
                                                                 ,new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta("CurrentSpct", "currentSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null
                                                                 ,new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of the threshold names: up to 57 names each
        /// followed by a comma, then an optional final name. Since every part is optional, it also
        /// matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta("CurrentThr", "currentThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null
                                                                 ,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta("CurrentTr", "currentTr", typeof(sbyte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null
                                                                 ,new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta("CurrentTrBase", "currentTrBase", typeof(byte), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null
                                                                 ,new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta("CurrentTtl", "currentTtl", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null
                                                                 ,new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two numeric slots; the others
        /// pass null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null
                                                                 ,new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null
                                                                 ,new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes YYYY-MM-DDTHH:MM:SS, an optional three-digit fraction and an optional
        /// +HH:MM offset. Only ModTs also lists defaultValue and never as extra values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                                                                 @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                                                                 @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
                                                                 @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null
                                                                 ,new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status is the only ReadWrite entry. Its pattern allows up to three of created, modified
        /// and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
                                                                 @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Returns the fixed text None; with no arguments, string.Format only unescapes doubled
        /// braces, and there are none here.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Lists 17 property entries and marks the class OutputOnly. childAction has no entry, so
        /// it appears in the XML but not in this metadata.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcCPU1qtr", "procCPU1qtr", "CDprocCPU1qtr", Calranex.Aci._VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "admin" }, new AciPropertyMeta[] { 
        CntMeta, 
        CurrentAvgMeta, 
        CurrentLastMeta, 
        CurrentMaxMeta, 
        CurrentMinMeta, 
        CurrentSpctMeta, 
        CurrentThrMeta, 
        CurrentTrMeta, 
        CurrentTrBaseMeta, 
        CurrentTtlMeta, 
        DnMeta, 
        LastCollOffsetMeta, 
        ModTsMeta, 
        RepIntvEndMeta, 
        RepIntvStartMeta, 
        RnMeta, 
        StatusMeta});
    }
}
