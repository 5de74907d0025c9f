/*
 * Holds one record of drop and error statistics fields plus interval timestamps as a managed
 * object that code outside the class can only read, named by an index that forms its relative
 * name. The static AciPropertyMeta entries describe each attribute's XML name, CLR type, access
 * kind and value pattern, and Meta gathers them with the relative-name format. LoadFromXml is the
 * only code that assigns the private fields: it reads the attributes, then recurses into child
 * elements created through ClassFactory. WriteXml writes the same attribute names back, so a
 * loaded object can be written out again. MarkDirty and IsDirty decide whether a Dirty-only write
 * produces any output.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Dynamic;
using System.Linq.Expressions;
using Microsoft.CSharp.RuntimeBinder;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    public class CompRcvdErrPktsHist1h : ManagedObject {
        /// <summary>
        /// _childAction is read and written as the childAction attribute, but it has no
        /// AciPropertyMeta entry in Meta and is exposed only through the protected internal
        /// ChildAction.
        /// </summary>
        private string _childAction;
        /// <summary>
        /// _cnt is a ushort, so XmlConvert.ToUInt16 in LoadFromXml rejects any value above 65535;
        /// for example "70000" throws OverflowException, the text is kept in xtraProperty instead
        /// and _cnt keeps its previous value.
        /// </summary>
        private ushort _cnt;
        /// <summary>
        /// The drop statistics fields are unsigned 64-bit values parsed with XmlConvert.ToUInt64,
        /// so a string such as "-1" or "2.5" fails to parse and is stored in xtraProperty rather
        /// than here.
        /// </summary>
        private ulong _dropAvg;
        private ulong _dropCum;
        private ulong _dropMax;
        private ulong _dropMin;
        private ulong _dropPer;
        /// <summary>
        /// _dropRate is a double; XmlConvert writes it in round-trip invariant form and also
        /// accepts INF, -INF and NaN when parsing.
        /// </summary>
        private double _dropRate;
        /// <summary>
        /// _dropSpct is parsed as a ushort, so the same 0-65535 limit as _cnt applies.
        /// </summary>
        private ushort _dropSpct;
        /// <summary>
        /// _dropThr keeps the raw attribute text; nothing here checks it against the pattern in
        /// DropThrMeta.
        /// </summary>
        private string _dropThr;
        /// <summary>
        /// _dropTr is signed, unlike the other drop counters, so XmlConvert.ToInt64 accepts
        /// negative text such as "-5".
        /// </summary>
        private long _dropTr;
        /// <summary>
        /// The error fields mirror the drop fields one for one, with the same types and the same
        /// parse and write calls.
        /// </summary>
        private ulong _errorAvg;
        private ulong _errorCum;
        private ulong _errorMax;
        private ulong _errorMin;
        private ulong _errorPer;
        private double _errorRate;
        private ushort _errorSpct;
        private string _errorThr;
        private long _errorTr;
        /// <summary>
        /// _index is the naming value that MakeRn appends to the relative-name prefix; it is parsed
        /// as a ushort, so an index above 65535 ends up in xtraProperty.
        /// </summary>
        private ushort _index;
        /// <summary>
        /// _lastCollOffset is an unsigned 32-bit value parsed with XmlConvert.ToUInt32.
        /// </summary>
        private uint _lastCollOffset;
        /// <summary>
        /// The three timestamp fields store the attribute text exactly as received; no code here
        /// parses them as dates.
        /// </summary>
        private string _modTs;
        private string _repIntvEnd;
        private string _repIntvStart;
        /// <summary>
        /// FLD_MASK0 is the value that MarkDirty assigns to dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves every field at its default, meaning null strings and zero numbers, until
        /// LoadFromXml fills it.
        /// </summary>
        public CompRcvdErrPktsHist1h() {}

        /// <summary>
        /// Unlike AddChild, which only appends to this object's own child list, this constructor
        /// sets pMo as the parent and then hands itself to pMo through AddManagedObject.
        /// </summary>
        public CompRcvdErrPktsHist1h(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Holds the same single privilege as the list passed to Meta, but as a separate array
        /// instance, so a change to one does not reach the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Each entry gives the C# property name, the XML attribute name and the CLR type, then the
        /// version and the access type, then two values that are null here, a value pattern, a
        /// string list and a range list; Cnt is ReadOnly, like most of the entries.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta(
            "Cnt", "cnt", typeof (ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// DnMeta and RnMeta are the only entries with 0 and 256 in the two positions after the
        /// access type; every other entry passes null there.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
            "Dn", "dn", typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta(
            "DropAvg", "dropAvg", typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta(
            "DropCum", "dropCum", typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta(
            "DropMax", "dropMax", typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta(
            "DropMin", "dropMin", typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta(
            "DropPer", "dropPer", typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta(
            "DropRate", "dropRate", typeof (double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta(
            "DropSpct", "dropSpct", typeof (ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// The pattern admits a comma-separated list of names from the fixed alternation: up to 57
        /// repeats of a name followed by a comma, then at most one final name. So "maxCrit,avgWarn"
        /// matches, and an empty string matches too because every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta(
            "DropThr", "dropThr", typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta(
            "DropTr", "dropTr", typeof (long),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta(
            "ErrorAvg", "errorAvg", typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta(
            "ErrorCum", "errorCum", typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta(
            "ErrorMax", "errorMax", typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta(
            "ErrorMin", "errorMin", typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta(
            "ErrorPer", "errorPer", typeof (ulong),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta(
            "ErrorRate", "errorRate", typeof (double),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta(
            "ErrorSpct", "errorSpct", typeof (ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// ErrorThrMeta carries the same pattern text as DropThrMeta, so a change to the allowed
        /// names has to be made in both strings.
        /// </summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta(
            "ErrorThr", "errorThr", typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta(
            "ErrorTr", "errorTr", typeof (long),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// IndexMeta is the only entry with AccessType.Naming, and it matches the {index}
        /// placeholder in the relative-name format given to Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta(
            "Index", "index", typeof (ushort),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.Naming,
            null, null, null, new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta(
            "LastCollOffset", "lastCollOffset", typeof (uint),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// The pattern expects a four-digit year, month 01-12, day 00-31, hour 00-23, minute and
        /// second 00-59, an optional dot with three fraction digits, and an optional offset that
        /// can only begin with a plus sign. ModTsMeta is the only entry with a non-empty string
        /// list, holding "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
            "ModTs", "modTs", typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295"});

        /// <summary>
        /// RepIntvEndMeta and RepIntvStartMeta reuse the ModTs pattern but pass an empty string
        /// list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta(
            "RepIntvEnd", "repIntvEnd", typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta(
            "RepIntvStart", "repIntvStart", typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
            "Rn", "rn", typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadOnly,
            0, 256, null, new string[] {}, new string[] { "0-4294967295"});

        /// <summary>
        /// StatusMeta is the only ReadWrite entry; its pattern allows up to three of created,
        /// modified and deleted joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
            "Status", "status", typeof (string),
            _VersionMeta.Version102j,
            AciPropertyMeta.AccessType.ReadWrite,
            null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"});

    
        /// <summary>
        /// Meta ties the class name, the XML element name and the relative-name format
        /// "HDcompRcvdErrPkts1h-{index}" to the 27 property entries listed below, marks the class
        /// OutputOnly and names admin as its privilege. Its element name is the same string that
        /// the one-argument WriteXml uses as its tag.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "CompRcvdErrPktsHist1h", "compRcvdErrPktsHist1h",
                  "HDcompRcvdErrPkts1h-{index}",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] { },
            new string[] {"admin"},
            new[] {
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
            }
        );

        /// <summary>
        /// Because it is protected internal, only derived classes and code in the same assembly can
        /// read the childAction value.
        /// </summary>
        protected internal string ChildAction { 
            get { return _childAction; }
        }

        /// <summary>
        /// Every public property from here on has only a getter over a private field that only
        /// LoadFromXml assigns, so callers cannot change a loaded value through this class.
        /// </summary>
        public ushort Cnt { 
            get {
                return _cnt;
            }
        }

        public ulong DropAvg { 
            get {
                return _dropAvg;
            }
        }

        public ulong DropCum { 
            get {
                return _dropCum;
            }
        }

        public ulong DropMax { 
            get {
                return _dropMax;
            }
        }

        public ulong DropMin { 
            get {
                return _dropMin;
            }
        }

        public ulong DropPer { 
            get {
                return _dropPer;
            }
        }

        public double DropRate { 
            get {
                return _dropRate;
            }
        }

        public ushort DropSpct { 
            get {
                return _dropSpct;
            }
        }

        public string DropThr { 
            get {
                return _dropThr;
            }
        }

        public long DropTr { 
            get {
                return _dropTr;
            }
        }

        public ulong ErrorAvg { 
            get {
                return _errorAvg;
            }
        }

        public ulong ErrorCum { 
            get {
                return _errorCum;
            }
        }

        public ulong ErrorMax { 
            get {
                return _errorMax;
            }
        }

        public ulong ErrorMin { 
            get {
                return _errorMin;
            }
        }

        public ulong ErrorPer { 
            get {
                return _errorPer;
            }
        }

        public double ErrorRate { 
            get {
                return _errorRate;
            }
        }

        public ushort ErrorSpct { 
            get {
                return _errorSpct;
            }
        }

        public string ErrorThr { 
            get {
                return _errorThr;
            }
        }

        public long ErrorTr { 
            get {
                return _errorTr;
            }
        }

        public ushort Index { 
            get {
                return _index;
            }
        }

        public uint LastCollOffset { 
            get {
                return _lastCollOffset;
            }
        }

        public string ModTs { 
            get {
                return _modTs;
            }
        }

        public string RepIntvEnd { 
            get {
                return _repIntvEnd;
            }
        }

        public string RepIntvStart { 
            get {
                return _repIntvStart;
            }
        }


        /// <summary>
        /// Writes under the default element name by delegating to the overload that takes a tag;
        /// the default option All writes every attribute.
        /// </summary>
        public override void WriteXml(XmlWriter xmlWriter, WriteXmlOption writeOption = WriteXmlOption.All)
        {
            WriteXml(xmlWriter, "compRcvdErrPktsHist1h", writeOption);
        }

        /// <summary>
        /// Writes one element named tag. With Dirty, the whole element is skipped when IsDirty
        /// returns false. When the element is written, attributes appear only for All, so a Dirty
        /// write of a dirty object, or any other option value, gives the element and its children
        /// with no attributes.
        /// </summary>
        public override void WriteXml(XmlWriter xmlWriter, string tag, WriteXmlOption writeOption = WriteXmlOption.All)
        {
            if(writeOption == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // All attributes must be written between WriteStartElement and childWriteXml, because
            // an XmlWriter cannot add attributes to an element once its content has started.
            xmlWriter.WriteStartElement(tag);
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("childAction", _childAction); }
            // XmlConvert formats numbers in invariant culture, so 1234 is written as "1234" with
            // no group separators whatever the current culture is.
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("cnt", XmlConvert.ToString(_cnt)); }
            // dn, rn and status are not declared in this class; they are written from the
            // inherited members.
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("dn", dn); }
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("dropAvg", XmlConvert.ToString(_dropAvg)); }
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("dropCum", XmlConvert.ToString(_dropCum)); }
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("dropMax", XmlConvert.ToString(_dropMax)); }
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("dropMin", XmlConvert.ToString(_dropMin)); }
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("dropPer", XmlConvert.ToString(_dropPer)); }
            // The double is written in round-trip form, so LoadFromXml reads back the same value,
            // including INF or NaN.
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("dropRate", XmlConvert.ToString(_dropRate)); }
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("dropSpct", XmlConvert.ToString(_dropSpct)); }
            // String attributes such as the thresholds and timestamps are written unchanged from
            // their fields.
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("dropThr", _dropThr); }
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("dropTr", XmlConvert.ToString(_dropTr)); }
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("errorAvg", XmlConvert.ToString(_errorAvg)); }
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("errorCum", XmlConvert.ToString(_errorCum)); }
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("errorMax", XmlConvert.ToString(_errorMax)); }
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("errorMin", XmlConvert.ToString(_errorMin)); }
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("errorPer", XmlConvert.ToString(_errorPer)); }
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("errorRate", XmlConvert.ToString(_errorRate)); }
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("errorSpct", XmlConvert.ToString(_errorSpct)); }
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("errorThr", _errorThr); }
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("errorTr", XmlConvert.ToString(_errorTr)); }
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("index", XmlConvert.ToString(_index)); }
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("lastCollOffset", XmlConvert.ToString(_lastCollOffset)); }
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("modTs", _modTs); }
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("repIntvEnd", _repIntvEnd); }
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("repIntvStart", _repIntvStart); }
            // When rn is empty but dn is set, the relative name is taken from dn. The regex
            // removes the longest prefix that ends in a slash outside square brackets, counting
            // bracket depth with the balancing group d. For
            // "sys/phys-[eth1/1]/HDcompRcvdErrPkts1h-3" the slash inside the brackets is passed
            // over and "HDcompRcvdErrPkts1h-3" is left. A dn with no such slash is written
            // unchanged.
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);}
            if((WriteXmlOption.All == writeOption)) { xmlWriter.WriteAttributeString("status", status); }
            // childWriteXml gets the same option and runs before WriteEndElement, so nested
            // elements are written inside this one.
            childWriteXml(xmlWriter, writeOption);
            xmlWriter.WriteEndElement();
        }

        /// <summary>
        /// Fills this object from the element the reader is on: first every attribute, then, unless
        /// the element is empty, each child element in turn until the closing tag.
        /// </summary>
        public override void LoadFromXml(XmlReader xmlReader, AciHandle handle = null)
        {
            // IsEmptyElement has to be read before moving onto the attributes, because it returns
            // false while the reader sits on an attribute node.
            bool isEmpty = xmlReader.IsEmptyElement;
            // The same handle is stored here and passed to every child loaded below.
            SetHandle(handle);
            // MoveToNextAttribute visits the current element's attributes one at a time, and the
            // switch sends each attribute name to its field.
            while (xmlReader.MoveToNextAttribute())
            {
                // The try is inside the loop, so a bad value on one attribute does not stop the
                // remaining attributes from loading.
                try
                {
                    switch (xmlReader.Name)
                    {
                        case "childAction":
                            _childAction = xmlReader.Value;
                            break;
                        case "cnt":
                            // A value above 65535 or non-numeric text throws here, and the catch
                            // below keeps the text instead.
                            _cnt = XmlConvert.ToUInt16(xmlReader.Value);
                            break;
                        case "dn":
                            // dn is assigned when its attribute is reached, so the rn case can
                            // only derive from dn if the dn attribute came earlier or dn was
                            // already set.
                            dn = xmlReader.Value;
                            break;
                        case "dropAvg":
                            _dropAvg = XmlConvert.ToUInt64(xmlReader.Value);
                            break;
                        case "dropCum":
                            _dropCum = XmlConvert.ToUInt64(xmlReader.Value);
                            break;
                        case "dropMax":
                            _dropMax = XmlConvert.ToUInt64(xmlReader.Value);
                            break;
                        case "dropMin":
                            _dropMin = XmlConvert.ToUInt64(xmlReader.Value);
                            break;
                        case "dropPer":
                            _dropPer = XmlConvert.ToUInt64(xmlReader.Value);
                            break;
                        case "dropRate":
                            _dropRate = XmlConvert.ToDouble(xmlReader.Value);
                            break;
                        case "dropSpct":
                            _dropSpct = XmlConvert.ToUInt16(xmlReader.Value);
                            break;
                        case "dropThr":
                            _dropThr = xmlReader.Value;
                            break;
                        case "dropTr":
                            // Parsed as signed 64-bit, so a negative trend value loads here
                            // instead of going to the catch.
                            _dropTr = XmlConvert.ToInt64(xmlReader.Value);
                            break;
                        case "errorAvg":
                            _errorAvg = XmlConvert.ToUInt64(xmlReader.Value);
                            break;
                        case "errorCum":
                            _errorCum = XmlConvert.ToUInt64(xmlReader.Value);
                            break;
                        case "errorMax":
                            _errorMax = XmlConvert.ToUInt64(xmlReader.Value);
                            break;
                        case "errorMin":
                            _errorMin = XmlConvert.ToUInt64(xmlReader.Value);
                            break;
                        case "errorPer":
                            _errorPer = XmlConvert.ToUInt64(xmlReader.Value);
                            break;
                        case "errorRate":
                            _errorRate = XmlConvert.ToDouble(xmlReader.Value);
                            break;
                        case "errorSpct":
                            _errorSpct = XmlConvert.ToUInt16(xmlReader.Value);
                            break;
                        case "errorThr":
                            _errorThr = xmlReader.Value;
                            break;
                        case "errorTr":
                            _errorTr = XmlConvert.ToInt64(xmlReader.Value);
                            break;
                        case "index":
                            // The index read here is what MakeRn uses later to rebuild the
                            // relative name.
                            _index = XmlConvert.ToUInt16(xmlReader.Value);
                            break;
                        case "lastCollOffset":
                            _lastCollOffset = XmlConvert.ToUInt32(xmlReader.Value);
                            break;
                        case "modTs":
                            _modTs = xmlReader.Value;
                            break;
                        case "repIntvEnd":
                            _repIntvEnd = xmlReader.Value;
                            break;
                        case "repIntvStart":
                            _repIntvStart = xmlReader.Value;
                            break;
                        case "rn":
                            // Uses the same derivation as WriteXml, but only when the rn attribute
                            // is empty, and from whatever dn holds at this point in the attribute
                            // order.
                            rn = string.IsNullOrEmpty(xmlReader.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : xmlReader.Value;
                            break;
                        case "status":
                            status = xmlReader.Value;
                            break;
                        default:
                            // Attributes that no case names are kept in xtraProperty under the key
                            // that Utils.FirstCharUpper makes from the attribute name; if Add
                            // throws, the catch stores the value through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(xmlReader.Name), xmlReader.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception from the switch ends here, such as FormatException for "abc"
                    // in a numeric attribute or OverflowException for a number out of range. The
                    // raw text goes into xtraProperty through the indexer rather than Add, and the
                    // typed field keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(xmlReader.Name)] = xmlReader.Value;
                }
            }
            // An empty element has no child nodes or end tag of its own, so returning here stops
            // the read loop below from consuming nodes that belong to the parent.
            if(isEmpty){
                return;
            }
            // Reads the nodes after the start tag one by one; if the reader runs out of nodes, the
            // loop ends without finding an end tag.
            while (xmlReader.Read())
            {
                // Treating the first EndElement as this element's closing tag works only if each
                // child's LoadFromXml reads through its own end tag before control comes back
                // here.
                if (xmlReader.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (xmlReader.NodeType == XmlNodeType.Element)
                {
                    // ClassFactory picks the child's type from the element name; the child is
                    // added to this object's list before its own attributes and children are
                    // loaded with the same handle.
                    AciBase child = ClassFactory.CreateObject(xmlReader.Name);
                    this.child.Add(child);
                    child.LoadFromXml(xmlReader,handle);
                }
                else
                {
                    // Text, whitespace, comments and other nodes that are not elements are
                    // skipped.
                    continue;
                }
            }
        }

        public override void MarkDirty()
        {
            // Assigns FLD_MASK0 to dirtyMask0 outright, replacing any bits already set instead of
            // combining with them.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Appends mo to this object's child list only; unlike the constructor that takes a parent,
        /// it does not set a parent on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override string MakeRn() {
            // Builds the relative name from the fixed prefix and _index in decimal, matching the
            // format in Meta; index 7 gives "HDcompRcvdErrPkts1h-7", and the default index 0 gives
            // "HDcompRcvdErrPkts1h-0".
            return "HDcompRcvdErrPkts1h-" + _index.ToString();
        }

        public string MakePDn() {
            // Returns the literal text "None", since string.Format returns a format string with no
            // placeholders unchanged.
            return string.Format("None");

        }
    }
}
