/*
 * Holds one read-only record of ingress packet counters for four traffic classes (drop, flood,
 * multicast and unicast), each with the same seven-suffix set of values. The record is filled from
 * XML by LoadFromXml and written back by WriteXml using the same 37 attribute names. LoadFromXml
 * also builds child objects through ClassFactory, recursing into each one. The static
 * AciPropertyMeta fields describe each attribute's name, type, access and value pattern, and Meta
 * gathers them into one descriptor. Callers cannot set the fields except by loading XML.
 */
#pragma warning disable 1591

namespace Calranex.Aci {
    using System;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Collections.Generic;    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;
    
    /// <summary>
    /// Properties expose getters only, so the fields change only through LoadFromXml. Numeric
    /// fields start at zero and string fields start at null until their attribute is read.
    /// </summary>
    public class L2IngrPktsAg15min : ManagedObject {

        /// <summary>
        /// Read from and written to the "childAction" attribute, but it has no AciPropertyMeta
        /// entry in Meta, unlike the other 36 described attributes.
        /// </summary>
        private System.String childAction;
        /// <summary>
        /// A UInt16, so LoadFromXml accepts only 0 to 65535 here even though CntMeta declares a
        /// wider range.
        /// </summary>
        private System.UInt16 cnt;
        /// <summary>
        /// The drop group starts here. Flood, multicast and unicast repeat the same layout: Cum,
        /// Per and TrBase are UInt64, Rate is Double, Spct is UInt16, Thr is a string and Tr is a
        /// signed Int64.
        /// </summary>
        private System.UInt64 dropCum;
        private System.UInt64 dropPer;
        private Double dropRate;
        private System.UInt16 dropSpct;
        /// <summary>
        /// Holds a comma-separated list of names, checked only against DropThrMeta's pattern.
        /// LoadFromXml stores the raw attribute text without validating it.
        /// </summary>
        private System.String dropThr;
        /// <summary>
        /// Unlike its UInt64 neighbours this value is signed, so a negative attribute value such as
        /// "-5" loads without error.
        /// </summary>
        private System.Int64 dropTr;
        private System.UInt64 dropTrBase;
        private System.UInt64 floodCum;
        private System.UInt64 floodPer;
        private Double floodRate;
        private System.UInt16 floodSpct;
        private System.String floodThr;
        private System.Int64 floodTr;
        private System.UInt64 floodTrBase;
        /// <summary>
        /// A UInt32 parsed with XmlConvert.ToUInt32, so values above 4294967295 or below zero fall
        /// into xtraProperty instead.
        /// </summary>
        private System.UInt32 lastCollOffset;
        /// <summary>
        /// Kept as raw text rather than a DateTime. ModTsMeta describes the accepted timestamp
        /// shape and two named values.
        /// </summary>
        private System.String modTs;
        private System.UInt64 multicastCum;
        private System.UInt64 multicastPer;
        private Double multicastRate;
        private System.UInt16 multicastSpct;
        private System.String multicastThr;
        private System.Int64 multicastTr;
        private System.UInt64 multicastTrBase;
        /// <summary>
        /// Both interval bounds are stored as plain strings and are never parsed or compared by
        /// this class.
        /// </summary>
        private System.String repIntvEnd;
        private System.String repIntvStart;
        private System.UInt64 unicastCum;
        private System.UInt64 unicastPer;
        private Double unicastRate;
        private System.UInt16 unicastSpct;
        private System.String unicastThr;
        private System.Int64 unicastTr;
        private System.UInt64 unicastTrBase;
        
        /// <summary>
        /// Holds 15, which is binary 1111, the low four bits. MarkDirty copies it into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        private static Dictionary<string, int> namingPropertyIndex;

        /// <summary>
        /// Creates a detached instance. This is the form a factory can use before calling
        /// LoadFromXml.
        /// </summary>
        public L2IngrPktsAg15min()
        {
        }
        
