/*
 * Holds one read-only record of paired admit and drop counters, loaded from an XML element and
 * written back to one, with static metadata describing every property. LoadFromXml is the only
 * method in this class that fills the fields. It walks the element's attributes, parses each known
 * one into its typed field, and keeps unknown or unparsable ones as raw strings in the inherited
 * xtraProperty store. It then builds a child object through ClassFactory for each nested element.
 * WriteXml emits the same attribute names in alphabetical order, rebuilds rn from dn when rn is
 * empty, and hands children to childWriteXml. MarkDirty and IsDirty together decide whether
 * anything is written at all.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Net.Sockets;
using System.Linq;
using System.Web;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
namespace Calranex.Aci
{
    /// <summary>
    /// The QosmIngrPkts1year class.
    /// </summary>
    public class QosmIngrPkts1year : ManagedObject
    {
        /// <summary>
        /// The admit and drop fields form two parallel sets of twelve with matching types, so a
        /// change to one set's handling usually needs the same change in the other, in LoadFromXml,
        /// WriteXml and the metadata alike.
        /// </summary>
        private ulong admitAvg;
        private ulong admitBase;
        private ulong admitCum;
        private ulong admitLast;
        private ulong admitMax;
        private ulong admitMin;
        private ulong admitPer;
        private double admitRate;
        /// <summary>
        /// A ushort caps at 65535, so a larger incoming value fails to parse in LoadFromXml and
        /// lands in xtraProperty instead of here.
        /// </summary>
        private ushort admitSpct;
        /// <summary>
        /// Kept as the raw attribute string; nothing in this class checks it against the pattern in
        /// AdmitThrMeta.
        /// </summary>
        private string admitThr;
        /// <summary>
        /// Signed, unlike its ulong base field, so LoadFromXml parses it with ToInt64 and a leading
        /// minus sign is accepted.
        /// </summary>
        private long admitTr;
        private ulong admitTrBase;
        /// <summary>
        /// Loaded and written like any other attribute but exposed only through a protected
        /// internal getter, and it has no entry in the metadata list at the end of the class.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        private ulong dropTrBase;
        /// <summary>
        /// Parsed as a 32-bit unsigned value, so any input above 4294967295 overflows and goes to
        /// xtraProperty.
        /// </summary>
        private UInt32 lastCollOffset;
        /// <summary>
        /// The three timestamp fields stay as strings exactly as received; no date parsing or
        /// pattern check happens on load or on write.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Sets the four lowest bits; MarkDirty copies it whole into dirtyMask0, so dirtiness is
        /// all-or-nothing for this class.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0x0fU;

        /// <summary>
        /// Leaves every number at zero and every string null until LoadFromXml runs.
        /// </summary>
        public QosmIngrPkts1year() { }
        /// <summary>
        /// Links this object to its parent first, then registers it in the parent's own list, so
        /// both directions of the link exist once the constructor returns. pMo must not be null,
        /// because the second call dereferences it.
        /// </summary>
        public QosmIngrPkts1year(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Every property here is getter-only, so this override is the only place in the class that
        /// touches dirtyMask0.
        /// </summary>
        public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
        /// <summary>
        /// All public properties are plain getters over the fields; there are no setters, so values
        /// change only through LoadFromXml.
        /// </summary>
        public ulong AdmitAvg { get { return this.admitAvg; } }
        public ulong AdmitBase { get { return this.admitBase; } }
        public ulong AdmitCum { get { return this.admitCum; } }
        public ulong AdmitLast { get { return this.admitLast; } }
        public ulong AdmitMax { get { return this.admitMax; } }
        public ulong AdmitMin { get { return this.admitMin; } }
        public ulong AdmitPer { get { return this.admitPer; } }
        public double AdmitRate { get { return this.admitRate; } }
        public ushort AdmitSpct { get { return this.admitSpct; } }
        public string AdmitThr { get { return this.admitThr; } }
        public long AdmitTr { get { return this.admitTr; } }
        public ulong AdmitTrBase { get { return this.admitTrBase; } }
        protected internal string ChildAction { get { return this.childAction; } }
        public ushort Cnt { get { return this.cnt; } }
        public ulong DropAvg { get { return this.dropAvg; } }
        public ulong DropBase { get { return this.dropBase; } }
        public ulong DropCum { get { return this.dropCum; } }
        public ulong DropLast { get { return this.dropLast; } }
        public ulong DropMax { get { return this.dropMax; } }
        public ulong DropMin { get { return this.dropMin; } }
        public ulong DropPer { get { return this.dropPer; } }
        public double DropRate { get { return this.dropRate; } }
        public ushort DropSpct { get { return this.dropSpct; } }
        public string DropThr { get { return this.dropThr; } }
        public long DropTr { get { return this.dropTr; } }
        public ulong DropTrBase { get { return this.dropTrBase; } }
        public UInt32 LastCollOffset { get { return this.lastCollOffset; } }
        public string ModTs { get { return this.modTs; } }
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        public string RepIntvStart { get { return this.repIntvStart; } }

        /// <summary>
        /// Holds the same two entries as the privilege list passed to Meta at the end of the class,
        /// so changing one without the other makes them disagree.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
        "access-qos", "admin"};
        /// <summary>
        /// This is an auto-generated method.
        /// </summary>
        /// <param name = "mo">Managed Object</param>
        public void AddChild(ManagedObject mo) { child.Add((AciBase)mo); }
        /// <summary>
        /// This is an auto-generated method.
        /// </summary>
        public string MakePDn()
        {
            // The format string has no placeholders and the argument array is empty, so this
            // always returns the literal text "None".
            string dn = string.Format("None", new object[0]);
            return dn;
        }
        /// <summary>
        /// This is an auto-generated method.
        /// </summary>
        /// <param name="w">XML writer.</param>
        /// <param name = "option">XML Write option.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) { WriteXml(w, "qosmIngrPkts1year", option); }
        /// <summary>
        /// This is an auto-generated method.
        /// </summary>
        /// <param name="w">XML writer.</param>
        /// <param name="localName">An element name.</param>
        /// <param name = "option">XML Write option.</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element.
            if ((option == WriteXmlOption.Dirty) && !IsDirty()) { return; }
            // Every attribute below is gated on All, so in Dirty mode a dirty object produces an
            // element with no attributes, holding only what childWriteXml adds.
            w.WriteStartElement(localName);
            // XmlConvert.ToString formats numbers in the invariant XML form, so the output can be
            // read back by the matching XmlConvert parsers in LoadFromXml regardless of culture.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("admitAvg", XmlConvert.ToString(this.admitAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("admitBase", XmlConvert.ToString(this.admitBase)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("admitCum", XmlConvert.ToString(this.admitCum)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("admitLast", XmlConvert.ToString(this.admitLast)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("admitMax", XmlConvert.ToString(this.admitMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("admitMin", XmlConvert.ToString(this.admitMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("admitPer", XmlConvert.ToString(this.admitPer)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("admitRate", XmlConvert.ToString(this.admitRate)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("admitSpct", XmlConvert.ToString(this.admitSpct)); }
            // String fields are written as they stand, with no conversion, in the same
            // alphabetical order as the numeric ones.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("admitThr", this.admitThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("admitTr", XmlConvert.ToString(this.admitTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("admitTrBase", XmlConvert.ToString(this.admitTrBase)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt)); }
            // dn and rn live in the base class but are written here alongside this class's own
            // fields.
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropBase", XmlConvert.ToString(this.dropBase)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropLast", XmlConvert.ToString(this.dropLast)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropThr", this.dropThr); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset)); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", this.repIntvEnd); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", this.repIntvStart); }
            // When rn is empty and dn is not, the pattern strips the prefix of dn up to the last
            // slash that sits outside square brackets. The balancing group d counts open brackets
            // and the conditional rejects any slash reached while one is still open. For dn
            // "uni/tn-a/[x/y]", the slash inside the brackets is rejected, the one after "tn-a"
            // matches, and rn is written as "[x/y]".
            if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn)) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn); }
            if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status); }
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element.
            childWriteXml(w,option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads this object's attributes and then its nested elements, leaving the reader on this
        /// element's end tag or on the element itself if it was empty. Fields whose attributes are
        /// absent keep their previous values.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is captured before moving to the attributes, because once the reader sits on an
            // attribute node IsEmptyElement reports false.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any parsing, and the same handle is passed on to every
            // child in the loop further down.
            SetHandle(Acihandle);
            // Each attribute is handled on its own inside the try, so one bad value does not stop
            // the rest from loading.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "admitAvg":
                            // XmlConvert.ToUInt64 throws on text that is not an unsigned integer
                            // or is out of range; the catch then keeps the raw text.
                            this.admitAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitBase":
                            this.admitBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitCum":
                            this.admitCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitLast":
                            this.admitLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitMax":
                            this.admitMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitMin":
                            this.admitMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitPer":
                            this.admitPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitRate":
                            this.admitRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "admitSpct":
                            // For example, admitSpct="70000" exceeds the ushort range, so ToUInt16
                            // throws, admitSpct keeps its old value, and "AdmitSpct" maps to
                            // "70000" in xtraProperty.
                            this.admitSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "admitThr":
                            this.admitThr = r.Value;
                            break;
                        case "admitTr":
                            // The only signed parse in this switch besides dropTr, so these two
                            // are the only numeric fields that can hold a negative value.
                            this.admitTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "admitTrBase":
                            this.admitTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn must be read before rn for the rn derivation below to see it,
                            // which depends on the order of attributes in the input.
                            this.dn = r.Value;
                            break;
                        case "dropAvg":
                            this.dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBase":
                            this.dropBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropLast":
                            this.dropLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            this.dropMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            this.dropMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            this.dropTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                        // The derivation reads this.dn as it stands at this moment, so if rn comes
                        // before dn in the element, it uses whatever dn held before, or null on a
                        // fresh object.
                        case "rn":
                            // An empty rn is rebuilt from dn by deleting everything up to and
                            // including the last slash. With no slash the whole dn becomes rn.
                            this.rn = ((string.IsNullOrEmpty(r.Value)) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Unknown attribute names are stored with their first letter made
                            // uppercase, matching the property-name style, for example "fooBar"
                            // becomes "FooBar".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception from the case bodies lands here, including a throwing Add in
                    // the default case. The raw value is then stored by indexer assignment under
                    // the uppercased name, so nothing is lost.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no separate end tag, so reading on would
            // consume the parent's nodes.
            if (isEmpty) { return; }
            // If the stream ends before an end tag, Read returns false and the loop ends without
            // error.
            while (r.Read())
            {
                // Each child's own LoadFromXml consumes its end tag, so the first end tag seen at
                // this level is this element's own.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) { return; }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) { continue; }
                // The element name picks the class to build, so nested elements of any type
                // registered with the factory can appear here.
                AciBase childMo = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it is already attached if its
                // loading throws partway.
                child.Add(childMo);
                // Passing the same reader lets the child consume its whole subtree, leaving the
                // reader on that child's end tag for the next Read.
                childMo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Each property gets one static metadata entry, passing its display name, XML attribute
        /// name, CLR type and access mode; the types match the fields exactly.
        /// </summary>
        public static readonly AciPropertyMeta AdmitAvgMeta = new AciPropertyMeta("AdmitAvg", "admitAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdmitBaseMeta = new AciPropertyMeta("AdmitBase", "admitBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdmitCumMeta = new AciPropertyMeta("AdmitCum", "admitCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdmitLastMeta = new AciPropertyMeta("AdmitLast", "admitLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdmitMaxMeta = new AciPropertyMeta("AdmitMax", "admitMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdmitMinMeta = new AciPropertyMeta("AdmitMin", "admitMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdmitPerMeta = new AciPropertyMeta("AdmitPer", "admitPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Declared as double, matching the field, even though it carries the same range text as
        /// the integer properties.
        /// </summary>
        public static readonly AciPropertyMeta AdmitRateMeta = new AciPropertyMeta("AdmitRate", "admitRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdmitSpctMeta = new AciPropertyMeta("AdmitSpct", "admitSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern allows up to 57 comma-terminated names followed by one optional name, so at
        /// most 58 comma-separated values.
        /// </summary>
        public static readonly AciPropertyMeta AdmitThrMeta = new AciPropertyMeta("AdmitThr", "admitThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdmitTrMeta = new AciPropertyMeta("AdmitTr", "admitTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta AdmitTrBaseMeta = new AciPropertyMeta("AdmitTrBase", "admitTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only entries that pass 0U and 256U in the two slots every other entry
        /// leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// The timestamp pattern expects date and time joined by T, an optional three-digit
        /// fraction and an optional offset written with a plus sign. ModTs is the only entry with a
        /// non-empty list in that slot, holding "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Read-only here, although WriteXml may emit a value derived from dn rather than a stored
        /// one.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0U, 256U, null, new string[] { }, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite entry; its pattern allows up to three of created, modified and
        /// deleted, joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Static initializers run in textual order, so this must stay below the 32 property
        /// entries it lists; moved above them, its array would capture nulls.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosmIngrPkts1year", "qosmIngrPkts1year", "CDqosmIngrPkts1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"access-qos", "admin"}, new AciPropertyMeta[] { AdmitAvgMeta, AdmitBaseMeta, AdmitCumMeta, AdmitLastMeta, AdmitMaxMeta, AdmitMinMeta, AdmitPerMeta, AdmitRateMeta, AdmitSpctMeta, AdmitThrMeta, AdmitTrMeta, AdmitTrBaseMeta, CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta }); 
   }
}
