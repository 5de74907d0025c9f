/*
 * Models one read-only record of ingress and egress packet statistics, exchanged as an XML element
 * named actrlRuleHitHist1h. LoadFromXml fills the private fields from the element's attributes and
 * builds child objects through ClassFactory. WriteXml emits the same attributes back in
 * alphabetical order, followed by the children. The fields have getters only, so in the shown code
 * loading is the only way they change. The object's relative name is built from index, and the
 * static meta objects describe each property's type, access and accepted pattern for code that
 * inspects the class generically.
 */
namespace Calranex.Aci {
    using System;
    using System.ComponentModel;
    using System.Linq;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// An instance is named under its parent by index alone. The egr and ingr field groups mirror
    /// each other one for one, and no method here validates or combines their values; they are
    /// stored exactly as loaded.
    /// </summary>
    public class ActrlRuleHitHist1h: ManagedObject {
        public ActrlRuleHitHist1h() {
        }

        /// <summary>
        /// Links the new object to pMo in both directions: the parent link on this object is set
        /// first, then this object is registered with pMo. pMo must not be null, because
        /// AddManagedObject is called on it.
        /// </summary>
        public ActrlRuleHitHist1h(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Holds the same two privileges as the privilege list in Meta at the end of the class. The
        /// two are separate arrays, so editing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-security" };
        /// <summary>
        /// Read from and written to XML like the other fields. Unlike them, it has no property meta
        /// entry, and its getter is protected internal.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Unsigned 16-bit, so a loaded value above 65535 overflows XmlConvert.ToUInt16 and lands
        /// in the extra properties instead of here.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The nine egrPkts fields and the nine ingrPkts fields form matching sets. Each statistic
        /// is an unsigned 64-bit count except Rate (double), Spct (ushort), Thr (string) and Tr
        /// (signed long).
        /// </summary>
        private ulong egrPktsAvg;
        private ulong egrPktsCum;
        private ulong egrPktsMax;
        private ulong egrPktsMin;
        private ulong egrPktsPer;
        private double egrPktsRate;
        private ushort egrPktsSpct;
        /// <summary>
        /// Keeps the raw attribute text, a comma-separated list of names from the fixed set in
        /// EgrPktsThrMeta's pattern. Nothing splits or checks it on load.
        /// </summary>
        private string egrPktsThr;
        /// <summary>
        /// Signed, unlike the other counters, so a negative value such as -12 loads without error.
        /// </summary>
        private long egrPktsTr;
        /// <summary>
        /// The naming value: MakeRn builds the relative name from it, and IndexMeta is the only
        /// entry marked Naming.
        /// </summary>
        private ushort index;
        private ulong ingrPktsAvg;
        private ulong ingrPktsCum;
        private ulong ingrPktsMax;
        private ulong ingrPktsMin;
        private ulong ingrPktsPer;
        private double ingrPktsRate;
        private ushort ingrPktsSpct;
        private string ingrPktsThr;
        private long ingrPktsTr;
        private uint lastCollOffset;
        /// <summary>
        /// These three timestamps are kept as raw strings. No date parsing happens on load or
        /// write, so any text is accepted and written back unchanged.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The value 15 has the low four bits set; MarkDirty is its only user here.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 in one assignment rather than adding bits to whatever
        /// mask was already there.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Protected internal, so unlike the other values it cannot be read from outside the
        /// assembly except by derived types.
        /// </summary>
        protected internal String ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Each property below only returns its backing field. None has a setter, so the values
        /// come from LoadFromXml and stay at their defaults (0, 0.0 or null) until it runs.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }

        public ulong EgrPktsAvg
        {
            get
            {
                return this.egrPktsAvg;
            }
        }

        public ulong EgrPktsCum
        {
            get
            {
                return this.egrPktsCum;
            }
        }

        public ulong EgrPktsMax
        {
            get
            {
                return this.egrPktsMax;
            }
        }

        public ulong EgrPktsMin
        {
            get
            {
                return this.egrPktsMin;
            }
        }

        public ulong EgrPktsPer
        {
            get
            {
                return this.egrPktsPer;
            }
        }

        public double EgrPktsRate
        {
            get
            {
                return this.egrPktsRate;
            }
        }

        public ushort EgrPktsSpct
        {
            get
            {
                return this.egrPktsSpct;
            }
        }

        public String EgrPktsThr
        {
            get
            {
                return this.egrPktsThr;
            }
        }

        public long EgrPktsTr
        {
            get
            {
                return this.egrPktsTr;
            }
        }

        /// <summary>
        /// Returns the naming value that MakeRn formats into the relative name; it is 0 on an
        /// object that was never loaded.
        /// </summary>
        public ushort Index
        {
            get
            {
                return this.index;
            }
        }

        public ulong IngrPktsAvg
        {
            get
            {
                return this.ingrPktsAvg;
            }
        }

        public ulong IngrPktsCum
        {
            get
            {
                return this.ingrPktsCum;
            }
        }

        public ulong IngrPktsMax
        {
            get
            {
                return this.ingrPktsMax;
            }
        }

        public ulong IngrPktsMin
        {
            get
            {
                return this.ingrPktsMin;
            }
        }

        public ulong IngrPktsPer
        {
            get
            {
                return this.ingrPktsPer;
            }
        }

        public double IngrPktsRate
        {
            get
            {
                return this.ingrPktsRate;
            }
        }

        public ushort IngrPktsSpct
        {
            get
            {
                return this.ingrPktsSpct;
            }
        }

        public String IngrPktsThr
        {
            get
            {
                return this.ingrPktsThr;
            }
        }

        public long IngrPktsTr
        {
            get
            {
                return this.ingrPktsTr;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }

        public String ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public String RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }

        public String RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        #region ACI CONTAINMENT
        /// <summary>
        /// Casts to AciBase before adding, so a ManagedObject that is not an AciBase causes an
        /// InvalidCastException and is not added. Unlike the constructor that takes a parent, it
        /// sets no parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        #endregion // ACI CONTAINMENT
        #region DATA PUBLISHING AND LOADING
        /// <summary>
        /// Uses actrlRuleHitHist1h as the element name, the same name Meta gives as its second
        /// argument.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "actrlRuleHitHist1h", option);
        }

