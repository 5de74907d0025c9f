/*
 * Holds one record of counter values in two parallel groups named unclassified and unicast, each
 * with the same twelve suffixes, plus cnt, lastCollOffset, modTs and the repIntv start and end
 * strings. Inside this class, LoadFromXml is the only code that assigns these fields. It parses
 * each XML attribute into its typed field and keeps unknown or unparsable ones as text in
 * xtraProperty. It then builds nested children through ClassFactory and loads each from the same
 * reader. WriteXml goes the other way, writing the same attribute names and then the children,
 * while the static AciPropertyMeta fields, gathered into Meta, describe each property's XML name,
 * type, access and text pattern.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Every value has a getter and no setter, so an instance from either constructor holds nulls
    /// and zeros until LoadFromXml fills it.
    /// </summary>
    public class EqptIngrUnkBytes1d : ManagedObject {
        
        // Property variables
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a cnt of "70000" throws OverflowException. The catch
        /// in LoadFromXml then stores the raw text in xtraProperty, and cnt keeps its earlier
        /// value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Parsed with ToUInt32, so a negative or non-numeric lastCollOffset ends up in
        /// xtraProperty the same way.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs and the two repIntv strings stay raw text: nothing here parses them or checks them
        /// against the timestamp pattern in their metas, and WriteXml writes them back as read.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// The unclassified fields and the unicast fields below share suffixes and types: Avg,
        /// Base, Cum, Last, Max, Min, Per and TrBase are ulong, Rate is double, Spct is ushort, Thr
        /// is string and Tr is long.
        /// </summary>
        private ulong unclassifiedAvg;
        private ulong unclassifiedBase;
        private ulong unclassifiedCum;
        private ulong unclassifiedLast;
        private ulong unclassifiedMax;
        private ulong unclassifiedMin;
        private ulong unclassifiedPer;
        /// <summary>
        /// Rate goes through XmlConvert both ways, which is culture-independent, so 1.5 is written
        /// as "1.5" on any locale, never "1,5".
        /// </summary>
        private double unclassifiedRate;
        private ushort unclassifiedSpct;
        /// <summary>
        /// Thr holds the comma-separated text as received; its meta lists the allowed names, but
        /// nothing in this class splits or checks it.
        /// </summary>
        private string unclassifiedThr;
        /// <summary>
        /// Tr is the only signed integer in each group and is parsed with ToInt64, so "-3" loads
        /// here, while the same text in a ulong field would throw and go to xtraProperty.
        /// </summary>
        private long unclassifiedTr;
        private ulong unclassifiedTrBase;
        /// <summary>
        /// This group is parsed and written exactly like the unclassified one, attribute for
        /// attribute.
        /// </summary>
        private ulong unicastAvg;
        private ulong unicastBase;
        private ulong unicastCum;
        private ulong unicastLast;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        private ulong unicastTrBase;
        /// <summary>
        /// Four low bits set, binary 1111; MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const UInt32 FLD_MASK0 = 15;
        
        /// <summary>
        /// Leaves every field at its default value until LoadFromXml runs.
        /// </summary>
        public EqptIngrUnkBytes1d() {
        }
        
        /// <summary>
        /// Links both ways: it sets this object's parent, then adds this object to pMo's own
        /// children. A null pMo cannot get through, since pMo.AddManagedObject dereferences it.
        /// </summary>
        public EqptIngrUnkBytes1d(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns rather than ORs, so the mask becomes exactly 15 whatever bits were set before;
        /// no other code in this class writes dirtyMask0.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// The only accessor narrower than public, yet childAction is still written and read as an
        /// XML attribute like the public values.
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
        
        public ulong UnclassifiedBase {
            get {
                return this.unclassifiedBase;
            }
        }
        
        public ulong UnclassifiedCum {
            get {
                return this.unclassifiedCum;
            }
        }
        
        public ulong UnclassifiedLast {
            get {
                return this.unclassifiedLast;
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
        
        public ulong UnclassifiedTrBase {
            get {
                return this.unclassifiedTrBase;
            }
        }
        
        public ulong UnicastAvg {
            get {
                return this.unicastAvg;
            }
        }
        
        public ulong UnicastBase {
            get {
                return this.unicastBase;
            }
        }
        
        public ulong UnicastCum {
            get {
                return this.unicastCum;
            }
        }
        
        public ulong UnicastLast {
            get {
                return this.unicastLast;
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
        
        public ulong UnicastTrBase {
            get {
                return this.unicastTrBase;
            }
        }
        
        /// <summary>
        /// Only appends to the child list. Unlike the pMo constructor, it sets no parent link and
        /// checks neither for null nor for a child already in the list.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }
        
        /// <summary>
        /// Uses the fixed element name eqptIngrUnkBytes1d, the same XML name Meta gives, so the
        /// output can be matched by that name and read back by LoadFromXml.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "eqptIngrUnkBytes1d", option);
        }
        
        /// <summary>
        /// Writes the start tag, then the attributes when option is All, then the children through
        /// childWriteXml, then the end tag. Each attribute written here has a matching case in
        /// LoadFromXml, so an All write of a loaded object gives back its typed fields. This method
        /// writes no xtraProperty entries.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {

            // With Dirty on a clean object nothing at all is written, so its children are skipped
            // too, whatever their own state.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Each attribute, including dn, rn and status from the base, is written only under
            // All. Under any other option that passes the check above, the element carries no
            // attributes of its own and only its children are written.
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                // When rn is null or empty and dn is set, rn is taken from dn. The pattern
                // removes everything up to the last slash, so "a/b/c" becomes "c". When both are
                // empty, the empty rn is written as it stands.
                w.WriteAttributeString("rn", String.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("status", this.status);
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unclassifiedAvg", System.Xml.XmlConvert.ToString(this.unclassifiedAvg));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unclassifiedBase", System.Xml.XmlConvert.ToString(this.unclassifiedBase));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unclassifiedCum", System.Xml.XmlConvert.ToString(this.unclassifiedCum));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unclassifiedLast", System.Xml.XmlConvert.ToString(this.unclassifiedLast));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unclassifiedMax", System.Xml.XmlConvert.ToString(this.unclassifiedMax));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unclassifiedMin", System.Xml.XmlConvert.ToString(this.unclassifiedMin));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unclassifiedPer", System.Xml.XmlConvert.ToString(this.unclassifiedPer));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unclassifiedRate", System.Xml.XmlConvert.ToString(this.unclassifiedRate));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unclassifiedSpct", System.Xml.XmlConvert.ToString(this.unclassifiedSpct));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unclassifiedThr", this.unclassifiedThr);
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unclassifiedTr", System.Xml.XmlConvert.ToString(this.unclassifiedTr));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unclassifiedTrBase", System.Xml.XmlConvert.ToString(this.unclassifiedTrBase));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(this.unicastAvg));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unicastBase", System.Xml.XmlConvert.ToString(this.unicastBase));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unicastLast", System.Xml.XmlConvert.ToString(this.unicastLast));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(this.unicastMax));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(this.unicastMin));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr));
            }
            if ((((int)(option)) == ((int)(WriteXmlOption.All)))) {
                w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(this.unicastTrBase));
            }
            // Children must come after the last attribute, because once XmlWriter has written
            // element content it will not accept more attributes on this element.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects r to sit on this object's start tag. It reads the attributes into fields and
        /// then, unless the element is empty, reads nested elements as children up to this
        /// element's end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle= null){
            // Taken before moving onto attributes, because on an attribute node XmlReader reports
            // IsEmptyElement as false, which would send an empty element into the child loop.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before parsing, and the same handle is passed to every child's
            // LoadFromXml below, so all descendants share it.
            this.SetHandle(Acihandle);
            
            // Attributes are taken in document order. Afterwards the reader sits on the last
            // attribute, and the first Read below moves on to the element's content.
            while (r.MoveToNextAttribute())
             {
            			// The try is per attribute: an exception from a failed conversion or from
            			// the Add call is caught for that one attribute, so the remaining
            			// attributes still load.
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
                                // Same fallback as in WriteXml. The bracket groups keep slashes
                                // inside brackets from counting, so "a/b[c/d]" gives "b[c/d]"
                                // rather than "d]". It only sees a dn read earlier in this loop,
                                // so if dn comes after rn in the element, rn keeps the empty
                                // value.
                                this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            case "status":
                                this.status = r.Value;
                                break;
                            case "unclassifiedAvg":
                                this.unclassifiedAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "unclassifiedBase":
                                this.unclassifiedBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "unclassifiedCum":
                                this.unclassifiedCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "unclassifiedLast":
                                this.unclassifiedLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "unclassifiedMax":
                                this.unclassifiedMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "unclassifiedMin":
                                this.unclassifiedMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "unclassifiedPer":
                                this.unclassifiedPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "unclassifiedRate":
                                this.unclassifiedRate = System.Xml.XmlConvert.ToDouble(r.Value);
                                break;
                            case "unclassifiedSpct":
                                this.unclassifiedSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                                break;
                            case "unclassifiedThr":
                                this.unclassifiedThr = r.Value;
                                break;
                            case "unclassifiedTr":
                                this.unclassifiedTr = System.Xml.XmlConvert.ToInt64(r.Value);
                                break;
                            case "unclassifiedTrBase":
                                this.unclassifiedTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "unicastAvg":
                                this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "unicastBase":
                                this.unicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "unicastCum":
                                this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            case "unicastLast":
                                this.unicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                            case "unicastTrBase":
                                this.unicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                                break;
                            default:
                                // Attribute names with no case here are kept as text in
                                // xtraProperty, keyed by Utils.FirstCharUpper of the name.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                                break;
                        }
                    }
                    catch {
                        // Fallback store: the raw string is put in under the same key through the
                        // indexer, and the typed field keeps what it held before, which is zero or
                        // null on a fresh object.
                        this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    }
             }
            // An empty element has no content and no end tag, so reading further would run into
            // the parent's nodes.
            if (isEmptyElement) {
                return;
            }
            
            // Each child's LoadFromXml consumes its own subtree, so the first EndElement met here
            // is this element's own end tag.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                // The element name picks the object type through ClassFactory, and the child joins
                // the list before it loads its own attributes and children.
                AciBase ms_0 = ClassFactory.CreateObject(r.Name);
                this.child.Add(ms_0);
                ms_0.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Returns the fixed text "None" whatever dn holds; the format string has no placeholders,
        /// so String.Format passes it through unchanged.
        /// </summary>
        public string MakePDn() {
            return String.Format("None");
        }
        
        /// <summary>
        /// Lists admin as the only privilege, the same list Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = { "admin", };
        
        /// <summary>
        /// Each property meta passes the display name, the XML attribute name, the .NET type, a
        /// version marker and an access type, then two more values, a text pattern, a string list
        /// and a range string. Every meta here carries the same range "0-4294967295" whatever its
        /// type; for Cnt, the ushort field already limits parsing to 65535.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 where all the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        /// <summary>
        /// The pattern asks for a four-digit year, month 01 to 12, day 00 to 31 and hour 00 to 23.
        /// Minutes and seconds run 00 to 59, followed by an optional three-digit fraction and an
        /// optional offset that must start with a plus sign. ModTs is the only meta with a
        /// non-empty string list, "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }
, new string[] { "0-4294967295",  }
        );
        
        /// <summary>
        /// RepIntvEnd and RepIntvStart reuse the ModTs pattern but pass an empty string list.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        /// <summary>
        /// Status is the only ReadWrite property; every other meta here is ReadOnly. Its pattern
        /// allows up to three of created, modified and deleted joined by commas, such as
        /// "created,modified" read as "created," plus "modified", and it also matches the empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta UnclassifiedBaseMeta = new AciPropertyMeta("UnclassifiedBase", "unclassifiedBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta UnclassifiedLastMeta = new AciPropertyMeta("UnclassifiedLast", "unclassifiedLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        /// <summary>
        /// A comma-separated list drawn from one fixed set of names: up to 57 entries each followed
        /// by a comma, then at most one more without a comma, so the empty string matches as well.
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        /// <summary>
        /// The Tr metas declare Int64, matching the long fields and ToInt64 parsing; each other
        /// counter meta declares the same type as its field.
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta UnclassifiedTrBaseMeta = new AciPropertyMeta("UnclassifiedTrBase", "unclassifiedTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        /// <summary>
        /// Uses the same name list and repeat limits as UnclassifiedThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }
, new string[] { "0-4294967295",  }
        );
        
        /// <summary>
        /// Meta must stay after every property meta, because C# runs static initializers in textual
        /// order, so a meta declared below it would still be null when this array is built. The
        /// array has 32 entries: the 29 public values of this class plus dn, rn and status, with
        /// none for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkBytes1d", "eqptIngrUnkBytes1d", "CDeqptIngrUnkBytes1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }
, new string[] { "admin",  }
, new AciPropertyMeta[] {CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnclassifiedAvgMeta, UnclassifiedBaseMeta, UnclassifiedCumMeta, UnclassifiedLastMeta, UnclassifiedMaxMeta, UnclassifiedMinMeta, UnclassifiedPerMeta, UnclassifiedRateMeta, UnclassifiedSpctMeta, UnclassifiedThrMeta, UnclassifiedTrMeta, UnclassifiedTrBaseMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta}
        );
    }
}