        /// <summary>
        /// Links the new object to pMo in both directions. If pMo is null, the AddManagedObject
        /// call throws a NullReferenceException.
        /// </summary>
        public L2IngrPktsAg15min(ManagedObject pMo)
        {
            // Records the parent before registering, so pMo already sees a fully linked child when
            // AddManagedObject runs.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Replaces the whole mask instead of OR-ing into it, so any other bits previously set in
        /// dirtyMask0 are cleared.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// Only the in-assembly getter is exposed, even though the value is always emitted by
        /// WriteXml under the All option.
        /// </summary>
        protected internal string ChildAction  {
            get {
                return childAction;
            }
        }

        public System.UInt16  Cnt  {
            get {
                return cnt;
            }
        }
        
        public System.UInt64  DropCum  {
            get {
                return dropCum;
            }
        }
        
        public System.UInt64  DropPer  {
            get {
                return dropPer;
            }
        }
        
        /// <summary>
        /// Like the other Rate properties, this is the only floating-point value in its group.
        /// </summary>
        public Double  DropRate  {
            get {
                return dropRate;
            }
        }
        
        public System.UInt16  DropSpct  {
            get {
                return dropSpct;
            }
        }
        
        public System.String  DropThr  {
            get {
                return dropThr;
            }
        }
        
        public System.Int64  DropTr  {
            get {
                return dropTr;
            }
        }
        
        public System.UInt64  DropTrBase  {
            get {
                return dropTrBase;
            }
        }
        
        public System.UInt64  FloodCum  {
            get {
                return floodCum;
            }
        }
        
        public System.UInt64  FloodPer  {
            get {
                return floodPer;
            }
        }
        
        public Double  FloodRate  {
            get {
                return floodRate;
            }
        }
        
        public System.UInt16  FloodSpct  {
            get {
                return floodSpct;
            }
        }
        
        public System.String  FloodThr  {
            get {
                return floodThr;
            }
        }
        
        public System.Int64  FloodTr  {
            get {
                return floodTr;
            }
        }
        
        public System.UInt64  FloodTrBase  {
            get {
                return floodTrBase;
            }
        }
        
        public System.UInt32  LastCollOffset  {
            get {
                return lastCollOffset;
            }
        }
        
        public System.String  ModTs  {
            get {
                return modTs;
            }
        }
        
        public System.UInt64  MulticastCum  {
            get {
                return multicastCum;
            }
        }
        
        public System.UInt64  MulticastPer  {
            get {
                return multicastPer;
            }
        }
        
        public Double  MulticastRate  {
            get {
                return multicastRate;
            }
        }
        
        public System.UInt16  MulticastSpct  {
            get {
                return multicastSpct;
            }
        }
        
        public System.String  MulticastThr  {
            get {
                return multicastThr;
            }
        }
        
        public System.Int64  MulticastTr  {
            get {
                return multicastTr;
            }
        }
        
        public System.UInt64  MulticastTrBase  {
            get {
                return multicastTrBase;
            }
        }
        
        public System.String  RepIntvEnd  {
            get {
                return repIntvEnd;
            }
        }
        
        public System.String  RepIntvStart  {
            get {
                return repIntvStart;
            }
        }
        
        public System.UInt64  UnicastCum  {
            get {
                return unicastCum;
            }
        }
        
        public System.UInt64  UnicastPer  {
            get {
                return unicastPer;
            }
        }
        
        public Double  UnicastRate  {
            get {
                return unicastRate;
            }
        }
        
        public System.UInt16  UnicastSpct  {
            get {
                return unicastSpct;
            }
        }
        
        public System.String  UnicastThr  {
            get {
                return unicastThr;
            }
        }
        
        public System.Int64  UnicastTr  {
            get {
                return unicastTr;
            }
        }
        
        public System.UInt64  UnicastTrBase  {
            get {
                return unicastTrBase;
            }
        }
        
        /// <summary>
        /// Adds straight to the child list without setting a parent, unlike the parent-taking
        /// constructor. A ManagedObject that is not an AciBase throws an InvalidCastException at
        /// the cast.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Uses "l2IngrPktsAg15min" as the element name, which matches the XML name in Meta, so
        /// output from this overload can be read back by a factory keyed on that name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            WriteXml(w, "l2IngrPktsAg15min", option);
        }
        
