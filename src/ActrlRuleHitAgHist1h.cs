/*
 * Holds one read-only record of ingress and egress packet counters, with cumulative, per-interval,
 * rate, trend, threshold and timestamp values, and moves it to and from XML. LoadFromXml is the
 * only code here that fills the private fields. It copies each known attribute, parks unknown or
 * unparsable ones in xtraProperty, and then builds child objects through ClassFactory and loads
 * each one recursively. WriteXml writes the same fields back out as attributes, and childWriteXml
 * then emits the children inside the same element. The static metadata describes every property
 * and ties the relative-name pattern to MakeRn, which builds that name from index.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace Calranex.Aci
{
    public class ActrlRuleHitAgHist1h : ManagedObject
    {
        
        /// <summary>
        /// Leaves every field at its default, zero or null, until LoadFromXml runs, and attaches
        /// the object to no parent.
        /// </summary>
        public ActrlRuleHitAgHist1h()
        {
        }
        
        /// <summary>
        /// Sets the parent link first and then registers this object with the parent, so each
        /// points at the other once construction ends; a null pMo fails at the latest on the
        /// AddManagedObject call.
        /// </summary>
        public ActrlRuleHitAgHist1h(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        // Natural property accesors
        public override void MarkDirty()
        {
            // Overwrites the whole first dirty mask with FLD_MASK0 instead of OR-ing bits in, so
            // after this call exactly the four lowest bits are set.
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Filled from the childAction attribute in LoadFromXml and written back only when WriteXml
        /// runs with option All.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt64, so negative text fails to parse and goes to
        /// xtraProperty instead of this field.
        /// </summary>
        public ulong EgrPktsCum
        {
            get
            {
                return this.egrPktsCum;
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
        
        /// <summary>
        /// Holds the raw comma-separated text as received; LoadFromXml does not check it against
        /// the pattern in EgrPktsThrMeta.
        /// </summary>
        public string EgrPktsThr
        {
            get
            {
                return this.egrPktsThr;
            }
        }
        
        /// <summary>
        /// A long, so unlike the unsigned counters above it can hold a negative value parsed from
        /// the input.
        /// </summary>
        public long EgrPktsTr
        {
            get
            {
                return this.egrPktsTr;
            }
        }
        
        /// <summary>
        /// The only property whose metadata uses Naming access; MakeRn formats this value into the
        /// relative name, so two records under one parent with the same index get the same rn.
        /// </summary>
        public ushort Index
        {
            get
            {
                return this.index;
            }
        }
        
        public ulong IngrPktsCum
        {
            get
            {
                return this.ingrPktsCum;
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
        
        public string IngrPktsThr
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
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so a negative value or one above 4294967295 throws
        /// inside LoadFromXml and ends up in xtraProperty.
        /// </summary>
        public UInt32 LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }
        
        /// <summary>
        /// Kept as the raw string; no date parsing happens in this class.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        
        /// <summary>
        /// Raw text as received, not checked against the timestamp pattern in RepIntvEndMeta.
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }
        
        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// Meta below builds its own literal with the same three names, so editing this array does
        /// not change the privileges held by Meta, and the reverse is also true.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", "tenant-epg", "tenant-network-profile" };
        /// <summary>
        /// Each property meta gives the property name, the XML attribute name, the CLR type and an
        /// access type; only IndexMeta uses Naming and only StatusMeta uses ReadWrite, and every
        /// entry carries the same range string.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a comma-separated list of threshold names: up to 57 names each
        /// followed by a comma, then at most one more, so up to 58 names, for example
        /// "maxCrit,avgLow"; every part is optional, so an empty string also fits.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same pattern as the egress threshold, written as a separate literal, so both must be
        /// edited together to stay alike.
        /// </summary>
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a four-digit year, a month 01-12, a day 00-31, then 'T', hours
        /// 00-23, minutes and seconds 00-59, an optional dot with three digits, and an optional
        /// offset written only with '+'; this entry also lists defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with no extra strings listed.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes up to three of created, modified and deleted joined by commas,
        /// such as "created,modified"; this is the only property with ReadWrite access.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Binary 1111, the four low bits; MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x000fU;
        
        /// <summary>
        /// The name pattern "HDactrlRuleHitAg1h-{index}" must agree with MakeRn, which builds the
        /// same text from index; the property list also includes Dn, Rn and Status, whose fields
        /// are not declared in this class.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitAgHist1h", "actrlRuleHitAgHist1h", "HDactrlRuleHitAg1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[] { CntMeta, DnMeta, EgrPktsCumMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, IndexMeta, IngrPktsCumMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
        
        /// <summary>
        /// Within this class these fields are assigned only in LoadFromXml, and no property has a
        /// setter, so the values stay as loaded until the next load.
        /// </summary>
        private ushort cnt;
        private ulong egrPktsCum;
        private ulong egrPktsPer;
        private double egrPktsRate;
        private ushort egrPktsSpct;
        private string egrPktsThr;
        private long egrPktsTr;
        private ushort index;
        private ulong ingrPktsCum;
        private ulong ingrPktsPer;
        private double ingrPktsRate;
        private ushort ingrPktsSpct;
        private string ingrPktsThr;
        private long ingrPktsTr;
        private UInt32 lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private string childAction;
        
        private static Dictionary<string, Int32> propertyIndex;
        
        /// <summary>
        /// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException and nothing is added; unlike the parent constructor, this sets no
        /// parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Uses the element name actrlRuleHitAgHist1h, which matches the second name in Meta;
        /// callers that need a different element name use the overload below.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "actrlRuleHitAgHist1h", option);
        }
        
        /// <summary>
        /// With option Dirty on an object that is not dirty, nothing is written, not even an empty
        /// element. Otherwise the element is opened, and attributes follow only when option is All,
        /// so Dirty on a dirty object writes a bare element that holds just its children.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // check option flag for filtering manage object's properties based on its dirty state
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsCum", XmlConvert.ToString(this.egrPktsCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsPer", XmlConvert.ToString(this.egrPktsPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsRate", XmlConvert.ToString(this.egrPktsRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString(this.egrPktsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsThr", this.egrPktsThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("egrPktsTr", XmlConvert.ToString(this.egrPktsTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString(this.ingrPktsCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString(this.ingrPktsPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString(this.ingrPktsRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString(this.ingrPktsSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsThr", this.ingrPktsThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString(this.ingrPktsTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // If rn is empty and dn is set, rn is cut out of dn. The regex consumes characters
                // from the start while keeping square brackets balanced, then requires a '/' with
                // no bracket left open, and greedy matching picks the last such slash. For
                // example, "uni/tn-a/x-[p/q]/HDactrlRuleHitAg1h-3" gives "HDactrlRuleHitAg1h-3". A
                // dn with no qualifying slash is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", this.status);
            }
            // Children come after every attribute, because XmlWriter accepts attributes only
            // before any child content of the element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads all attributes of the current element first and then its child elements, leaving
        /// the reader on this element's end tag, or on the element itself if it is self-closing.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because XmlReader reports IsEmptyElement
            // as false while it is positioned on an attribute node.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before any child is made, and the same handle is passed to each
            // child's load.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // ToUInt16 throws on text that is not a whole number in 0-65535, such
                            // as "70000"; the catch below then stores the text under "Cnt" in
                            // xtraProperty, and cnt keeps its previous value.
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
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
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
                            // Derives rn from dn only if dn is already non-empty when the rn
                            // attribute is reached, so attribute order matters: rn="" placed
                            // before dn leaves rn empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are stored with their first letter
                            // upper-cased.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception from the switch, such as a failed number parse, is swallowed
                    // here and the raw text is stored through the indexer, which sets the key
                    // whether or not it already exists; a bad value therefore never stops the
                    // remaining attributes from loading.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag, so returning here keeps the reader in place;
            // reading on would consume nodes that belong to the parent.
            if (isEmptyElement)
            {
                return;
            }
            // Each child element consumes its own subtree up to and including its own end tag, so
            // the first EndElement seen here is this element's end tag; text, whitespace and
            // comment nodes are skipped.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // The element name selects the type to create; the result is cast to AciBase
                // outside any try block, so an object of another type throws and ends the whole
                // load. Each child is added to child before it loads its own content.
                var obj = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);
            }
        }
        
        public override string MakeRn()
        {
            // For example, index 12 gives "HDactrlRuleHitAg1h-12", the same shape as the pattern
            // in Meta and the text the rn regex extracts from a full dn.
            return string.Format("HDactrlRuleHitAg1h-{0}", this.index.ToString());
        }
        
        public string MakePDn()
        {
            // Returns the literal "None" whatever the object's state, because a format string with
            // no placeholders passes through string.Format unchanged.
            return string.Format("None");
        }
    }
}
