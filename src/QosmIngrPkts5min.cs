/*
 * Holds one set of ingress packet statistics as a read-only managed object that round-trips
 * through XML. LoadFromXml fills the private fields from an element's attributes, then builds
 * child objects from nested elements and loads each one recursively. WriteXml emits the same
 * attribute names back in alphabetical order, followed by the children. Attributes that fail to
 * parse, and attributes with unknown names, are kept as strings in the inherited xtraProperty
 * collection rather than stopping the load. Static AciPropertyMeta and AciMoMeta fields describe
 * each serialized property's name, type, access and allowed pattern.
 */
namespace Calranex.Aci {
    using System;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    using System.Xml;
    using System.Text.RegularExpressions;

    /// <summary>
    /// Every statistic is a private field with a getter and no setter, so parsed attribute values
    /// are the only way data enters an instance.
    /// </summary>
    public class QosmIngrPkts5min : ManagedObject {
        /// <summary>
        /// The admit fields from admitAvg to admitTrBase and the drop fields from dropAvg to
        /// dropTrBase are two parallel sets with matching suffixes and types: unsigned 64-bit
        /// counters, a double rate, an unsigned 16-bit value, a threshold string and a signed
        /// 64-bit value. All start at zero or null and are assigned only in LoadFromXml.
        /// </summary>
        private ulong admitAvg;
        private ulong admitBase;
        private ulong admitCum;
        private ulong admitLast;
        private ulong admitMax;
        private ulong admitMin;
        private ulong admitPer;
        private double admitRate;
        private ushort admitSpct;
        /// <summary>
        /// Kept as raw text; AdmitThrMeta describes its allowed form as a comma-separated list of
        /// threshold names, but LoadFromXml stores whatever string arrives without checking it.
        /// </summary>
        private string admitThr;
        /// <summary>
        /// Unlike the neighbouring counters this one is signed, so LoadFromXml accepts text such as
        /// "-3" here, while the same text for admitAvg fails XmlConvert.ToUInt64 and lands in
        /// xtraProperty.
        /// </summary>
        private long admitTr;
        private ulong admitTrBase;
        /// <summary>
        /// Read and written as an XML attribute like the statistics, but its getter is protected
        /// internal, the only accessor here that is not public.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        private ulong dropTrBase;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so negative text or text above the uint range fails and
        /// is kept in xtraProperty instead.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamp strings are stored as the raw attribute text, never parsed into date
        /// types, and WriteXml writes them back unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The value MarkDirty copies into dirtyMask0; 15 sets the low four bits of that mask.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves every field at zero or null and links the object to no parent until something
        /// else does.
        /// </summary>
        public QosmIngrPkts5min() {}

        /// <summary>
        /// Links both directions: the parent reference is set on this object and this object is
        /// added to the parent's collection. A null pMo fails at the latest when AddManagedObject
        /// is called on it.
        /// </summary>
        public QosmIngrPkts5min(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Replaces dirtyMask0 outright rather than combining bits into it, so after this call the
        /// mask equals FLD_MASK0 whatever it held before. WriteXml with WriteXmlOption.Dirty
        /// consults the inherited IsDirty.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        public ulong AdmitAvg {
            get {
                return this.admitAvg; 
            }
        }
        public ulong AdmitBase {
            get {
                return this.admitBase; 
            }
        }
        public ulong AdmitCum {
            get {
                return this.admitCum; 
            }
        }
        public ulong AdmitLast {
            get {
                return this.admitLast; 
            }
        }
        public ulong AdmitMax {
            get {
                return this.admitMax; 
            }
        }
        public ulong AdmitMin {
            get {
                return this.admitMin; 
            }
        }
        public ulong AdmitPer {
            get {
                return this.admitPer; 
            }
        }
        public double AdmitRate {
            get {
                return this.admitRate; 
            }
        }
        public ushort AdmitSpct {
            get {
                return this.admitSpct; 
            }
        }
        public string AdmitThr {
            get {
                return this.admitThr; 
            }
        }
        public long AdmitTr {
            get {
                return this.admitTr; 
            }
        }
        public ulong AdmitTrBase {
            get {
                return this.admitTrBase; 
            }
        }
        protected internal string ChildAction {
            get {
                return this.childAction; 
            }
        }
        public ushort Cnt {
            get {
                return this.cnt; 
            }
        }
        public ulong DropAvg {
            get {
                return this.dropAvg; 
            }
        }
        public ulong DropBase {
            get {
                return this.dropBase; 
            }
        }
        public ulong DropCum {
            get {
                return this.dropCum; 
            }
        }
        public ulong DropLast {
            get {
                return this.dropLast; 
            }
        }
        public ulong DropMax {
            get {
                return this.dropMax; 
            }
        }
        public ulong DropMin {
            get {
                return this.dropMin; 
            }
        }
        public ulong DropPer {
            get {
                return this.dropPer; 
            }
        }
        public double DropRate {
            get {
                return this.dropRate; 
            }
        }
        public ushort DropSpct {
            get {
                return this.dropSpct; 
            }
        }
        public string DropThr {
            get {
                return this.dropThr; 
            }
        }
        public long DropTr {
            get {
                return this.dropTr; 
            }
        }
        public ulong DropTrBase {
            get {
                return this.dropTrBase; 
            }
        }
        public uint LastCollOffset {
            get {
                return this.lastCollOffset; 
            }
        }
        public string ModTs {
            get {
                return this.modTs; 
            }
        }
        public string RepIntvEnd {
            get {
                return this.repIntvEnd; 
            }
        }
        public string RepIntvStart {
            get {
                return this.repIntvStart; 
            }
        }
        /// <summary>
        /// Appends to the inherited child collection without setting the child's parent, unlike the
        /// constructor taking a parent, which links both sides.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }
        /// <summary>
        /// Uses "qosmIngrPkts5min" as the element name, the same XML name Meta declares, and passes
        /// the option through unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "qosmIngrPkts5min", option);
        }

