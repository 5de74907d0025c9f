/*
 * Holds one flat record of read-only counters, loads it from an XML element's attributes and
 * writes it back out under the same attribute names. The record has a count, two parallel groups
 * of drop and error values, a collection offset and three timestamp strings. LoadFromXml fills the
 * private fields and then builds each nested element as a child object through ClassFactory. The
 * getters only read those fields. WriteXml emits the same attributes and then hands off to
 * childWriteXml, so children go out in the order they were loaded. The static AciPropertyMeta
 * fields and the AciMoMeta built from them describe every attribute, including dn, rn and status,
 * which have no getter here.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Calranex.Aci {
    /// <summary>
    /// All state is filled from XML, so a fresh instance holds only type defaults (0, 0.0 or null)
    /// until LoadFromXml runs.
    /// </summary>
    public class CompTrnsmtdErrPkts1year : ManagedObject {
        public CompTrnsmtdErrPkts1year() : base(){
        }
        /// <summary>
        /// The parent link is set first and the object is then registered in the parent's
        /// collection. A null pMo reaches pMo.AddManagedObject and throws NullReferenceException,
        /// unless SetParentManagedObject throws first.
        /// </summary>
        public CompTrnsmtdErrPkts1year(ManagedObject pMo) : base() {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the whole mask instead of OR-ing into it, so any earlier dirty bits are replaced
        /// by exactly FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = CompTrnsmtdErrPkts1year.FLD_MASK0;
        }

        /// <summary>
        /// Read only by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
/// <summary>
/// Has no setter; the field changes only when LoadFromXml reads a childAction attribute, and
/// WriteXml writes it back unchanged.
/// </summary>
protected internal string ChildAction {
    get {
        return this.childAction;
    }
}
private string childAction;

        /// <summary>
        /// Holds the same single privilege that is passed to the AciMoMeta in Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};

        /// <summary>
        /// Each XxxMeta pairs the property name with the XML attribute name. The attribute names
        /// must stay identical to the strings used in WriteXml and LoadFromXml, or values will stop
        /// round-tripping. Like most properties here it is ReadOnly and passes no bounds or
        /// pattern.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Backed by a ushort that XmlConvert.ToUInt16 parses, so an attribute such as "70000"
        /// overflows and the raw text ends up in xtraProperty while cnt keeps its previous value.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
private ushort cnt;

        /// <summary>
        /// Dn and Rn are the only metas given the bound pair 0u and 256u; neither has a getter in
        /// this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The drop and error groups mirror each other member for member, with the same types and
        /// the same suffixes. Adding a value means a meta entry, a getter, a field, a WriteXml
        /// branch, a LoadFromXml case and an entry in Meta's array.
        /// </summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public ulong DropAvg {
            get {
                return this.dropAvg;
            }
        }
private ulong dropAvg;

        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public ulong DropBase {
            get {
                return this.dropBase;
            }
        }
private ulong dropBase;

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public ulong DropCum {
            get {
                return this.dropCum;
            }
        }
private ulong dropCum;

        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public ulong DropLast {
            get {
                return this.dropLast;
            }
        }
private ulong dropLast;

        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public ulong DropMax {
            get {
                return this.dropMax;
            }
        }
private ulong dropMax;

        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public ulong DropMin {
            get {
                return this.dropMin;
            }
        }
private ulong dropMin;

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public ulong DropPer {
            get {
                return this.dropPer;
            }
        }
private ulong dropPer;

        /// <summary>
        /// XmlConvert writes and reads doubles in XML Schema form, so infinities and NaN round-trip
        /// as "INF", "-INF" and "NaN".
        /// </summary>
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public double DropRate {
            get {
                return this.dropRate;
            }
        }
private double dropRate;

        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public ushort DropSpct {
            get {
                return this.dropSpct;
            }
        }
private ushort dropSpct;

        /// <summary>
        /// The pattern accepts up to 57 comma-terminated names followed by at most one more, so it
        /// allows from zero up to 58 names. An empty string matches too, for example
        /// "avgMajor,rateHigh". The field itself stores whatever string arrives.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public string DropThr {
            get {
                return this.dropThr;
            }
        }
private string dropThr;

        /// <summary>
        /// This is the only signed counter in the group and is parsed with ToInt64, so "-5" loads.
        /// The same text on an unsigned field raises OverflowException and goes to xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public long DropTr {
            get {
                return this.dropTr;
            }
        }
private long dropTr;

        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public ulong DropTrBase {
            get {
                return this.dropTrBase;
            }
        }
private ulong dropTrBase;

        /// <summary>
        /// The error group is parsed, stored and written exactly like the drop group above, one
        /// case and one branch per field.
        /// </summary>
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public ulong ErrorAvg {
            get {
                return this.errorAvg;
            }
        }
private ulong errorAvg;

        public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public ulong ErrorBase {
            get {
                return this.errorBase;
            }
        }
private ulong errorBase;

        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public ulong ErrorCum {
            get {
                return this.errorCum;
            }
        }
private ulong errorCum;

        public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public ulong ErrorLast {
            get {
                return this.errorLast;
            }
        }
private ulong errorLast;

        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public ulong ErrorMax {
            get {
                return this.errorMax;
            }
        }
private ulong errorMax;

        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public ulong ErrorMin {
            get {
                return this.errorMin;
            }
        }
private ulong errorMin;

        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public ulong ErrorPer {
            get {
                return this.errorPer;
            }
        }
private ulong errorPer;

        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public double ErrorRate {
            get {
                return this.errorRate;
            }
        }
private double errorRate;

        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public ushort ErrorSpct {
            get {
                return this.errorSpct;
            }
        }
private ushort errorSpct;

        /// <summary>
        /// Takes the same threshold-name pattern as DropThr, with the same limit of 58 names.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public string ErrorThr {
            get {
                return this.errorThr;
            }
        }
private string errorThr;

        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public long ErrorTr {
            get {
                return this.errorTr;
            }
        }
private long errorTr;

        public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public ulong ErrorTrBase {
            get {
                return this.errorTrBase;
            }
        }
private ulong errorTrBase;

        /// <summary>
        /// Parsed with ToUInt32, so values above 4294967295 or below zero fail conversion and are
        /// kept as raw text in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[]{}, new string[]{"0-4294967295"});
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
private uint lastCollOffset;

        /// <summary>
        /// The pattern is a four-digit year, a month from 01 to 12, a day from 00 to 31, and a time
        /// of hh:mm:ss with an optional three-digit fraction and an optional +hh:mm offset. The
        /// array also lists "defaultValue" and "never", and ModTs is the only timestamp given these
        /// extra values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue",@"never"}, new string[]{"0-4294967295"});
        public string ModTs {
            get {
                return this.modTs;
            }
        }
private string modTs;

        /// <summary>
        /// The timestamps are kept as strings exactly as read and are never parsed into DateTime in
        /// this class, so the pattern is the only format description shown.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }
private string repIntvEnd;

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }
private string repIntvStart;

        /// <summary>
        /// rn has no getter; its value is read or derived from dn in LoadFromXml and WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// The property array lists every meta above in alphabetical order, and that order matches
        /// the order in which WriteXml emits attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompTrnsmtdErrPkts1year", "compTrnsmtdErrPkts1year", "CDcompTrnsmtdErrPkts1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

    /// <summary>
    /// Appends straight to child without setting a parent or calling AddManagedObject, unlike the
    /// parent constructor.
    /// </summary>
    public void AddChild(ManagedObject mo) {
                this.child.Add(mo);
    }

        /// <summary>
        /// Uses the class's own element name, which is the same string passed as the second
        /// argument to Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        this.WriteXml(w, "compTrnsmtdErrPkts1year", option);
    }

    /// <summary>
    /// Only WriteXmlOption.All produces attributes. With any other option that passes the dirty
    /// check, the element is written empty of attributes, and only childWriteXml's output appears
    /// inside it.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // With Dirty, an object that is not dirty writes nothing at all, not even its start
        // element, so its children are skipped too.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        // Attributes must follow WriteStartElement and come before any child content, which is why
        // childWriteXml runs only after every attribute.
        w.WriteStartElement(localName);
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("childAction", this.childAction);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dn", this.dn);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(this.dropAvg));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dropBase", System.Xml.XmlConvert.ToString(this.dropBase));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dropLast", System.Xml.XmlConvert.ToString(this.dropLast));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(this.dropMax));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(this.dropMin));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dropThr", this.dropThr);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(this.dropTrBase));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("errorAvg", System.Xml.XmlConvert.ToString(this.errorAvg));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("errorBase", System.Xml.XmlConvert.ToString(this.errorBase));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("errorCum", System.Xml.XmlConvert.ToString(this.errorCum));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("errorLast", System.Xml.XmlConvert.ToString(this.errorLast));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("errorMax", System.Xml.XmlConvert.ToString(this.errorMax));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("errorMin", System.Xml.XmlConvert.ToString(this.errorMin));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("errorPer", System.Xml.XmlConvert.ToString(this.errorPer));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("errorRate", System.Xml.XmlConvert.ToString(this.errorRate));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("errorSpct", System.Xml.XmlConvert.ToString(this.errorSpct));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("errorThr", this.errorThr);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("errorTr", System.Xml.XmlConvert.ToString(this.errorTr));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("errorTrBase", System.Xml.XmlConvert.ToString(this.errorTrBase));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("modTs", this.modTs);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("repIntvStart", this.repIntvStart);
        }
        if (WriteXmlOption.All == option) {
            // When rn is empty but dn is set, the regex removes the longest prefix of dn that ends
            // in a slash outside square brackets. The balancing group d counts open brackets, and
            // the (?(d)(?!)) check rejects a slash inside brackets. For dn "a/b[x/y]/c" the result
            // is "c". For "a/b[x/y]" it is "b[x/y]". If no such slash exists, nothing matches and
            // dn is written whole.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
        }
        if (WriteXmlOption.All == option) {
            w.WriteAttributeString("status", this.status);
        }
        // Children are written inside this element before it is closed, so nesting in the output
        // follows the child collection.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

  /// <summary>
  /// Expects the reader to sit on this object's start element. On return it has consumed the
  /// matching end element, or only the start tag when the element is empty.
  /// </summary>
  override public void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
     // This is captured before moving to the attributes, because once the reader sits on an
     // attribute IsEmptyElement no longer describes the element.
     bool isEmptyElement = r.IsEmptyElement;

     // The handle is stored before any parsing and is passed unchanged to every child's
     // LoadFromXml.
     SetHandle(Acihandle);
            // Attributes arrive in document order, and each one overwrites its field, so a
            // repeated attribute keeps its last value.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
						case "childAction":
                            this.childAction = r.Value;
                            break;

						case "cnt":
                            this.cnt =  System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

						case "dn":
                            this.dn = r.Value;
                            break;

						case "dropAvg":
                            this.dropAvg =  System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

						case "dropBase":
                            this.dropBase =  System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

						case "dropCum":
                            this.dropCum =  System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

						case "dropLast":
                            this.dropLast =  System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

						case "dropMax":
                            this.dropMax =  System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

						case "dropMin":
                            this.dropMin =  System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

						case "dropPer":
                            this.dropPer =  System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

						case "dropRate":
                            this.dropRate =  System.Xml.XmlConvert.ToDouble(r.Value);
                            break;

						case "dropSpct":
                            this.dropSpct =  System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

						case "dropThr":
                            this.dropThr = r.Value;
                            break;

						case "dropTr":
                            this.dropTr =  System.Xml.XmlConvert.ToInt64(r.Value);
                            break;

						case "dropTrBase":
                            this.dropTrBase =  System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

						case "errorAvg":
                            this.errorAvg =  System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

						case "errorBase":
                            this.errorBase =  System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

						case "errorCum":
                            this.errorCum =  System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

						case "errorLast":
                            this.errorLast =  System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

						case "errorMax":
                            this.errorMax =  System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

						case "errorMin":
                            this.errorMin =  System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

						case "errorPer":
                            this.errorPer =  System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

						case "errorRate":
                            this.errorRate =  System.Xml.XmlConvert.ToDouble(r.Value);
                            break;

						case "errorSpct":
                            this.errorSpct =  System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

						case "errorThr":
                            this.errorThr = r.Value;
                            break;

						case "errorTr":
                            this.errorTr =  System.Xml.XmlConvert.ToInt64(r.Value);
                            break;

						case "errorTrBase":
                            this.errorTrBase =  System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;

						case "lastCollOffset":
                            this.lastCollOffset =  System.Xml.XmlConvert.ToUInt32(r.Value);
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
                            // The same dn-to-rn regex as in WriteXml is used, but it sees only the
                            // dn read so far. If the rn attribute comes before dn, an empty rn
                            // stays empty instead of being derived.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

						case "status":
                            this.status = r.Value;
                            break;

                        // Unknown attribute names are kept in xtraProperty under their name with
                        // the first character uppercased by Utils.FirstCharUpper, so "fooBar" is
                        // stored as "FooBar".
                        default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                   }
                }
                catch (Exception) {
                    // Any exception in the switch lands here, including a failed XmlConvert parse
                    // or a throwing Add. The raw text is stored through the indexer, which
                    // overwrites instead of adding, and the typed field keeps its earlier value.
                    // For example, cnt="abc" leaves cnt unchanged and sets xtraProperty["Cnt"] to
                    // "abc".
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end element, so reading further would
            // consume the parent's following nodes.
            if (isEmptyElement){ return; }
            // Read moves off the last attribute to the next node after the start tag.
            while (r.Read()) {
                // The first EndElement seen here is this element's own, because each child's
                // LoadFromXml consumes its subtree through its own end element.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) { break; }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The child is added to the collection before it is loaded, so it is present even
                // if its own LoadFromXml throws part way through.
                AciBase aci = ClassFactory.CreateObject(r.Name);
                child.Add(aci);
                aci.LoadFromXml(r, Acihandle);
            }
   }

        /// <summary>
        /// Returns the same fixed string given to Meta, so every instance has the same relative
        /// name whatever its dn holds.
        /// </summary>
        public override string MakeRn() {
            return "CDcompTrnsmtdErrPkts1year";
        }

        
        /// <summary>
        /// string.Format is given only the literal and no arguments, so the call always returns
        /// "None".
        /// </summary>
        public string MakePDn() {
            return string.Format(
                 "None"
            );
        }

        
private static Dictionary<string, int> propertyIndex;
}
}
