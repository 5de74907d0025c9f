/*
 * Represents one read-only record of ingress and egress packet statistics and round-trips it
 * through XML. LoadFromXml walks the element's attributes into private fields. Names it does not
 * recognise, and values that fail to convert, go into the shared xtraProperty bag. It then builds
 * each child element through ClassFactory and loads it recursively. WriteXml emits those same
 * fields back as attributes only when asked for everything, then hands the children to
 * childWriteXml. The static AciPropertyMeta fields and the AciMoMeta built from them describe each
 * attribute's type, access and allowed text to the rest of the framework.
 */
using System;
using Calranex.Aci;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci {
    public class ActrlRuleHitAg5min : ManagedObject {
        /// <summary>
        /// Holds the single privilege name "admin", the same value passed as the privilege list
        /// when Meta is built below.
        /// </summary>
        public static string [] AccessPrivilege = { "admin", };
        /// <summary>
        /// Filled only from the "childAction" attribute and written back only under
        /// WriteXmlOption.All; unlike the other attributes, it has no AciPropertyMeta and is absent
        /// from the Meta property list.
        /// </summary>
        protected internal string ChildAction {
            get { return this.childAction; }
        }
        
        private string childAction;
        
        /// <summary>
        /// Every public value property in this class has only a getter, and its backing field is
        /// assigned only inside LoadFromXml. A freshly constructed instance therefore reports zeros
        /// and nulls until it is loaded.
        /// </summary>
        public ushort Cnt {
            get { return this.cnt; }
        }
        
        private ushort cnt;
        
        /// <summary>
        /// Each AciPropertyMeta pairs the C# property name with the XML attribute name and the CLR
        /// type used to convert it, and marks it ReadOnly; the pattern and name-list arguments stay
        /// null or empty here.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{ "0-4294967295" });
        public ulong EgrPktsCum {
            get { return this.egrPktsCum; }
        }
        
        private ulong egrPktsCum;
        
        public static readonly AciPropertyMeta EgrPktsCumMeta = new AciPropertyMeta("EgrPktsCum", "egrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" });
        public ulong EgrPktsPer {
            get { return this.egrPktsPer; }
        }
        
        private ulong egrPktsPer;
        
        public static readonly AciPropertyMeta EgrPktsPerMeta = new AciPropertyMeta("EgrPktsPer", "egrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" });
        public double EgrPktsRate {
            get { return this.egrPktsRate; }
        }
        
        private double egrPktsRate;
        
        public static readonly AciPropertyMeta EgrPktsRateMeta = new AciPropertyMeta("EgrPktsRate", "egrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" });
        public ushort EgrPktsSpct {
            get { return this.egrPktsSpct; }
        }
        
        private ushort egrPktsSpct;
        
        public static readonly AciPropertyMeta EgrPktsSpctMeta = new AciPropertyMeta("EgrPktsSpct", "egrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" });
        public string EgrPktsThr {
            get { return this.egrPktsThr; }
        }
        
        private string egrPktsThr;
        
        /// <summary>
        /// The pattern accepts a comma-separated list of threshold names, up to 57 names each
        /// followed by a comma and then at most one final name, so "periodicCrit,rateHigh" and the
        /// empty string both fit.
        /// </summary>
        public static readonly AciPropertyMeta EgrPktsThrMeta = new AciPropertyMeta("EgrPktsThr", "egrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{ "0-4294967295" });
        /// <summary>
        /// This is the only signed counter on the egress side; it is parsed with ToInt64, so a
        /// value such as "-5" loads where the unsigned fields would reject it.
        /// </summary>
        public long EgrPktsTr {
            get { return this.egrPktsTr; }
        }
        
        private long egrPktsTr;
        
        public static readonly AciPropertyMeta EgrPktsTrMeta = new AciPropertyMeta("EgrPktsTr", "egrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" });
        public ulong EgrPktsTrBase {
            get { return this.egrPktsTrBase; }
        }
        
        private ulong egrPktsTrBase;
        
        public static readonly AciPropertyMeta EgrPktsTrBaseMeta = new AciPropertyMeta("EgrPktsTrBase", "egrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" });
        public ulong IngrPktsCum {
            get { return this.ingrPktsCum; }
        }
        
        private ulong ingrPktsCum;
        
        public static readonly AciPropertyMeta IngrPktsCumMeta = new AciPropertyMeta("IngrPktsCum", "ingrPktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" });
        public ulong IngrPktsPer {
            get { return this.ingrPktsPer; }
        }
        
        private ulong ingrPktsPer;
        
        public static readonly AciPropertyMeta IngrPktsPerMeta = new AciPropertyMeta("IngrPktsPer", "ingrPktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" });
        public double IngrPktsRate {
            get { return this.ingrPktsRate; }
        }
        
        private double ingrPktsRate;
        
        public static readonly AciPropertyMeta IngrPktsRateMeta = new AciPropertyMeta("IngrPktsRate", "ingrPktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" });
        public ushort IngrPktsSpct {
            get { return this.ingrPktsSpct; }
        }
        
        private ushort ingrPktsSpct;
        
        public static readonly AciPropertyMeta IngrPktsSpctMeta = new AciPropertyMeta("IngrPktsSpct", "ingrPktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" });
        public string IngrPktsThr {
            get { return this.ingrPktsThr; }
        }
        
        private string ingrPktsThr;
        
        /// <summary>
        /// Uses the same list pattern as the egress threshold attribute.
        /// </summary>
        public static readonly AciPropertyMeta IngrPktsThrMeta = new AciPropertyMeta("IngrPktsThr", "ingrPktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[]{ "0-4294967295" });
        public long IngrPktsTr {
            get { return this.ingrPktsTr; }
        }
        
        private long ingrPktsTr;
        
        public static readonly AciPropertyMeta IngrPktsTrMeta = new AciPropertyMeta("IngrPktsTr", "ingrPktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" });
        public ulong IngrPktsTrBase {
            get { return this.ingrPktsTrBase; }
        }
        
        private ulong ingrPktsTrBase;
        
        public static readonly AciPropertyMeta IngrPktsTrBaseMeta = new AciPropertyMeta("IngrPktsTrBase", "ingrPktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so a negative value or one above 4294967295 fails
        /// conversion and lands in xtraProperty instead.
        /// </summary>
        public uint LastCollOffset {
            get { return this.lastCollOffset; }
        }
        
        private uint lastCollOffset;
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[]{ "0-4294967295" });
        public string ModTs {
            get { return this.modTs; }
        }
        
        private string modTs;
        
        /// <summary>
        /// The pattern needs a four-digit year, a month from 01 to 12, a day from 00 to 31, an hour
        /// from 00 to 23, then minutes and seconds, an optional three-digit fraction and an
        /// optional offset written only with a plus sign; "defaultValue" and "never" are also
        /// supplied as named values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[]{ "0-4294967295" });
        public string RepIntvEnd {
            get { return this.repIntvEnd; }
        }
        
        private string repIntvEnd;
        
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but supplies no named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{ "0-4294967295" });
        public string RepIntvStart {
            get { return this.repIntvStart; }
        }
        
        private string repIntvStart;
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Status is the only property whose meta is ReadWrite. Its pattern allows up to three of
        /// created, modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[]{ "0-4294967295" });
        
        /// <summary>
        /// The mask value that MarkDirty writes into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15;
        
        /// <summary>
        /// Overwrites dirtyMask0 with FLD_MASK0 rather than combining the two with OR, so any bits
        /// set earlier that FLD_MASK0 does not include are cleared.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Leaves every field at its type default, so strings are null and numbers are zero until
        /// LoadFromXml fills them.
        /// </summary>
        public ActrlRuleHitAg5min() {
        }
        
        /// <summary>
        /// Links both ways, setting this object's parent and then registering it with that parent.
        /// Calling it with a null pMo throws a NullReferenceException at the AddManagedObject call,
        /// after SetParentManagedObject has already run.
        /// </summary>
        public ActrlRuleHitAg5min( ManagedObject pMo ) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// The explicit cast throws InvalidCastException if mo is not an AciBase, and nothing is
        /// added in that case.
        /// </summary>
        public void AddChild( ManagedObject mo ) {
            this.child.Add((AciBase) mo);
        }
        
        /// <summary>
        /// Describes the class as OutputOnly and gathers 22 property metas in the same order the
        /// attributes are written. Its third argument is the same string that MakeRn returns.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("ActrlRuleHitAg5min", "actrlRuleHitAg5min", "CDactrlRuleHitAg5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, EgrPktsCumMeta, EgrPktsPerMeta, EgrPktsRateMeta, EgrPktsSpctMeta, EgrPktsThrMeta, EgrPktsTrMeta, EgrPktsTrBaseMeta, IngrPktsCumMeta, IngrPktsPerMeta, IngrPktsRateMeta, IngrPktsSpctMeta, IngrPktsThrMeta, IngrPktsTrMeta, IngrPktsTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
        
        
        /// <summary>
        /// Uses "actrlRuleHitAg5min" as the element name, the same name passed to Meta, and
        /// forwards the option unchanged.
        /// </summary>
        public override void WriteXml( XmlWriter w , WriteXmlOption option = WriteXmlOption.All ) {
            WriteXml(w, "actrlRuleHitAg5min", option);
        }
        
        
        /// <summary>
        /// Writes one element with its attributes and children. Under WriteXmlOption.All it writes
        /// every attribute in a fixed order, and under any other option it writes no attributes of
        /// its own. Under Dirty, nothing is written at all unless IsDirty reports true.
        /// </summary>
        public override void WriteXml( XmlWriter w, string localName , WriteXmlOption option = WriteXmlOption.All ) {
            // A clean object under the Dirty option returns before WriteStartElement, so it leaves
            // no empty element behind and its children are not visited.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) {
                return;
            }
            // The start element must be written before any WriteAttributeString call, because
            // attributes attach to the element most recently opened.
            w.WriteStartElement(localName);
            // start block 2
            // start section 3
            // start section 4
            if (option == WriteXmlOption.All) {
                // String fields are written as they are stored; a null value, such as one never
                // loaded, comes out as an empty attribute.
                w.WriteAttributeString("childAction", childAction);
            }
            // end section 4
            // start h 4
            if (option == WriteXmlOption.All) {
                // XmlConvert formats numbers culture-independently, so the output parses back the
                // same way on any machine locale.
                w.WriteAttributeString("cnt", XmlConvert.ToString((cnt)));
            }
            // end h 4
            // start h 4
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", dn);
            }
            // end h 4
            // start h 4
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsCum", XmlConvert.ToString((egrPktsCum)));
            }
            // end h 4
            // start h 4
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsPer", XmlConvert.ToString((egrPktsPer)));
            }
            // end h 4
            // start h 4
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsRate", XmlConvert.ToString((egrPktsRate)));
            }
            // end h 4
            // start h 4
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsSpct", XmlConvert.ToString((egrPktsSpct)));
            }
            // end h 4
            // start h 4
            if (option == WriteXmlOption.All) {
                // Threshold strings are written verbatim; nothing here checks them against
                // EgrPktsThrMeta's pattern.
                w.WriteAttributeString("egrPktsThr", egrPktsThr);
            }
            // end h 4
            // start h 4
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsTr", XmlConvert.ToString((egrPktsTr)));
            }
            // end h 4
            // start h 4
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("egrPktsTrBase", XmlConvert.ToString((egrPktsTrBase)));
            }
            // end h 4
            // start h 4
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsCum", XmlConvert.ToString((ingrPktsCum)));
            }
            // end h 4
            // start h 4
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsPer", XmlConvert.ToString((ingrPktsPer)));
            }
            // end h 4
            // start h 4
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsRate", XmlConvert.ToString((ingrPktsRate)));
            }
            // end h 4
            // start h 4
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsSpct", XmlConvert.ToString((ingrPktsSpct)));
            }
            // end h 4
            // start h 4
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsThr", ingrPktsThr);
            }
            // end h 4
            // start h 4
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsTr", XmlConvert.ToString((ingrPktsTr)));
            }
            // end h 4
            // start h 4
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("ingrPktsTrBase", XmlConvert.ToString((ingrPktsTrBase)));
            }
            // end h 4
            // start h 4
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((lastCollOffset)));
            }
            // end h 4
            // start h 4
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            // end h 4
            // start h 4
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            // end h 4
            // start h 4
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            // end h 4
            // start h 4
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, the written rn is derived from dn. The regex
                // uses balancing groups to strip the longest prefix ending in a slash that sits
                // outside square brackets. For example, dn "uni/tn-a/ap-[x/y]" gives "ap-[x/y]",
                // because the slash inside the brackets is at depth one and cannot end the match.
                // A dn with no such slash matches nothing and is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            // end h 4
            // start h 4
            if (option == WriteXmlOption.All) {
                // Status is the last attribute. The children follow through childWriteXml with the
                // same option, so under Dirty each child decides for itself whether to appear.
                w.WriteAttributeString("status", status);
            }
            // end h 4
            // end section 3
            // start section 3
            // start section 4
            childWriteXml(w, option);
            // end section 4
            // end section 3
            w.WriteEndElement(); // end block 2
        }
        
        /// <summary>
        /// Reads the element the reader is positioned on. It first assigns attributes to fields,
        /// then, unless the element is empty, loads each child element through ClassFactory until
        /// it reaches the matching end tag. Values already present are overwritten only for
        /// attributes that appear.
        /// </summary>
        public override void LoadFromXml( XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement reports false and the empty case could no longer be
            // detected.
            bool _startempty = r.IsEmptyElement;
            // The handle is set before any parsing and the same handle is passed to every child,
            // so the whole loaded subtree shares it.
            this.SetHandle(Acihandle);
            // start section 2
            // start section 3
            while (r.MoveToNextAttribute()) {
                // The try surrounds a single attribute, so one bad value affects only that
                // attribute and the loop carries on with the next.
                try {
                    // Matching is by exact, case-sensitive attribute name, the same names WriteXml
                    // uses, so this object's own output loads back into the same fields.
                    switch (r.Name) {
                        // action h1
                        case "childAction":
                            // Text attributes are stored as read, without checking them against
                            // any meta pattern.
                            this.childAction = r.Value;
                            break;
                        // h1
                        case "cnt":
                            // A value outside 0 to 65535 fails here. For "70000", ToUInt16 throws
                            // OverflowException, so cnt keeps its previous value and the catch
                            // stores "70000" in xtraProperty.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        // h1
                        case "dn":
                            this.dn = r.Value;
                            break;
                        // h1
                        case "egrPktsCum":
                            this.egrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        // h1
                        case "egrPktsPer":
                            this.egrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        // h1
                        case "egrPktsRate":
                            // XmlConvert parsing is culture-independent, so "1.5" always reads as
                            // one and a half, whatever the machine locale.
                            this.egrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        // h1
                        case "egrPktsSpct":
                            this.egrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        // h1
                        case "egrPktsThr":
                            this.egrPktsThr = r.Value;
                            break;
                        // h1
                        case "egrPktsTr":
                            // The signed counters use ToInt64, so a leading minus sign parses here
                            // but fails on the unsigned fields.
                            this.egrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        // h1
                        case "egrPktsTrBase":
                            this.egrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        // h1
                        case "ingrPktsCum":
                            this.ingrPktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        // h1
                        case "ingrPktsPer":
                            this.ingrPktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        // h1
                        case "ingrPktsRate":
                            this.ingrPktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        // h1
                        case "ingrPktsSpct":
                            this.ingrPktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        // h1
                        case "ingrPktsThr":
                            this.ingrPktsThr = r.Value;
                            break;
                        // h1
                        case "ingrPktsTr":
                            this.ingrPktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        // h1
                        case "ingrPktsTrBase":
                            this.ingrPktsTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        // h1
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        // h1
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        // h1
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        // h1
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        // h1
                        case "rn":
                            // The derivation reads dn as it stands at this moment. It takes effect
                            // only if the dn attribute came earlier in the attribute sequence. If
                            // rn comes first, dn is still unset and the empty rn is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        // h1
                        case "status":
                            this.status = r.Value;
                            break;
                        // Unrecognised attributes are kept rather than dropped, keyed by
                        // Utils.FirstCharUpper of the attribute name.
                        default:
                            // If this Add throws, for instance on a name already present, the
                            // catch below stores the value through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // Catches conversion failures, such as FormatException for "abc" or
                    // OverflowException for too large a number, and the Add failure above. In each
                    // case the raw text is assigned through the indexer, so a later value for the
                    // same key replaces an earlier one.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // For a self-closing element there are no children, and calling Read here would move
            // past the element into its siblings.
            if (_startempty) {
                return;
            }
            // end section 3
            // start section 3
            while (r.Read()) {
                // The first end tag met at this level is this element's own, because each child's
                // LoadFromXml consumes its own subtree before control returns.
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }
                // Text, whitespace and comment nodes between children are skipped, so only
                // elements create objects.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }
                AciBase mo;
                // The element name alone selects the class to build, so this loop can hold
                // children of any type ClassFactory knows.
                mo = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it is loaded. If its load throws, it is
                // already attached in a partly filled state.
                this.child.Add(mo);
                // The same handle is passed down, and the reader advances through the child's
                // whole subtree before the next loop pass.
                mo.LoadFromXml(r, Acihandle);
            }
            // end section 3
            // end section 2
        }

        /// <summary>
        /// Returns the same constant for every instance, whatever dn or rn hold.
        /// </summary>
        public override string MakeRn() {
            return "CDactrlRuleHitAg5min";
        }

        /// <summary>
        /// string.Format with no arguments returns its format text, so this always yields the
        /// literal "None".
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

    }

}