        /// <summary>
        /// With WriteXmlOption.Dirty on a clean object nothing is written at all, not even an empty
        /// element. Every attribute below is guarded by option == WriteXmlOption.All, so under
        /// Dirty on a dirty object, or under any option other than All, the element is written with
        /// no attributes and only its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
    
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            // Attributes follow in alphabetical order, with the inherited dn, rn and status placed
            // inside the same sequence.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                 // XmlConvert.ToString produces culture-independent text, so the output parses
                 // back with the matching XmlConvert methods in LoadFromXml regardless of the
                 // current culture.
                 w.WriteAttributeString("admitAvg", XmlConvert.ToString(this.admitAvg));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("admitBase", XmlConvert.ToString(this.admitBase));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("admitCum", XmlConvert.ToString(this.admitCum));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("admitLast", XmlConvert.ToString(this.admitLast));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("admitMax", XmlConvert.ToString(this.admitMax));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("admitMin", XmlConvert.ToString(this.admitMin));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("admitPer", XmlConvert.ToString(this.admitPer));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("admitRate", XmlConvert.ToString(this.admitRate));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("admitSpct", XmlConvert.ToString(this.admitSpct));
            }
            if (option == WriteXmlOption.All) {
                 // String properties are written as stored with no conversion, so a value read
                 // from XML comes back as the same text.
                 w.WriteAttributeString("admitThr", this.admitThr);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("admitTr", XmlConvert.ToString(this.admitTr));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("admitTrBase", XmlConvert.ToString(this.admitTrBase));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                 // dn is an inherited field with no getter in this class; it is written between
                 // cnt and dropAvg to keep the alphabetical order.
                 w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("dropBase", XmlConvert.ToString(this.dropBase));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("dropLast", XmlConvert.ToString(this.dropLast));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("dropThr", this.dropThr);
            }
            if (option == WriteXmlOption.All) {
                 // dropTr is signed, so a negative value goes out with a leading minus and parses
                 // back through XmlConvert.ToInt64.
                 w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                 // When rn is empty but dn is set, the last dn segment stands in for it: the
                 // pattern strips everything up to the final slash. For example, "a/b/c" gives
                 // "c". A dn with no slash is written unchanged.
                 w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                 w.WriteAttributeString("status", this.status);
            }
            // Children are written only after all attributes because an XmlWriter must finish an
            // element's attributes before any nested content; the same option is handed down.
            this.childWriteXml(w, option);
            // Closes the element opened by WriteStartElement above, after the children, so nested
            // output stays inside it.
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the reader's current element: attributes first, then nested elements until this
        /// element's end tag. The handle is stored before parsing and passed to every child load.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop because once the reader moves onto an attribute,
            // IsEmptyElement reports false; reading it afterwards would treat a self-closing
            // element as having content.
            bool mom_empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Each attribute is handled in its own try, so one bad value does not abort the rest
            // of the element.
            while (r.MoveToNextAttribute()) {
                try {
                    // Matching is case-sensitive on the exact attribute name, so "AdmitAvg" with a
                    // capital A takes the default branch.
                    switch (r.Name) {
                    case "admitAvg" : {
                            // XmlConvert.ToUInt64 throws on a sign, a fraction or a value over the
                            // ulong range; for "-5" the exception is caught below, the raw text
                            // goes to xtraProperty, and admitAvg keeps its previous value.
                            this.admitAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                    }
                    case "admitBase" : {
                            this.admitBase = XmlConvert.ToUInt64(r.Value);
                            break;
                    }
                    case "admitCum" : {
                            this.admitCum = XmlConvert.ToUInt64(r.Value);
                            break;
                    }
                    case "admitLast" : {
                            this.admitLast = XmlConvert.ToUInt64(r.Value);
                            break;
                    }
                    case "admitMax" : {
                            this.admitMax = XmlConvert.ToUInt64(r.Value);
                            break;
                    }
                    case "admitMin" : {
                            this.admitMin = XmlConvert.ToUInt64(r.Value);
                            break;
                    }
                    case "admitPer" : {
                            this.admitPer = XmlConvert.ToUInt64(r.Value);
                            break;
                    }
                    case "admitRate" : {
                            this.admitRate = XmlConvert.ToDouble(r.Value);
                            break;
                    }
                    case "admitSpct" : {
                            // A ushort tops out at 65535, so "70000" overflows here; the text goes
                            // to xtraProperty while admitSpct stays unchanged.
                            this.admitSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                    }
                    case "admitThr" : {
                            this.admitThr = r.Value;
                            break;
                    }
                    case "admitTr" : {
                            this.admitTr = XmlConvert.ToInt64(r.Value);
                            break;
                    }
                    case "admitTrBase" : {
                            this.admitTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                    }
                    case "childAction" : {
                            this.childAction = r.Value;
                            break;
                    }
                    case "cnt" : {
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                    }
                    // dn has to be read before rn for the rn fallback below to take effect.
                    case "dn" : {
                            this.dn = r.Value;
                            break;
                    }
                    case "dropAvg" : {
                            this.dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                    }
                    case "dropBase" : {
                            this.dropBase = XmlConvert.ToUInt64(r.Value);
                            break;
                    }
                    case "dropCum" : {
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                    }
                    case "dropLast" : {
                            this.dropLast = XmlConvert.ToUInt64(r.Value);
                            break;
                    }
                    case "dropMax" : {
                            this.dropMax = XmlConvert.ToUInt64(r.Value);
                            break;
                    }
                    case "dropMin" : {
                            this.dropMin = XmlConvert.ToUInt64(r.Value);
                            break;
                    }
                    case "dropPer" : {
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                    }
                    case "dropRate" : {
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                    }
                    case "dropSpct" : {
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                    }
                    case "dropThr" : {
                            this.dropThr = r.Value;
                            break;
                    }
                    case "dropTr" : {
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                    }
                    case "dropTrBase" : {
                            this.dropTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                    }
                    case "lastCollOffset" : {
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                    }
                    case "modTs" : {
                            this.modTs = r.Value;
                            break;
                    }
                    case "repIntvEnd" : {
                            this.repIntvEnd = r.Value;
                            break;
                    }
                    case "repIntvStart" : {
                            this.repIntvStart = r.Value;
                            break;
                    }
                    case "rn" : {
                            // The fallback only works if dn was read earlier: when rn precedes dn
                            // in the attribute order, dn is still unset, the condition is false
                            // and the empty rn is kept. The bracket counting means slashes inside
                            // square brackets are not cut at: "a/b[c/d]" gives "b[c/d]", because
                            // at the last slash one bracket is still open and the match backs off
                            // to the slash after "a".
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                    }
                    case "status" : {
                            this.status = r.Value;
                            break;
                    }
                    // Unknown attribute names are kept rather than rejected, keyed by the name
                    // after Utils.FirstCharUpper. If this Add throws, the catch below stores the
                    // same key through the indexer instead.
                    default : {
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                    }
                }
                catch {
                    // Reached whenever a conversion in a known case throws, or the default case's
                    // Add throws; the raw text is stored by indexer under the adjusted attribute
                    // name.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so entering the Read loop would
            // consume the parent's following nodes.
            if (mom_empty) {
                return;
            }
            
            // Text, comments and whitespace are skipped, and the loop returns at the first end
            // element, which is this element's own provided each child's LoadFromXml, like this
            // one, stops on its own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // ClassFactory picks the child's type from the element name. The child is added to
                // the list before it loads, so if its load throws, the exception leaves this
                // method with the partly loaded child still in the list.
                AciBase aciobj = ClassFactory.CreateObject(r.Name);
                this.child.Add(aciobj);
                    aciobj.LoadFromXml(r, Acihandle);
            }
        }
    
        /// <summary>
        /// Returns the fixed text "None": string.Format with no placeholders returns its format
        /// string, so no parent dn is built from this object's fields.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// The same two privilege names Meta receives below; Meta gets its own array, so changing
        /// this public array does not alter Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { 
            "access-qos", "admin", 
        };
            /// <summary>
            /// Each property meta follows one layout: display name, XML attribute name, a type
            /// matching the field, the same version constant, an access type, and the same range
            /// string. The next two arguments are null except 0 and 256 for Dn and Rn, and the
            /// pattern argument is null except for the threshold, timestamp and status properties.
            /// </summary>
            public static readonly AciPropertyMeta AdmitAvgMeta = new AciPropertyMeta("AdmitAvg", "admitAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta AdmitBaseMeta = new AciPropertyMeta("AdmitBase", "admitBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta AdmitCumMeta = new AciPropertyMeta("AdmitCum", "admitCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta AdmitLastMeta = new AciPropertyMeta("AdmitLast", "admitLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta AdmitMaxMeta = new AciPropertyMeta("AdmitMax", "admitMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta AdmitMinMeta = new AciPropertyMeta("AdmitMin", "admitMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta AdmitPerMeta = new AciPropertyMeta("AdmitPer", "admitPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta AdmitRateMeta = new AciPropertyMeta("AdmitRate", "admitRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta AdmitSpctMeta = new AciPropertyMeta("AdmitSpct", "admitSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            /// <summary>
            /// The pattern allows up to 57 names each followed by a comma, then at most one more
            /// name, so a value holds at most 58 threshold names drawn from the same alternation in
            /// both groups.
            /// </summary>
            public static readonly AciPropertyMeta AdmitThrMeta = new AciPropertyMeta("AdmitThr", "admitThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta AdmitTrMeta = new AciPropertyMeta("AdmitTr", "admitTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta AdmitTrBaseMeta = new AciPropertyMeta("AdmitTrBase", "admitTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            /// <summary>
            /// Dn and Rn describe inherited fields and are the only metas passing 0 and 256 where
            /// the others pass null.
            /// </summary>
            public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            /// <summary>
            /// Uses the same threshold pattern as AdmitThrMeta, so both threshold strings follow
            /// identical rules.
            /// </summary>
            public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295", });
            /// <summary>
            /// Accepts a four-digit year, a month from 01 to 12, a day from 00 to 31, a T, an hour
            /// from 00 to 23, minutes and seconds from 00 to 59, an optional dot with exactly three
            /// digits, and an optional offset written with a plus sign only. ModTsMeta alone also
            /// lists defaultValue and never in the array the other metas leave empty.
            /// </summary>
            public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295", });
            /// <summary>
            /// Same timestamp pattern as ModTsMeta, without the extra names.
            /// </summary>
            public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295", });
            public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295", });
            /// <summary>
            /// Status is the only ReadWrite property; its pattern allows up to three of created,
            /// modified and deleted joined by commas, such as "created,modified".
            /// </summary>
            public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295", });
        /// <summary>
        /// Ties the class name, the XML element name used by WriteXml and an output-only access
        /// type to the privilege list and the property metas, listed in the same alphabetical order
        /// that WriteXml writes attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosmIngrPkts5min", "qosmIngrPkts5min", "CDqosmIngrPkts5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string [] {}, new string [] { 
        "access-qos", "admin", 
 }, new AciPropertyMeta[] {AdmitAvgMeta,AdmitBaseMeta,AdmitCumMeta,AdmitLastMeta,AdmitMaxMeta,AdmitMinMeta,AdmitPerMeta,AdmitRateMeta,AdmitSpctMeta,AdmitThrMeta,AdmitTrMeta,AdmitTrBaseMeta,CntMeta,DnMeta,DropAvgMeta,DropBaseMeta,DropCumMeta,DropLastMeta,DropMaxMeta,DropMinMeta,DropPerMeta,DropRateMeta,DropSpctMeta,DropThrMeta,DropTrMeta,DropTrBaseMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta, });
    }
}
