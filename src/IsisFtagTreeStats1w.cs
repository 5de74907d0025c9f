/*
 * Holds one snapshot of numeric and text statistics as a managed object and moves it to and from
 * XML. LoadFromXml walks the element's attributes and converts each known name into its typed
 * private field. It keeps unknown names, and text that fails conversion, in xtraProperty. It then
 * builds each nested element into a child object through ClassFactory and lets that child load
 * itself from the same reader. WriteXml goes the other way: it emits the fields as attributes
 * under the element name, then passes the child collection to childWriteXml. The getters have no
 * setters, so values change only through LoadFromXml. The static AciPropertyMeta fields describe
 * each property's names, type, access kind and text pattern, and are gathered into one AciMoMeta
 * object.
 */
namespace Calranex.Aci {
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System;
    using System.Collections.Generic;
    using Microsoft.CSharp;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Text.RegularExpressions;


    /// <summary>
    /// Isis F-tag Tree Statistics
    /// A class that represents the persistent class managed object. 
    /// </summary>
    public class IsisFtagTreeStats1w : ManagedObject {
        /// <summary>
        /// Creates an object that has no parent and no values: every numeric field reads 0 and
        /// every string field reads null until LoadFromXml assigns them from matching attributes.
        /// </summary>
        public IsisFtagTreeStats1w() {
        }

        /// <summary>
        /// Links the new object to pMo in both directions. SetParentManagedObject records pMo as
        /// this object's parent, and AddManagedObject registers this object with pMo, so each side
        /// can reach the other.
        /// </summary>
        public IsisFtagTreeStats1w(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            // pMo is dereferenced here, so a null pMo fails with an exception at this call at the
            // latest.
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Forces all properties to be marked dirty. 
        /// </summary>
        public override void MarkDirty() {
            // FLD_MASK0 is 0xf, so this replaces any existing bits in dirtyMask0 with the four
            // lowest bits set. WriteXml called with WriteXmlOption.Dirty asks IsDirty before it
            // writes anything.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Provides an access to property AvgAvgPenaltyAvg. 
        /// This property provides the current value of property 'avgAvgPenaltyAvg'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint AvgAvgPenaltyAvg {
            get {
                // Like every getter in this class, this one only reads its backing field. There is
                // no setter, so the value changes only when LoadFromXml meets an attribute with
                // the matching name; before that it reads 0.
                return this.avgAvgPenaltyAvg;
            }
        }

        /// <summary>
        /// Provides an access to property AvgAvgPenaltyBase. 
        /// This property provides the current value of property 'avgAvgPenaltyBase'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint AvgAvgPenaltyBase {
            get {
                return this.avgAvgPenaltyBase;
            }
        }

        /// <summary>
        /// Provides an access to property AvgAvgPenaltyCum. 
        /// This property provides the current value of property 'avgAvgPenaltyCum'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint AvgAvgPenaltyCum {
            get {
                // The field behind this getter is filled by XmlConvert.ToUInt32 on load, so text
                // such as "-1" or "4294967296" never reaches it. That text goes to xtraProperty
                // instead, and this getter keeps returning the earlier value.
                return this.avgAvgPenaltyCum;
            }
        }

