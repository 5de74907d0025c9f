/*
 * Turns one XML element into an object with packet-counter statistics for two directions, and
 * writes it back out again. LoadFromXml copies each known attribute into a private field,
 * converting numbers with XmlConvert. Unknown attributes and ones that fail to convert go into
 * xtraProperty. Nested elements are then loaded recursively as children created through
 * ClassFactory. WriteXml emits the same fields as attributes in a fixed order, followed by the
 * children, and MakeRn rebuilds the relative name from index and nodeId. The static meta objects
 * describe each attribute's XML name, CLR type, access kind and, where given, its value pattern.
 */
using System.Collections.Generic;
namespace Calranex.Aci
{
    /// <summary>
    /// 
    ///     RuleHitPartitionHist1mo histogram
    ///         
    /// </summary>
    public class ActrlRuleHitPartHist1mo : ManagedObject
    {
        /// <summary>
        /// Unlike every other field here, childAction has no entry in Meta's property list. It is
        /// still read from and written to XML like the others.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so any XML value above 65535 or below 0 fails to
        /// convert. In that case the field keeps its previous value.
        /// </summary>
        private ushort cnt;
      
        /// <summary>
        /// The egress statistics group has public getters but no setters. LoadFromXml is the only
        /// code here that assigns these fields, each from the attribute with the same name.
        /// </summary>
        private ulong egrPktsAvg;
        private ulong egrPktsCum;
        private ulong egrPktsMax;
        private ulong egrPktsMin;
        private ulong egrPktsPer;
        private double egrPktsRate;
        private ushort egrPktsSpct;
        private string egrPktsThr;
        private long egrPktsTr;
      
        /// <summary>
        /// Index and nodeId together form the relative name. MakeRn formats both, and their metas
        /// are the only ones with Naming access.
        /// </summary>
        private ushort index;
        /// <summary>
        /// The ingress group mirrors the egress group field for field, with the same types and the
        /// same load and write handling.
        /// </summary>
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
        /// modTs, repIntvEnd and repIntvStart are kept as raw strings. LoadFromXml does not check
        /// them against the timestamp patterns in their metas.
        /// </summary>
        private string modTs;
        private uint nodeId;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Bits 0 to 3 set: 1 + 2 + 4 + 8 = 15. MarkDirty copies this value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = (1 << 0)
            | (1 << 1)
            | (1 << 2)
            | (1 << 3);
            
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// Leaves every field at its default (0, 0.0 or null) until LoadFromXml fills it. No parent
        /// is linked.
        /// </summary>
        public ActrlRuleHitPartHist1mo() {
        }
        