        /// <summary>
        /// With Dirty, an object that is not dirty writes nothing at all, not even an empty
        /// element. Every attribute is written only when option is All. So with Dirty on a dirty
        /// object, or with any other option, the output is just the start tag, the children and the
        /// end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // Attributes go out in alphabetical order of their names. dn, rn and status are
                // fields this class uses but does not declare.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert formats numbers culture-invariantly, so the XmlConvert parsing in
                // LoadFromXml reads the same text back regardless of the machine's culture.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsAvg", XmlConvert.ToString(this.egrPktsAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(this.egrPktsCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsMax", XmlConvert.ToString(this.egrPktsMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsMin", XmlConvert.ToString(this.egrPktsMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(this.egrPktsPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(this.egrPktsRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(this.egrPktsSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsThr", this.egrPktsThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(this.egrPktsTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsAvg", XmlConvert.ToString(this.ingrPktsAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(this.ingrPktsCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsMax", XmlConvert.ToString(this.ingrPktsMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsMin", XmlConvert.ToString(this.ingrPktsMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(this.ingrPktsPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(this.ingrPktsRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(this.ingrPktsSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsThr", this.ingrPktsThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(this.ingrPktsTr));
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
                // When rn is empty but dn is set, the regex deletes everything up to the last
                // slash that is not inside square brackets. It tracks brackets with the balancing
                // group d, which must be empty when the slash is reached. For example,
                // uni/tn-a/HDactrlRuleHit1h-3 gives HDactrlRuleHit1h-3. a/node-[b/c] gives
                // node-[b/c], because the inner slash is bracketed. A dn with no such slash is
                // written unchanged.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes first, then, unless the element was self-closing, the child
        /// elements up to the matching end tag. Acihandle is stored through SetHandle before any
        /// attribute is read, and the same handle is passed to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be captured before moving to the attributes, because on an
            // attribute node it reports false. Otherwise a self-closing element would be treated
            // as having content, and the child loop would read on into whatever follows it.
            Boolean empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            // Each attribute is handled inside its own try, so one unparsable value does not stop
            // the remaining attributes from loading.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // A value outside 0-65535, such as 70000, throws OverflowException
                            // here and is routed to the catch below.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "egrPktsAvg":
                            // XmlConvert.ToUInt64 rejects negative text like -1, so such a value
                            // ends up in the extra properties and the field keeps its previous
                            // value.
                            this.egrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsCum":
                            this.egrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsMax":
                            this.egrPktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsMin":
                            this.egrPktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsPer":
                            this.egrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsRate":
                            this.egrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "egrPktsSpct":
                            this.egrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "egrPktsThr":
                            this.egrPktsThr = r.Value;
                            break;
                        case "egrPktsTr":
                            this.egrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ingrPktsAvg":
                            this.ingrPktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsCum":
                            this.ingrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsMax":
                            this.ingrPktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsMin":
                            this.ingrPktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsPer":
                            this.ingrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsRate":
                            this.ingrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "ingrPktsSpct":
                            this.ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ingrPktsThr":
                            this.ingrPktsThr = r.Value;
                            break;
                        case "ingrPktsTr":
                            this.ingrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                        case "rn":
                            // Derives rn from dn only if the dn attribute came earlier in the
                            // attribute order. If rn is read first, this.dn still holds whatever
                            // it had before this call.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;

