/*
 * Holds one read-only record of paired egress and ingress packet counters, rates, thresholds and
 * interval timestamps, and moves it to and from XML. LoadFromXml is the only shown code that
 * assigns the private fields. It reads them from same-named attributes, sends unknown or
 * unparseable attributes to xtraProperty, and turns nested elements into children through
 * ClassFactory. WriteXml emits the same attribute names with matching XmlConvert formatting, so
 * loaded values write back in the same form. The static property metas and Meta describe each
 * attribute's name, type, access and allowed pattern, and the getters expose the loaded values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;


namespace Calranex.Aci {
    /// <summary>
    /// ActrlRuleHit5min
    /// </summary>
    public class ActrlRuleHit5min : ManagedObject {

            /// <summary>
            /// Raw text from the "childAction" attribute; it can be read only through the protected
            /// internal ChildAction getter.
            /// </summary>
            private string childAction;
            /// <summary>
            /// Parsed with XmlConvert.ToUInt16, so a value above 65535 throws inside LoadFromXml.
            /// The raw text then goes to xtraProperty and this field keeps its earlier value.
            /// </summary>
            private ushort cnt;
            /// <summary>
            /// The egr* fields from here down to egrPktsTrBase form one block, and the ingr* block
            /// below repeats it name for name and type for type. A change to how one block is
            /// parsed, written or exposed usually needs the same change in the other.
            /// </summary>
            private ulong egrPktsAvg;
            private ulong egrPktsBase;
            private ulong egrPktsCum;
            private ulong egrPktsLast;
            private ulong egrPktsMax;
            private ulong egrPktsMin;
            private ulong egrPktsPer;
            /// <summary>
            /// Parsed and written with XmlConvert, so the text uses the invariant format and may be
            /// "INF", "-INF" or "NaN" rather than a plain number.
            /// </summary>
            private double egrPktsRate;
            private ushort egrPktsSpct;
            /// <summary>
            /// Kept as raw text; LoadFromXml does no check against the pattern in EgrPktsThrMeta.
            /// </summary>
            private string egrPktsThr;
            /// <summary>
            /// This is the only signed counter in the block and it is parsed with ToInt64. "-12"
            /// loads as -12, whereas the same text given to any ulong field throws and lands in
            /// xtraProperty.
            /// </summary>
            private long egrPktsTr;
            private ulong egrPktsTrBase;
            private ulong ingrPktsAvg;
            private ulong ingrPktsBase;
            private ulong ingrPktsCum;
            private ulong ingrPktsLast;
            private ulong ingrPktsMax;
            private ulong ingrPktsMin;
            private ulong ingrPktsPer;
            private double ingrPktsRate;
            private ushort ingrPktsSpct;
            private string ingrPktsThr;
            private long ingrPktsTr;
            private ulong ingrPktsTrBase;
            /// <summary>
            /// Parsed with ToUInt32, so "4294967295" loads but "4294967296" throws and is kept only
            /// in xtraProperty.
            /// </summary>
            private uint lastCollOffset;
            /// <summary>
            /// The three timestamps stay as raw strings and are never parsed into a date type.
            /// Constants such as "never", listed in ModTsMeta, therefore pass through a load and
            /// write unchanged.
            /// </summary>
            private string modTs;
            private string repIntvEnd;
            private string repIntvStart;
    
    
        /// <summary>
        /// Holds the same two roles passed to Meta below, but as a separate array, so an edit to
        /// one list does not reach the other.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "tenant-security"};

            /// <summary>
            /// MarkDirty is the only shown code that reads this mask.
            /// </summary>
            private const uint FLD_MASK0 = 0x0f;

        /// <summary>
        /// Each property meta pairs the CLR property name with its XML attribute name, type,
        /// version and access. Every meta in this class is ReadOnly except StatusMeta.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta =
          new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass ((uint)0) and ((uint)256) where the
        /// others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta =
          new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)0), ((uint)256), null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta EgrPktsAvgMeta =
          new AciPropertyMeta("EgrPktsAvg", "egrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta EgrPktsBaseMeta =
          new AciPropertyMeta("EgrPktsBase", "egrPktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta EgrPktsCumMeta =
          new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta EgrPktsLastMeta =
          new AciPropertyMeta("EgrPktsLast", "egrPktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta EgrPktsMaxMeta =
          new AciPropertyMeta("EgrPktsMax", "egrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta EgrPktsMinMeta =
          new AciPropertyMeta("EgrPktsMin", "egrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta EgrPktsPerMeta =
          new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta EgrPktsRateMeta =
          new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta EgrPktsSpctMeta =
          new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        /// <summary>
        /// The pattern allows zero to 57 names each followed by a comma, then one optional name, so
        /// up to 58 names in all. For "maxCrit,avgWarn", the repeated group matches "maxCrit," and
        /// the tail matches "avgWarn". An empty string also matches, since both parts are optional.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta =
          new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta EgrPktsTrMeta =
          new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta EgrPktsTrBaseMeta =
          new AciPropertyMeta("EgrPktsTrBase", "egrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta IngrPktsAvgMeta =
          new AciPropertyMeta("IngrPktsAvg", "ingrPktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta IngrPktsBaseMeta =
          new AciPropertyMeta("IngrPktsBase", "ingrPktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta IngrPktsCumMeta =
          new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta IngrPktsLastMeta =
          new AciPropertyMeta("IngrPktsLast", "ingrPktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta IngrPktsMaxMeta =
          new AciPropertyMeta("IngrPktsMax", "ingrPktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta IngrPktsMinMeta =
          new AciPropertyMeta("IngrPktsMin", "ingrPktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta IngrPktsPerMeta =
          new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta IngrPktsRateMeta =
          new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta IngrPktsSpctMeta =
          new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        /// <summary>
        /// Carries the same pattern text as EgrPktsThrMeta, as its own literal, so the allowed
        /// threshold names must be edited in both places.
        /// </summary>
        public static readonly AciPropertyMeta IngrPktsThrMeta =
          new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta IngrPktsTrMeta =
          new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta IngrPktsTrBaseMeta =
          new AciPropertyMeta("IngrPktsTrBase", "ingrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta LastCollOffsetMeta =
          new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"}
          );
        /// <summary>
        /// The pattern takes a four-digit year, month 01–12, day 00–31 and hour 00–23 joined by
        /// 'T'. It then allows an optional three-digit fraction and an optional offset, which must
        /// begin with '+'. Alongside the pattern it lists the constants "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =
          new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"}
          );
        /// <summary>
        /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs, but with an empty
        /// constant list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta =
          new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta RepIntvStartMeta =
          new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"}
          );
        public static readonly AciPropertyMeta RnMeta =
          new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, ((uint)0), ((uint)256), null, new string[] {}, new string[] {"0-4294967295"}
          );
        /// <summary>
        /// This is the only ReadWrite meta. Its pattern admits up to three of created, modified and
        /// deleted separated by commas, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =
          new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
          );
    

        /// <summary>
        /// Static field initializers run in textual order, so Meta must stay below every meta it
        /// lists; placed above them, it would capture null entries. The element name
        /// "actrlRuleHit5min" matches what WriteXml writes, and the third string is the value
        /// MakeRn returns. A new property needs both a meta here and a case in LoadFromXml and
        /// WriteXml.
        /// </summary>
        public static AciMoMeta Meta = new AciMoMeta(
            "ActrlRuleHit5min", 
            "actrlRuleHit5min", 
            "CDactrlRuleHit5min", 
            _VersionMeta.Version102j, 
            AciMoMeta.AccessType.OutputOnly, 
            new string[] {}, 
            new string[] {"admin", "tenant-security"}, 
            new AciPropertyMeta[] { CntMeta, DnMeta, EgrPktsAvgMeta, EgrPktsBaseMeta, EgrPktsCumMeta, EgrPktsLastMeta, EgrPktsMaxMeta, EgrPktsMinMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, EgrPktsTrBaseMeta, IngrPktsAvgMeta, IngrPktsBaseMeta, IngrPktsCumMeta, IngrPktsLastMeta, IngrPktsMaxMeta, IngrPktsMinMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, IngrPktsTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }
    );

        /// <summary>
        /// Leaves every field at its default (0, 0.0 or null) until LoadFromXml fills it.
        /// </summary>
        public ActrlRuleHit5min() {
        }

        /// <summary>
        /// Links the new object to pMo through SetParentManagedObject and then registers it with
        /// pMo, so the parent and child relation is set in both directions.
        /// </summary>
        public ActrlRuleHit5min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// The getters have no setters, so in this class the values change only through
        /// LoadFromXml.
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

        
        public ushort Cnt { get { return this.cnt; } }

        
        public ulong EgrPktsAvg { get { return this.egrPktsAvg; } }

        
        public ulong EgrPktsBase { get { return this.egrPktsBase; } }

        
        public ulong EgrPktsCum { get { return this.egrPktsCum; } }

        
        public ulong EgrPktsLast { get { return this.egrPktsLast; } }

        
        public ulong EgrPktsMax { get { return this.egrPktsMax; } }

        
        public ulong EgrPktsMin { get { return this.egrPktsMin; } }

        
        public ulong EgrPktsPer { get { return this.egrPktsPer; } }

        
        public double EgrPktsRate { get { return this.egrPktsRate; } }

        
        public ushort EgrPktsSpct { get { return this.egrPktsSpct; } }

        
        public string EgrPktsThr { get { return this.egrPktsThr; } }

        
        public long EgrPktsTr { get { return this.egrPktsTr; } }

        
        public ulong EgrPktsTrBase { get { return this.egrPktsTrBase; } }

        
        /// <summary>
        /// The ingress getters mirror the egress getters above, one for one.
        /// </summary>
        public ulong IngrPktsAvg { get { return this.ingrPktsAvg; } }

        
        public ulong IngrPktsBase { get { return this.ingrPktsBase; } }

        
        public ulong IngrPktsCum { get { return this.ingrPktsCum; } }

        
        public ulong IngrPktsLast { get { return this.ingrPktsLast; } }

        
        public ulong IngrPktsMax { get { return this.ingrPktsMax; } }

        
        public ulong IngrPktsMin { get { return this.ingrPktsMin; } }

        
        public ulong IngrPktsPer { get { return this.ingrPktsPer; } }

        
        public double IngrPktsRate { get { return this.ingrPktsRate; } }

        
        public ushort IngrPktsSpct { get { return this.ingrPktsSpct; } }

        
        public string IngrPktsThr { get { return this.ingrPktsThr; } }

        
        public long IngrPktsTr { get { return this.ingrPktsTr; } }

        
        public ulong IngrPktsTrBase { get { return this.ingrPktsTrBase; } }

        
        public uint LastCollOffset { get { return this.lastCollOffset; } }

        
        /// <summary>
        /// Each timestamp getter returns the text exactly as loaded, or null when the attribute was
        /// absent.
        /// </summary>
        public string ModTs { get { return this.modTs; } }

        
        public string RepIntvEnd { get { return this.repIntvEnd; } }

        
        public string RepIntvStart { get { return this.repIntvStart; } }

        
        /// <summary>
        /// Add child managed object to object tree 
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // The cast throws InvalidCastException when mo is not an AciBase, and nothing is added
            // in that case.
            this.child.Add((AciBase)mo);
        }

        public override void MarkDirty() {
            // Assigns rather than ORs, so any bits already in dirtyMask0 are replaced by
            // FLD_MASK0.
            dirtyMask0 = FLD_MASK0;
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the fixed element name; the overload below lets a caller write the same content
            // under another name.
            WriteXml(w, "actrlRuleHit5min", option);
        }

        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode, an object that is not dirty writes nothing, neither its element nor
            // its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Every attribute below is guarded by option == All. Under Dirty mode, a dirty object
            // therefore writes an element with no attributes, holding only its children.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString gives culture-invariant text that the matching
                // XmlConvert.To* call in LoadFromXml reads back, so values survive a round trip.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsAvg", System.Xml.XmlConvert.ToString(this.egrPktsAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsBase", System.Xml.XmlConvert.ToString(this.egrPktsBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsCum", System.Xml.XmlConvert.ToString(this.egrPktsCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsLast", System.Xml.XmlConvert.ToString(this.egrPktsLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsMax", System.Xml.XmlConvert.ToString(this.egrPktsMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsMin", System.Xml.XmlConvert.ToString(this.egrPktsMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsPer", System.Xml.XmlConvert.ToString(this.egrPktsPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsRate", System.Xml.XmlConvert.ToString(this.egrPktsRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsSpct", System.Xml.XmlConvert.ToString(this.egrPktsSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsThr", this.egrPktsThr);
            }
            if (option == WriteXmlOption.All) {
                // Written as a signed value, so a negative trend appears with a leading minus
                // sign.
                w.WriteAttributeString("egrPktsTr", System.Xml.XmlConvert.ToString(this.egrPktsTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsTrBase", System.Xml.XmlConvert.ToString(this.egrPktsTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsAvg", System.Xml.XmlConvert.ToString(this.ingrPktsAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsBase", System.Xml.XmlConvert.ToString(this.ingrPktsBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsCum", System.Xml.XmlConvert.ToString(this.ingrPktsCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsLast", System.Xml.XmlConvert.ToString(this.ingrPktsLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsMax", System.Xml.XmlConvert.ToString(this.ingrPktsMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsMin", System.Xml.XmlConvert.ToString(this.ingrPktsMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsPer", System.Xml.XmlConvert.ToString(this.ingrPktsPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsRate", System.Xml.XmlConvert.ToString(this.ingrPktsRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsSpct", System.Xml.XmlConvert.ToString(this.ingrPktsSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsThr", this.ingrPktsThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsTr", System.Xml.XmlConvert.ToString(this.ingrPktsTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsTrBase", System.Xml.XmlConvert.ToString(this.ingrPktsTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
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
                // When rn is empty and dn is set, rn is derived from dn. The pattern uses a
                // balancing group to track bracket depth and greedily matches up to the last '/'
                // that lies outside brackets, and that prefix is removed. For example,
                // "uni/tn-a/rule" gives "rule", while "a/[b/c]" gives "[b/c]" because the inner
                // '/' is inside brackets.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Children must be written after all of this element's attributes, because XmlWriter
            // cannot add attributes to an element once its content has started.
            childWriteXml(w, option);

            // Closes the element opened above, after any children, so the output stays well
            // nested.
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before MoveToNextAttribute because, once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element itself.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Visits the attributes in document order, and each case below stores one of them.
            while (r.MoveToNextAttribute()) {
                // Each attribute has its own try block, so one bad value does not stop the
                // remaining attributes from loading.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
        
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
        
                        // dn has to be read before rn for the rn fallback below to see it. That
                        // depends on the order of attributes in the input.
                        case "dn":
                            this.dn = r.Value;
                            break;
        
                        case "egrPktsAvg":
                            this.egrPktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
        
                        case "egrPktsBase":
                            this.egrPktsBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
        
                        case "egrPktsCum":
                            this.egrPktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
        
                        case "egrPktsLast":
                            this.egrPktsLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
        
                        case "egrPktsMax":
                            this.egrPktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
        
                        case "egrPktsMin":
                            this.egrPktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                            // ToInt64 is the only signed integer parse here, so "-5" loads for the
                            // Tr fields while it throws for the unsigned ones.
                            this.egrPktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
        
                        case "egrPktsTrBase":
                            this.egrPktsTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
        
                        case "ingrPktsAvg":
                            this.ingrPktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
        
                        case "ingrPktsBase":
                            this.ingrPktsBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
        
                        case "ingrPktsCum":
                            this.ingrPktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
        
                        case "ingrPktsLast":
                            this.ingrPktsLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
        
                        case "ingrPktsMax":
                            this.ingrPktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
        
                        case "ingrPktsMin":
                            this.ingrPktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                            // "4294967296" or any negative text throws OverflowException here and
                            // is diverted by the catch below.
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
                            // This uses the same dn-based fallback as WriteXml. When rn arrives
                            // empty after dn="uni/tn-a/rule", rn becomes "rule". When rn comes
                            // before dn, dn is still unset, so rn stays empty.
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
        
                        case "status":
                            this.status = r.Value;
                            break;
        
                        default:
                            // Unknown attributes are kept in xtraProperty under the key
                            // Utils.FirstCharUpper makes from the name, not dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                    catch (Exception) {
                        // A FormatException or OverflowException from XmlConvert ends up here. The
                        // raw text is stored by indexer under the same key form as unknown
                        // attributes, and the field keeps its previous value.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
            }
            // A self-closing element has no children, so the method returns here with the reader
            // still on the last attribute.
            if (isEmpty) {
            return;
            }
            // Reads the element's content until its own end tag; each nested element becomes a
            // child.
            while(r.Read()) {
                // An end tag seen at this level is this element's own, because each child's
                // LoadFromXml consumes its own subtree first.
                if (r.NodeType == XmlNodeType.EndElement) {
                return;
                }
                // Text, whitespace and comment nodes are skipped, and only elements produce
                // children.
                if(r.NodeType != XmlNodeType.Element) {
                continue;
                }
                // ClassFactory chooses the child's type from the element name.
                AciBase aciBase = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it is present even if its own
                // load throws partway through.
                this.child.Add(aciBase);
                // Passes the same handle down so the whole subtree shares it.
                aciBase.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Get MO Name
        /// </summary>
        public override string MakeRn() {
            // Returns a fixed string, the same as the third argument given to Meta, without
            // looking at dn or any field.
            return "CDactrlRuleHit5min";
        }
        /// <summary>
        /// Get parent DN
        /// </summary>
        public string MakePDn() {
            // string.Format with no placeholders and no arguments returns the text unchanged, so
            // this always yields "None".
            return string.Format("None");
        }
    }
}
