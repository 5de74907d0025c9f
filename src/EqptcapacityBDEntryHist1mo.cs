/*
 * Represents one record whose fields are assigned only in LoadFromXml and exposed through getters
 * with no setters. LoadFromXml fills the fields from the element's attributes, converting numeric
 * ones with XmlConvert and sending unknown or unparsable attributes to xtraProperty. It then loads
 * each nested element as a child object created by its element name. WriteXml writes the same
 * attributes back, followed by the children, but only for the All option; Dirty mode writes a bare
 * element, and only for a dirty object. The static meta fields describe each property's type,
 * access and value pattern, and the naming template that MakeRn follows.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class EqptcapacityBDEntryHist1mo : ManagedObject {
        /// <summary>
        /// These backing fields feed the getters below, and their C# widths set the accepted
        /// ranges. cnt, index and normalizedSpct take 0 to 65535, the three normalized byte fields
        /// 0 to 255, normalizedTr -128 to 127, and lastCollOffset 0 to 4294967295.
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
        /// <summary>
        /// This mask has the four low bits set, and MarkDirty is the only code here that uses it.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        private static Dictionary<string,int> propertyIndex;
        public EqptcapacityBDEntryHist1mo() {}
        public EqptcapacityBDEntryHist1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// The mask is assigned rather than OR-ed in, so any dirtyMask0 bits outside it are
        /// cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Unlike the other getters, this one is visible only inside the assembly and to derived
        /// classes.
        /// </summary>
        protected internal string ChildAction {
            get { return this.childAction; }
        }

        public ushort Cnt {
            get { return this.cnt; }
        }

        public ushort Index {
            get { return this.index; }
        }

        public uint LastCollOffset {
            get { return this.lastCollOffset; }
        }

        public string ModTs {
            get { return this.modTs; }
        }

        public byte NormalizedAvg {
            get { return this.normalizedAvg; }
        }

        public byte NormalizedMax {
            get { return this.normalizedMax; }
        }

        public byte NormalizedMin {
            get { return this.normalizedMin; }
        }

        public ushort NormalizedSpct {
            get { return this.normalizedSpct; }
        }

        public string NormalizedThr {
            get { return this.normalizedThr; }
        }

        public sbyte NormalizedTr {
            get { return this.normalizedTr; }
        }

        public string RepIntvEnd {
            get { return this.repIntvEnd; }
        }

        public string RepIntvStart {
            get { return this.repIntvStart; }
        }

        /// <summary>
        /// The child is appended with no parent link and no duplicate check, and the cast throws
        /// InvalidCastException when mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// The element name is fixed to the same XML name that Meta carries as its second argument.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "eqptcapacityBDEntryHist1mo", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // In Dirty mode a clean object writes nothing, not even its children, because
            // childWriteXml is only reached past this check.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by the All option. Dirty mode on a dirty object therefore
            // writes an element holding only the children, and any other option value writes no
            // attributes either.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedAvg", System.Xml.XmlConvert.ToString(this.normalizedAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedMax", System.Xml.XmlConvert.ToString(this.normalizedMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedMin", System.Xml.XmlConvert.ToString(this.normalizedMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedSpct", System.Xml.XmlConvert.ToString(this.normalizedSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("normalizedThr", this.normalizedThr);
            }
            if (option == WriteXmlOption.All) {
                // An sbyte keeps its sign in text, so -5 is written as "-5", which LoadFromXml
                // reads back with ToSByte.
                w.WriteAttributeString("normalizedTr", System.Xml.XmlConvert.ToString(this.normalizedTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is unset but dn is known, rn becomes dn minus everything up to its last
                // '/' outside square brackets. Group d counts the open brackets, and (?(d)(?!))
                // rejects any '/' while one is unclosed. So
                // "sys/eqptcapacity/HDeqptcapacityBDEntry1mo-3" gives
                // "HDeqptcapacityBDEntry1mo-3", and "uni/tn-[a/b]/x" gives "x". A dn with no such
                // '/' comes back unchanged.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after the attributes so they nest inside this element, and they
            // receive the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // This must be read before moving to the attributes, because on an attribute node
            // IsEmptyElement reports false.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are read in one pass in document order, so the last of two settings for
            // the same field wins.
            while(r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "normalizedAvg":
                            this.normalizedAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMax":
                            this.normalizedMax = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedMin":
                            this.normalizedMin = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "normalizedSpct":
                            this.normalizedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "normalizedThr":
                            this.normalizedThr = r.Value;
                            break;
                        case "normalizedTr":
                            this.normalizedTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // A blank rn is derived from whatever dn holds at this moment. It
                            // reflects this element's dn attribute only if that attribute came
                            // earlier; otherwise it uses the dn from before this load.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // An unknown attribute is stored under its name with the first
                            // character in upper case. If Add throws, the catch below stores the
                            // value by index instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any value that fails to parse, e.g. "300" for a byte field or "-1" for an
                    // unsigned one, is kept as an extra property instead of aborting the load. The
                    // field keeps its earlier value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag, so reading on would consume the
            // nodes that follow it.
            if (empty) {
                return ;
            }
            // Each child's LoadFromXml consumes everything up to its own end tag. The next
            // EndElement seen here is therefore this element's own, and the reader is left on it.
            // If the input ends first, Read returns false and the method simply ends.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return ;
                }
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue ;
                }
                // The child joins the list before it loads, so it stays in the list even if its
                // load throws partway through.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public override string MakeRn() {
            // The rn is built from index alone, so index 3 gives "HDeqptcapacityBDEntry1mo-3",
            // which fits the "{index}" template in Meta.
            return string.Format("HDeqptcapacityBDEntry1mo-{0}", this.index.ToString());
        }

        public string MakePDn() {
            // This returns a constant that depends on no instance data. string.Format with no
            // arguments returns the text as it is.
            return string.Format("sys/eqptcapacity");
        }

        /// <summary>
        /// This lists the same single privilege that Meta carries.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// Each property meta pairs a getter name with its XML attribute name, type and access.
        /// Index is the only Naming property, Status the only ReadWrite one, and the rest are
        /// ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// This pattern accepts a four-digit year, a month from 01 to 12, a two-digit day up to 31,
        /// 'T', an hour from 00 to 23, minutes and seconds, an optional three-digit fraction and an
        /// optional "+hh:mm" offset. ModTs is the only property that also lists "defaultValue" and
        /// "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// This accepts up to 57 threshold names each followed by a comma, then at most one more
        /// name, so it allows at most 58 names from the listed set; an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// RepIntvEnd and RepIntvStart reuse the timestamp pattern from ModTs, without its extra
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status accepts up to three of created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Meta ties together the class name, the element name used by WriteXml, the rn template
        /// that MakeRn follows and all 15 property metas, including dn, rn and status, which are
        /// not declared in this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityBDEntryHist1mo", "eqptcapacityBDEntryHist1mo", "HDeqptcapacityBDEntry1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{ CntMeta,DnMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,NormalizedAvgMeta,NormalizedMaxMeta,NormalizedMinMeta,NormalizedSpctMeta,NormalizedThrMeta,NormalizedTrMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta }); 
    }

}