                        // If Add throws, the catch below stores the same value through the indexer
                        // instead.
                        default:
                            // Attributes this type does not know are kept under their name with
                            // the first letter upper-cased, so they survive a load.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch {
                    // Any attribute whose value fails to parse is kept as an extra property under
                    // its capitalised name instead of aborting the load. A value like "abc" for
                    // cnt therefore leaves cnt at its previous value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag to read, so the method returns
            // with the reader still on its last attribute.
            if (empty) {
                return;
            }
            // Each Read moves to the next node. The first EndElement reached at this level is
            // taken as this element's close.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }

                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The child is added to child before it loads, so it stays in the list even if its
                // LoadFromXml throws partway. It reads from the same reader, and for this loop to
                // continue with the next sibling, it has to stop at its own end.
                AciBase b = ClassFactory.CreateObject(r.Name);
                this.child.Add(b);
                b.LoadFromXml(r, Acihandle);
            }
        }
        #endregion // DATA PUBLISHING AND LOADING
        /// <summary>
        /// Appends index to a fixed prefix, matching Meta's pattern HDactrlRuleHit1h-{index}. For
        /// example, index 7 gives HDactrlRuleHit1h-7, and being a ushort, index adds at most five
        /// digits.
        /// </summary>
        public override String MakeRn() {
            return String.Format("HDactrlRuleHit1h-{0}", this.index.ToString());
        }
        /// <summary>
        /// Returns the literal text None. String.Format with no placeholders returns the format
        /// string unchanged, so no parent name is computed from the object's state.
        /// </summary>
        public String MakePDn() {
            return String.Format("None");
        }
        #region META INFORMATION
        /// <summary>
        /// Each meta below repeats a field's property name, its XML attribute name and its CLR
        /// type. These must stay in step with the field, its getter, the switch in LoadFromXml and
        /// the attribute names in WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] {  "0-4294967295"  });

        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two numeric slots; every other
        /// entry leaves both as null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] {  "0-4294967295"  });

        /// <summary>
        /// The pattern allows up to 57 names, each followed by a comma, then at most one more name,
        /// all from the same fixed list. For example, avgMajor,rateHigh matches. IngrPktsThrMeta
        /// uses the identical pattern.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] {  "0-4294967295"  });

        /// <summary>
        /// The only entry with AccessType.Naming, matching the index field that MakeRn uses.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] {  }, new string[] {  "0-4294967295"  });

        /// <summary>
        /// The pattern expects a four-digit year, a month 01-12 and a day 00-31, then a T, hours
        /// 00-23, minutes and seconds. Optional three-digit fractional seconds and an optional
        /// offset introduced by a plus sign may follow. ModTs alone lists defaultValue and never in
        /// the array that the other two timestamp entries leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {  "0-4294967295"  });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {  "0-4294967295"  });

        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three of created, modified and
        /// deleted joined by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {  "0-4294967295"  });

        /// <summary>
        /// Ties together the class name, the element name, the relative-name pattern, the
        /// OutputOnly access kind, the privilege list and the property metas. ChildAction has no
        /// entry in this list even though it is read and written as XML.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitHist1h", "actrlRuleHitHist1h", "HDactrlRuleHit1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin", "tenant-security" }, new AciPropertyMeta[] {CntMeta,
DnMeta,
EgrPktsAvgMeta,
EgrPktsCumMeta,
EgrPktsMaxMeta,
EgrPktsMinMeta,
EgrPktsPerMeta,
EgrPktsRateMeta,
EgrPktsSpctMeta,
EgrPktsThrMeta,
EgrPktsTrMeta,
IndexMeta,
IngrPktsAvgMeta,
IngrPktsCumMeta,
IngrPktsMaxMeta,
IngrPktsMinMeta,
IngrPktsPerMeta,
IngrPktsRateMeta,
IngrPktsSpctMeta,
IngrPktsThrMeta,
IngrPktsTrMeta,
LastCollOffsetMeta,
ModTsMeta,
RepIntvEndMeta,
RepIntvStartMeta,
RnMeta,
StatusMeta});

        #endregion // META INFORMATION
    }

}
