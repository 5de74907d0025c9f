/*
 * Represents one read-only node in a tree of managed objects, with three parallel groups of
 * statistics (free, total, used), each holding avg, max, min, spct, thr and tr values, plus cnt,
 * index, timestamps and naming fields. LoadFromXml fills every field from the attributes of the
 * current XML element. Unknown or unparsable attributes go into xtraProperty, and nested elements
 * become children built through ClassFactory. WriteXml emits the same attributes back only for
 * WriteXmlOption.All, then writes children inside the element. Fields have getters only, so after
 * loading, the shown code changes state only through MarkDirty and AddChild. MakeRn and the static
 * metadata tie the relative name to Index.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;

    public class ProcSysMemHist1year : ManagedObject {
        /// <summary>
        /// 15u has the low four bits set (binary 1111); MarkDirty assigns the whole mask at once
        /// rather than OR-ing in single bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves every field at its default (null strings, zero numbers) and no parent link until
        /// LoadFromXml or the base class fills them in.
        /// </summary>
        public ProcSysMemHist1year() {
        }

        /// <summary>
        /// Links both ways: the parent reference is set on this object first, then this object
        /// registers itself with the parent; pMo must be non-null because a method is called on it.
        /// </summary>
        public ProcSysMemHist1year(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 with the full mask, so every bit of the first mask word reads as
        /// set, whatever it held before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read from the childAction attribute and written back only under WriteXmlOption.All;
        /// unlike the other attributes it has no entry in the Meta property list below.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Getter only: the value can come only from XML, and the accessor is limited to derived
        /// classes and this assembly.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so values above 65535 (e.g. "70000") throw
        /// OverflowException, and the raw text ends up in xtraProperty["Cnt"] while cnt keeps its
        /// old value.
        /// </summary>
        private ushort cnt;

        public ushort Cnt {
            get {
                return cnt;
            }
        }

        /// <summary>
        /// XmlConvert.ToUInt64 rejects negative text such as "-1", which then lands in xtraProperty
        /// instead of this field; the same holds for all the unsigned avg, max and min fields.
        /// </summary>
        private ulong freeAvg;

        public ulong FreeAvg {
            get {
                return freeAvg;
            }
        }

        private ulong freeMax;

        public ulong FreeMax {
            get {
                return freeMax;
            }
        }

        private ulong freeMin;

        public ulong FreeMin {
            get {
                return freeMin;
            }
        }

        /// <summary>
        /// Held as ushort, so the parse overflows and falls back to xtraProperty for any text
        /// beyond 0 to 65535, as with the other spct fields.
        /// </summary>
        private ushort freeSpct;

        public ushort FreeSpct {
            get {
                return freeSpct;
            }
        }

        /// <summary>
        /// Stored as raw text with no check at load time against the list pattern in FreeThrMeta;
        /// null when the attribute is absent.
        /// </summary>
        private string freeThr;

        public string FreeThr {
            get {
                return freeThr;
            }
        }

        /// <summary>
        /// The tr fields are the only signed statistics, parsed with ToInt64, so text like "-5" is
        /// accepted here, unlike in the avg, max and min fields.
        /// </summary>
        private long freeTr;

        public long FreeTr {
            get {
                return freeTr;
            }
        }

        /// <summary>
        /// The naming value: MakeRn builds the relative name from it, and IndexMeta is the only
        /// property whose access type is Naming.
        /// </summary>
        private ushort index;

        public ushort Index {
            get {
                return index;
            }
        }

        /// <summary>
        /// Unsigned 32-bit, parsed with ToUInt32; text outside 0 to 4294967295 falls back to
        /// xtraProperty.
        /// </summary>
        private uint lastCollOffset;

        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// Kept as the attribute's text; no date parsing happens on load, so any string is accepted
        /// here.
        /// </summary>
        private string modTs;

        public string ModTs {
            get {
                return modTs;
            }
        }

        /// <summary>
        /// Like repIntvStart, held as plain text; the timestamp pattern in its metadata is not
        /// applied by LoadFromXml.
        /// </summary>
        private string repIntvEnd;

        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }

        private string repIntvStart;

        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }

        private ulong totalAvg;

        public ulong TotalAvg {
            get {
                return totalAvg;
            }
        }

        private ulong totalMax;

        public ulong TotalMax {
            get {
                return totalMax;
            }
        }

        private ulong totalMin;

        public ulong TotalMin {
            get {
                return totalMin;
            }
        }

        private ushort totalSpct;

        public ushort TotalSpct {
            get {
                return totalSpct;
            }
        }

        private string totalThr;

        public string TotalThr {
            get {
                return totalThr;
            }
        }

        private long totalTr;

        public long TotalTr {
            get {
                return totalTr;
            }
        }

        private ulong usedAvg;

        public ulong UsedAvg {
            get {
                return usedAvg;
            }
        }

        private ulong usedMax;

        public ulong UsedMax {
            get {
                return usedMax;
            }
        }

        private ulong usedMin;

        public ulong UsedMin {
            get {
                return usedMin;
            }
        }

        private ushort usedSpct;

        public ushort UsedSpct {
            get {
                return usedSpct;
            }
        }

        private string usedThr;

        public string UsedThr {
            get {
                return usedThr;
            }
        }

        private long usedTr;

        public long UsedTr {
            get {
                return usedTr;
            }
        }


        /// <summary>
        /// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException; unlike the pMo constructor, no parent link is set on the child.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Uses "procSysMemHist1year" as the element name, the same XML name recorded in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "procSysMemHist1year", option);
        }

        /// <summary>
        /// With WriteXmlOption.All every attribute and child is written. Any other option writes an
        /// element with no attributes, containing only what childWriteXml emits for that option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Skips the whole subtree, including children, when writing only dirty objects and
            // this one is not dirty.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }

            w.WriteStartElement(localName);

            if (option == WriteXmlOption.All)        w.WriteAttributeString("childAction", this.childAction);
            // XmlConvert.ToString gives culture-invariant text that the XmlConvert parsers in
            // LoadFromXml read back to the same value.
            if (option == WriteXmlOption.All)        w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            if (option == WriteXmlOption.All)        w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)        w.WriteAttributeString("freeAvg", System.Xml.XmlConvert.ToString(this.freeAvg));
            if (option == WriteXmlOption.All)        w.WriteAttributeString("freeMax", System.Xml.XmlConvert.ToString(this.freeMax));
            if (option == WriteXmlOption.All)        w.WriteAttributeString("freeMin", System.Xml.XmlConvert.ToString(this.freeMin));
            if (option == WriteXmlOption.All)        w.WriteAttributeString("freeSpct", System.Xml.XmlConvert.ToString(this.freeSpct));
            if (option == WriteXmlOption.All)        w.WriteAttributeString("freeThr", this.freeThr);
            if (option == WriteXmlOption.All)        w.WriteAttributeString("freeTr", System.Xml.XmlConvert.ToString(this.freeTr));
            if (option == WriteXmlOption.All)        w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            if (option == WriteXmlOption.All)        w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All)        w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)        w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All)        w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty but dn is set, the regex deletes everything up to the last '/' that
            // lies outside square brackets. The balancing group d counts open brackets, and the
            // conditional fails while any bracket is still open. Example: dn
            // "sys/procsys/HDprocSysMem1year-0" gives "HDprocSysMem1year-0", and "a/b[x/y]" gives
            // "b[x/y]". A dn with no such slash is written unchanged.
            if (option == WriteXmlOption.All)        w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)        w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)        w.WriteAttributeString("totalAvg", System.Xml.XmlConvert.ToString(this.totalAvg));
            if (option == WriteXmlOption.All)        w.WriteAttributeString("totalMax", System.Xml.XmlConvert.ToString(this.totalMax));
            if (option == WriteXmlOption.All)        w.WriteAttributeString("totalMin", System.Xml.XmlConvert.ToString(this.totalMin));
            if (option == WriteXmlOption.All)        w.WriteAttributeString("totalSpct", System.Xml.XmlConvert.ToString(this.totalSpct));
            if (option == WriteXmlOption.All)        w.WriteAttributeString("totalThr", this.totalThr);
            if (option == WriteXmlOption.All)        w.WriteAttributeString("totalTr", System.Xml.XmlConvert.ToString(this.totalTr));
            if (option == WriteXmlOption.All)        w.WriteAttributeString("usedAvg", System.Xml.XmlConvert.ToString(this.usedAvg));
            if (option == WriteXmlOption.All)        w.WriteAttributeString("usedMax", System.Xml.XmlConvert.ToString(this.usedMax));
            if (option == WriteXmlOption.All)        w.WriteAttributeString("usedMin", System.Xml.XmlConvert.ToString(this.usedMin));
            if (option == WriteXmlOption.All)        w.WriteAttributeString("usedSpct", System.Xml.XmlConvert.ToString(this.usedSpct));
            if (option == WriteXmlOption.All)        w.WriteAttributeString("usedThr", this.usedThr);
            if (option == WriteXmlOption.All)        w.WriteAttributeString("usedTr", System.Xml.XmlConvert.ToString(this.usedTr));
            // Children must follow all attributes because XmlWriter cannot add attributes once
            // element content has started; the end tag closes this element around them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element and leaves it on this element's end
        /// tag, or on its last attribute when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before moving to attributes, because IsEmptyElement is only meaningful
            // while the reader is on the element node itself.
            bool skip = r.IsEmptyElement;
            SetHandle(Acihandle);

            // Each attribute is handled on its own; a failure in one never stops the loop, so
            // later attributes are still read.
            while (r.MoveToNextAttribute()) {
                try {
                    switch(r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);   
                        break;
                    // Attribute order matters: the rn case derives a name from this.dn, so dn must
                    // appear before rn in the element for that derivation to see it.
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "freeAvg":
                        this.freeAvg = System.Xml.XmlConvert.ToUInt64(r.Value);   
                        break;
                    case "freeMax":
                        this.freeMax = System.Xml.XmlConvert.ToUInt64(r.Value);   
                        break;
                    case "freeMin":
                        this.freeMin = System.Xml.XmlConvert.ToUInt64(r.Value);   
                        break;
                    // Like cnt, ushort parsing here overflows for text above 65535 and falls to
                    // the catch.
                    case "freeSpct":
                        this.freeSpct = System.Xml.XmlConvert.ToUInt16(r.Value);   
                        break;
                    case "freeThr":
                        this.freeThr = r.Value;
                        break;
                    case "freeTr":
                        this.freeTr = System.Xml.XmlConvert.ToInt64(r.Value);   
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
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    // An empty rn attribute is replaced by the tail of dn after its last
                    // bracket-free '/', using the same regex as WriteXml. Example: dn
                    // "sys/procsys/HDprocSysMem1year-2" and rn "" give rn "HDprocSysMem1year-2".
                    // If dn is not yet set, the empty value is kept.
                    case "rn":
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    // Status is stored as given; StatusMeta's pattern is not checked here.
                    case "status":
                        this.status = r.Value;
                        break;
                    case "totalAvg":
                        this.totalAvg = System.Xml.XmlConvert.ToUInt64(r.Value);   
                        break;
                    case "totalMax":
                        this.totalMax = System.Xml.XmlConvert.ToUInt64(r.Value);   
                        break;
                    case "totalMin":
                        this.totalMin = System.Xml.XmlConvert.ToUInt64(r.Value);   
                        break;
                    case "totalSpct":
                        this.totalSpct = System.Xml.XmlConvert.ToUInt16(r.Value);   
                        break;
                    case "totalThr":
                        this.totalThr = r.Value;
                        break;
                    case "totalTr":
                        this.totalTr = System.Xml.XmlConvert.ToInt64(r.Value);   
                        break;
                    case "usedAvg":
                        this.usedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);   
                        break;
                    case "usedMax":
                        this.usedMax = System.Xml.XmlConvert.ToUInt64(r.Value);   
                        break;
                    case "usedMin":
                        this.usedMin = System.Xml.XmlConvert.ToUInt64(r.Value);   
                        break;
                    case "usedSpct":
                        this.usedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);   
                        break;
                    case "usedThr":
                        this.usedThr = r.Value;
                        break;
                    case "usedTr":
                        this.usedTr = System.Xml.XmlConvert.ToInt64(r.Value);   
                        break;
                    // Attributes with no matching field are kept as text under the name with its
                    // first character upper-cased, e.g. "foo" becomes key "Foo".
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content and no end tag, so reading further would consume the
            // parent's following nodes.
            if (skip) return;
            
            // Relies on each child's LoadFromXml leaving the reader on that child's own end tag,
            // as this method does, so the first EndElement met here is this element's.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }

                // Text, whitespace and comment nodes between child elements are ignored.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name selects the type to construct; children are added to child
                // before they load, and no parent link is set on them here.
                AciBase c = (AciBase) ClassFactory.CreateObject(r.Name);
                child.Add(c);
                // The same handle is passed down, so the whole subtree shares one AciHandle.
                c.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Example: index 3 gives "HDprocSysMem1year-3", matching the "HDprocSysMem1year-{index}"
        /// template in Meta.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDprocSysMem1year-{0}", this.index.ToString());
        }

        /// <summary>
        /// The verbatim string has no placeholders, so Format returns it unchanged and the parent
        /// path does not depend on any field.
        /// </summary>
        public string MakePDn() {
            return string.Format(@"sys/procsys");
        }


/// <summary>
/// A separate array from the privilege list passed to Meta, though it holds the same two names;
/// changing one does not change the other.
/// </summary>
public static string[] AccessPrivilege = {"admin","ops"};

        /// <summary>
        /// Records the XML name "cnt" with type ushort and ReadOnly access; the listed range string
        /// is wider than ushort, so actual loading is still bounded by ToUInt16.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"   });

        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass 0u and 256u in these positions where
        /// the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295"   });

        public static readonly AciPropertyMeta FreeAvgMeta = new AciPropertyMeta("FreeAvg", "freeAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"   });

        public static readonly AciPropertyMeta FreeMaxMeta = new AciPropertyMeta("FreeMax", "freeMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"   });

        public static readonly AciPropertyMeta FreeMinMeta = new AciPropertyMeta("FreeMin", "freeMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"   });

        public static readonly AciPropertyMeta FreeSpctMeta = new AciPropertyMeta("FreeSpct", "freeSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"   });

        /// <summary>
        /// The pattern accepts a comma-separated list of names from one fixed set: up to 57 names
        /// each followed by a comma, then at most one more.
        /// </summary>
        public static readonly AciPropertyMeta FreeThrMeta = new AciPropertyMeta("FreeThr", "freeThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"   });

        public static readonly AciPropertyMeta FreeTrMeta = new AciPropertyMeta("FreeTr", "freeTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"   });

        /// <summary>
        /// The only property with Naming access; its value fills {index} in the Meta name template
        /// and MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295"   });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"   });

        /// <summary>
        /// Pattern: four-digit year, month 01 to 12, day 00 to 31, 'T', hh:mm:ss, an optional
        /// three-digit fraction, and an optional '+hh:mm' offset. ModTsMeta alone lists the extra
        /// strings defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"   });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"   });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"   });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295"   });

        /// <summary>
        /// The only ReadWrite property; its pattern allows up to three of created, modified,
        /// deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"   });

        public static readonly AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"   });

        public static readonly AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"   });

        public static readonly AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"   });

        public static readonly AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"   });

        /// <summary>
        /// Same list pattern as FreeThrMeta and UsedThrMeta; LoadFromXml never checks it.
        /// </summary>
        public static readonly AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"   });

        public static readonly AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"   });

        public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"   });

        public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"   });

        public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"   });

        public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"   });

        public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"   });

        public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"   });

        /// <summary>
        /// Binds the class name, the XML element name used by WriteXml and the name template used
        /// by MakeRn. It marks the class OutputOnly and lists 27 property entries, with Index among
        /// them and childAction not.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ProcSysMemHist1year", "procSysMemHist1year", "HDprocSysMem1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "ops" }, new AciPropertyMeta[] { CntMeta, DnMeta, FreeAvgMeta, FreeMaxMeta, FreeMinMeta, FreeSpctMeta, FreeThrMeta, FreeTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalMaxMeta, TotalMinMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta, UsedAvgMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta });
    }
}