        /// <summary>
        /// Records pMo as the parent before registering this object with it. pMo must not be null,
        /// because its AddManagedObject is called.
        /// </summary>
        public ActrlRuleHitPartHist1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);        
        }
        
        /// <summary>
        /// Assigns rather than ORs the mask, so any bits in dirtyMask0 outside the four in
        /// FLD_MASK0 are cleared. After the call the mask is exactly 15.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// ChildAction is protected internal, while every other getter is public. None of the
        /// properties has a setter.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public ulong EgrPktsAvg { get { return egrPktsAvg; } }
        public ulong EgrPktsCum { get { return egrPktsCum; } }
        public ulong EgrPktsMax { get { return egrPktsMax; } }
        public ulong EgrPktsMin { get { return egrPktsMin; } }
        public ulong EgrPktsPer { get { return egrPktsPer; } }
        public double EgrPktsRate { get { return egrPktsRate; } }
        public ushort EgrPktsSpct { get { return egrPktsSpct; } }
        public string EgrPktsThr { get { return egrPktsThr; } }
        public long EgrPktsTr { get { return egrPktsTr; } }
        public ushort Index { get { return index; } }
        public ulong IngrPktsAvg { get { return ingrPktsAvg; } }
        public ulong IngrPktsCum { get { return ingrPktsCum; } }
        public ulong IngrPktsMax { get { return ingrPktsMax; } }
        public ulong IngrPktsMin { get { return ingrPktsMin; } }
        public ulong IngrPktsPer { get { return ingrPktsPer; } }
        public double IngrPktsRate { get { return ingrPktsRate; } }
        public ushort IngrPktsSpct { get { return ingrPktsSpct; } }
        public string IngrPktsThr { get { return ingrPktsThr; } }
        public long IngrPktsTr { get { return ingrPktsTr; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public uint NodeId { get { return nodeId; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        
        /// <summary>
        /// The ManagedObject is cast to AciBase before it is stored in child. An argument that is
        /// not an AciBase throws InvalidCastException, and nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo){
            child.Add((AciBase)mo);
        }
        
        
        /// <summary>
        /// This array holds the same three entries as the privilege array passed to Meta, but it is
        /// a separate array. Changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin", "tenant-epg", "tenant-network-profile" };
        /// <summary>
        /// Each property meta pairs the property name with its XML attribute name, CLR type and
        /// access kind. ReadOnly here matches the getter-only property.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta EgrPktsAvgMeta = new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta EgrPktsMaxMeta = new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta EgrPktsMinMeta = new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern accepts a comma-separated list of threshold names: up to 57 entries each
        /// followed by a comma, then at most one final entry. Both quantifiers allow zero, so the
        /// empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Naming access marks index as a part of the relative name, matching the {index} slot in
        /// Meta's name template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta IngrPktsAvgMeta = new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta IngrPktsMaxMeta = new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta IngrPktsMinMeta = new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern is a date, a 'T', then hours 00 to 23, minutes and seconds. Optional
        /// three-digit milliseconds and an optional +hh:mm offset may follow. Unlike the two
        /// interval metas, this one also passes two literal strings in the first string array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Naming access, matching the {nodeId} slot in Meta's name template and the second
        /// argument in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas, including the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Meta lists 28 property metas in alphabetical order by name. Its name template must stay
        /// in step with the format string in MakeRn.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitPartHist1mo", "actrlRuleHitPartHist1mo", "HDactrlRuleHitPart1mo-{index}-node-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin", "tenant-epg", "tenant-network-profile" }, new AciPropertyMeta[] { CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsCumMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, IndexMeta, IngrPktsAvgMeta, IngrPktsCumMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, LastCollOffsetMeta, ModTsMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
        
        /// <summary>
        /// Index and nodeId are formatted in the current culture's integer form. For example, index
        /// 3 and nodeId 101 give "HDactrlRuleHitPart1mo-3-node-101".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDactrlRuleHitPart1mo-{0}-node-{1}", index.ToString(), nodeId.ToString() );
        }
        
        /// <summary>
        /// string.Format with no arguments returns the format text itself, so every instance
        /// returns "None" whatever its index and nodeId.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        /// <summary>
        /// Delegates to the overload below, using the element name "actrlRuleHitPartHist1mo".
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "actrlRuleHitPartHist1mo", option);
        }
        
        /// <summary>
        /// Writes one element: its attributes first, then the children's XML, then the closing tag.
        /// Nothing is written when a clean object is asked for Dirty output.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w,string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty, an object whose IsDirty is false produces no output at all, not even an
            // empty element.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            
            w.WriteStartElement(localName);
            
                        // Every attribute block is gated on All. With any other option, only the
                        // start tag, the children and the end tag are written.
                        if (option == WriteXmlOption.All) {
            {
                // Convert.ToString on a string returns it unchanged, including null. XmlWriter
                // writes a null attribute value as an empty attribute.
                string s = System.Convert.ToString(this.childAction);
                w.WriteAttributeString("childAction", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                // XmlConvert formats numbers culture-invariantly, so the text round-trips through
                // the XmlConvert parsers used in LoadFromXml.
                string s = System.Xml.XmlConvert.ToString(this.cnt);
                w.WriteAttributeString("cnt", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                // dn, rn and status are not declared in this class. They come from the base type,
                // yet are written alongside the local fields.
                string s = System.Convert.ToString(this.dn);
                w.WriteAttributeString("dn", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                string s = System.Xml.XmlConvert.ToString(this.egrPktsAvg);
                w.WriteAttributeString("egrPktsAvg", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                string s = System.Xml.XmlConvert.ToString(this.egrPktsCum);
                w.WriteAttributeString("egrPktsCum", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                string s = System.Xml.XmlConvert.ToString(this.egrPktsMax);
                w.WriteAttributeString("egrPktsMax", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                string s = System.Xml.XmlConvert.ToString(this.egrPktsMin);
                w.WriteAttributeString("egrPktsMin", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                string s = System.Xml.XmlConvert.ToString(this.egrPktsPer);
                w.WriteAttributeString("egrPktsPer", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                string s = System.Xml.XmlConvert.ToString(this.egrPktsRate);
                w.WriteAttributeString("egrPktsRate", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                string s = System.Xml.XmlConvert.ToString(this.egrPktsSpct);
                w.WriteAttributeString("egrPktsSpct", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                // Threshold names are written exactly as loaded. Nothing checks them against the
                // pattern in EgrPktsThrMeta.
                string s = System.Convert.ToString(this.egrPktsThr);
                w.WriteAttributeString("egrPktsThr", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                string s = System.Xml.XmlConvert.ToString(this.egrPktsTr);
                w.WriteAttributeString("egrPktsTr", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                // Index and nodeId are written as attributes here as well as being encoded in rn.
                // A reader can rebuild either from the other.
                string s = System.Xml.XmlConvert.ToString(this.index);
                w.WriteAttributeString("index", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                string s = System.Xml.XmlConvert.ToString(this.ingrPktsAvg);
                w.WriteAttributeString("ingrPktsAvg", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                string s = System.Xml.XmlConvert.ToString(this.ingrPktsCum);
                w.WriteAttributeString("ingrPktsCum", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                string s = System.Xml.XmlConvert.ToString(this.ingrPktsMax);
                w.WriteAttributeString("ingrPktsMax", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                string s = System.Xml.XmlConvert.ToString(this.ingrPktsMin);
                w.WriteAttributeString("ingrPktsMin", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                string s = System.Xml.XmlConvert.ToString(this.ingrPktsPer);
                w.WriteAttributeString("ingrPktsPer", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                string s = System.Xml.XmlConvert.ToString(this.ingrPktsRate);
                w.WriteAttributeString("ingrPktsRate", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                string s = System.Xml.XmlConvert.ToString(this.ingrPktsSpct);
                w.WriteAttributeString("ingrPktsSpct", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                string s = System.Convert.ToString(this.ingrPktsThr);
                w.WriteAttributeString("ingrPktsThr", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                string s = System.Xml.XmlConvert.ToString(this.ingrPktsTr);
                w.WriteAttributeString("ingrPktsTr", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                string s = System.Xml.XmlConvert.ToString(this.lastCollOffset);
                w.WriteAttributeString("lastCollOffset", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                string s = System.Convert.ToString(this.modTs);
                w.WriteAttributeString("modTs", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                // This value must match the nodeId in rn, since MakeRn derives the name from this
                // field.
                string s = System.Xml.XmlConvert.ToString(this.nodeId);
                w.WriteAttributeString("nodeId", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                string s = System.Convert.ToString(this.repIntvEnd);
                w.WriteAttributeString("repIntvEnd", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                string s = System.Convert.ToString(this.repIntvStart);
                w.WriteAttributeString("repIntvStart", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                // When rn is empty and dn is set, rn is derived from dn. The regex removes
                // everything up to the last '/' that is outside square brackets; balancing groups
                // track the bracket depth. For example, "a/b/x-[c/d]" gives "x-[c/d]".
                string s = System.Convert.ToString(string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
                w.WriteAttributeString("rn", s);
            }
                        }
                        if (option == WriteXmlOption.All) {
            {
                // Status is written only under All, like every other attribute. It is the only
                // ReadWrite property in Meta.
                string s = System.Convert.ToString(this.status);
                w.WriteAttributeString("status", s);
            }
                        }
            
            // Children must come after all attributes, because XmlWriter cannot add attributes to
            // an element once child content has been written.
            childWriteXml(w, option);
            
            // Closes the element opened above. The children written before this nest inside it.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the attributes of the element the reader is on, then, unless the element is empty,
        /// loads each nested element as a child until the matching end tag. The reader must start
        /// on the element itself.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // This is captured before the attribute loop, because after MoveToNextAttribute the
            // reader sits on an attribute node. There, IsEmptyElement reports false.
            var isRootEmptyElem = r.IsEmptyElement;
            
            // The handle is stored before any parsing. The same handle is also passed to every
            // child loaded below.
            SetHandle(Acihandle);
            
            // Each attribute is handled on its own inside a try block, so one bad value does not
            // stop the rest from loading.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                                // Strings are stored as given, with no pattern check. An attribute
                                // present with an empty value sets the field to the empty string.
                                childAction = r.Value;
                                break;
                            case "cnt":
                                // A value such as "70000" overflows UInt16 and throws. The catch
                                // then stores the raw text under xtraProperty["Cnt"], and cnt
                                // keeps its old value.
                                cnt = (System.Xml.XmlConvert.ToUInt16(r.Value));
                                break;
                            case "dn":
                                // The rn case below can derive a name from dn only if dn came
                                // earlier among the element's attributes.
                                dn = r.Value;
                                break;
                            case "egrPktsAvg":
                                egrPktsAvg = (System.Xml.XmlConvert.ToUInt64(r.Value));
                                break;
                            case "egrPktsCum":
                                egrPktsCum = (System.Xml.XmlConvert.ToUInt64(r.Value));
                                break;
                            case "egrPktsMax":
                                egrPktsMax = (System.Xml.XmlConvert.ToUInt64(r.Value));
                                break;
                            case "egrPktsMin":
                                egrPktsMin = (System.Xml.XmlConvert.ToUInt64(r.Value));
                                break;
                            case "egrPktsPer":
                                egrPktsPer = (System.Xml.XmlConvert.ToUInt64(r.Value));
                                break;
                            case "egrPktsRate":
                                // Accepts XML Schema double text such as "1.5", "INF" or "NaN",
                                // parsed culture-invariantly.
                                egrPktsRate = (System.Xml.XmlConvert.ToDouble(r.Value));
                                break;
                            case "egrPktsSpct":
                                egrPktsSpct = (System.Xml.XmlConvert.ToUInt16(r.Value));
                                break;
                            case "egrPktsThr":
                                egrPktsThr = r.Value;
                                break;
                            case "egrPktsTr":
                                egrPktsTr = (System.Xml.XmlConvert.ToInt64(r.Value));
                                break;
                            case "index":
                                // A non-numeric index, or one outside 0 to 65535, goes to
                                // xtraProperty instead of this field.
                                index = (System.Xml.XmlConvert.ToUInt16(r.Value));
                                break;
                            case "ingrPktsAvg":
                                ingrPktsAvg = (System.Xml.XmlConvert.ToUInt64(r.Value));
                                break;
                            case "ingrPktsCum":
                                ingrPktsCum = (System.Xml.XmlConvert.ToUInt64(r.Value));
                                break;
                            case "ingrPktsMax":
                                ingrPktsMax = (System.Xml.XmlConvert.ToUInt64(r.Value));
                                break;
                            case "ingrPktsMin":
                                ingrPktsMin = (System.Xml.XmlConvert.ToUInt64(r.Value));
                                break;
                            case "ingrPktsPer":
                                ingrPktsPer = (System.Xml.XmlConvert.ToUInt64(r.Value));
                                break;
                            case "ingrPktsRate":
                                ingrPktsRate = (System.Xml.XmlConvert.ToDouble(r.Value));
                                break;
                            case "ingrPktsSpct":
                                ingrPktsSpct = (System.Xml.XmlConvert.ToUInt16(r.Value));
                                break;
                            case "ingrPktsThr":
                                ingrPktsThr = r.Value;
                                break;
                            case "ingrPktsTr":
                                ingrPktsTr = (System.Xml.XmlConvert.ToInt64(r.Value));
                                break;
                            case "lastCollOffset":
                                lastCollOffset = (System.Xml.XmlConvert.ToUInt32(r.Value));
                                break;
                            case "modTs":
                                modTs = r.Value;
                                break;
                            case "nodeId":
                                // Parsed as UInt32, so values from 0 to 4294967295 are accepted.
                                nodeId = (System.Xml.XmlConvert.ToUInt32(r.Value));
                                break;
                            case "repIntvEnd":
                                repIntvEnd = r.Value;
                                break;
                            case "repIntvStart":
                                repIntvStart = r.Value;
                                break;
                            case "rn":
                                // An empty rn attribute, read after dn, is replaced by the last
                                // unbracketed segment of dn. This is the same regex rule as in
                                // WriteXml. Otherwise the given value is kept, even if dn
                                // disagrees.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            case "status":
                                status = r.Value;
                                break;
                            default:
                                // Unknown names are stored with their first character upper-cased.
                                // A duplicate key makes Add throw, and the catch below then
                                // overwrites the entry instead.
                                xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                       }
                }
                catch (System.Exception)
                {

                    // Failed conversions and duplicate extra names both end up here. The entry is
                    // set through the indexer, so the last value seen wins.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
                
            }          
            // A self-closing element has no content and no end tag. Reading on would consume nodes
            // that belong to the parent.
            if (isRootEmptyElem) return;
            
            // Each Read advances past whatever the previous child consumed. A child that is not
            // empty reads up to and including its own end tag.
            while (r.Read())
            {
                // The first end tag reached at this level is this element's own, so loading stops
                // there. The reader is left on it for the caller.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)break;
                // Text, whitespace, comments and other non-element nodes are skipped. Only
                // elements become children.
                if (r.NodeType != System.Xml.XmlNodeType.Element)continue;
                // The element name selects the class to create. The child is added to the list
                // before it is loaded, so it is present even if its loading throws.
                AciBase classObj = ClassFactory.CreateObject(r.Name);            
                   child.Add(classObj);
                      // Recursion uses the same reader and handle. The child reads its own
                      // attributes and nested elements and stops at its own end tag.
                      classObj.LoadFromXml(r,Acihandle); 
                }
        }
    }
}
