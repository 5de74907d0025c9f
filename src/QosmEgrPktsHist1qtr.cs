/*
 * Holds one read-only statistics record whose values arrive only as XML attributes and leave again
 * as XML. LoadFromXml fills the private fields from an element's attributes and keeps unknown or
 * unparsable ones as text in xtraProperty. It then builds each nested element through ClassFactory
 * and adds it to child. WriteXml writes the same attribute names back under a fixed element name,
 * followed by the children through childWriteXml. MakeRn builds the relative name from index, and
 * the static meta objects describe each property's type, access kind and allowed pattern.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Security.Cryptography;

namespace Calranex.Aci
{
    /// <summary>
    /// Every value field has only a getter, and in this class the fields are assigned only in
    /// LoadFromXml. An instance therefore carries data only after a load; a new one writes
    /// defaults, which are zero numbers and null strings.
    /// </summary>
    [Serializable]
    public class QosmEgrPktsHist1qtr : ManagedObject
	{
        /// <summary>
        /// Written only when the option is All and read back from the childAction attribute;
        /// exposed as protected internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Numeric fields are parsed with XmlConvert into their exact widths, so text out of range
        /// for the type fails. For example, cnt="70000" overflows this ushort and is kept as text
        /// in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// These five counters are unsigned 64-bit, so a value with a minus sign fails to parse and
        /// lands in xtraProperty.
        /// </summary>
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        /// <summary>
        /// Parsed and written with XmlConvert, so special values round-trip in XML form (INF, -INF,
        /// NaN) and not in culture-dependent text.
        /// </summary>
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        /// <summary>
        /// The only signed integer field, so it alone accepts a negative value on load.
        /// </summary>
        private long dropTr;
        /// <summary>
        /// The naming value: MakeRn and the rn template in Meta both build the relative name from
        /// it.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        /// <summary>
        /// The three text timestamps are kept as raw attribute strings; LoadFromXml does not check
        /// them against the patterns in their metas.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Value with the four low bits set (binary 1111); MarkDirty copies it whole into
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
	
        public QosmEgrPktsHist1qtr()
        {
        }
        /// <summary>
        /// Attaches the new object under pMo both ways: it records pMo as its parent, then
        /// registers itself with pMo through AddManagedObject. pMo must not be null, because
        /// AddManagedObject is called on it directly.
        /// </summary>
        public QosmEgrPktsHist1qtr(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Holds the same two names as the privilege list passed to Meta, but as a separate array,
        /// so editing one leaves the other unchanged.
        /// </summary>
        static public string[] AccessPrivilege = new string[] { "access-qos", "admin" };
        /// <summary>
        /// Assigns rather than ORs, so any bits already in dirtyMask0 are replaced by FLD_MASK0.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public ulong DropAvg { get { return dropAvg; } }
        public ulong DropCum { get { return dropCum; } }
        public ulong DropMax { get { return dropMax; } }
        public ulong DropMin { get { return dropMin; } }
        public ulong DropPer { get { return dropPer; } }
        public double DropRate { get { return dropRate; } }
        public ushort DropSpct { get { return dropSpct; } }
        public string DropThr { get { return dropThr; } }
        public long DropTr { get { return dropTr; } }
        public ushort Index { get { return index; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        /// <summary>
        /// Appends mo to child without setting its parent, whereas the ManagedObject constructor
        /// does both.
        /// </summary>
        public void AddChild(ManagedObject mo) { child.Add(mo); }
        /// <summary>
        /// Fixes the element name to qosmEgrPktsHist1qtr, the same text as the alias in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
        {
            WriteXml(w, "qosmEgrPktsHist1qtr", option);
        }

        /// <summary>
        /// With Dirty on a clean object nothing is written, not even the children. With Dirty on a
        /// dirty object every attribute test below fails, so the output is a bare element holding
        /// only the children. Only All writes attributes, and any other option value also yields
        /// just the element and its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Attributes follow the order of the property metas, with childAction first.
            // XmlConvert yields invariant-culture text, so the output does not vary with the
            // machine's locale.
            w.WriteStartElement(localName);
			if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
			if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
			if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
			if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
            }
			if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            }
			if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
            }
			if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
            }
			if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            }
			if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            }
			if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            }
			if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropThr", dropThr);
            }
			if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            }
			if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            }
			if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
			if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
			if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
			if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
			if (option == WriteXmlOption.All)
            {
                // When rn is unset but dn is known, the name is derived from dn. The pattern
                // greedily consumes characters while counting [ and ] with a balancing group,
                // requires the count back at zero and ends at a slash. It therefore strips
                // everything up to the last slash outside brackets. Example:
                // "a/b/HDqosmEgrPkts1qtr-2" gives "HDqosmEgrPkts1qtr-2", and "a/x-[p/q]" gives
                // "x-[p/q]" because the slash inside brackets is not a cut point.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
			if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            
            // Children go after all attributes and before the end tag so they nest inside this
            // element, and the same option is passed down to them.
            childWriteXml(w, option);        
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads attributes first, then child elements. It leaves the reader on this element's end
        /// tag, or on the element itself when it is empty. The handle is stored through SetHandle
        /// before anything is read and is passed to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes, because once the reader sits on an attribute
            // node IsEmptyElement no longer describes the element. Without it, an empty element
            // would fall into the Read loop and load its following siblings as its own children.
            bool isEmptyXml = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Any exception inside a case goes to the catch below and leaves the field
                // unchanged. That includes FormatException or OverflowException from XmlConvert
                // and a failure from Add in the default branch.
                try
                {
                    switch (r.Name)
                    {            
                    
                    case "childAction": 
                            childAction = r.Value;
                        break;
                    
                    case "cnt": 
                            cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    
                    case "dn": 
                            dn = r.Value;
                        break;
                    
                    case "dropAvg": 
                            dropAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "dropCum": 
                            dropCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "dropMax": 
                            dropMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "dropMin": 
                            dropMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "dropPer": 
                            dropPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    
                    case "dropRate": 
                            dropRate = XmlConvert.ToDouble(r.Value);
                        break;
                    
                    case "dropSpct": 
                            dropSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    
                    case "dropThr": 
                            dropThr = r.Value;
                        break;
                    
                    case "dropTr": 
                            dropTr = XmlConvert.ToInt64(r.Value);
                        break;
                    
                    case "index": 
                            index = XmlConvert.ToUInt16(r.Value);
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
                            // A non-empty rn is taken as given. An empty one is derived only if dn
                            // is already set, either from an earlier attribute of this element or
                            // from earlier state; if rn precedes dn, it stays empty.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    
                    case "status": 
                            status = r.Value;
                        break;

                    default:
                        // Unknown attribute names are kept as text, keyed by the name after
                        // Utils.FirstCharUpper, so they survive a load without a field of their
                        // own.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // Stores through the indexer, which assigns rather than adds, under the same
                    // key the default branch uses; a bad cnt value ends up under the key built
                    // from "cnt".
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content or end tag, so returning here keeps the reader from
            // moving past it.
            if (isEmptyXml) return;
            // The first EndElement met is this element's own closing tag. This holds only because
            // each child's LoadFromXml consumes its own subtree first. Text, comments and
            // whitespace are skipped.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
            
                // The element name picks the concrete type through ClassFactory. The object is
                // added to child before it loads, so it stays listed even if its load throws
                // partway.
                AciBase aciChildBase = ClassFactory.CreateObject(r.Name);
                child.Add(aciChildBase);
                // Passes the same handle down; the reader advances through the whole child subtree
                // inside this call.
                aciChildBase.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Example: index 3 gives "HDqosmEgrPkts1qtr-3". That has the shape of the rn template in
        /// Meta and matches what the dn-based derivation yields for a dn ending in that segment.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDqosmEgrPkts1qtr-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the literal text None. string.Format with no arguments and no braces returns the
        /// format string itself, so the result never depends on the object's state.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Each property meta pairs the property name with its XML attribute name, its type, a
        /// version marker and an access kind. Numeric metas leave the getMin and getMax slots null,
        /// and patterns stay null where no constraint is given.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta ( 
                 /* name */ "Cnt",
                 /* nameAlias */ "cnt",
                 /* aciObjType */ typeof(ushort),
                 /* VersionMeta */ _VersionMeta.Version102j,
                 /* accessType */ AciPropertyMeta.AccessType.ReadOnly,
                 /* getMin */ null,
                 /* getMax */ null,
                 /* regex */ null,
                 /* AciPropertyValue[] */ new string[] {},
                 /* AliasAciPropertyValue[] */ new string[] {"0-4294967295"}
                 );

        /// <summary>
        /// Dn and Rn are the only metas with a length bound, 0 to 256 characters, passed as uint in
        /// the slots where numeric metas pass getMin and getMax.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ( 
                 /* name */ "Dn",
                 /* nameAlias */ "dn",
                 /* aciObjType */ typeof(string),
                 /* VersionMeta */ _VersionMeta.Version102j,
                 /* accessType */ AciPropertyMeta.AccessType.ReadOnly,
                 /* minlength */ (uint)0,
                 /* maxlength */ (uint)256,
                 /* regex */ null,
                 /* AciPropertyValue[] */ new string[] {},
                 /* AliasAciPropertyValue[] */ new string[] {"0-4294967295"}
                 );

        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta ( 
                 /* name */ "DropAvg",
                 /* nameAlias */ "dropAvg",
                 /* aciObjType */ typeof(ulong),
                 /* VersionMeta */ _VersionMeta.Version102j,
                 /* accessType */ AciPropertyMeta.AccessType.ReadOnly,
                 /* getMin */ null,
                 /* getMax */ null,
                 /* regex */ null,
                 /* AciPropertyValue[] */ new string[] {},
                 /* AliasAciPropertyValue[] */ new string[] {"0-4294967295"}
                 );

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta ( 
                 /* name */ "DropCum",
                 /* nameAlias */ "dropCum",
                 /* aciObjType */ typeof(ulong),
                 /* VersionMeta */ _VersionMeta.Version102j,
                 /* accessType */ AciPropertyMeta.AccessType.ReadOnly,
                 /* getMin */ null,
                 /* getMax */ null,
                 /* regex */ null,
                 /* AciPropertyValue[] */ new string[] {},
                 /* AliasAciPropertyValue[] */ new string[] {"0-4294967295"}
                 );

        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta ( 
                 /* name */ "DropMax",
                 /* nameAlias */ "dropMax",
                 /* aciObjType */ typeof(ulong),
                 /* VersionMeta */ _VersionMeta.Version102j,
                 /* accessType */ AciPropertyMeta.AccessType.ReadOnly,
                 /* getMin */ null,
                 /* getMax */ null,
                 /* regex */ null,
                 /* AciPropertyValue[] */ new string[] {},
                 /* AliasAciPropertyValue[] */ new string[] {"0-4294967295"}
                 );

        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta ( 
                 /* name */ "DropMin",
                 /* nameAlias */ "dropMin",
                 /* aciObjType */ typeof(ulong),
                 /* VersionMeta */ _VersionMeta.Version102j,
                 /* accessType */ AciPropertyMeta.AccessType.ReadOnly,
                 /* getMin */ null,
                 /* getMax */ null,
                 /* regex */ null,
                 /* AciPropertyValue[] */ new string[] {},
                 /* AliasAciPropertyValue[] */ new string[] {"0-4294967295"}
                 );

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta ( 
                 /* name */ "DropPer",
                 /* nameAlias */ "dropPer",
                 /* aciObjType */ typeof(ulong),
                 /* VersionMeta */ _VersionMeta.Version102j,
                 /* accessType */ AciPropertyMeta.AccessType.ReadOnly,
                 /* getMin */ null,
                 /* getMax */ null,
                 /* regex */ null,
                 /* AciPropertyValue[] */ new string[] {},
                 /* AliasAciPropertyValue[] */ new string[] {"0-4294967295"}
                 );

        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta ( 
                 /* name */ "DropRate",
                 /* nameAlias */ "dropRate",
                 /* aciObjType */ typeof(double),
                 /* VersionMeta */ _VersionMeta.Version102j,
                 /* accessType */ AciPropertyMeta.AccessType.ReadOnly,
                 /* getMin */ null,
                 /* getMax */ null,
                 /* regex */ null,
                 /* AciPropertyValue[] */ new string[] {},
                 /* AliasAciPropertyValue[] */ new string[] {"0-4294967295"}
                 );

        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta ( 
                 /* name */ "DropSpct",
                 /* nameAlias */ "dropSpct",
                 /* aciObjType */ typeof(ushort),
                 /* VersionMeta */ _VersionMeta.Version102j,
                 /* accessType */ AciPropertyMeta.AccessType.ReadOnly,
                 /* getMin */ null,
                 /* getMax */ null,
                 /* regex */ null,
                 /* AciPropertyValue[] */ new string[] {},
                 /* AliasAciPropertyValue[] */ new string[] {"0-4294967295"}
                 );

        /// <summary>
        /// The pattern allows up to 57 "name," items followed by an optional last name, so a value
        /// can list up to 58 names from the set, for example "avgMajor,rateHigh". Every part is
        /// optional, so the empty string matches too.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta ( 
                 /* name */ "DropThr",
                 /* nameAlias */ "dropThr",
                 /* aciObjType */ typeof(string),
                 /* VersionMeta */ _VersionMeta.Version102j,
                 /* accessType */ AciPropertyMeta.AccessType.ReadOnly,
                 /* minlength */ null,
                 /* maxlength */ null,
                 /* regex */ "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
                 /* AciPropertyValue[] */ new string[] {},
                 /* AliasAciPropertyValue[] */ new string[] {"0-4294967295"}
                 );

        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta ( 
                 /* name */ "DropTr",
                 /* nameAlias */ "dropTr",
                 /* aciObjType */ typeof(long),
                 /* VersionMeta */ _VersionMeta.Version102j,
                 /* accessType */ AciPropertyMeta.AccessType.ReadOnly,
                 /* getMin */ null,
                 /* getMax */ null,
                 /* regex */ null,
                 /* AciPropertyValue[] */ new string[] {},
                 /* AliasAciPropertyValue[] */ new string[] {"0-4294967295"}
                 );

        /// <summary>
        /// The only property with Naming access, which matches its use in MakeRn and in the rn
        /// template of Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta ( 
                 /* name */ "Index",
                 /* nameAlias */ "index",
                 /* aciObjType */ typeof(ushort),
                 /* VersionMeta */ _VersionMeta.Version102j,
                 /* accessType */ AciPropertyMeta.AccessType.Naming,
                 /* getMin */ null,
                 /* getMax */ null,
                 /* regex */ null,
                 /* AciPropertyValue[] */ new string[] {},
                 /* AliasAciPropertyValue[] */ new string[] {"0-4294967295"}
                 );

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta ( 
                 /* name */ "LastCollOffset",
                 /* nameAlias */ "lastCollOffset",
                 /* aciObjType */ typeof(uint),
                 /* VersionMeta */ _VersionMeta.Version102j,
                 /* accessType */ AciPropertyMeta.AccessType.ReadOnly,
                 /* getMin */ null,
                 /* getMax */ null,
                 /* regex */ null,
                 /* AciPropertyValue[] */ new string[] {},
                 /* AliasAciPropertyValue[] */ new string[] {"0-4294967295"}
                 );

        /// <summary>
        /// The pattern takes a four-digit year, month 01–12, day 00–31, a T, hour 00–23, then
        /// minutes and seconds. It also allows optional three-digit fractions and an optional
        /// offset written only with a plus sign. ModTs also lists two named values, defaultValue
        /// and never, beside the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ( 
                 /* name */ "ModTs",
                 /* nameAlias */ "modTs",
                 /* aciObjType */ typeof(string),
                 /* VersionMeta */ _VersionMeta.Version102j,
                 /* accessType */ AciPropertyMeta.AccessType.ReadOnly,
                 /* minlength */ null,
                 /* maxlength */ null,
                 /* regex */ "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                 /* AciPropertyValue[] */ new string[] {"defaultValue", "never"},
                 /* AliasAciPropertyValue[] */ new string[] {"0-4294967295"}
                 );

        /// <summary>
        /// Uses the same timestamp pattern as ModTs but has no named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta ( 
                 /* name */ "RepIntvEnd",
                 /* nameAlias */ "repIntvEnd",
                 /* aciObjType */ typeof(string),
                 /* VersionMeta */ _VersionMeta.Version102j,
                 /* accessType */ AciPropertyMeta.AccessType.ReadOnly,
                 /* minlength */ null,
                 /* maxlength */ null,
                 /* regex */ "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                 /* AciPropertyValue[] */ new string[] {},
                 /* AliasAciPropertyValue[] */ new string[] {"0-4294967295"}
                 );

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta ( 
                 /* name */ "RepIntvStart",
                 /* nameAlias */ "repIntvStart",
                 /* aciObjType */ typeof(string),
                 /* VersionMeta */ _VersionMeta.Version102j,
                 /* accessType */ AciPropertyMeta.AccessType.ReadOnly,
                 /* minlength */ null,
                 /* maxlength */ null,
                 /* regex */ "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",
                 /* AciPropertyValue[] */ new string[] {},
                 /* AliasAciPropertyValue[] */ new string[] {"0-4294967295"}
                 );

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ( 
                 /* name */ "Rn",
                 /* nameAlias */ "rn",
                 /* aciObjType */ typeof(string),
                 /* VersionMeta */ _VersionMeta.Version102j,
                 /* accessType */ AciPropertyMeta.AccessType.ReadOnly,
                 /* minlength */ (uint)0,
                 /* maxlength */ (uint)256,
                 /* regex */ null,
                 /* AciPropertyValue[] */ new string[] {},
                 /* AliasAciPropertyValue[] */ new string[] {"0-4294967295"}
                 );

        /// <summary>
        /// The only ReadWrite property. Its pattern allows up to three of created, modified and
        /// deleted joined by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ( 
                 /* name */ "Status",
                 /* nameAlias */ "status",
                 /* aciObjType */ typeof(string),
                 /* VersionMeta */ _VersionMeta.Version102j,
                 /* accessType */ AciPropertyMeta.AccessType.ReadWrite,
                 /* minlength */ null,
                 /* maxlength */ null,
                 /* regex */ "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
                 /* AciPropertyValue[] */ new string[] {},
                 /* AliasAciPropertyValue[] */ new string[] {"0-4294967295"}
                 );

        /// <summary>
        /// Static fields initialise in text order, so Meta, declared after every property meta,
        /// receives them already built; placed earlier, it would capture nulls. Its list holds 18
        /// metas in the order WriteXml writes the matching attributes, and its rn template agrees
        /// with MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta ( 
                 /* name */ "QosmEgrPktsHist1qtr",
                 /* alias */ "qosmEgrPktsHist1qtr",
                 /* rn */ "HDqosmEgrPkts1qtr-{index}",
                 /* VersionMeta */ _VersionMeta.Version102j,
                 /* accessType */ AciMoMeta.AccessType.OutputOnly,
                 /* children attr */ new string[] { },
                 /* AccessPrivilege */ new string[] {"access-qos", "admin"},
                 /* AciPropertyMeta */ new AciPropertyMeta[] { CntMeta , DnMeta , DropAvgMeta , DropCumMeta , DropMaxMeta , DropMinMeta , DropPerMeta , DropRateMeta , DropSpctMeta , DropThrMeta , DropTrMeta , IndexMeta , LastCollOffsetMeta , ModTsMeta , RepIntvEndMeta , RepIntvStartMeta , RnMeta , StatusMeta }
		);

	}
}