        /// <summary>
        /// Emits the 37 attributes in alphabetical order, then the children, then the end tag.
        /// Every attribute write is conditioned on option being All. With any other option, a
        /// written element carries no attributes and only wraps its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // Under the Dirty option, an object whose IsDirty check fails produces no output at
            // all, and its children are skipped with it.
            if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
                return;
            }
            // The element is opened before any attribute so the writer attaches each
            // WriteAttributeString call to it. Writing attributes after childWriteXml has emitted
            // child elements would be invalid.
            w.WriteStartElement(localName);
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert.ToString gives a culture-independent form, so the value round-trips
                // with XmlConvert.ToUInt16 in LoadFromXml whatever the local number format is.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(this.dropCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(this.dropPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(this.dropRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(this.dropSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropThr", this.dropThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(this.dropTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dropTrBase", System.Xml.XmlConvert.ToString(this.dropTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(this.floodCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(this.floodPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(this.floodRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(this.floodSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(this.floodTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("floodTrBase", System.Xml.XmlConvert.ToString(this.floodTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(this.multicastCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(this.multicastPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(this.multicastRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(this.multicastSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(this.multicastTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("multicastTrBase", System.Xml.XmlConvert.ToString(this.multicastTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is null or empty but dn is set, rn is derived from dn. The pattern
                // greedily consumes the longest prefix that ends in a "/" outside square brackets,
                // counting "[" and "]" as a stack, and the match is removed. For example,
                // "a/b-[x/y]/c" becomes "c". For "a/b-[x/y]", the last "/" lies inside brackets,
                // so the cut falls after "a" and the result is "b-[x/y]". A dn with no "/" does
                // not match and is written whole.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", this.status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(this.unicastTrBase));
            }
            // Children are written with the same option, so the Dirty filter applies to each child
            // on its own.
            childWriteXml(w, option);
            // Closes this element after the children, so they are nested inside it.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the attributes of the current element first, then, unless the element is empty,
        /// reads nested elements as children until its end tag. The same handle is passed down to
        /// every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving through attributes, because IsEmptyElement reports false once
            // the reader sits on an attribute node. Checking it later would send an empty element
            // into the child loop and consume the following sibling.
            bool isEmpty = r.IsEmptyElement;
            // Stores the handle before any parsing, so it is set even if a later step throws.
            SetHandle(Acihandle);
            // Each attribute is handled on its own. A failure on one attribute does not stop the
            // loop, so the remaining attributes are still read.
            while (r.MoveToNextAttribute()) {
                // Any exception from parsing or from the default branch's Add is caught per
                // attribute, and the raw text is kept instead of being lost.
                try
                {                switch (r.Name) {
                        case "childAction":
                        this.childAction = r.Value;
                        break;
                        case "cnt":
                        // XmlConvert.ToUInt16 throws on text that is not a number or is out of
                        // range. For example, "70000" overflows, cnt keeps its prior value, and
                        // the catch stores "70000" under "Cnt" in xtraProperty.
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "dn":
                        this.dn = r.Value;
                        break;
                        case "dropCum":
                        this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "dropPer":
                        this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "dropRate":
                        // Accepts XML float forms, including "INF", "-INF" and "NaN", besides
                        // ordinary decimal and exponent text.
                        this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                        case "dropSpct":
                        this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                        case "dropThr":
                        this.dropThr = r.Value;
                        break;
                        case "dropTr":
                        this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                        case "dropTrBase":
                        this.dropTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "floodCum":
                        this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        this.floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                        case "floodTrBase":
                        this.floodTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "lastCollOffset":
                        this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                        case "modTs":
                        this.modTs = r.Value;
                        break;
                        case "multicastCum":
                        this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        case "multicastTrBase":
                        this.multicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                        case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                        case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                        case "rn":
                        // An empty rn is derived from dn only if the dn attribute came earlier in
                        // the element. If rn is read first, it stays empty here, and WriteXml
                        // derives it at write time instead. A non-empty rn is kept as given.
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                        break;
                        case "status":
                        this.status = r.Value;
                        break;
                        case "unicastCum":
                        this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        // Unknown attribute names are kept with the first character upper-cased.
                        // For example, "fooBar" is stored under "FooBar", so they can be written
                        // out or inspected later.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch
                {
                    // Uses the indexer rather than Add, so the value overwrites any existing entry
                    // under the same capitalised name instead of failing again.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }            
            }
            // A self-closing element has no children and no end tag to wait for, so reading stops
            // after its attributes.
            if (isEmpty) {
                return;
            }
            // Walks the nodes inside this element. If the input ends before an end tag, the loop
            // simply stops when Read returns false.
            while (r.Read()) {
                // The first end tag reached here belongs to this element, because each child's own
                // LoadFromXml consumes the child's end tag. The reader is left positioned on it.
                if ((r.NodeType == System.Xml.XmlNodeType.EndElement)) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes inside the element are
                // skipped.
                if ((r.NodeType != System.Xml.XmlNodeType.Element)) {
                    continue;
                }
                // The element name chooses the class to instantiate, so the nesting is open to any
                // type that the factory knows.
                AciBase cObj = ClassFactory.CreateObject(r.Name);
                // The child is added before it loads, so it is already in the list even if its own
                // LoadFromXml throws partway through.
                this.child.Add(cObj);                
                // Recursion with the same handle. The child reads its own attributes and
                // descendants and returns on its end tag, and this loop then continues with the
                // next sibling.
                cObj.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// string.Format with no arguments returns its format text unchanged, so this always
        /// returns the literal "None", whatever dn or the parent holds.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        
        /// <summary>
        /// Holds the single privilege "admin", the same value passed to Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        
        /// <summary>
        /// Every property meta here declares the range "0-4294967295". For this UInt16 field,
        /// values above 65535 still fail in LoadFromXml and end up in xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 in the two nullable slots; all the
        /// others leave both slots null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        /// <summary>
        /// The pattern describes a comma-separated list of up to 58 names from one fixed set: up to
        /// 57 "name," pieces and then at most one final name, such as "minWarn,maxCrit". With both
        /// counts at zero it also matches the empty string. The flood, multicast and unicast Thr
        /// metas repeat this same pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"})
        ;
        
        /// <summary>
        /// The type given here is Int64, matching the signed field, while the declared range still
        /// starts at zero.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        /// <summary>
        /// The pattern describes four-digit year, month 01 to 12, day 00 to 31, "T", hour 00 to 23,
        /// minutes and seconds, then optional ".fff" milliseconds and an optional "+HH:MM" offset.
        /// Only a "+" offset is allowed, not "-" or "Z". The two extra strings, "defaultValue" and
        /// "never", appear only for ModTs.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but lists no extra named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"})
        ;
        
        /// <summary>
        /// Rn and Dn are read-only here, even though WriteXml can compute rn from dn when rn is
        /// empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint?)0, (uint?)256
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        /// <summary>
        /// The only ReadWrite property in this class. Its pattern allows up to three of "created",
        /// "modified" and "deleted" joined by commas, such as "created,modified", and it also
        /// matches the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?)
        , "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(System.UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(System.Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?)
        , null
        , new string[] {}, new string[] {"0-4294967295"})
        ;
        
        /// <summary>
        /// Gathers all 36 property metas, listed alphabetically and omitting childAction, under the
        /// class name and the XML element name, with the OutputOnly access type and the "admin"
        /// privilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPktsAg15min", "l2IngrPktsAg15min", "CDl2IngrPktsAg15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {},new string[] { "admin" }, new AciPropertyMeta[] {CntMeta, DnMeta, DropCumMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodCumMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastCumMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastCumMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta
        }
        );
        }
}
#pragma warning restore 1591
