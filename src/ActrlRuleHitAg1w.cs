/*
 * Holds a read-only set of egress and ingress packet counters, rates, thresholds and interval
 * timestamps as a managed object that is filled from XML and written back to XML. LoadFromXml
 * walks the element's attributes into typed fields and sends unknown or unparsable ones to
 * xtraProperty. It then builds each nested element through ClassFactory and loads it recursively
 * with the same handle. WriteXml emits the same attributes followed by the children, but only when
 * the option is All, and a Dirty request on an object that is not dirty writes nothing. Static
 * meta objects describe each property's type, access and pattern, and MakeRn returns the same
 * fixed name that Meta carries.
 */
using System;
using System.Dynamic;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Calranex.Aci {
    /// <summary>
    /// Every data property has only a getter, so the fields change only through LoadFromXml. A new
    /// instance keeps zeros and nulls until it is loaded.
    /// </summary>
    public class ActrlRuleHitAg1w:ManagedObject {
        private string childAction;
        private ushort cnt;
        private ulong egrPktsCum;
        private ulong egrPktsPer;
        private double egrPktsRate;
        private ushort egrPktsSpct;
        private string egrPktsThr;
        private long egrPktsTr;
        private ulong egrPktsTrBase;
        private ulong ingrPktsCum;
        private ulong ingrPktsPer;
        private double ingrPktsRate;
        private ushort ingrPktsSpct;
        private string ingrPktsThr;
        private long ingrPktsTr;
        private ulong ingrPktsTrBase;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Binary 1111, the low four bits. MarkDirty copies it into dirtyMask0, which the Dirty
        /// path of WriteXml reaches through the base class's IsDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public ActrlRuleHitAg1w() {
        }
        /// <summary>
        /// Links the new object under pMo in two steps. The parent reference is set first, then pMo
        /// adds this object to its own children, so pMo must not be null because its
        /// AddManagedObject is called.
        /// </summary>
        public ActrlRuleHitAg1w(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns dirtyMask0 rather than OR-ing into it, so any bits set before are replaced and
        /// only the four low bits remain.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Read from the childAction attribute and written back only under WriteXmlOption.All.
        /// Unlike the other properties, it has no entry in Meta's property list and is not public.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        public ushort Cnt {
            get {
                return cnt;
            }
        }

        public ulong EgrPktsCum {
            get {
                return egrPktsCum;
            }
        }

        public ulong EgrPktsPer {
            get {
                return egrPktsPer;
            }
        }

        /// <summary>
        /// XmlConvert parses and prints this double without regard to the thread culture, so a
        /// value such as 1.5 round-trips as "1.5" even where the local decimal separator is a
        /// comma.
        /// </summary>
        public double EgrPktsRate {
            get {
                return egrPktsRate;
            }
        }

        public ushort EgrPktsSpct {
            get {
                return egrPktsSpct;
            }
        }

        /// <summary>
        /// Kept as the raw attribute text. Nothing in this class checks it against EgrPktsThrMeta's
        /// pattern, so loading it never fails.
        /// </summary>
        public string EgrPktsThr {
            get {
                return egrPktsThr;
            }
        }

        /// <summary>
        /// Held as a long, the only signed counter here besides IngrPktsTr. A value such as -3
        /// parses, while the ulong counters throw on a leading minus and send that text to
        /// xtraProperty instead.
        /// </summary>
        public long EgrPktsTr {
            get {
                return egrPktsTr;
            }
        }

        public ulong EgrPktsTrBase {
            get {
                return egrPktsTrBase;
            }
        }

        public ulong IngrPktsCum {
            get {
                return ingrPktsCum;
            }
        }

        public ulong IngrPktsPer {
            get {
                return ingrPktsPer;
            }
        }

        public double IngrPktsRate {
            get {
                return ingrPktsRate;
            }
        }

        public ushort IngrPktsSpct {
            get {
                return ingrPktsSpct;
            }
        }

        public string IngrPktsThr {
            get {
                return ingrPktsThr;
            }
        }

        public long IngrPktsTr {
            get {
                return ingrPktsTr;
            }
        }

        public ulong IngrPktsTrBase {
            get {
                return ingrPktsTrBase;
            }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so values from 0 to 4294967295 load. Anything outside
        /// that range is kept only as a string in xtraProperty.
        /// </summary>
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }

        /// <summary>
        /// Stored as text exactly as received. No date parsing happens on load or write, so any
        /// string round-trips unchanged.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }

        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }

        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }

        /// <summary>
        /// Appends to the child list with no check for null or duplicates. Unlike the pMo
        /// constructor, it leaves the added object's parent link untouched.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }




        #region meta
        /// <summary>
        /// The same three role names that Meta receives as its privilege list.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "tenant-epg", "tenant-network-profile"};
        /// <summary>
        /// Each entry pairs the property name with its XML attribute name and CLR type. All entries
        /// except StatusMeta are marked ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta ("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new [] {"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta pass 0 and 256 in the two slots where every other entry passes null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new [] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta ("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new [] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta ("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new [] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta ("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new [] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta ("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new [] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list of threshold names, for example
        /// "maxLow,avgMajor". Up to 57 names can each be followed by a comma, and one optional name
        /// may close the list, so at most 58 names are allowed. IngrPktsThrMeta repeats the same
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta ("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new [] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta ("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new [] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsTrBaseMeta = new AciPropertyMeta ("EgrPktsTrBase", "egrPktsTrBase", typeof(ulong), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new [] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta ("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new [] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta ("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new [] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta ("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new [] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta ("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new [] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta ("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new [] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta ("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new [] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsTrBaseMeta = new AciPropertyMeta ("IngrPktsTrBase", "ingrPktsTrBase", typeof(ulong), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new [] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta ("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[0], new [] {"0-4294967295"});
        /// <summary>
        /// The pattern expects a four-digit year, a month from 01 to 12, a two-digit day up to 31,
        /// a "T", an hour from 00 to 23, minutes, seconds, an optional three-digit fraction and an
        /// optional offset that starts with "+". Only ModTs passes "defaultValue" and "never" in
        /// the array slot that the other entries leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new [] {"defaultValue", "never"}, new [] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta ("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new [] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta ("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new [] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new [] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property. Its pattern allows up to three of created, modified or
        /// deleted joined by commas, such as "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j , AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new [] {"0-4294967295"});
        /// <summary>
        /// "actrlRuleHitAg1w" matches the element name that WriteXml uses, and "CDactrlRuleHitAg1w"
        /// matches what MakeRn returns. The list holds 22 property entries, and childAction is not
        /// among them.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ("ActrlRuleHitAg1w", "actrlRuleHitAg1w", "CDactrlRuleHitAg1w", _VersionMeta.Version102j , AciMoMeta.AccessType.OutputOnly, new string[0], new [] {"admin", "tenant-epg", "tenant-network-profile"}, new [] {
            CntMeta, DnMeta, EgrPktsCumMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, EgrPktsTrBaseMeta, IngrPktsCumMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, IngrPktsTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta,
        });

        #endregion

        #region generators
        /// <summary>
        /// Supplies the fixed element name and leaves all the writing to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "actrlRuleHitAg1w", option);
        }

        /// <summary>
        /// A Dirty request on a clean object returns before WriteStartElement, so no element,
        /// attribute or child is written for it.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if((option == WriteXmlOption.Dirty && !IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is gated on All. A dirty object under Dirty, or any other option
            // value, yields only the bare element plus whatever childWriteXml writes.
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if(WriteXmlOption.All == option) {
                // Numbers go through XmlConvert's culture-independent format, which is the form
                // LoadFromXml's XmlConvert calls read back.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((System.UInt16)this.cnt));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", this.dn);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("egrPktsCum", System.Xml.XmlConvert.ToString((System.UInt64)this.egrPktsCum));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("egrPktsPer", System.Xml.XmlConvert.ToString((System.UInt64)this.egrPktsPer));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("egrPktsRate", System.Xml.XmlConvert.ToString((System.Double)this.egrPktsRate));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("egrPktsSpct", System.Xml.XmlConvert.ToString((System.UInt16)this.egrPktsSpct));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("egrPktsThr", this.egrPktsThr);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("egrPktsTr", System.Xml.XmlConvert.ToString((System.Int64)this.egrPktsTr));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("egrPktsTrBase", System.Xml.XmlConvert.ToString((System.UInt64)this.egrPktsTrBase));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsCum", System.Xml.XmlConvert.ToString((System.UInt64)this.ingrPktsCum));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsPer", System.Xml.XmlConvert.ToString((System.UInt64)this.ingrPktsPer));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsRate", System.Xml.XmlConvert.ToString((System.Double)this.ingrPktsRate));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsSpct", System.Xml.XmlConvert.ToString((System.UInt16)this.ingrPktsSpct));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsThr", this.ingrPktsThr);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsTr", System.Xml.XmlConvert.ToString((System.Int64)this.ingrPktsTr));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("ingrPktsTrBase", System.Xml.XmlConvert.ToString((System.UInt64)this.ingrPktsTrBase));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((System.UInt32)this.lastCollOffset));
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if(WriteXmlOption.All == option) {
                // When rn is empty but dn is set, the regex strips everything up to the last "/"
                // that lies outside square brackets. The balancing group d counts open brackets,
                // and the conditional rejects a match while any bracket is still open. For
                // example, dn "a/b-[c/d]/e" yields "e", because the slash inside [c/d] is skipped.
                // A dn with no such slash is left unchanged.
                w.WriteAttributeString("rn", (String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if(WriteXmlOption.All == option) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written only after every attribute, because XmlWriter cannot add
            // attributes to an element once content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute walk, because once MoveToNextAttribute puts the reader
            // on an attribute node, IsEmptyElement no longer reports on the element.
            bool wasempty = r.IsEmptyElement;
            // The handle is set before any child exists and is passed unchanged to each child's
            // LoadFromXml below.
            SetHandle(Acihandle);
            #region attribute reading
            while (r.MoveToNextAttribute()) {
                // Each attribute has its own try, so one bad value does not stop the remaining
                // attributes from loading.
                try {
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
                        case "egrPktsCum":
                            this.egrPktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsPer":
                            this.egrPktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "egrPktsRate":
                            this.egrPktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "egrPktsSpct":
                            this.egrPktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "egrPktsThr":
                            this.egrPktsThr = r.Value;
                            break;
                        case "egrPktsTr":
                            this.egrPktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "egrPktsTrBase":
                            this.egrPktsTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsCum":
                            this.ingrPktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsPer":
                            this.ingrPktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ingrPktsRate":
                            this.ingrPktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "ingrPktsSpct":
                            this.ingrPktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "ingrPktsThr":
                            this.ingrPktsThr = r.Value;
                            break;
                        case "ingrPktsTr":
                            this.ingrPktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "ingrPktsTrBase":
                            this.ingrPktsTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                            // Derivation uses the dn held at this moment. If the rn attribute
                            // comes before dn in the element, dn is still unset and rn stays as
                            // the empty attribute text.
                            this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unrecognized attributes are kept under Utils.FirstCharUpper of their
                            // name. If this Add throws for a repeated name, the catch stores the
                            // value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception) {
                            // A value that fails to parse, such as "abc" for cnt or a number past
                            // 65535 for a ushort, is kept as a string in xtraProperty, and the
                            // typed field keeps its earlier value.
                            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;                
                }
            }
            #endregion

            #region children reading
            // An empty element has no end tag. Reading on would consume the parent's next nodes as
            // if they were this element's children.
            if (wasempty) {
                return;
            }
            // Read moves off the last attribute to the first node inside the element.
            while (r.Read()) {
                // Each child's LoadFromXml consumes its whole subtree, so the first EndElement
                // seen here is this element's own. The reader is left on that end tag.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                // Text, whitespace and comment nodes between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                // The element name selects the child's type. The child is added to the list before
                // it loads, so it stays attached even if its own loading throws partway.
                AciBase _child = ClassFactory.CreateObject(r.Name);
                child.Add(_child);
                _child.LoadFromXml(r, Acihandle);
             }
            #endregion
        }
        #endregion

        #region general code


        /// <summary>
        /// Always the same value, equal to Meta's third argument, and independent of any field, so
        /// every instance reports the same rn.
        /// </summary>
        public override string MakeRn() {
            return "CDactrlRuleHitAg1w";
        }

        /// <summary>
        /// The format string has no placeholders, so the literal "None" comes back as is. No parent
        /// DN is computed from dn or the parent object.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");

        }



        #endregion
}

}
