/*
 * Holds a read-only record of byte counters, rates, thresholds and timestamps, keyed by a numeric
 * index, which it reads from an XML element and writes back to one. LoadFromXml copies each known
 * attribute into a typed field. Attributes that are unknown or fail to parse go into the
 * xtraProperty bag, and nested elements become child objects built through ClassFactory. WriteXml
 * emits the same fields as attributes when asked for everything and then hands the children to
 * childWriteXml, so loading and writing mirror each other. No setters exist, so values change only
 * through LoadFromXml, and MakeRn derives the relative name from the index field, matching the
 * naming template recorded in Meta.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;

    /// <summary>
    /// Each typed field is set only in LoadFromXml and read by its getter and by WriteXml. Adding
    /// an attribute therefore means changing the field, the getter, the switch case, the writer and
    /// the property meta list together.
    /// </summary>
    public class EqptIngrStormHist1year: ManagedObject
    {
        /// <summary>
        /// Kept as the raw attribute text. Only WriteXml's All mode writes it back, and its getter
        /// is visible only to derived types and this assembly.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so text outside 0 to 65535 or non-numeric text throws.
        /// LoadFromXml then leaves this field as it was and files the raw text in xtraProperty.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The five byte aggregates are unsigned 64-bit and parsed with ToUInt64, so a value such
        /// as "-1" fails to parse and survives only in xtraProperty.
        /// </summary>
        private ulong dropBytesAvg;
        private ulong dropBytesCum;
        private ulong dropBytesMax;
        private ulong dropBytesMin;
        private ulong dropBytesPer;
        /// <summary>
        /// The rate values are doubles written and read through XmlConvert. Special values such as
        /// INF and NaN therefore round-trip between WriteXml and LoadFromXml.
        /// </summary>
        private double dropBytesRate;
        private double dropBytesRateAvg;
        private double dropBytesRateMax;
        private double dropBytesRateMin;
        /// <summary>
        /// As with the other ushort fields, a value above 65535 does not fit and ends up in
        /// xtraProperty instead of here.
        /// </summary>
        private ushort dropBytesRateSpct;
        /// <summary>
        /// Stored exactly as received. The matching meta pattern allows a comma-separated list of
        /// threshold flags, but nothing in this class checks the text against it.
        /// </summary>
        private string dropBytesRateThr;
        private double dropBytesRateTr;
        private ushort dropBytesSpct;
        private string dropBytesThr;
        /// <summary>
        /// Unlike the other byte fields, this one is signed 64-bit and parsed with ToInt64, so a
        /// negative value such as "-512" loads here.
        /// </summary>
        private long dropBytesTr;
        /// <summary>
        /// The naming field: MakeRn formats it into the relative name, so index 3 gives
        /// "HDeqptIngrStorm1year-3".
        /// </summary>
        private ushort index;
        /// <summary>
        /// Unsigned 32-bit and parsed with ToUInt32, so negative or larger values fail and go to
        /// xtraProperty instead.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// The three timestamp fields are plain strings copied from the XML and never parsed into
        /// dates. Any text round-trips unchanged, and no time-zone conversion takes place.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// MarkDirty assigns this value to dirtyMask0, which sets exactly its low four bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        private static System.Collections.Generic.Dictionary< string, int> propertyIndex;

        /// <summary>
        /// Leaves every field at its type default (0, 0.0 or null) until LoadFromXml fills it.
        /// </summary>
        public EqptIngrStormHist1year() {}

        /// <summary>
        /// Sets the parent first and then registers this object in the parent's collection, so the
        /// parent can reach it as soon as construction returns.
        /// </summary>
        public EqptIngrStormHist1year( Calranex.Aci.ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole mask rather than OR-ing bits into it, so whatever dirtyMask0 held
        /// before is replaced by the full set.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The only getter here that is protected internal rather than public.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Each getter below returns the field as LoadFromXml last set it, or the type default if
        /// the matching attribute never arrived or failed to parse.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

        public ulong DropBytesAvg
        {
            get
            {
                return dropBytesAvg;
            }
        }

        public ulong DropBytesCum
        {
            get
            {
                return dropBytesCum;
            }
        }

        public ulong DropBytesMax
        {
            get
            {
                return dropBytesMax;
            }
        }

        public ulong DropBytesMin
        {
            get
            {
                return dropBytesMin;
            }
        }

        public ulong DropBytesPer
        {
            get
            {
                return dropBytesPer;
            }
        }

        public double DropBytesRate
        {
            get
            {
                return dropBytesRate;
            }
        }

        public double DropBytesRateAvg
        {
            get
            {
                return dropBytesRateAvg;
            }
        }

        public double DropBytesRateMax
        {
            get
            {
                return dropBytesRateMax;
            }
        }

        public double DropBytesRateMin
        {
            get
            {
                return dropBytesRateMin;
            }
        }

        public ushort DropBytesRateSpct
        {
            get
            {
                return dropBytesRateSpct;
            }
        }

        public string DropBytesRateThr
        {
            get
            {
                return dropBytesRateThr;
            }
        }

        public double DropBytesRateTr
        {
            get
            {
                return dropBytesRateTr;
            }
        }

        public ushort DropBytesSpct
        {
            get
            {
                return dropBytesSpct;
            }
        }

        public string DropBytesThr
        {
            get
            {
                return dropBytesThr;
            }
        }

        public long DropBytesTr
        {
            get
            {
                return dropBytesTr;
            }
        }

        /// <summary>
        /// Naming key of the record; MakeRn reads the same field to build the relative name.
        /// </summary>
        public ushort Index
        {
            get
            {
                return index;
            }
        }

        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// The meta for this property lists the constants defaultValue and never alongside the
        /// timestamp pattern. The getter returns whatever text arrived, without checking it.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }

        /// <summary>
        /// Add a child MO
        /// </summary>
        public void AddChild(Calranex.Aci.ManagedObject mo) {
            // Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
            // InvalidCastException and nothing is added.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Write Xml from MO
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Aci.WriteXmlOption option=Calranex.Aci.WriteXmlOption.All) {
            // Delegates with a fixed element name, the same XML name that Meta records for this
            // class.
            WriteXml(w, "eqptIngrStormHist1year", option);
        }

        /// <summary>
        /// Write Xml from MO
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName , Calranex.Aci.WriteXmlOption option=Calranex.Aci.WriteXmlOption.All) {

            // In Dirty mode a clean object writes nothing at all, neither its element nor its
            // children.
            if (option == Calranex.Aci.WriteXmlOption.Dirty && !IsDirty()) return;

            // Every attribute below is guarded by option == All. In Dirty mode, or any mode other
            // than All, the element is written with no attributes and only the children follow.
            w.WriteStartElement(localName);
            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                // XmlConvert formats with invariant rules, so the text does not depend on the
                // current culture, and ToUInt16 in LoadFromXml reads it back.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                // dn is written ahead of rn, so when this output is loaded again the rn fallback
                // in LoadFromXml already has dn set.
                w.WriteAttributeString("dn", dn);
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("dropBytesAvg", System.Xml.XmlConvert.ToString(dropBytesAvg));
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("dropBytesCum", System.Xml.XmlConvert.ToString(dropBytesCum));
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("dropBytesMax", System.Xml.XmlConvert.ToString(dropBytesMax));
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("dropBytesMin", System.Xml.XmlConvert.ToString(dropBytesMin));
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("dropBytesPer", System.Xml.XmlConvert.ToString(dropBytesPer));
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("dropBytesRate", System.Xml.XmlConvert.ToString(dropBytesRate));
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("dropBytesRateAvg", System.Xml.XmlConvert.ToString(dropBytesRateAvg));
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("dropBytesRateMax", System.Xml.XmlConvert.ToString(dropBytesRateMax));
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("dropBytesRateMin", System.Xml.XmlConvert.ToString(dropBytesRateMin));
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("dropBytesRateSpct", System.Xml.XmlConvert.ToString(dropBytesRateSpct));
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("dropBytesRateThr", dropBytesRateThr);
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("dropBytesRateTr", System.Xml.XmlConvert.ToString(dropBytesRateTr));
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("dropBytesSpct", System.Xml.XmlConvert.ToString(dropBytesSpct));
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("dropBytesThr", dropBytesThr);
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("dropBytesTr", System.Xml.XmlConvert.ToString(dropBytesTr));
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is derived from dn by deleting everything up
                // to the last slash that lies outside square brackets. The balancing group d
                // counts open brackets, and the conditional accepts a slash only once every
                // bracket is closed. For dn "a/b-[x/y]/c" the result is "c", not "y]/c", and a dn
                // with no such slash is returned unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == Calranex.Aci.WriteXmlOption.All) {
                // Written as stored. Its meta pattern allows up to three of created, modified and
                // deleted separated by commas, but the value is not checked against it here.
                w.WriteAttributeString("status", status);
            }
            // Children are written after all attributes, because once childWriteXml has written
            // any child element the start tag is closed. Any attribute written after that point
            // would throw.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Method to intialize MO from XmlReader
        /// </summary>
        public override void LoadFromXml(XmlReader r, Calranex.Aci.AciHandle Acihandle=null)
        {
            // Read before moving onto the attributes, because IsEmptyElement reports false while
            // the reader sits on an attribute node. Reading it afterwards would send an empty
            // element into the child loop, which would then consume the following sibling nodes.
            var isEmptyElement = r.IsEmptyElement;
            // The handle is stored before anything is read and is passed unchanged to every
            // child's LoadFromXml.
            SetHandle(Acihandle);

            #region Attributes
              // Loop for all the available xml attributes from the current node
            while(r.MoveToNextAttribute()) {
                // A parse failure in any typed case leaves that field unchanged and stores the raw
                // text in xtraProperty, so one bad attribute does not stop the load. For example,
                // cnt="70000" exceeds ushort, so on a fresh object Cnt stays 0 and the text
                // "70000" is kept under the key Utils.FirstCharUpper makes from "cnt".
                try {
                    // The match on r.Name is exact and case-sensitive, so an attribute spelled
                    // "Cnt" misses its case and lands in default.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "dropBytesAvg":
                            this.dropBytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBytesCum":
                            this.dropBytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBytesMax":
                            this.dropBytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBytesMin":
                            this.dropBytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBytesPer":
                            this.dropBytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBytesRate":
                            this.dropBytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesRateAvg":
                            this.dropBytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesRateMax":
                            this.dropBytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesRateMin":
                            this.dropBytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesRateSpct":
                            this.dropBytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropBytesRateThr":
                            this.dropBytesRateThr = r.Value;
                            break;
                        case "dropBytesRateTr":
                            this.dropBytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropBytesSpct":
                            this.dropBytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropBytesThr":
                            this.dropBytesThr = r.Value;
                            break;
                        case "dropBytesTr":
                            this.dropBytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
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
                        case "rn":
                            // If rn is empty but dn is already set, rn becomes the last path
                            // segment of dn. The pattern removes everything up to the final slash,
                            // so a dn of "x/y/HDeqptIngrStorm1year-3" gives
                            // "HDeqptIngrStorm1year-3". This only works when the dn attribute
                            // comes before rn in the element. Otherwise dn is still unset here and
                            // the empty value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attributes are kept under the name passed through
                            // Utils.FirstCharUpper. Should Add throw, for example on a key already
                            // present, the catch below stores the value through the indexer
                            // instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // This indexer assignment serves two cases: it records the raw text of known
                    // attributes that failed to parse, and it retries a failed Add for unknown
                    // ones.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            #endregion

            // An element written as a self-closing tag has no content and no end tag, so returning
            // here keeps the loop below from reading into the nodes that follow it.
            if (isEmptyElement) return;

            #region Read Child Nodes
            // Each child's LoadFromXml consumes its own subtree up to its own end tag. The first
            // EndElement this loop sees is therefore this element's end.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // The element name selects the class to create. The object joins child before it
                // loads, so it is in the list even while its own attributes and children are still
                // being read.
                AciBase aciobj = (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add(aciobj);
            aciobj.LoadFromXml(r, Acihandle);
            }
            #endregion
        }

        public override string MakeRn()
        {
            // Uses the current index with default formatting, so the result is meaningful only
            // after index has been set. On a fresh object it gives "HDeqptIngrStorm1year-0".
            return string.Format("HDeqptIngrStorm1year-{0}", index);
        }

        /// <summary>
        /// Returns the literal text "None" every time and reads no fields.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("{0}", "None");
        }

        /// <summary>
        ///  Privileged User
        /// </summary>

        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Meta Information of Property Cnt.
        /// </summary>

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property Dn.
        /// </summary>

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property DropBytesAvg.
        /// </summary>

        public static readonly AciPropertyMeta DropBytesAvgMeta = new AciPropertyMeta("DropBytesAvg", "dropBytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property DropBytesCum.
        /// </summary>

        public static readonly AciPropertyMeta DropBytesCumMeta = new AciPropertyMeta("DropBytesCum", "dropBytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property DropBytesMax.
        /// </summary>

        public static readonly AciPropertyMeta DropBytesMaxMeta = new AciPropertyMeta("DropBytesMax", "dropBytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property DropBytesMin.
        /// </summary>

        public static readonly AciPropertyMeta DropBytesMinMeta = new AciPropertyMeta("DropBytesMin", "dropBytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property DropBytesPer.
        /// </summary>

        public static readonly AciPropertyMeta DropBytesPerMeta = new AciPropertyMeta("DropBytesPer", "dropBytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property DropBytesRate.
        /// </summary>

        public static readonly AciPropertyMeta DropBytesRateMeta = new AciPropertyMeta("DropBytesRate", "dropBytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property DropBytesRateAvg.
        /// </summary>

        public static readonly AciPropertyMeta DropBytesRateAvgMeta = new AciPropertyMeta("DropBytesRateAvg", "dropBytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property DropBytesRateMax.
        /// </summary>

        public static readonly AciPropertyMeta DropBytesRateMaxMeta = new AciPropertyMeta("DropBytesRateMax", "dropBytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property DropBytesRateMin.
        /// </summary>

        public static readonly AciPropertyMeta DropBytesRateMinMeta = new AciPropertyMeta("DropBytesRateMin", "dropBytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property DropBytesRateSpct.
        /// </summary>

        public static readonly AciPropertyMeta DropBytesRateSpctMeta = new AciPropertyMeta("DropBytesRateSpct", "dropBytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property DropBytesRateThr.
        /// </summary>

        public static readonly AciPropertyMeta DropBytesRateThrMeta = new AciPropertyMeta("DropBytesRateThr", "dropBytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property DropBytesRateTr.
        /// </summary>

        public static readonly AciPropertyMeta DropBytesRateTrMeta = new AciPropertyMeta("DropBytesRateTr", "dropBytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property DropBytesSpct.
        /// </summary>

        public static readonly AciPropertyMeta DropBytesSpctMeta = new AciPropertyMeta("DropBytesSpct", "dropBytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property DropBytesThr.
        /// </summary>

        public static readonly AciPropertyMeta DropBytesThrMeta = new AciPropertyMeta("DropBytesThr", "dropBytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property DropBytesTr.
        /// </summary>

        public static readonly AciPropertyMeta DropBytesTrMeta = new AciPropertyMeta("DropBytesTr", "dropBytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property Index.
        /// </summary>

        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property LastCollOffset.
        /// </summary>

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property ModTs.
        /// </summary>

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property RepIntvEnd.
        /// </summary>

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property RepIntvStart.
        /// </summary>

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property Rn.
        /// </summary>

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta Information of Property Status.
        /// </summary>

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295" });

        /// <summary>
        /// Meta class of EqptIngrStormHist1year.
        /// </summary>

         public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrStormHist1year", "eqptIngrStormHist1year", "HDeqptIngrStorm1year-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, DropBytesAvgMeta, DropBytesCumMeta, DropBytesMaxMeta, DropBytesMinMeta, DropBytesPerMeta, DropBytesRateMeta, DropBytesRateAvgMeta, DropBytesRateMaxMeta, DropBytesRateMinMeta, DropBytesRateSpctMeta, DropBytesRateThrMeta, DropBytesRateTrMeta, DropBytesSpctMeta, DropBytesThrMeta, DropBytesTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta
            });

    }
}
