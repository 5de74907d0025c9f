/*
 * Holds one set of read-only byte and packet counter statistics as a managed object and converts
 * it to and from XML. LoadFromXml fills the private fields from one element's attributes and keeps
 * unknown or unconvertible attributes as text in xtraProperty. It then builds a child object for
 * each nested element through ClassFactory. WriteXml reverses this: it writes every field as an
 * attribute in a fixed order, then calls childWriteXml for the children and closes the element.
 * The static meta entries pair each property name with its XML attribute name, type and text
 * pattern, and Meta collects them for the whole class.
 */
namespace Calranex.Aci
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Text.RegularExpressions;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml;
    
    /// <summary>
    /// Every data field is private and has no setter. Within this class the only code that assigns
    /// them is LoadFromXml, so an instance's values come entirely from one XML element, or stay at
    /// their defaults if it is never loaded.
    /// </summary>
    public class CoppAllow1h : ManagedObject
    {
        /// <summary>
        /// Read with XmlConvert.ToUInt64, so text such as "-1" or "1.5" throws inside LoadFromXml
        /// and is kept as text in xtraProperty. The field then keeps 0, or whatever an earlier load
        /// left in it.
        /// </summary>
        private ulong bytesAvg;
        
        /// <summary>
        /// Set only from the bytesBase attribute and written back under the same name. Nothing here
        /// relates it to bytesCum or the other counters, so each value is stored exactly as it was
        /// received.
        /// </summary>
        private ulong bytesBase;
        
        /// <summary>
        /// Stored as an unsigned 64-bit value, so any whole number from 0 up to ulong.MaxValue
        /// loads. Text one past that maximum overflows in ToUInt64 and goes to xtraProperty
        /// instead.
        /// </summary>
        private ulong bytesCum;
        
        private ulong bytesLast;
        
        /// <summary>
        /// Loaded and written independently of bytesMin. No code here checks that the two are
        /// ordered, so a maximum smaller than the minimum is stored as received.
        /// </summary>
        private ulong bytesMax;
        
        private ulong bytesMin;
        
        private ulong bytesPer;
        
        private double bytesRate;
        
        private double bytesRateAvg;
        
        private double bytesRateLast;
        
        private double bytesRateMax;
        
        private double bytesRateMin;
        
        /// <summary>
        /// A ushort holds 0 to 65535, so "65535" loads and "65536" overflows in ToUInt16 and is
        /// kept as text instead.
        /// </summary>
        private ushort bytesRateSpct;
        
        /// <summary>
        /// Raw text, stored without being checked against the pattern in BytesRateThrMeta. A
        /// comma-separated value such as "maxCrit,avgWarn" is kept and written back exactly as
        /// received.
        /// </summary>
        private string bytesRateThr;
        
        /// <summary>
        /// A double like the other rate fields. It goes through the same culture-independent
        /// XmlConvert pair on load and write, so a value round-trips without depending on the
        /// machine's locale.
        /// </summary>
        private double bytesRateTr;
        
        private double bytesRateTrBase;
        
        /// <summary>
        /// Parsed and written exactly like bytesRate. Its value is not derived from the other rate
        /// fields anywhere in this class.
        /// </summary>
        private double bytesRateTtl;
        
        /// <summary>
        /// Same ushort range as bytesRateSpct (0 to 65535), with the same overflow handling when
        /// the attribute text is out of range.
        /// </summary>
        private ushort bytesSpct;
        
        /// <summary>
        /// Like bytesRateThr, a string that may hold a comma-separated list of names. It is copied
        /// straight from the attribute with no parsing or validation.
        /// </summary>
        private string bytesThr;
        
        /// <summary>
        /// Only this field and pktsTr are signed, read through ToInt64. "-42" loads here, while the
        /// same text in an unsigned field such as bytesTrBase would throw and land in xtraProperty.
        /// </summary>
        private long bytesTr;
        
        /// <summary>
        /// Unsigned, unlike bytesTr, so a negative attribute value is rejected by ToUInt64 even
        /// though the matching bytesTr field accepts one.
        /// </summary>
        private ulong bytesTrBase;
        
        /// <summary>
        /// Filled from the childAction attribute and written back by WriteXml. Unlike the other
        /// fields it is exposed only as protected internal, and Meta has no property entry for it.
        /// </summary>
        private string childAction;
        
        /// <summary>
        /// A ushort read through ToUInt16, so values above 65535 are kept as text instead of being
        /// stored here.
        /// </summary>
        private ushort cnt;
        
        /// <summary>
        /// Unsigned 32-bit, read with ToUInt32, so it takes 0 to 4294967295. That is the same upper
        /// bound as the range text every meta entry carries.
        /// </summary>
        private uint lastCollOffset;
        
        /// <summary>
        /// Kept as raw text. ModTsMeta describes a timestamp pattern plus the words defaultValue
        /// and never, but nothing in this class parses the value or checks it against either.
        /// </summary>
        private string modTs;
        
        /// <summary>
        /// The pkts fields mirror the bytes fields one for one, with the same types and the same
        /// load and write handling. A change to one group usually needs the same change in the
        /// other, in the switch, in WriteXml and in the meta entries.
        /// </summary>
        private ulong pktsAvg;
        
        private ulong pktsBase;
        
        private ulong pktsCum;
        
        private ulong pktsLast;
        
        private ulong pktsMax;
        
        private ulong pktsMin;
        
        private ulong pktsPer;
        
        /// <summary>
        /// A double with the same culture-independent parsing as bytesRate. It accepts INF, -INF
        /// and NaN as well as ordinary numbers.
        /// </summary>
        private double pktsRate;
        
        private double pktsRateAvg;
        
        private double pktsRateLast;
        
        private double pktsRateMax;
        
        private double pktsRateMin;
        
        /// <summary>
        /// A ushort, so "65536" or a negative value fails in ToUInt16 and the text is kept in
        /// xtraProperty instead.
        /// </summary>
        private ushort pktsRateSpct;
        
        /// <summary>
        /// Raw comma-separated text like bytesRateThr, not checked against PktsRateThrMeta's
        /// pattern when it is loaded.
        /// </summary>
        private string pktsRateThr;
        
        private double pktsRateTr;
        
        private double pktsRateTrBase;
        
        private double pktsRateTtl;
        
        private ushort pktsSpct;
        
        private string pktsThr;
        
        /// <summary>
        /// The other signed counter besides bytesTr. It accepts negative text such as "-7", while
        /// pktsTrBase next to it is unsigned and would reject that.
        /// </summary>
        private long pktsTr;
        
        private ulong pktsTrBase;
        
        /// <summary>
        /// Raw string, not parsed. Because it is never compared with repIntvStart, an end that
        /// precedes the start loads unchanged.
        /// </summary>
        private string repIntvEnd;
        
        /// <summary>
        /// Copied straight from the repIntvStart attribute. WriteXml emits it last among the named
        /// fields, just before rn and status.
        /// </summary>
        private string repIntvStart;
        
        /// <summary>
        /// The value MarkDirty assigns to dirtyMask0. As a const, its number is fixed at compile
        /// time wherever it is used.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        
        private static Dictionary<string, int> propertyIndex;
        
        /// <summary>
        /// Leaves every number at 0 and every string null until LoadFromXml runs. It sets no parent
        /// and joins no child list.
        /// </summary>
        public CoppAllow1h()
        {
        }
        
        /// <summary>
        /// Links both ways: this object records pMo as its parent, and pMo adds this object to its
        /// own children. pMo must not be null, because AddManagedObject is called on it directly.
        /// </summary>
        public CoppAllow1h(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
       }
    
        /// <summary>
        /// Assigns the mask rather than combining it with the current value, so any bits set in
        /// dirtyMask0 before the call are replaced by exactly FLD_MASK0.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        
        /// <summary>
        /// None of these properties has a setter. To change a value, the object has to be reloaded
        /// from XML through LoadFromXml.
        /// </summary>
        public ulong BytesAvg {
            get {
                return this.bytesAvg;
            }
        }
        
        public ulong BytesBase {
            get {
                return this.bytesBase;
            }
        }
        
        public ulong BytesCum {
            get {
                return this.bytesCum;
            }
        }
        
        public ulong BytesLast {
            get {
                return this.bytesLast;
            }
        }
        
        public ulong BytesMax {
            get {
                return this.bytesMax;
            }
        }
        
        public ulong BytesMin {
            get {
                return this.bytesMin;
            }
        }
        
        public ulong BytesPer {
            get {
                return this.bytesPer;
            }
        }
        
        public double BytesRate {
            get {
                return this.bytesRate;
            }
        }
        
        public double BytesRateAvg {
            get {
                return this.bytesRateAvg;
            }
        }
        
        public double BytesRateLast {
            get {
                return this.bytesRateLast;
            }
        }
        
        public double BytesRateMax {
            get {
                return this.bytesRateMax;
            }
        }
        
        public double BytesRateMin {
            get {
                return this.bytesRateMin;
            }
        }
        
        public ushort BytesRateSpct {
            get {
                return this.bytesRateSpct;
            }
        }
        
        public string BytesRateThr {
            get {
                return this.bytesRateThr;
            }
        }
        
        public double BytesRateTr {
            get {
                return this.bytesRateTr;
            }
        }
        
        public double BytesRateTrBase {
            get {
                return this.bytesRateTrBase;
            }
        }
        
        public double BytesRateTtl {
            get {
                return this.bytesRateTtl;
            }
        }
        
        public ushort BytesSpct {
            get {
                return this.bytesSpct;
            }
        }
        
        public string BytesThr {
            get {
                return this.bytesThr;
            }
        }
        
        public long BytesTr {
            get {
                return this.bytesTr;
            }
        }
        
        public ulong BytesTrBase {
            get {
                return this.bytesTrBase;
            }
        }
        
        /// <summary>
        /// The only property here that isn't public, matching the childAction field's lack of a
        /// Meta entry.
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
        
        public ulong PktsAvg {
            get {
                return this.pktsAvg;
            }
        }
        
        public ulong PktsBase {
            get {
                return this.pktsBase;
            }
        }
        
        public ulong PktsCum {
            get {
                return this.pktsCum;
            }
        }
        
        public ulong PktsLast {
            get {
                return this.pktsLast;
            }
        }
        
        public ulong PktsMax {
            get {
                return this.pktsMax;
            }
        }
        
        public ulong PktsMin {
            get {
                return this.pktsMin;
            }
        }
        
        public ulong PktsPer {
            get {
                return this.pktsPer;
            }
        }
        
        public double PktsRate {
            get {
                return this.pktsRate;
            }
        }
        
        public double PktsRateAvg {
            get {
                return this.pktsRateAvg;
            }
        }
        
        public double PktsRateLast {
            get {
                return this.pktsRateLast;
            }
        }
        
        public double PktsRateMax {
            get {
                return this.pktsRateMax;
            }
        }
        
        public double PktsRateMin {
            get {
                return this.pktsRateMin;
            }
        }
        
        public ushort PktsRateSpct {
            get {
                return this.pktsRateSpct;
            }
        }
        
        public string PktsRateThr {
            get {
                return this.pktsRateThr;
            }
        }
        
        public double PktsRateTr {
            get {
                return this.pktsRateTr;
            }
        }
        
        public double PktsRateTrBase {
            get {
                return this.pktsRateTrBase;
            }
        }
        
        public double PktsRateTtl {
            get {
                return this.pktsRateTtl;
            }
        }
        
        public ushort PktsSpct {
            get {
                return this.pktsSpct;
            }
        }
        
        public string PktsThr {
            get {
                return this.pktsThr;
            }
        }
        
        public long PktsTr {
            get {
                return this.pktsTr;
            }
        }
        
        public ulong PktsTrBase {
            get {
                return this.pktsTrBase;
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
        
        /// <summary>
        /// Only appends mo to this object's child collection. Unlike the constructor that takes a
        /// parent, it doesn't call SetParentManagedObject on mo, so mo's parent link is left as it
        /// was.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            base.child.Add(mo);
        }
        
        /// <summary>
        /// Uses coppAllow1h as the element name, the same text Meta gives as this class's XML name,
        /// then defers everything else to the overload below.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            this.WriteXml(w, "coppAllow1h", option);
        }
        
        /// <summary>
        /// Writes one element with all attributes and then the children. With the Dirty option, an
        /// object that IsDirty reports as clean produces no output at all, not even an empty
        /// element.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // For Dirty, the early return happens before WriteStartElement, so a clean object's
            // children are skipped too, dirty or not.
            if ((option == WriteXmlOption.Dirty))
            {
                if ((this.IsDirty() == false))
                {
                    return;
                }
            }
            // The element must be opened before any attribute is written, and every attribute must
            // follow before any child content. XmlWriter rejects attributes once child content has
            // started.
            w.WriteStartElement(localName);
            // Every attribute is gated on WriteXmlOption.All. For a dirty object written with
            // Dirty, this yields an element with no attributes that still contains its children.
            if ((option == WriteXmlOption.All))
            {
                // XmlConvert.ToString ignores the current culture, so the numbers written here
                // parse back with the XmlConvert calls in LoadFromXml on any machine.
                w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(this.bytesAvg));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bytesBase", System.Xml.XmlConvert.ToString(this.bytesBase));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(this.bytesCum));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bytesLast", System.Xml.XmlConvert.ToString(this.bytesLast));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(this.bytesMax));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(this.bytesMin));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(this.bytesPer));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(this.bytesRate));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString(this.bytesRateAvg));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bytesRateLast", System.Xml.XmlConvert.ToString(this.bytesRateLast));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString(this.bytesRateMax));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString(this.bytesRateMin));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString(this.bytesRateSpct));
            }
            if ((option == WriteXmlOption.All))
            {
                // String fields are written as they are, without conversion, so the text loaded
                // from the bytesRateThr attribute comes back out unchanged.
                w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString(this.bytesRateTr));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bytesRateTrBase", System.Xml.XmlConvert.ToString(this.bytesRateTrBase));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bytesRateTtl", System.Xml.XmlConvert.ToString(this.bytesRateTtl));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(this.bytesSpct));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bytesThr", this.bytesThr);
            }
            if ((option == WriteXmlOption.All))
            {
                // bytesTr is signed, so a negative value goes out with a leading minus sign. Only
                // this field and pktsTr can produce one.
                w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(this.bytesTr));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("bytesTrBase", System.Xml.XmlConvert.ToString(this.bytesTrBase));
            }
            if ((option == WriteXmlOption.All))
            {
                // childAction is written here even though Meta lists no entry for it, so output
                // from this method carries one more attribute than Meta describes.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if ((option == WriteXmlOption.All))
            {
                // dn lives in the base class; here it is only set by the dn case of LoadFromXml.
                w.WriteAttributeString("dn", this.dn);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(this.pktsAvg));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pktsBase", System.Xml.XmlConvert.ToString(this.pktsBase));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(this.pktsCum));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pktsLast", System.Xml.XmlConvert.ToString(this.pktsLast));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(this.pktsMax));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(this.pktsMin));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(this.pktsPer));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(this.pktsRate));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString(this.pktsRateAvg));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pktsRateLast", System.Xml.XmlConvert.ToString(this.pktsRateLast));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString(this.pktsRateMax));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString(this.pktsRateMin));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString(this.pktsRateSpct));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString(this.pktsRateTr));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pktsRateTrBase", System.Xml.XmlConvert.ToString(this.pktsRateTrBase));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pktsRateTtl", System.Xml.XmlConvert.ToString(this.pktsRateTtl));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(this.pktsSpct));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pktsThr", this.pktsThr);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(this.pktsTr));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("pktsTrBase", System.Xml.XmlConvert.ToString(this.pktsTrBase));
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if ((option == WriteXmlOption.All))
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if ((option == WriteXmlOption.All))
            {
                // When rn is empty but dn isn't, the regex strips the longest prefix of dn that
                // ends in a slash at bracket depth zero. Each "[" pushes a capture of d and each
                // "]" pops one; the (?(d)(?!)) test rejects any slash inside brackets. For dn
                // "uni/tn-a/ctx-[b/c]" this removes "uni/tn-a/" and writes "ctx-[b/c]". A dn with
                // no top-level slash, such as "abc", is written unchanged. The derived value is
                // only written, never stored in rn.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn) 
                            && (string.IsNullOrEmpty(this.dn) == false)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if ((option == WriteXmlOption.All))
            {
                // status is written last so its position matches StatusMeta's place at the end of
                // Meta's list. It is the only property Meta marks ReadWrite.
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after every attribute of this element, which the writer
            // requires. Each child applies the same option, so Dirty filtering continues down the
            // tree.
            childWriteXml(w, option);
            // Closes the element opened above. With no attributes or children in between, the
            // writer may emit it in self-closing form.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// Expects the reader to be positioned on this object's start element. It returns with the
        /// reader on the matching end element, or, for an empty element, on its last attribute.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because once the reader sits on an attribute
            // node IsEmptyElement returns false. Checking it later would send an empty element
            // into the child loop and consume the parent's nodes.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle, which may be the null default, is stored on this object and passed
            // unchanged to each child further down.
            SetHandle(Acihandle);
            // Visits each attribute once in document order. A later attribute's conversion can
            // depend only on fields that earlier attributes have already set.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is case-sensitive. An attribute named "BytesAvg" does not hit the
                    // bytesAvg case and falls through to the default branch.
                    switch (r.Name)
                    {
                        case "bytesAvg":
                            this.bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesBase":
                            this.bytesBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesCum":
                            this.bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesLast":
                            this.bytesLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesMax":
                            this.bytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesMin":
                            this.bytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesPer":
                            this.bytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesRate":
                            this.bytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateAvg":
                            this.bytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateLast":
                            this.bytesRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateMax":
                            this.bytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateMin":
                            this.bytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateSpct":
                            this.bytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesRateThr":
                            this.bytesRateThr = r.Value;
                            break;
                        case "bytesRateTr":
                            this.bytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateTrBase":
                            this.bytesRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateTtl":
                            this.bytesRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesSpct":
                            this.bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesThr":
                            this.bytesThr = r.Value;
                            break;
                        case "bytesTr":
                            this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "bytesTrBase":
                            this.bytesTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        // dn is stored here so that a later empty rn attribute can be derived from
                        // it.
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "lastCollOffset":
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "pktsAvg":
                            this.pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsBase":
                            this.pktsBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsCum":
                            this.pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsLast":
                            this.pktsLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMax":
                            this.pktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMin":
                            this.pktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsPer":
                            this.pktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsRate":
                            this.pktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateAvg":
                            this.pktsRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateLast":
                            this.pktsRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateMax":
                            this.pktsRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateMin":
                            this.pktsRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateSpct":
                            this.pktsRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pktsRateThr":
                            this.pktsRateThr = r.Value;
                            break;
                        case "pktsRateTr":
                            this.pktsRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateTrBase":
                            this.pktsRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateTtl":
                            this.pktsRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsSpct":
                            this.pktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pktsThr":
                            this.pktsThr = r.Value;
                            break;
                        case "pktsTr":
                            this.pktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "pktsTrBase":
                            this.pktsTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        // The derivation uses whatever dn holds when this attribute is reached. It
                        // only reflects this element's dn when the dn attribute came earlier. A
                        // non-empty rn is kept as is, and with both rn and dn empty the empty text
                        // is stored.
                        case "rn":
                            this.rn = ((string.IsNullOrEmpty(r.Value) 
                                        && (string.IsNullOrEmpty(this.dn) == false)) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        // status is stored without being checked against StatusMeta's pattern.
                        case "status":
                            this.status = r.Value;
                            break;
                        // If Add throws here, the catch below stores the same value through the
                        // indexer instead.
                        default:
                            // Attributes this class has no field for are kept as text, keyed by
                            // the name with its first letter made upper case, so newer controller
                            // attributes survive a load.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // A value that fails to convert, for example "abc" for a ulong or "70000" for
                    // a ushort, is kept as text under the capitalised name instead of aborting the
                    // load. The typed field then keeps whatever value it had before.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children and no end element of its own. Returning here
            // leaves the reader on the last attribute, and the caller's next Read moves past the
            // element.
            if ((isEmptyElement == true))
            {
                return;
            }
            // Each Read advances one node. Nested children consume their own subtrees, so the next
            // node this loop sees after a child is a sibling or this element's end.
            while (r.Read())
            {
                // The first end element this loop meets is this element's own, because each
                // child's LoadFromXml stops on its own end element before returning.
                if ((r.NodeType == XmlNodeType.EndElement))
                {
                    return;
                }
                // Text, whitespace and comment nodes between children are skipped, so only
                // elements become objects.
                if ((r.NodeType != XmlNodeType.Element))
                {
                    continue;
                }
                // ClassFactory picks the type from the element name. The explicit cast throws
                // InvalidCastException if the factory returns an object that isn't an AciBase.
                AciBase newChild = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                // The child is added before it loads. If its LoadFromXml throws, a partly filled
                // child is already in the list.
                child.Add(newChild);
                // Recursion passes the same reader and handle. Every object in the subtree shares
                // the handle, and the reader's position after the call is where this loop
                // continues.
                newChild.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// string.Format with no arguments returns its format text, so the result is always the
        /// word None whatever the object's dn.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        
        /// <summary>
        /// The same two privilege names Meta is given as its access list, kept as a separate array.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
                "access-qos",
                "admin"};
        
        /// <summary>
        /// Each entry pairs a property name with its XML attribute name and CLR type, here ulong to
        /// match the bytesAvg field. Its access is ReadOnly and it carries the range text
        /// 0-4294967295. The null slots are where pattern-bearing entries such as ModTsMeta put
        /// their regex.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// The declared type is double, matching the field, even though its range text is the same
        /// integer span as the ulong entries.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// A comma list of names. Up to 57 "name," groups are followed by at most one final name,
        /// so at most 58 names in all. For example, "maxCrit,avgWarn" is one group plus a final
        /// name. Both parts are optional, so the empty string fits too. The pattern has no anchors,
        /// so how strictly it applies depends on the code that uses it.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// The same name list and comma structure as BytesRateThrMeta, applied to the bytesThr
        /// attribute.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// Declared as long, matching the signed field, while every other counter entry in this
        /// group is ulong.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// Declared as ushort to match cnt, even though its range text reaches 4294967295, well
        /// past what a ushort can hold.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots every other entry
        /// leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// A timestamp: four digits for the year, then a month from 01 to 12 and a day whose first
        /// digit is 0 to 3, a T, then hour 00 to 23, minute and second. An optional dot with three
        /// digits and an optional offset follow; the offset is written only with a plus sign. The
        /// words defaultValue and never are listed separately because the pattern itself wouldn't
        /// match them.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                            "defaultValue", 
                            "never"}, new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// The pkts entries repeat the bytes entries one for one, with the same types, the same
        /// ReadOnly access and the same range text.
        /// </summary>
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// The same threshold name list and comma structure as the bytes threshold entries, applied
        /// to pktsRateThr.
        /// </summary>
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// Declared as long for the signed pktsTr field, like BytesTrMeta on the bytes side.
        /// </summary>
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// The same timestamp pattern as ModTsMeta, but without the defaultValue and never words,
        /// so only the timestamp form is described.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// Identical to RepIntvEndMeta apart from the names. Neither entry states any order between
        /// the two interval ends.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// Shares Dn's 0 and 256 slots. WriteXml derives the rn value from dn when rn is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to two "word," groups and an optional
        /// final word from created, modified and deleted, so "created,modified" and the empty
        /// string both fit.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
                        }, new string[] {
                            "0-4294967295"});
        
        /// <summary>
        /// Ties the class name, the XML name coppAllow1h and the odd name CDcoppAllow1h to the
        /// OutputOnly access type and the two privilege names. It lists the property entries in the
        /// same alphabetical order WriteXml uses for attributes, with no entry for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoppAllow1h", "coppAllow1h", "CDcoppAllow1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
                    }, new string[] {
                        "access-qos", 
                        "admin"}, new AciPropertyMeta[] {
                        BytesAvgMeta,
                        BytesBaseMeta,
                        BytesCumMeta,
                        BytesLastMeta,
                        BytesMaxMeta,
                        BytesMinMeta,
                        BytesPerMeta,
                        BytesRateMeta,
                        BytesRateAvgMeta,
                        BytesRateLastMeta,
                        BytesRateMaxMeta,
                        BytesRateMinMeta,
                        BytesRateSpctMeta,
                        BytesRateThrMeta,
                        BytesRateTrMeta,
                        BytesRateTrBaseMeta,
                        BytesRateTtlMeta,
                        BytesSpctMeta,
                        BytesThrMeta,
                        BytesTrMeta,
                        BytesTrBaseMeta,
                        CntMeta,
                        DnMeta,
                        LastCollOffsetMeta,
                        ModTsMeta,
                        PktsAvgMeta,
                        PktsBaseMeta,
                        PktsCumMeta,
                        PktsLastMeta,
                        PktsMaxMeta,
                        PktsMinMeta,
                        PktsPerMeta,
                        PktsRateMeta,
                        PktsRateAvgMeta,
                        PktsRateLastMeta,
                        PktsRateMaxMeta,
                        PktsRateMinMeta,
                        PktsRateSpctMeta,
                        PktsRateThrMeta,
                        PktsRateTrMeta,
                        PktsRateTrBaseMeta,
                        PktsRateTtlMeta,
                        PktsSpctMeta,
                        PktsThrMeta,
                        PktsTrMeta,
                        PktsTrBaseMeta,
                        RepIntvEndMeta,
                        RepIntvStartMeta,
                        RnMeta,
                        StatusMeta});
    }
}
