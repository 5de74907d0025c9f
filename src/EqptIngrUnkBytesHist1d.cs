/*
 * Holds one record of one-day historical byte counters for unclassified and unicast ingress
 * traffic, and moves it to and from the XML form of the object tree. LoadFromXml fills the private
 * fields from the attributes of one element, then builds a child object for each nested element
 * and lets it read on from the same reader. WriteXml goes the other way: it writes the fields as
 * attributes and then passes the children to childWriteXml. MakeRn builds the record's name
 * segment from index, and the static metadata at the end describes each attribute and the class as
 * a whole.
 */
namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;

    //<doc>
    //<shortDesc>Class to represent mo.EqptIngrUnkBytesHist1d</shortDesc>
    //<longDesc>one day historiacal stactistical information - unclassified frames in bytes</longDesc>
    //</doc>
    public class EqptIngrUnkBytesHist1d : ManagedObject {
        /// <summary>
        /// Each field matches the XML attribute of the same name. childAction, modTs, repIntvEnd,
        /// repIntvStart and the two Thr fields stay raw strings. The counters keep the numeric type
        /// that LoadFromXml converts to, so index and cnt, for example, cannot hold more than
        /// 65535. In the shown code only LoadFromXml assigns these fields.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The unclassified group (Avg, Cum, Max, Min, Per, Rate, Spct, Thr, Tr) mirrors the
        /// unicast group below it field for field. Both groups are read and written with the same
        /// conversions.
        /// </summary>
        private ulong unclassifiedAvg;
        private ulong unclassifiedCum;
        private ulong unclassifiedMax;
        private ulong unclassifiedMin;
        private ulong unclassifiedPer;
        private double unclassifiedRate;
        private ushort unclassifiedSpct;
        private string unclassifiedThr;
        private long unclassifiedTr;
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        /// <summary>
        /// Leaves every field at its default, null for strings and zero for numbers, and attaches
        /// no parent; values arrive only through LoadFromXml.
        /// </summary>
        public EqptIngrUnkBytesHist1d() {
        }
        
        /// <summary>
        /// Links the record into a tree in both directions: first this object records pMo as its
        /// parent, then pMo is asked to add this object. pMo must not be null, because
        /// AddManagedObject is called on it.
        /// </summary>
        public EqptIngrUnkBytesHist1d(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns FLD_MASK0 to the whole mask instead of OR-ing in a bit. After this call the low
        /// four bits (15 is binary 1111) are set and every other bit of dirtyMask0 is cleared.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Unlike the other getters this one is protected internal, so only derived types and code
        /// in the same assembly can read it.
        /// </summary>
        protected internal String ChildAction {
            get {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// This getter and those that follow only return the stored field, with no conversion or
        /// check. If a value failed to parse in LoadFromXml, the getter returns the field's
        /// previous value, which is zero on a fresh object.
        /// </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        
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
        
        public ulong UnclassifiedAvg {
            get {
                return this.unclassifiedAvg;
            }
        }
        
        public ulong UnclassifiedCum {
            get {
                return this.unclassifiedCum;
            }
        }
        
        public ulong UnclassifiedMax {
            get {
                return this.unclassifiedMax;
            }
        }
        
        public ulong UnclassifiedMin {
            get {
                return this.unclassifiedMin;
            }
        }
        
        public ulong UnclassifiedPer {
            get {
                return this.unclassifiedPer;
            }
        }
        
        public double UnclassifiedRate {
            get {
                return this.unclassifiedRate;
            }
        }
        
        public ushort UnclassifiedSpct {
            get {
                return this.unclassifiedSpct;
            }
        }
        
        public string UnclassifiedThr {
            get {
                return this.unclassifiedThr;
            }
        }
        
        public long UnclassifiedTr {
            get {
                return this.unclassifiedTr;
            }
        }
        
        public ulong UnicastAvg {
            get {
                return this.unicastAvg;
            }
        }
        
        public ulong UnicastCum {
            get {
                return this.unicastCum;
            }
        }
        
        public ulong UnicastMax {
            get {
                return this.unicastMax;
            }
        }
        
        public ulong UnicastMin {
            get {
                return this.unicastMin;
            }
        }
        
        public ulong UnicastPer {
            get {
                return this.unicastPer;
            }
        }
        
        public double UnicastRate {
            get {
                return this.unicastRate;
            }
        }
        
        public ushort UnicastSpct {
            get {
                return this.unicastSpct;
            }
        }
        
        public string UnicastThr {
            get {
                return this.unicastThr;
            }
        }
        
        public long UnicastTr {
            get {
                return this.unicastTr;
            }
        }
        
        /// <summary>
        /// Appends straight to the child list and does not set mo's parent, unlike the
        /// parent-taking constructor. The cast throws InvalidCastException when mo is not an
        /// AciBase.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Uses the fixed element name eqptIngrUnkBytesHist1d, the same XML name that is passed to
        /// Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "eqptIngrUnkBytesHist1d", option);
        }
        
        /// <summary>
        /// Writes one element under the given name. With All, it writes every attribute in
        /// alphabetical order and then the children. With Dirty, an object that IsDirty reports
        /// clean produces nothing, not even its children. A dirty object gets an element with no
        /// attributes, and its children are still written with the same option.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            // The element is started before any attribute, since XmlWriter only accepts attributes
            // on the element that was just started.
            w.WriteStartElement(localName);
            // Every attribute below sits behind the same All check, so any option other than All
            // leaves the element without attributes.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("index", XmlConvert.ToString(this.index));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, the relative name is derived from dn and is not
                // stored. The pattern tracks bracket depth with a balancing group. Greedy matching
                // then backtracks to the last slash outside square brackets, and everything up to
                // and including that slash is removed. For example, dn "uni/tn-a/x-[p/q]" gives
                // "x-[p/q]", because the slash inside the brackets sits at depth one and is passed
                // over. A dn with no such slash comes back unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unclassifiedAvg", XmlConvert.ToString(this.unclassifiedAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unclassifiedCum", XmlConvert.ToString(this.unclassifiedCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unclassifiedMax", XmlConvert.ToString(this.unclassifiedMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unclassifiedMin", XmlConvert.ToString(this.unclassifiedMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unclassifiedPer", XmlConvert.ToString(this.unclassifiedPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unclassifiedRate", XmlConvert.ToString(this.unclassifiedRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unclassifiedSpct", XmlConvert.ToString(this.unclassifiedSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unclassifiedThr", this.unclassifiedThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unclassifiedTr", XmlConvert.ToString(this.unclassifiedTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            }
            // Children are written after all attributes and before the end tag, so they nest
            // inside this element; the same option is passed on to them.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads one element, starting on its start tag: first the attributes, then, unless the
        /// element is empty, each nested element up to this element's end tag. Attributes the
        /// switch does not name are kept in xtraProperty, so an unknown attribute is not lost.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This must be read before the attribute loop, because once the reader moves onto an
            // attribute, IsEmptyElement no longer describes the element.
            bool fp = r.IsEmptyElement;
            // The handle is stored before any parsing. The same handle, null by default, is passed
            // to every child created below.
            this.SetHandle(Acihandle);
            // Attributes are visited in document order, which matters for rn, since its fallback
            // reads the dn seen so far.
            while (r.MoveToNextAttribute()) {
                // The try covers one attribute at a time, so one bad value goes to xtraProperty
                // and the loop moves on to the next attribute.
                try {
                switch (r.Name)
                        {
                            case "childAction":
                                this.childAction = r.Value;
                                break;
                            // XmlConvert throws on text that is not a number or does not fit the
                            // target type. For example, cnt="70000" overflows a ushort: cnt keeps
                            // its old value, and the catch stores the raw text under the key
                            // derived from "cnt".
                            case "cnt":
                                this.cnt = XmlConvert.ToUInt16(r.Value);
                                break;
                            case "dn":
                                this.dn = r.Value;
                                break;
                            case "index":
                                this.index = XmlConvert.ToUInt16(r.Value);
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
                            case "rn":
                                // Same fallback as in WriteXml, but it reads this.dn as it stands
                                // at this point. It only sees the loaded dn if the dn attribute
                                // came earlier in the element; otherwise this.dn holds what it
                                // held before. An empty rn with a dn of "a/b/c" stores "c".
                                this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            case "status":
                                this.status = r.Value;
                                break;
                            // The unsigned 64-bit counters reject negative text such as "-1" with
                            // an exception, which the catch handles like any other bad value.
                            case "unclassifiedAvg":
                                this.unclassifiedAvg = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "unclassifiedCum":
                                this.unclassifiedCum = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "unclassifiedMax":
                                this.unclassifiedMax = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "unclassifiedMin":
                                this.unclassifiedMin = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "unclassifiedPer":
                                this.unclassifiedPer = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "unclassifiedRate":
                                this.unclassifiedRate = XmlConvert.ToDouble(r.Value);
                                break;
                            case "unclassifiedSpct":
                                this.unclassifiedSpct = XmlConvert.ToUInt16(r.Value);
                                break;
                            case "unclassifiedThr":
                                this.unclassifiedThr = r.Value;
                                break;
                            // The Tr fields are the only signed 64-bit counters here, so unlike
                            // the other counters they accept negative text.
                            case "unclassifiedTr":
                                this.unclassifiedTr = XmlConvert.ToInt64(r.Value);
                                break;
                            case "unicastAvg":
                                this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "unicastCum":
                                this.unicastCum = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "unicastMax":
                                this.unicastMax = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "unicastMin":
                                this.unicastMin = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "unicastPer":
                                this.unicastPer = XmlConvert.ToUInt64(r.Value);
                                break;
                            case "unicastRate":
                                this.unicastRate = XmlConvert.ToDouble(r.Value);
                                break;
                            case "unicastSpct":
                                this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                                break;
                            case "unicastThr":
                                this.unicastThr = r.Value;
                                break;
                            case "unicastTr":
                                this.unicastTr = XmlConvert.ToInt64(r.Value);
                                break;
                            // Add is used for a name the switch does not know; if Add throws,
                            // control falls to the catch, whose indexer assignment stores the
                            // value instead.
                            default:
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                } catch {
                    // Every exception from the switch lands here. The raw attribute text is stored
                    // under the same key the default branch would use, so a failed conversion
                    // keeps the text but no typed value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element such as <x .../> has no content and no separate end tag, so reading
            // further would consume nodes that belong to the parent.
            if (fp) {
                return;
            }
            // Each nested child reads its own subtree through the LoadFromXml call below. When the
            // children follow the same pattern, the first EndElement this loop meets is this
            // element's own end tag.
            while (r.Read()) {
                if ((r.NodeType == XmlNodeType.EndElement)) {
                    return;
                }
                // Text, whitespace, comments and any other non-element nodes between children are
                // skipped.
                if ((r.NodeType != XmlNodeType.Element)) {
                    continue;
                }
                AciBase aciBase;
                // ClassFactory picks the child's class from the element name, and the result must
                // be an AciBase or the cast throws.
                aciBase = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                // The child joins the list before it loads, so it stays in the list even if its
                // own loading throws partway; that exception still leaves this method.
                this.child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Builds the relative name from index alone, following the pattern
        /// HDeqptIngrUnkBytes1d-{index} in Meta, so index 3 gives "HDeqptIngrUnkBytes1d-3". Two
        /// records under one parent with the same index get the same name.
        /// </summary>
        public override string MakeRn() {
            // A ushort formats as plain digits with no sign, padding or grouping, so index 0 gives
            // the suffix "-0" and index 12000 gives "-12000".
            return string.Format("HDeqptIngrUnkBytes1d-{0}", this.index.ToString());
        }
        
        /// <summary>
        /// Returns the fixed text "None", since string.Format with no placeholders returns the
        /// format string as is; no field is read.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
        
        /// <summary>
        /// 15 has the low four bits set; this is the value MarkDirty writes into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15U;
        
        /// <summary>
        /// Lists admin as the only privilege, the same single entry that Meta receives for the
        /// class.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin"
        };

        /// <summary>
        /// Each property meta pairs the C# property name with the XML attribute name, the value
        /// type and an access kind. All are ReadOnly except IndexMeta, which is Naming, and
        /// StatusMeta, which is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// DnMeta and RnMeta are the only metas given 0 and 256 in the two slots that the other
        /// metas leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The Naming access matches index's role as the only value that MakeRn and Meta's name
        /// pattern build the relative name from.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The timestamp pattern takes a four-digit year, month 01-12, day 00-31, a T, hours 00-23,
        /// then minutes and seconds 00-59. Optional three-digit milliseconds and an optional offset
        /// that starts with a plus sign follow; a minus offset does not match that part. Only
        /// ModTsMeta also lists defaultValue and never as extra values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The status pattern allows a comma-separated list of up to three of created, modified and
        /// deleted, and, since every part is optional, it also allows the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// The threshold pattern takes a comma-separated list drawn from the 58 names given. Up to
        /// 57 names each followed by a comma may come first, then at most one final name, so a
        /// value holds at most 58 names; the empty string also fits.
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
        /// <summary>
        /// Same pattern as UnclassifiedThrMeta, so both threshold strings follow one format.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Describes the class as a whole: its C# and XML names, the relative-name pattern that
        /// MakeRn fills, OutputOnly access, the admin privilege and the 27 property metas in
        /// alphabetical order of XML name. childAction has no meta and is not in this list, even
        /// though LoadFromXml reads it and WriteXml writes it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkBytesHist1d", "eqptIngrUnkBytesHist1d", "HDeqptIngrUnkBytes1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "admin" }, new AciPropertyMeta[] {
            CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, 
            RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnclassifiedAvgMeta, 
            UnclassifiedCumMeta, UnclassifiedMaxMeta, UnclassifiedMinMeta, UnclassifiedPerMeta, UnclassifiedRateMeta, 
            UnclassifiedSpctMeta, UnclassifiedThrMeta, UnclassifiedTrMeta, UnicastAvgMeta, UnicastCumMeta, 
            UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, 
            UnicastThrMeta, UnicastTrMeta});
    }
}
