/*
 * Holds one read-only record of flood, multicast and unicast statistics, together with identity,
 * interval and status strings, as an object in a managed-object tree. LoadFromXml is the only code
 * that fills the fields: it copies each element attribute into its typed field, then creates
 * nested child objects through ClassFactory until it meets the matching end tag. WriteXml does the
 * reverse, turning every field into an attribute when asked for all data and then handing the
 * children to the base class. MakeRn builds the relative name from Index, and the static meta
 * objects give each property's type, access mode and accepted text pattern.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {    
    /// <summary>
    /// Every statistic property is get-only, so an instance is filled by loading XML. The dn, rn,
    /// status, child, xtraProperty and dirtyMask0 members used below are not declared in this class
    /// and come from its base types.
    /// </summary>
    public class EqptEgrPktsHist15min : ManagedObject {
        /// <summary>
        /// Read from and written to the childAction attribute, but it is exposed only through a
        /// protected internal getter and has no entry in the property metadata at the end of the
        /// class.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so non-numeric text or a value above 65535 never
        /// reaches this field. LoadFromXml's catch stores the raw text in xtraProperty instead, and
        /// the field keeps its previous value, which is zero on a fresh instance.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The flood, multicast and unicast groups each have the same nine members with the same
        /// types: five ulongs, a double rate, a ushort, a threshold string and a signed long.
        /// WriteXml, LoadFromXml and the metadata each list the members separately, so a member
        /// added to one group must be added in all three places.
        /// </summary>
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        /// <summary>
        /// Kept as raw text. FloodThrMeta describes a comma-separated token list, but the loader
        /// stores whatever the attribute holds without checking it against that pattern.
        /// </summary>
        private string floodThr;
        /// <summary>
        /// The Tr fields are the only signed integers in the class. A value such as "-3" parses
        /// here with ToInt64, while the same text on a ulong field makes the parse throw, and the
        /// text then goes to xtraProperty.
        /// </summary>
        private long floodTr;
        /// <summary>
        /// Naming value: MakeRn builds the relative name from it, and IndexMeta is the only
        /// property meta marked AccessType.Naming.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Read with ToUInt32, so values from 0 to 4294967295 load, and anything negative or larger
        /// is diverted to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvStart and repIntvEnd are timestamps kept as strings, not DateTime values,
        /// so loading and writing them involves no parsing or time-zone conversion.
        /// </summary>
        private string modTs;
        private ulong multicastAvg;
        private ulong multicastCum;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private string repIntvEnd;
        private string repIntvStart;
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
        /// MarkDirty assigns this value to dirtyMask0. 0xf is 15, so the low four bits of the mask
        /// are set.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        /// <summary>
        /// Leaves every field at its default, zero for numbers and null for strings, and attaches
        /// the object to no parent. It can be created this way before LoadFromXml fills it.
        /// </summary>
        public EqptEgrPktsHist15min() {
        }
        
        /// <summary>
        /// Links both directions in order: first records pMo as this object's parent, then adds
        /// this object to pMo. The caller does not need to do either step separately.
        /// </summary>
        public EqptEgrPktsHist15min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns dirtyMask0 instead of OR-ing into it, so whatever the mask held before, it ends
        /// up exactly FLD_MASK0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// The only getter that is not public. WriteXml still emits childAction as an attribute
        /// whenever it writes all data.
        /// </summary>
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        
        /// <summary>
        /// None of these getters computes anything. FloodAvg, for example, returns exactly the last
        /// floodAvg attribute loaded and is not derived from FloodCum or FloodPer.
        /// </summary>
        public ulong FloodAvg {
            get {
                return this.floodAvg;
            }
        }
        
        public ulong FloodCum {
            get {
                return this.floodCum;
            }
        }
        
        public ulong FloodMax {
            get {
                return this.floodMax;
            }
        }
        
        public ulong FloodMin {
            get {
                return this.floodMin;
            }
        }
        
        public ulong FloodPer {
            get {
                return this.floodPer;
            }
        }
        
        public double FloodRate {
            get {
                return this.floodRate;
            }
        }
        
        public ushort FloodSpct {
            get {
                return this.floodSpct;
            }
        }
        
        /// <summary>
        /// Returns null until a floodThr attribute has been loaded, because the field has no
        /// initializer. The same holds for every other string getter here.
        /// </summary>
        public string FloodThr {
            get {
                return this.floodThr;
            }
        }
        
        public long FloodTr {
            get {
                return this.floodTr;
            }
        }
        
        /// <summary> naming property</summary>
        public ushort Index {
            // Feeds MakeRn. A fresh instance reports 0, which gives the name HDeqptEgrPkts15min-0
            // until an index attribute is loaded.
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
        /// Text exactly as loaded. It may be one of the extra values listed in ModTsMeta instead of
        /// a timestamp.
        /// </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        /// <summary>
        /// The multicast getters mirror the flood ones member for member, with the same types and
        /// the same parsing rules in LoadFromXml.
        /// </summary>
        public ulong MulticastAvg {
            get {
                return this.multicastAvg;
            }
        }
        
        public ulong MulticastCum {
            get {
                return this.multicastCum;
            }
        }
        
        public ulong MulticastMax {
            get {
                return this.multicastMax;
            }
        }
        
        public ulong MulticastMin {
            get {
                return this.multicastMin;
            }
        }
        
        public ulong MulticastPer {
            get {
                return this.multicastPer;
            }
        }
        
        public double MulticastRate {
            get {
                return this.multicastRate;
            }
        }
        
        public ushort MulticastSpct {
            get {
                return this.multicastSpct;
            }
        }
        
        public string MulticastThr {
            get {
                return this.multicastThr;
            }
        }
        
        public long MulticastTr {
            get {
                return this.multicastTr;
            }
        }
        
        /// <summary>
        /// Returned as loaded text. Nothing here checks that it is later than RepIntvStart.
        /// </summary>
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
        /// The unicast getters complete the third identical group. Like the others, each returns
        /// zero until its attribute has been loaded.
        /// </summary>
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
        /// Appends directly to the inherited child list. Unlike the parent-taking constructor,
        /// nothing here records this object as the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            base.child.Add(mo);
        }
        
        #region ----- Write/Load XML Methods ------
        /// <summary>
        /// Uses eqptEgrPktsHist15min as the element name, which is the same XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "eqptEgrPktsHist15min", option);
        }

        /// <summary>
        /// Every attribute below is guarded by the same test, so attributes are written only for
        /// WriteXmlOption.All. With Dirty, the method returns before writing anything when
        /// IsDirty() is false. Otherwise Dirty, like any other option that is not All, writes only
        /// the start tag, the children through childWriteXml, and the end tag.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // The attributes must come between WriteStartElement and childWriteXml, because an
            // XmlWriter accepts attributes only while the start tag is still open.
            w.WriteStartElement(localName);
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if(option == WriteXmlOption.All) {
                // Numbers go through XmlConvert.ToString so the text is culture-invariant and
                // matches what the XmlConvert.ToXxx calls in LoadFromXml parse back.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((cnt)));
            }
            if(option == WriteXmlOption.All) {
                // dn is inherited. It is written as stored, even when it disagrees with what
                // MakeRn would produce from index.
                w.WriteAttributeString("dn", dn);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString((floodAvg)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString((floodCum)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString((floodMax)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString((floodMin)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString((floodPer)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString((floodRate)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString((floodSpct)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("floodThr", floodThr);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString((floodTr)));
            }
            if(option == WriteXmlOption.All) {
                // index is written like any other attribute. Nothing here compares it with the
                // number inside rn or dn.
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((index)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((lastCollOffset)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", modTs);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString((multicastAvg)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString((multicastCum)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString((multicastMax)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString((multicastMin)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString((multicastPer)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString((multicastRate)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString((multicastSpct)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastThr", multicastThr);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString((multicastTr)));
            }
            if(option == WriteXmlOption.All) {
                // Timestamp strings are written as stored, without any check against the patterns
                // in the metadata.
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if(option == WriteXmlOption.All) {
                // When rn is empty but dn is set, rn is derived from dn. The regex greedily
                // matches from the start up to the last slash that lies outside square brackets,
                // using the balancing group d to track bracket depth, and the match is deleted. So
                // topology/pod-1/node-101/HDeqptEgrPkts15min-4 gives HDeqptEgrPkts15min-4, and
                // uni/tn-a/x-[p/q] gives x-[p/q]. A dn with no such slash is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if(option == WriteXmlOption.All) {
                // status is inherited and is the only property whose meta marks it ReadWrite.
                w.WriteAttributeString("status", status);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString((unicastAvg)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString((unicastCum)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString((unicastMax)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString((unicastMin)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString((unicastPer)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString((unicastRate)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString((unicastSpct)));
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastThr", unicastThr);
            }
            if(option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString((unicastTr)));
            }
            // Children are emitted after all attributes and before the end tag, and the same
            // option is passed on to them.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this object's start element. It first copies every attribute
        /// into its field. Then, unless the element is self-closing, it reads nested elements as
        /// children until the matching end tag. Fields with no attribute present keep their earlier
        /// values, so loading into a reused instance can mix old and new data.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Read before the attribute loop, because once the reader moves onto an attribute node
            // IsEmptyElement reports false. Testing it afterwards would send a self-closing
            // element into the child-reading loop.
            bool emptyElement = r.IsEmptyElement;
            // The handle is set before any parsing, so it is in place even if a later step throws.
            // The same handle is also passed to every child.
            SetHandle(Acihandle);
            // MoveToNextAttribute walks attributes in document order. If rn comes before dn, the
            // empty-rn fallback sees whatever dn held before this load began.
            while (r.MoveToNextAttribute()) {
                // Each attribute has its own try, so a bad value loses only that attribute's typed
                // field. For example, floodSpct="70000" overflows ToUInt16, the catch stores the
                // text in xtraProperty, and the loop moves on to the next attribute.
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
                    case "floodAvg":
                        this.floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodCum":
                        this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodMax":
                        this.floodMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodMin":
                        this.floodMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodPer":
                        this.floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodRate":
                        this.floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "floodSpct":
                        this.floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "floodThr":
                        this.floodThr = r.Value;
                        break;
                    case "floodTr":
                        // A leading minus sign is accepted here, unlike on the ulong fields above.
                        this.floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "index":
                        // Loading index does not rebuild rn or dn. MakeRn is the only place that
                        // turns index into a name.
                        this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "multicastAvg":
                        this.multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastCum":
                        this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastMax":
                        this.multicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastMin":
                        this.multicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastPer":
                        this.multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastRate":
                        this.multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastSpct":
                        this.multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "multicastThr":
                        this.multicastThr = r.Value;
                        break;
                    case "multicastTr":
                        this.multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "rn":
                        // Applies the same dn-based derivation as WriteXml, but only when the rn
                        // attribute is empty and a dn is already held from this load or an earlier
                        // one.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "unicastAvg":
                        this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastCum":
                        this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMax":
                        this.unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMin":
                        this.unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastPer":
                        this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastRate":
                        this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastSpct":
                        this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unicastThr":
                        this.unicastThr = r.Value;
                        break;
                    case "unicastTr":
                        this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    default:
                        // Attributes with no matching case are kept as strings in xtraProperty,
                        // keyed by the name after Utils.FirstCharUpper, even though this class has
                        // no field for them.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                } catch {
                    // Uses indexer assignment rather than Add, so this path also covers the case
                    // where the default branch's Add threw. Parse failures on known attributes end
                    // up here too.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no separate end tag to consume, so the
            // method stops right after the attributes.
            if (emptyElement) return;
            // Relies on each child's LoadFromXml leaving the reader on that child's own end tag.
            // That way the next EndElement seen at this level is this object's closing tag, which
            // ends the load.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element) continue;
                // ClassFactory chooses the concrete type from the element name. The child is added
                // to the list before its own load runs, so a child whose load throws stays in the
                // list partly filled.
                AciBase acibase = ClassFactory.CreateObject(r.Name);
                child.Add(acibase);
                acibase.LoadFromXml(r, Acihandle);
            }
        }
        #endregion ----- End of Write/Load Xml Methods -----

        #region ----- Meta and DN Methods ------
        /// <summary>
        /// Builds the name from index alone, following the HDeqptEgrPkts15min-{index} template in
        /// Meta, so index 7 gives HDeqptEgrPkts15min-7. Unlike the rn written by WriteXml, it
        /// ignores both rn and dn.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDeqptEgrPkts15min-{0}", this.index.ToString());
        }
        
        /// <summary>
        /// Returns the literal text None every time. string.Format with no arguments just returns
        /// its format string.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        #region ---- ACI Meta Data -----
        /// <summary>
        /// Holds the same single privilege that Meta lists.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        
        /// <summary>
        /// Arguments in order: property name, attribute name, field type, version, access mode,
        /// three further arguments that are null here, a list of extra accepted values, and a range
        /// list. Every property in this class gives the range 0-4294967295.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Dn and Rn are the only metas that pass values, 0x0u and 256, in the first two of the
        /// three further arguments.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The pattern accepts a comma-separated list of threshold tokens: up to 57 tokens each
        /// followed by a comma, then at most one more, for at most 58 in all, such as
        /// maxCrit,avgWarn. Both parts may repeat zero times, so an empty value also matches. The
        /// multicast and unicast threshold metas repeat this pattern.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{@"0-4294967295"});
        
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{@"0-4294967295"});
        
        /// <summary>
        /// The only meta marked Naming, which matches the {index} placeholder in Meta's name
        /// template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The pattern describes a four-digit year, month 01-12, day 00-31, then T, hours 00-23,
        /// minutes and seconds, an optional three-digit fraction, and an optional +hh:mm offset.
        /// defaultValue and never are listed as extra accepted values.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// From here the multicast metas repeat the flood ones, with only the property and
        /// attribute names changed.
        /// </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{@"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with no extra accepted values, so never is not
        /// listed for the interval bounds.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The one ReadWrite meta. Its pattern allows up to three of created, modified and deleted
        /// separated by commas, such as created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The unicast metas repeat the same arguments again for the third group.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Combines the class name, the XML element name, the name template that MakeRn fills, the
        /// OutputOnly access mode, the admin privilege and 36 property metas in alphabetical order.
        /// childAction is the one written attribute that has no meta in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrPktsHist15min", "eqptEgrPktsHist15min", "HDeqptEgrPkts15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});
        #endregion
        #endregion ----- Meta and DN Methods -----
    }
    
}
