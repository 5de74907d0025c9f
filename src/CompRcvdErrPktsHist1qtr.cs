/*
 * Models one read-only record of received error and drop packet counters, built from and written
 * back to XML. LoadFromXml fills the private fields from element attributes, recurses into child
 * elements through ClassFactory, and sends unknown or unparsable attributes to xtraProperty.
 * WriteXml emits the same attribute names and then the children, so a loaded object can be written
 * back out. The static AciPropertyMeta entries and the Meta object describe each property's type,
 * access kind and value pattern. The instance's own name is built from index by MakeRn, or
 * recovered from dn when rn is empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Its state is set inside this class only by LoadFromXml, because every property has a getter
    /// and no setter; MarkDirty and the base class supply the dirty tracking that WriteXml's Dirty
    /// option reads.
    /// </summary>
    public class CompRcvdErrPktsHist1qtr : ManagedObject {                
        /// <summary>
        /// Read and written under the attribute name childAction, and exposed only through the
        /// protected internal ChildAction getter.
        /// </summary>
        private string                  childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute above 65535 overflows, the field keeps
        /// its previous value and the raw text goes to xtraProperty.
        /// </summary>
        private ushort                  cnt;
        private ulong                   dropAvg;
        private ulong                   dropCum;
        private ulong                   dropMax;
        private ulong                   dropMin;
        private ulong                   dropPer;
        /// <summary>
        /// The two rate fields are the only double fields; XmlConvert writes and reads NaN and
        /// infinities as NaN, INF and -INF, so these values survive a write followed by a load.
        /// </summary>
        private double                  dropRate;
        private ushort                  dropSpct;
        private string                  dropThr;
        /// <summary>
        /// dropTr and errorTr are the only signed counters and are parsed with ToInt64, so negative
        /// values load without error.
        /// </summary>
        private long                    dropTr;
        private ulong                   errorAvg;
        private ulong                   errorCum;
        private ulong                   errorMax;
        private ulong                   errorMin;
        private ulong                   errorPer;
        private double                  errorRate;
        private ushort                  errorSpct;
        private string                  errorThr;
        private long                    errorTr;
        /// <summary>
        /// The naming value: MakeRn puts it into the instance name, and IndexMeta is the only
        /// property marked Naming.
        /// </summary>
        private ushort                  index;
        private uint                    lastCollOffset;
        private string                  modTs;
        private string                  repIntvEnd;
        private string                  repIntvStart;

        /// <summary>
        /// Sets the low four bits; MarkDirty assigns it to dirtyMask0 whole, so this class sets no
        /// finer per-field bits.
        /// </summary>
        private const uint FLD_MASK0 = (uint)0xf;
        
        /// <summary>
        /// Holds one privilege, the same one passed to the Meta object.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin",
        };        
        
        /// <summary>
        /// Every meta names the property twice, once capitalized for the getter and once as the XML
        /// attribute; the attribute name must match the switch cases in LoadFromXml and the names
        /// written in WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern allows up to 57 threshold names, each followed by a comma, then at most one
        /// more name, so a list of 58 names without a trailing comma fits, and so does an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Uses the same comma-list pattern as DropThrMeta, so the two threshold strings accept the
        /// same values.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only Naming property; every other meta here is ReadOnly except StatusMeta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Accepts yyyy-MM-ddTHH:mm:ss with optional three-digit fractional seconds and an optional
        /// +hh:mm offset. Of the timestamp metas, only this one also lists two named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same timestamp pattern as ModTsMeta but without the named values; the pattern admits
        /// only a plus-sign offset.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Allows up to three of created, modified and deleted separated by commas, for example
        /// created,modified. It is the only ReadWrite property.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});


         /// <summary>
         /// The third argument is the naming pattern whose {index} placeholder MakeRn fills. The
         /// property array lists 27 metas in alphabetical order, and the second argument is the
         /// same element name that the short WriteXml overload uses.
         /// </summary>
         public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdErrPktsHist1qtr", "coqoOqzrDwdMikrOsmg3chu", @"HDcompRcvdErrPkts1qtr-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                
            }, new string[] {
                "admin"
            }, new AciPropertyMeta[] {
                CntMeta,
                DnMeta,
                DropAvgMeta,
                DropCumMeta,
                DropMaxMeta,
                DropMinMeta,
                DropPerMeta,
                DropRateMeta,
                DropSpctMeta,
                DropThrMeta,
                DropTrMeta,
                ErrorAvgMeta,
                ErrorCumMeta,
                ErrorMaxMeta,
                ErrorMinMeta,
                ErrorPerMeta,
                ErrorRateMeta,
                ErrorSpctMeta,
                ErrorThrMeta,
                ErrorTrMeta,
                IndexMeta,
                LastCollOffsetMeta,
                ModTsMeta,
                RepIntvEndMeta,
                RepIntvStartMeta,
                RnMeta,
                StatusMeta,
            });        

        static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Creates a detached instance with default field values; LoadFromXml and ClassFactory both
        /// depend on this form.
        /// </summary>
        public CompRcvdErrPktsHist1qtr() {
        }

        /// <summary>
        /// Sets the parent before registering with it, so the parent's collection never holds this
        /// object before its parent link exists.
        /// </summary>
        public CompRcvdErrPktsHist1qtr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Overwrites dirtyMask0 instead of OR-ing into it, so any bits outside FLD_MASK0 are
        /// cleared.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Has no setter; LoadFromXml is the only place in this class that assigns the field.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }

        }
        
        /// <summary>
        /// A plain read of the loaded value, which stays 0 until a cnt attribute parses.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }

        }
        
        /// <summary>
        /// The counter getters from here down only return the parsed fields; a field whose
        /// attribute was missing or failed to parse stays 0.
        /// </summary>
        public ulong DropAvg {
            get {
                return this.dropAvg;
            }
        }

        public ulong DropCum {
            get {
                return this.dropCum;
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

        /// <summary>
        /// Returns the raw comma list unchecked; null if no dropThr attribute was read.
        /// </summary>
        public string DropThr {
            get {
                return this.dropThr;
            }
        }

        /// <summary>
        /// Signed, unlike the other drop counters.
        /// </summary>
        public long DropTr {
            get {
                return this.dropTr;
            }
        }

        public ulong ErrorAvg {
            get {
                return this.errorAvg;
            }
        }

        public ulong ErrorCum {
            get {
                return this.errorCum;
            }
        }

        public ulong ErrorMax {
            get {
                return this.errorMax;
            }
        }

        public ulong ErrorMin {
            get {
                return this.errorMin;
            }
        }

        public ulong ErrorPer {
            get {
                return this.errorPer;
            }
        }

        public double ErrorRate {
            get {
                return this.errorRate;
            }
        }

        public ushort ErrorSpct {
            get {
                return this.errorSpct;
            }
        }

        public string ErrorThr {
            get {
                return this.errorThr;
            }
        }

        public long ErrorTr {
            get {
                return this.errorTr;
            }
        }

        /// <summary>
        /// Changing this value changes the result of MakeRn.
        /// </summary>
        public ushort Index {
            get {
                return this.index;
            }

        }
        
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Returns the text as read; nothing here checks it against ModTsMeta's pattern.
        /// </summary>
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
        /// Bypasses the parent-link setup of the second constructor; the cast throws
        /// InvalidCastException if mo is not an AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }

        
        /// <summary>
        /// Delegates with the fixed element name also given to Meta, so callers that need another
        /// element name use the overload below.
        /// </summary>
        public  override void WriteXml(XmlWriter w, WriteXmlOption option =  WriteXmlOption.All) {
            WriteXml(w, "coqoOqzrDwdMikrOsmg3chu",option);
        }

        /// <summary>
        /// With option All it writes every attribute; with any other option it writes only the
        /// element and its children, and with Dirty it writes nothing at all when IsDirty is false.
        /// </summary>
        public  override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

            // The early return comes before WriteStartElement, so a clean object under Dirty
            // leaves no empty element behind.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute has its own All check, so a new property needs a new guarded block in
            // this order and a matching case in LoadFromXml.
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if ((WriteXmlOption.All == option)) {
                // XmlConvert formats numbers culture-invariantly, which keeps the text parseable
                // by the XmlConvert.To calls in LoadFromXml.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((this.cnt)));
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dn", this.dn);
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString((this.dropAvg)));
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString((this.dropCum)));
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString((this.dropMax)));
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString((this.dropMin)));
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString((this.dropPer)));
            }

            if ((WriteXmlOption.All == option)) {
                // Written with XmlConvert rather than ToString so the decimal separator is always
                // a dot.
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString((this.dropRate)));
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString((this.dropSpct)));
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropThr", this.dropThr);
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString((this.dropTr)));
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("errorAvg", System.Xml.XmlConvert.ToString((this.errorAvg)));
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("errorCum", System.Xml.XmlConvert.ToString((this.errorCum)));
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("errorMax", System.Xml.XmlConvert.ToString((this.errorMax)));
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("errorMin", System.Xml.XmlConvert.ToString((this.errorMin)));
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("errorPer", System.Xml.XmlConvert.ToString((this.errorPer)));
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("errorRate", System.Xml.XmlConvert.ToString((this.errorRate)));
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("errorSpct", System.Xml.XmlConvert.ToString((this.errorSpct)));
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("errorThr", this.errorThr);
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("errorTr", System.Xml.XmlConvert.ToString((this.errorTr)));
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((this.index)));
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((this.lastCollOffset)));
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((WriteXmlOption.All == option)) {
                // When rn is empty but dn is set, the name is rebuilt from dn. The regex tracks
                // bracket depth with a balancing group and removes the longest prefix ending in a
                // slash outside brackets; for example, a/b[c/d]/HDcompRcvdErrPkts1qtr-3 gives
                // HDcompRcvdErrPkts1qtr-3.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((WriteXmlOption.All == option)) {
                w.WriteAttributeString("status", this.status);
            }

            // Children go after every attribute because XmlWriter rejects attributes once element
            // content has started, and before WriteEndElement so they nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();

        }
        
        /// <summary>
        /// Expects the reader on this object's start element. It reads the attributes, then
        /// consumes child elements up to and including this element's end tag, passing the same
        /// handle down.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) 
        {
            // Must be read before MoveToNextAttribute, because on an attribute node IsEmptyElement
            // reports false; for <x/> this captures true and stops the child loop from running.
            var c = r.IsEmptyElement;
            // The handle is set first, so it is in place before any child below is created.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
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
                    case "dropAvg":
                        this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropCum":
                        this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropMax":
                        this.dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropMin":
                        this.dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropPer":
                        this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropRate":
                        this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "dropSpct":
                        this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dropThr":
                        this.dropThr = r.Value;
                        break;
                    case "dropTr":
                        this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "errorAvg":
                        this.errorAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorCum":
                        this.errorCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorMax":
                        this.errorMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorMin":
                        this.errorMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorPer":
                        this.errorPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "errorRate":
                        this.errorRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "errorSpct":
                        this.errorSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "errorThr":
                        this.errorThr = r.Value;
                        break;
                    case "errorTr":
                        this.errorTr = System.Xml.XmlConvert.ToInt64(r.Value);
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
                        // Deriving rn from dn works only if the dn attribute came earlier in the
                        // element; if rn comes first, dn is still empty and the empty value is
                        // kept.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn = r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Unknown attributes are stored with the first letter upper-cased, so an
                        // attribute foo is kept under Foo.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                        break;
                    }
                }
                catch (Exception) {
                    // A failed conversion or a failed Add lands here; the field keeps its earlier
                    // value and the raw text is stored by indexer under the same capitalized key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end tag, so reading further would consume
            // the parent's nodes.
            if (c) {
                return;
            }
            while (r.Read()) {
                // Depends on each child's LoadFromXml consuming its own end tag, so the first
                // EndElement seen here closes this element.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }              
                {                    
                    AciBase mo;
                    // The element name selects the class through ClassFactory, so a child's own
                    // attributes are loaded by that class.
                    mo = ClassFactory.CreateObject(r.Name);
                    // The child is added before it loads, so it stays in the collection even if
                    // its LoadFromXml throws.
                    child.Add(mo);
                    mo.LoadFromXml(r,Acihandle);
                }
            }
        }
        
        /// <summary>
        /// Fills the pattern from Meta with index in decimal; index 3 gives
        /// HDcompRcvdErrPkts1qtr-3.
        /// </summary>
        public override string MakeRn() 
        {
            return string.Format(@"HDcompRcvdErrPkts1qtr-{0}", this.index.ToString());
        }
        
        /// <summary>
        /// String.Format with no arguments returns the format text unchanged, so the result is
        /// always the literal None.
        /// </summary>
        public string MakePDn() 
        {
            return String.Format(@"None");
        }
        
    }

}