        /// <summary>
        /// Provides an access to property AvgAvgPenaltyLast. 
        /// This property provides the current value of property 'avgAvgPenaltyLast'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint AvgAvgPenaltyLast {
            get {
                return this.avgAvgPenaltyLast;
            }
        }

        /// <summary>
        /// Provides an access to property AvgAvgPenaltyMax. 
        /// This property provides the current value of property 'avgAvgPenaltyMax'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint AvgAvgPenaltyMax {
            get {
                return this.avgAvgPenaltyMax;
            }
        }

        /// <summary>
        /// Provides an access to property AvgAvgPenaltyMin. 
        /// This property provides the current value of property 'avgAvgPenaltyMin'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint AvgAvgPenaltyMin {
            get {
                return this.avgAvgPenaltyMin;
            }
        }

        /// <summary>
        /// Provides an access to property AvgAvgPenaltyPer. 
        /// This property provides the current value of property 'avgAvgPenaltyPer'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint AvgAvgPenaltyPer {
            get {
                return this.avgAvgPenaltyPer;
            }
        }

        /// <summary>
        /// Provides an access to property AvgAvgPenaltyRate. 
        /// This property provides the current value of property 'avgAvgPenaltyRate'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public double AvgAvgPenaltyRate {
            get {
                return this.avgAvgPenaltyRate;
            }
        }

        /// <summary>
        /// Provides an access to property AvgAvgPenaltySpct. 
        /// This property provides the current value of property 'avgAvgPenaltySpct'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public ushort AvgAvgPenaltySpct {
            get {
                // A ushort holds 0 to 65535. An attribute value of 70000 makes XmlConvert.ToUInt16
                // throw on load, so the text is stored in xtraProperty under the attribute name
                // passed through Utils.FirstCharUpper, and this value stays unchanged.
                return this.avgAvgPenaltySpct;
            }
        }

        /// <summary>
        /// Provides an access to property AvgAvgPenaltyThr. 
        /// This property provides the current value of property 'avgAvgPenaltyThr'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public string AvgAvgPenaltyThr {
            get {
                // Returns the attribute text exactly as it was read. Neither LoadFromXml nor
                // WriteXml checks it against the token pattern held in AvgAvgPenaltyThrMeta.
                return this.avgAvgPenaltyThr;
            }
        }

        /// <summary>
        /// Provides an access to property AvgAvgPenaltyTr. 
        /// This property provides the current value of property 'avgAvgPenaltyTr'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public int AvgAvgPenaltyTr {
            get {
                // A signed int, unlike the uint values around it, so XmlConvert.ToInt32 accepts
                // text such as "-12" here. Text outside -2147483648 to 2147483647 ends up in
                // xtraProperty instead.
                return this.avgAvgPenaltyTr;
            }
        }

        /// <summary>
        /// Provides an access to property AvgAvgPenaltyTrBase. 
        /// This property provides the current value of property 'avgAvgPenaltyTrBase'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint AvgAvgPenaltyTrBase {
            get {
                return this.avgAvgPenaltyTrBase;
            }
        }

        /// <summary>
        /// Provides an access to property AvgMaxPenaltyAvg. 
        /// This property provides the current value of property 'avgMaxPenaltyAvg'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint AvgMaxPenaltyAvg {
            get {
                // The avgMax group repeats the avgAvg group one for one: uint for Avg, Base, Cum,
                // Last, Max, Min, Per and TrBase, a double Rate, a ushort Spct, a string Thr and
                // an int Tr.
                return this.avgMaxPenaltyAvg;
            }
        }

        /// <summary>
        /// Provides an access to property AvgMaxPenaltyBase. 
        /// This property provides the current value of property 'avgMaxPenaltyBase'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint AvgMaxPenaltyBase {
            get {
                return this.avgMaxPenaltyBase;
            }
        }

        /// <summary>
        /// Provides an access to property AvgMaxPenaltyCum. 
        /// This property provides the current value of property 'avgMaxPenaltyCum'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint AvgMaxPenaltyCum {
            get {
                return this.avgMaxPenaltyCum;
            }
        }

        /// <summary>
        /// Provides an access to property AvgMaxPenaltyLast. 
        /// This property provides the current value of property 'avgMaxPenaltyLast'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint AvgMaxPenaltyLast {
            get {
                return this.avgMaxPenaltyLast;
            }
        }

        /// <summary>
        /// Provides an access to property AvgMaxPenaltyMax. 
        /// This property provides the current value of property 'avgMaxPenaltyMax'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint AvgMaxPenaltyMax {
            get {
                return this.avgMaxPenaltyMax;
            }
        }

        /// <summary>
        /// Provides an access to property AvgMaxPenaltyMin. 
        /// This property provides the current value of property 'avgMaxPenaltyMin'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint AvgMaxPenaltyMin {
            get {
                return this.avgMaxPenaltyMin;
            }
        }

        /// <summary>
        /// Provides an access to property AvgMaxPenaltyPer. 
        /// This property provides the current value of property 'avgMaxPenaltyPer'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint AvgMaxPenaltyPer {
            get {
                return this.avgMaxPenaltyPer;
            }
        }

        /// <summary>
        /// Provides an access to property AvgMaxPenaltyRate. 
        /// This property provides the current value of property 'avgMaxPenaltyRate'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public double AvgMaxPenaltyRate {
            get {
                return this.avgMaxPenaltyRate;
            }
        }

        /// <summary>
        /// Provides an access to property AvgMaxPenaltySpct. 
        /// This property provides the current value of property 'avgMaxPenaltySpct'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public ushort AvgMaxPenaltySpct {
            get {
                return this.avgMaxPenaltySpct;
            }
        }

        /// <summary>
        /// Provides an access to property AvgMaxPenaltyThr. 
        /// This property provides the current value of property 'avgMaxPenaltyThr'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public string AvgMaxPenaltyThr {
            get {
                return this.avgMaxPenaltyThr;
            }
        }

        /// <summary>
        /// Provides an access to property AvgMaxPenaltyTr. 
        /// This property provides the current value of property 'avgMaxPenaltyTr'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public int AvgMaxPenaltyTr {
            get {
                return this.avgMaxPenaltyTr;
            }
        }

        /// <summary>
        /// Provides an access to property AvgMaxPenaltyTrBase. 
        /// This property provides the current value of property 'avgMaxPenaltyTrBase'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint AvgMaxPenaltyTrBase {
            get {
                return this.avgMaxPenaltyTrBase;
            }
        }

        /// <summary>
        /// Provides an access to property ChildAction. 
        /// This property provides the current value of property 'childAction'.
        /// Range: 0 - 4294967295.
        /// </summary>
        protected internal string ChildAction {
            get {
                // Declared protected internal, so unlike the other getters it is reachable only
                // from this assembly or from subclasses. LoadFromXml and WriteXml still handle
                // childAction like every other attribute.
                return this.childAction;
            }
        }

        /// <summary>
        /// Provides an access to property Cnt. 
        /// This property provides the current value of property 'cnt'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public ushort Cnt {
            get {
                // A ushort, so a count above 65535 in the XML cannot be held here; on load, that
                // text ends up in xtraProperty.
                return this.cnt;
            }
        }

        /// <summary>
        /// Provides an access to property CurAvgPenaltyAvg. 
        /// This property provides the current value of property 'curAvgPenaltyAvg'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint CurAvgPenaltyAvg {
            get {
                // The curAvg group uses the same types as the avgAvg group: uint values, a double
                // Rate, a ushort Spct, a string Thr and an int Tr.
                return this.curAvgPenaltyAvg;
            }
        }

        /// <summary>
        /// Provides an access to property CurAvgPenaltyBase. 
        /// This property provides the current value of property 'curAvgPenaltyBase'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint CurAvgPenaltyBase {
            get {
                return this.curAvgPenaltyBase;
            }
        }

        /// <summary>
        /// Provides an access to property CurAvgPenaltyCum. 
        /// This property provides the current value of property 'curAvgPenaltyCum'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint CurAvgPenaltyCum {
            get {
                return this.curAvgPenaltyCum;
            }
        }

        /// <summary>
        /// Provides an access to property CurAvgPenaltyLast. 
        /// This property provides the current value of property 'curAvgPenaltyLast'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint CurAvgPenaltyLast {
            get {
                return this.curAvgPenaltyLast;
            }
        }

        /// <summary>
        /// Provides an access to property CurAvgPenaltyMax. 
        /// This property provides the current value of property 'curAvgPenaltyMax'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint CurAvgPenaltyMax {
            get {
                return this.curAvgPenaltyMax;
            }
        }

        /// <summary>
        /// Provides an access to property CurAvgPenaltyMin. 
        /// This property provides the current value of property 'curAvgPenaltyMin'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint CurAvgPenaltyMin {
            get {
                return this.curAvgPenaltyMin;
            }
        }

        /// <summary>
        /// Provides an access to property CurAvgPenaltyPer. 
        /// This property provides the current value of property 'curAvgPenaltyPer'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint CurAvgPenaltyPer {
            get {
                return this.curAvgPenaltyPer;
            }
        }

        /// <summary>
        /// Provides an access to property CurAvgPenaltyRate. 
        /// This property provides the current value of property 'curAvgPenaltyRate'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public double CurAvgPenaltyRate {
            get {
                return this.curAvgPenaltyRate;
            }
        }

        /// <summary>
        /// Provides an access to property CurAvgPenaltySpct. 
        /// This property provides the current value of property 'curAvgPenaltySpct'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public ushort CurAvgPenaltySpct {
            get {
                return this.curAvgPenaltySpct;
            }
        }

        /// <summary>
        /// Provides an access to property CurAvgPenaltyThr. 
        /// This property provides the current value of property 'curAvgPenaltyThr'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public string CurAvgPenaltyThr {
            get {
                return this.curAvgPenaltyThr;
            }
        }

        /// <summary>
        /// Provides an access to property CurAvgPenaltyTr. 
        /// This property provides the current value of property 'curAvgPenaltyTr'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public int CurAvgPenaltyTr {
            get {
                return this.curAvgPenaltyTr;
            }
        }

        /// <summary>
        /// Provides an access to property CurAvgPenaltyTrBase. 
        /// This property provides the current value of property 'curAvgPenaltyTrBase'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint CurAvgPenaltyTrBase {
            get {
                return this.curAvgPenaltyTrBase;
            }
        }

        /// <summary>
        /// Provides an access to property CurMaxPenaltyAvg. 
        /// This property provides the current value of property 'curMaxPenaltyAvg'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public ulong CurMaxPenaltyAvg {
            get {
                // The curMax group widens to ulong, and its Tr to long. Text such as "5000000000"
                // therefore loads here, while the same text for avgMaxPenaltyAvg overflows
                // XmlConvert.ToUInt32 and lands in xtraProperty.
                return this.curMaxPenaltyAvg;
            }
        }

        /// <summary>
        /// Provides an access to property CurMaxPenaltyBase. 
        /// This property provides the current value of property 'curMaxPenaltyBase'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public ulong CurMaxPenaltyBase {
            get {
                return this.curMaxPenaltyBase;
            }
        }

        /// <summary>
        /// Provides an access to property CurMaxPenaltyCum. 
        /// This property provides the current value of property 'curMaxPenaltyCum'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public ulong CurMaxPenaltyCum {
            get {
                return this.curMaxPenaltyCum;
            }
        }

        /// <summary>
        /// Provides an access to property CurMaxPenaltyLast. 
        /// This property provides the current value of property 'curMaxPenaltyLast'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public ulong CurMaxPenaltyLast {
            get {
                return this.curMaxPenaltyLast;
            }
        }

        /// <summary>
        /// Provides an access to property CurMaxPenaltyMax. 
        /// This property provides the current value of property 'curMaxPenaltyMax'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public ulong CurMaxPenaltyMax {
            get {
                return this.curMaxPenaltyMax;
            }
        }

        /// <summary>
        /// Provides an access to property CurMaxPenaltyMin. 
        /// This property provides the current value of property 'curMaxPenaltyMin'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public ulong CurMaxPenaltyMin {
            get {
                return this.curMaxPenaltyMin;
            }
        }

        /// <summary>
        /// Provides an access to property CurMaxPenaltyPer. 
        /// This property provides the current value of property 'curMaxPenaltyPer'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public ulong CurMaxPenaltyPer {
            get {
                return this.curMaxPenaltyPer;
            }
        }

        /// <summary>
        /// Provides an access to property CurMaxPenaltyRate. 
        /// This property provides the current value of property 'curMaxPenaltyRate'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public double CurMaxPenaltyRate {
            get {
                return this.curMaxPenaltyRate;
            }
        }

        /// <summary>
        /// Provides an access to property CurMaxPenaltySpct. 
        /// This property provides the current value of property 'curMaxPenaltySpct'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public ushort CurMaxPenaltySpct {
            get {
                return this.curMaxPenaltySpct;
            }
        }

        /// <summary>
        /// Provides an access to property CurMaxPenaltyThr. 
        /// This property provides the current value of property 'curMaxPenaltyThr'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public string CurMaxPenaltyThr {
            get {
                return this.curMaxPenaltyThr;
            }
        }

        /// <summary>
        /// Provides an access to property CurMaxPenaltyTr. 
        /// This property provides the current value of property 'curMaxPenaltyTr'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public long CurMaxPenaltyTr {
            get {
                // A long, loaded with XmlConvert.ToInt64. It is the only 64-bit signed value in
                // the class, and negative text is accepted.
                return this.curMaxPenaltyTr;
            }
        }

        /// <summary>
        /// Provides an access to property CurMaxPenaltyTrBase. 
        /// This property provides the current value of property 'curMaxPenaltyTrBase'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public ulong CurMaxPenaltyTrBase {
            get {
                return this.curMaxPenaltyTrBase;
            }
        }

        /// <summary>
        /// Provides an access to property LastCollOffset. 
        /// This property provides the current value of property 'lastCollOffset'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public uint LastCollOffset {
            get {
                // A uint loaded with XmlConvert.ToUInt32; it reads 0 until an attribute named
                // lastCollOffset is loaded.
                return this.lastCollOffset;
            }
        }

        /// <summary>
        /// Provides an access to property ModTs. 
        /// This property provides the current value of property 'modTs'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public string ModTs {
            get {
                // Raw attribute text. ModTsMeta gives a timestamp pattern and the extra strings
                // defaultValue and never, but LoadFromXml assigns the text without consulting
                // either of them.
                return this.modTs;
            }
        }

        /// <summary>
        /// Provides an access to property RepIntvEnd. 
        /// This property provides the current value of property 'repIntvEnd'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public string RepIntvEnd {
            get {
                // Raw attribute text, like RepIntvStart. Nothing in this class compares the two
                // values or checks their order.
                return this.repIntvEnd;
            }
        }

        /// <summary>
        /// Provides an access to property RepIntvStart. 
        /// This property provides the current value of property 'repIntvStart'.
        /// Range: 0 - 4294967295.
        /// </summary>
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }

        /// <summary>
        /// Adds a child ManagedObject to this mo.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Only appends to the child collection that WriteXml later hands to childWriteXml.
            // Unlike the constructor that takes a parent, it does not record this object as the
            // child's parent.
            this.child.Add(mo);
        }

        /// <summary>
        /// Writes a XML object from this managed object. 
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses "isisFtagTreeStats1w" as the element name, which is the same XML name Meta
            // records for this class.
            this.WriteXml(w, "isisFtagTreeStats1w", option);
        }

        /// <summary>
        /// Writes a XML object from this managed object and names it localName. 
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With Dirty and a clean object, nothing is written at all, not even the start tag.
            // childWriteXml is never reached, so the children are skipped whatever their own
            // state.
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }

            // Start Element.
            w.WriteStartElement(localName);

            // Write out all the attributes.
            if (option == WriteXmlOption.All) {
                // Every attribute is guarded by option == All. With Dirty, or any option other
                // than All, the element is therefore written with no attributes, and only its
                // children follow. For example, a dirty object written with Dirty yields a bare
                // start tag, then whatever childWriteXml emits, then the end tag.
                w.WriteAttributeString("avgAvgPenaltyAvg", XmlConvert.ToString(this.avgAvgPenaltyAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyBase", XmlConvert.ToString(this.avgAvgPenaltyBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyCum", XmlConvert.ToString(this.avgAvgPenaltyCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyLast", XmlConvert.ToString(this.avgAvgPenaltyLast));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyMax", XmlConvert.ToString(this.avgAvgPenaltyMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyMin", XmlConvert.ToString(this.avgAvgPenaltyMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyPer", XmlConvert.ToString(this.avgAvgPenaltyPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyRate", XmlConvert.ToString(this.avgAvgPenaltyRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltySpct", XmlConvert.ToString(this.avgAvgPenaltySpct));
            }

            if (option == WriteXmlOption.All) {
                // String fields are written without conversion. XmlWriter itself escapes markup
                // characters such as & and < in attribute values.
                w.WriteAttributeString("avgAvgPenaltyThr", this.avgAvgPenaltyThr);
            }

            if (option == WriteXmlOption.All) {
                // A negative int is written with its minus sign, and XmlConvert.ToInt32 in
                // LoadFromXml reads it back to the same value.
                w.WriteAttributeString("avgAvgPenaltyTr", XmlConvert.ToString(this.avgAvgPenaltyTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyTrBase", XmlConvert.ToString(this.avgAvgPenaltyTrBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyAvg", XmlConvert.ToString(this.avgMaxPenaltyAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyBase", XmlConvert.ToString(this.avgMaxPenaltyBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyCum", XmlConvert.ToString(this.avgMaxPenaltyCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyLast", XmlConvert.ToString(this.avgMaxPenaltyLast));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyMax", XmlConvert.ToString(this.avgMaxPenaltyMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyMin", XmlConvert.ToString(this.avgMaxPenaltyMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyPer", XmlConvert.ToString(this.avgMaxPenaltyPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyRate", XmlConvert.ToString(this.avgMaxPenaltyRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltySpct", XmlConvert.ToString(this.avgMaxPenaltySpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyThr", this.avgMaxPenaltyThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyTr", XmlConvert.ToString(this.avgMaxPenaltyTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyTrBase", XmlConvert.ToString(this.avgMaxPenaltyTrBase));
            }

            if (option == WriteXmlOption.All) {
                // childAction is written alongside the public statistics even though its getter is
                // protected internal, so it appears in every All output.
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyAvg", XmlConvert.ToString(this.curAvgPenaltyAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyBase", XmlConvert.ToString(this.curAvgPenaltyBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyCum", XmlConvert.ToString(this.curAvgPenaltyCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyLast", XmlConvert.ToString(this.curAvgPenaltyLast));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyMax", XmlConvert.ToString(this.curAvgPenaltyMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyMin", XmlConvert.ToString(this.curAvgPenaltyMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyPer", XmlConvert.ToString(this.curAvgPenaltyPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyRate", XmlConvert.ToString(this.curAvgPenaltyRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltySpct", XmlConvert.ToString(this.curAvgPenaltySpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyThr", this.curAvgPenaltyThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyTr", XmlConvert.ToString(this.curAvgPenaltyTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyTrBase", XmlConvert.ToString(this.curAvgPenaltyTrBase));
            }

            if (option == WriteXmlOption.All) {
                // ulong values are written in full, up to 18446744073709551615. They read back
                // because LoadFromXml parses this group with XmlConvert.ToUInt64 rather than the
                // 32-bit conversion.
                w.WriteAttributeString("curMaxPenaltyAvg", XmlConvert.ToString(this.curMaxPenaltyAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyBase", XmlConvert.ToString(this.curMaxPenaltyBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyCum", XmlConvert.ToString(this.curMaxPenaltyCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyLast", XmlConvert.ToString(this.curMaxPenaltyLast));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyMax", XmlConvert.ToString(this.curMaxPenaltyMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyMin", XmlConvert.ToString(this.curMaxPenaltyMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyPer", XmlConvert.ToString(this.curMaxPenaltyPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyRate", XmlConvert.ToString(this.curMaxPenaltyRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltySpct", XmlConvert.ToString(this.curMaxPenaltySpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyThr", this.curMaxPenaltyThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyTr", XmlConvert.ToString(this.curMaxPenaltyTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyTrBase", XmlConvert.ToString(this.curMaxPenaltyTrBase));
            }

            if (option == WriteXmlOption.All) {
                // dn, rn and status are not declared in this class, which is not partial, so they
                // come from the base class. Attributes are emitted in alphabetical order of XML
                // name, and dn falls between the curMax group and lastCollOffset.
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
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
                // When rn is null or empty and dn has text, rn is derived from dn. The pattern
                // matches from the start up to the last slash outside square brackets, using the d
                // group as a bracket-depth counter, and that match is removed. Example: dn
                // "a/b-[x/y]/c" gives "c"; dn "a/b-[x/y]" gives "b-[x/y]", because its inner slash
                // is at depth one. A dn with no slash at depth zero is written unchanged. The rn
                // field itself is not updated.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All) {
                // status is written as stored; the comma-list pattern in StatusMeta is not applied
                // here.
                w.WriteAttributeString("status", this.status);
            }

            // Children must come after every attribute, because XmlWriter throws
            // InvalidOperationException when an attribute is written after element content has
            // started. The option is passed along unchanged.
            childWriteXml(w, option);
            // End Element.
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads a XML object from the given reader and loads this mo and its children with data 
        /// in the XML. 
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement must be read while the reader is still on the element node, because
            // once MoveToNextAttribute moves onto an attribute the property reports false. Reading
            // it later would send a self-closing element into the child loop, which would then
            // read past its end into sibling nodes.
            bool isEmpty = r.IsEmptyElement;

            // The handle is stored before any attribute is read. The same Acihandle is passed to
            // every child's LoadFromXml below, so the whole loaded subtree shares it, including
            // the default null.
            this.SetHandle(Acihandle);
            // Read and process all attributes.
            while (r.MoveToNextAttribute()) {
                try {
                
                // The case labels are the exact, case-sensitive attribute names that WriteXml
                // emits, so output written with All loads back into the same fields.
                switch(r.Name) {
                    case "avgAvgPenaltyAvg":
                        // Text such as "12" loads as 12. Text such as "-1", "12.5" or "4294967296"
                        // throws, and the catch below leaves the field at its old value.
                        this.avgAvgPenaltyAvg = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "avgAvgPenaltyBase":
                        this.avgAvgPenaltyBase = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "avgAvgPenaltyCum":
                        this.avgAvgPenaltyCum = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "avgAvgPenaltyLast":
                        this.avgAvgPenaltyLast = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "avgAvgPenaltyMax":
                        this.avgAvgPenaltyMax = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "avgAvgPenaltyMin":
                        this.avgAvgPenaltyMin = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "avgAvgPenaltyPer":
                        this.avgAvgPenaltyPer = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "avgAvgPenaltyRate":
                        this.avgAvgPenaltyRate = XmlConvert.ToDouble(r.Value);
                        break;

                    case "avgAvgPenaltySpct":
                        // A 16-bit unsigned conversion: "300" loads, while "65536" overflows and
                        // goes through the catch.
                        this.avgAvgPenaltySpct = XmlConvert.ToUInt16(r.Value);
                        break;

                    case "avgAvgPenaltyThr":
                        // String attributes are copied verbatim; no conversion runs, so these
                        // cases never reach the catch.
                        this.avgAvgPenaltyThr = r.Value;
                        break;

                    case "avgAvgPenaltyTr":
                        // A signed conversion: "-3" loads as -3, text that the uint cases would
                        // reject.
                        this.avgAvgPenaltyTr = XmlConvert.ToInt32(r.Value);
                        break;

                    case "avgAvgPenaltyTrBase":
                        this.avgAvgPenaltyTrBase = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "avgMaxPenaltyAvg":
                        this.avgMaxPenaltyAvg = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "avgMaxPenaltyBase":
                        this.avgMaxPenaltyBase = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "avgMaxPenaltyCum":
                        this.avgMaxPenaltyCum = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "avgMaxPenaltyLast":
                        this.avgMaxPenaltyLast = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "avgMaxPenaltyMax":
                        this.avgMaxPenaltyMax = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "avgMaxPenaltyMin":
                        this.avgMaxPenaltyMin = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "avgMaxPenaltyPer":
                        this.avgMaxPenaltyPer = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "avgMaxPenaltyRate":
                        this.avgMaxPenaltyRate = XmlConvert.ToDouble(r.Value);
                        break;

                    case "avgMaxPenaltySpct":
                        this.avgMaxPenaltySpct = XmlConvert.ToUInt16(r.Value);
                        break;

                    case "avgMaxPenaltyThr":
                        this.avgMaxPenaltyThr = r.Value;
                        break;

                    case "avgMaxPenaltyTr":
                        this.avgMaxPenaltyTr = XmlConvert.ToInt32(r.Value);
                        break;

                    case "avgMaxPenaltyTrBase":
                        this.avgMaxPenaltyTrBase = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "childAction":
                        // childAction is stored as raw text like the other string attributes.
                        this.childAction = r.Value;
                        break;

                    case "cnt":
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;

                    case "curAvgPenaltyAvg":
                        this.curAvgPenaltyAvg = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "curAvgPenaltyBase":
                        this.curAvgPenaltyBase = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "curAvgPenaltyCum":
                        this.curAvgPenaltyCum = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "curAvgPenaltyLast":
                        this.curAvgPenaltyLast = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "curAvgPenaltyMax":
                        this.curAvgPenaltyMax = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "curAvgPenaltyMin":
                        this.curAvgPenaltyMin = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "curAvgPenaltyPer":
                        this.curAvgPenaltyPer = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "curAvgPenaltyRate":
                        this.curAvgPenaltyRate = XmlConvert.ToDouble(r.Value);
                        break;

                    case "curAvgPenaltySpct":
                        this.curAvgPenaltySpct = XmlConvert.ToUInt16(r.Value);
                        break;

                    case "curAvgPenaltyThr":
                        this.curAvgPenaltyThr = r.Value;
                        break;

                    case "curAvgPenaltyTr":
                        this.curAvgPenaltyTr = XmlConvert.ToInt32(r.Value);
                        break;

                    case "curAvgPenaltyTrBase":
                        this.curAvgPenaltyTrBase = XmlConvert.ToUInt32(r.Value);
                        break;

                    case "curMaxPenaltyAvg":
                        // A 64-bit unsigned conversion for the curMax group: "4294967296" loads
                        // here, but the same text would overflow the 32-bit cases above.
                        this.curMaxPenaltyAvg = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "curMaxPenaltyBase":
                        this.curMaxPenaltyBase = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "curMaxPenaltyCum":
                        this.curMaxPenaltyCum = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "curMaxPenaltyLast":
                        this.curMaxPenaltyLast = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "curMaxPenaltyMax":
                        this.curMaxPenaltyMax = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "curMaxPenaltyMin":
                        this.curMaxPenaltyMin = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "curMaxPenaltyPer":
                        this.curMaxPenaltyPer = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "curMaxPenaltyRate":
                        this.curMaxPenaltyRate = XmlConvert.ToDouble(r.Value);
                        break;

                    case "curMaxPenaltySpct":
                        this.curMaxPenaltySpct = XmlConvert.ToUInt16(r.Value);
                        break;

                    case "curMaxPenaltyThr":
                        this.curMaxPenaltyThr = r.Value;
                        break;

                    case "curMaxPenaltyTr":
                        // The only Int64 conversion in this switch: "-9000000000" loads here, and
                        // text beyond the long range goes through the catch.
                        this.curMaxPenaltyTr = XmlConvert.ToInt64(r.Value);
                        break;

                    case "curMaxPenaltyTrBase":
                        this.curMaxPenaltyTrBase = XmlConvert.ToUInt64(r.Value);
                        break;

                    case "dn":
                        // dn is set from its attribute. The rn case below reads this.dn, so an
                        // empty rn can only be derived from it if this assignment has already run.
                        this.dn = r.Value;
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
                        // An empty rn is replaced by the part of dn after its last slash outside
                        // square brackets, using the same pattern as WriteXml. Because attributes
                        // are handled in document order, dn is used only if a dn attribute came
                        // earlier or dn was already set. Example: dn "x/y-[1/2]" followed by rn ""
                        // gives rn "y-[1/2]"; with rn first and dn unset, rn stays "".
                        this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "status":
                        // status is stored as raw text; StatusMeta's pattern is not checked here.
                        this.status = r.Value;
                        break;

                    default:
                        // Attribute names without a case are kept in xtraProperty, keyed by the
                        // name after Utils.FirstCharUpper. If this Add call throws, the catch
                        // below writes the same key and value through the indexer instead.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
                }
                catch (Exception e) {
                    // A value that fails conversion, such as a non-number for a uint field or a
                    // number outside its type's range, is stored here instead of in the field, and
                    // the field keeps its previous value.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no child nodes, and the reader is left on its last
            // attribute. Reading further here would consume nodes that belong to the parent.
            if (isEmpty) {
                return;
            }

            // Now, we need to create all the child objects.
            while (r.Read()) {
                // The first end tag met is this element's own, because each child that loads like
                // this method reads through its own end tag before returning. The reader stays on
                // that end tag for the caller's next Read.
                if (r.NodeType == XmlNodeType.EndElement) {
                    break;
                }

                // Text, whitespace, comments and other non-element nodes between children are
                // skipped without effect.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name selects the concrete class through ClassFactory. The child is
                // added to this object's collection before it loads, so a child whose load throws
                // is already in the collection. The reader is still on the child's start tag when
                // the child loads, so the child reads its own attributes and subtree.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Gets the Dn of this Managed Object. 
        /// </summary>
        public string MakePDn() {
            // Returns the literal text "None". string.Format with no arguments returns the format
            // string unchanged, but any brace added to it would be parsed as a format item.
            return string.Format("None");
        }

        /// <summary>
        /// Holds the same five strings, in the same order, as the privilege array passed to Meta
        /// below. The two are separate arrays, so changing one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "access-protocol-l3",
            "admin",
            "fabric-protocol-l3",
            "tenant-ext-protocol-l3",
            "tenant-protocol-l3"
        };


        /// <summary>
        /// This is meta data/properties of the managed object. 
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltyAvgMeta = new AciPropertyMeta("AvgAvgPenaltyAvg", "avgAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Each AciPropertyMeta pairs the property name with the XML attribute name, the CLR type
        /// that LoadFromXml converts to, a version tag and an access kind. Every property meta here
        /// is ReadOnly except StatusMeta.
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltyBaseMeta = new AciPropertyMeta("AvgAvgPenaltyBase", "avgAvgPenaltyBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AvgAvgPenaltyCumMeta = new AciPropertyMeta("AvgAvgPenaltyCum", "avgAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AvgAvgPenaltyLastMeta = new AciPropertyMeta("AvgAvgPenaltyLast", "avgAvgPenaltyLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AvgAvgPenaltyMaxMeta = new AciPropertyMeta("AvgAvgPenaltyMax", "avgAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AvgAvgPenaltyMinMeta = new AciPropertyMeta("AvgAvgPenaltyMin", "avgAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AvgAvgPenaltyPerMeta = new AciPropertyMeta("AvgAvgPenaltyPer", "avgAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AvgAvgPenaltyRateMeta = new AciPropertyMeta("AvgAvgPenaltyRate", "avgAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AvgAvgPenaltySpctMeta = new AciPropertyMeta("AvgAvgPenaltySpct", "avgAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern accepts up to 57 tokens from the list, each followed by a comma, then at
        /// most one more token. A single token, a comma list such as "avgMajor,rateHigh" and the
        /// empty string all match. The pattern carries no ^ or $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltyThrMeta = new AciPropertyMeta("AvgAvgPenaltyThr", "avgAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AvgAvgPenaltyTrMeta = new AciPropertyMeta("AvgAvgPenaltyTr", "avgAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AvgAvgPenaltyTrBaseMeta = new AciPropertyMeta("AvgAvgPenaltyTrBase", "avgAvgPenaltyTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AvgMaxPenaltyAvgMeta = new AciPropertyMeta("AvgMaxPenaltyAvg", "avgMaxPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AvgMaxPenaltyBaseMeta = new AciPropertyMeta("AvgMaxPenaltyBase", "avgMaxPenaltyBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AvgMaxPenaltyCumMeta = new AciPropertyMeta("AvgMaxPenaltyCum", "avgMaxPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AvgMaxPenaltyLastMeta = new AciPropertyMeta("AvgMaxPenaltyLast", "avgMaxPenaltyLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AvgMaxPenaltyMaxMeta = new AciPropertyMeta("AvgMaxPenaltyMax", "avgMaxPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AvgMaxPenaltyMinMeta = new AciPropertyMeta("AvgMaxPenaltyMin", "avgMaxPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AvgMaxPenaltyPerMeta = new AciPropertyMeta("AvgMaxPenaltyPer", "avgMaxPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AvgMaxPenaltyRateMeta = new AciPropertyMeta("AvgMaxPenaltyRate", "avgMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AvgMaxPenaltySpctMeta = new AciPropertyMeta("AvgMaxPenaltySpct", "avgMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Same token pattern as AvgAvgPenaltyThrMeta. Each of the four Thr metas carries its own
        /// copy, so a change to the token list has to be made in all four.
        /// </summary>
        public static readonly AciPropertyMeta AvgMaxPenaltyThrMeta = new AciPropertyMeta("AvgMaxPenaltyThr", "avgMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AvgMaxPenaltyTrMeta = new AciPropertyMeta("AvgMaxPenaltyTr", "avgMaxPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta AvgMaxPenaltyTrBaseMeta = new AciPropertyMeta("AvgMaxPenaltyTrBase", "avgMaxPenaltyTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// typeof(ushort) matches the cnt field and the XmlConvert.ToUInt16 case in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurAvgPenaltyAvgMeta = new AciPropertyMeta("CurAvgPenaltyAvg", "curAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurAvgPenaltyBaseMeta = new AciPropertyMeta("CurAvgPenaltyBase", "curAvgPenaltyBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurAvgPenaltyCumMeta = new AciPropertyMeta("CurAvgPenaltyCum", "curAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurAvgPenaltyLastMeta = new AciPropertyMeta("CurAvgPenaltyLast", "curAvgPenaltyLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurAvgPenaltyMaxMeta = new AciPropertyMeta("CurAvgPenaltyMax", "curAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurAvgPenaltyMinMeta = new AciPropertyMeta("CurAvgPenaltyMin", "curAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurAvgPenaltyPerMeta = new AciPropertyMeta("CurAvgPenaltyPer", "curAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurAvgPenaltyRateMeta = new AciPropertyMeta("CurAvgPenaltyRate", "curAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurAvgPenaltySpctMeta = new AciPropertyMeta("CurAvgPenaltySpct", "curAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurAvgPenaltyThrMeta = new AciPropertyMeta("CurAvgPenaltyThr", "curAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurAvgPenaltyTrMeta = new AciPropertyMeta("CurAvgPenaltyTr", "curAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurAvgPenaltyTrBaseMeta = new AciPropertyMeta("CurAvgPenaltyTrBase", "curAvgPenaltyTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The curMax metas declare typeof(ulong), and CurMaxPenaltyTrMeta declares typeof(long),
        /// matching the wider fields and the ToUInt64 and ToInt64 cases.
        /// </summary>
        public static readonly AciPropertyMeta CurMaxPenaltyAvgMeta = new AciPropertyMeta("CurMaxPenaltyAvg", "curMaxPenaltyAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurMaxPenaltyBaseMeta = new AciPropertyMeta("CurMaxPenaltyBase", "curMaxPenaltyBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurMaxPenaltyCumMeta = new AciPropertyMeta("CurMaxPenaltyCum", "curMaxPenaltyCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurMaxPenaltyLastMeta = new AciPropertyMeta("CurMaxPenaltyLast", "curMaxPenaltyLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurMaxPenaltyMaxMeta = new AciPropertyMeta("CurMaxPenaltyMax", "curMaxPenaltyMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurMaxPenaltyMinMeta = new AciPropertyMeta("CurMaxPenaltyMin", "curMaxPenaltyMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurMaxPenaltyPerMeta = new AciPropertyMeta("CurMaxPenaltyPer", "curMaxPenaltyPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurMaxPenaltyRateMeta = new AciPropertyMeta("CurMaxPenaltyRate", "curMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurMaxPenaltySpctMeta = new AciPropertyMeta("CurMaxPenaltySpct", "curMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurMaxPenaltyThrMeta = new AciPropertyMeta("CurMaxPenaltyThr", "curMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurMaxPenaltyTrMeta = new AciPropertyMeta("CurMaxPenaltyTr", "curMaxPenaltyTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta CurMaxPenaltyTrBaseMeta = new AciPropertyMeta("CurMaxPenaltyTrBase", "curMaxPenaltyTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// DnMeta and RnMeta pass 0 and 256 in the two slots where every other property meta passes
        /// null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The pattern describes year-month-dayThour:minute:second, with optional three-digit
        /// fractional seconds and an optional offset written with a plus sign. Months run 01 to 12,
        /// days 00 to 31 and hours 00 to 23. ModTsMeta alone lists defaultValue and never in the
        /// slot where the other metas pass an empty array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, without the two extra strings.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[0], new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// The only ReadWrite property meta. Its pattern allows up to three of created, modified
        /// and deleted joined by commas, for example "created,modified", and also matches the empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

        /// <summary>
        /// Bundles the class name, the XML element name used by WriteXml, the name
        /// CDisisFtagTreeStats1w, the version tag, OutputOnly access, an empty string array, the
        /// five privileges and every property meta in alphabetical order of XML name. C#
        /// initializes static fields in textual order, so this line must stay below the property
        /// metas; placed above them, it would capture nulls.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IsisFtagTreeStats1w", "isisFtagTreeStats1w", "CDisisFtagTreeStats1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] {AvgAvgPenaltyAvgMeta, AvgAvgPenaltyBaseMeta, AvgAvgPenaltyCumMeta, AvgAvgPenaltyLastMeta, AvgAvgPenaltyMaxMeta, AvgAvgPenaltyMinMeta, AvgAvgPenaltyPerMeta, AvgAvgPenaltyRateMeta, AvgAvgPenaltySpctMeta, AvgAvgPenaltyThrMeta, AvgAvgPenaltyTrMeta, AvgAvgPenaltyTrBaseMeta, AvgMaxPenaltyAvgMeta, AvgMaxPenaltyBaseMeta, AvgMaxPenaltyCumMeta, AvgMaxPenaltyLastMeta, AvgMaxPenaltyMaxMeta, AvgMaxPenaltyMinMeta, AvgMaxPenaltyPerMeta, AvgMaxPenaltyRateMeta, AvgMaxPenaltySpctMeta, AvgMaxPenaltyThrMeta, AvgMaxPenaltyTrMeta, AvgMaxPenaltyTrBaseMeta, CntMeta, CurAvgPenaltyAvgMeta, CurAvgPenaltyBaseMeta, CurAvgPenaltyCumMeta, CurAvgPenaltyLastMeta, CurAvgPenaltyMaxMeta, CurAvgPenaltyMinMeta, CurAvgPenaltyPerMeta, CurAvgPenaltyRateMeta, CurAvgPenaltySpctMeta, CurAvgPenaltyThrMeta, CurAvgPenaltyTrMeta, CurAvgPenaltyTrBaseMeta, CurMaxPenaltyAvgMeta, CurMaxPenaltyBaseMeta, CurMaxPenaltyCumMeta, CurMaxPenaltyLastMeta, CurMaxPenaltyMaxMeta, CurMaxPenaltyMinMeta, CurMaxPenaltyPerMeta, CurMaxPenaltyRateMeta, CurMaxPenaltySpctMeta, CurMaxPenaltyThrMeta, CurMaxPenaltyTrMeta, CurMaxPenaltyTrBaseMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

        /// <summary>
        /// Backing fields for the getters. In this class only LoadFromXml assigns them, so numbers
        /// stay 0 and strings stay null until a matching attribute is read.
        /// </summary>
        private uint avgAvgPenaltyAvg;

        private uint avgAvgPenaltyBase;

        private uint avgAvgPenaltyCum;

        private uint avgAvgPenaltyLast;

        private uint avgAvgPenaltyMax;

        private uint avgAvgPenaltyMin;

        private uint avgAvgPenaltyPer;

        /// <summary>
        /// The double in each group; the XmlConvert round trip keeps NaN and the infinities.
        /// </summary>
        private double avgAvgPenaltyRate;

        private ushort avgAvgPenaltySpct;

        /// <summary>
        /// Raw text of a Thr attribute; nothing in this class splits its comma list.
        /// </summary>
        private string avgAvgPenaltyThr;

        /// <summary>
        /// Signed, so it can hold the negative values that the uint fields beside it cannot.
        /// </summary>
        private int avgAvgPenaltyTr;

        private uint avgAvgPenaltyTrBase;

        private uint avgMaxPenaltyAvg;

        private uint avgMaxPenaltyBase;

        private uint avgMaxPenaltyCum;

        private uint avgMaxPenaltyLast;

        private uint avgMaxPenaltyMax;

        private uint avgMaxPenaltyMin;

        private uint avgMaxPenaltyPer;

        private double avgMaxPenaltyRate;

        private ushort avgMaxPenaltySpct;

        private string avgMaxPenaltyThr;

        private int avgMaxPenaltyTr;

        private uint avgMaxPenaltyTrBase;

        /// <summary>
        /// Raw text copied from the childAction attribute and written back unchanged.
        /// </summary>
        private string childAction;

        /// <summary>
        /// A 16-bit count, loaded with XmlConvert.ToUInt16.
        /// </summary>
        private ushort cnt;

        private uint curAvgPenaltyAvg;

        private uint curAvgPenaltyBase;

        private uint curAvgPenaltyCum;

        private uint curAvgPenaltyLast;

        private uint curAvgPenaltyMax;

        private uint curAvgPenaltyMin;

        private uint curAvgPenaltyPer;

        private double curAvgPenaltyRate;

        private ushort curAvgPenaltySpct;

        private string curAvgPenaltyThr;

        private int curAvgPenaltyTr;

        private uint curAvgPenaltyTrBase;

        /// <summary>
        /// The curMax group is 64-bit, so each value here can exceed what the matching avgMax uint
        /// field holds.
        /// </summary>
        private ulong curMaxPenaltyAvg;

        private ulong curMaxPenaltyBase;

        private ulong curMaxPenaltyCum;

        private ulong curMaxPenaltyLast;

        private ulong curMaxPenaltyMax;

        private ulong curMaxPenaltyMin;

        private ulong curMaxPenaltyPer;

        private double curMaxPenaltyRate;

        private ushort curMaxPenaltySpct;

        private string curMaxPenaltyThr;

        /// <summary>
        /// The only long field, filled by XmlConvert.ToInt64.
        /// </summary>
        private long curMaxPenaltyTr;

        private ulong curMaxPenaltyTrBase;

        /// <summary>
        /// Filled by XmlConvert.ToUInt32 and written back with XmlConvert.ToString.
        /// </summary>
        private uint lastCollOffset;

        /// <summary>
        /// Timestamp-like strings stored as read. ModTsMeta, RepIntvEndMeta and RepIntvStartMeta
        /// describe their expected shape.
        /// </summary>
        private string modTs;

        private string repIntvEnd;

        private string repIntvStart;

        /// <summary>
        /// The value MarkDirty copies into dirtyMask0; 0xf is binary 1111, the four lowest bits.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;

        private static Dictionary<string, int> propertyIndex = null;
    }
}
