/*
 * Reads one record of statistics values from XML attributes into private fields, and writes those
 * fields back out as attributes of one element. LoadFromXml copies each known attribute into its
 * field, keeps unknown or unparsable ones as text in the inherited xtraProperty store, and then
 * builds child objects from nested elements through ClassFactory. WriteXml emits the attributes in
 * a fixed order and then hands the same option to childWriteXml for the children. The getters have
 * no setters, so within this class LoadFromXml is the only path by which values change. MarkDirty
 * sets the inherited dirtyMask0, and WriteXml with the Dirty option skips the record whenever
 * IsDirty reports false. The static AciPropertyMeta entries and Meta give callers each attribute's
 * XML name, CLR type and, for some, a text pattern.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Derives from ManagedObject and relies on inherited members (dn, rn, status, child,
    /// xtraProperty, dirtyMask0, SetHandle, childWriteXml). This class adds only the statistics
    /// fields, their getters, the XML mapping and the metadata. Every value has a lower-camel XML
    /// attribute name and an upper-camel getter name, and each AciPropertyMeta below records that
    /// same pair.
    /// </summary>
    public class IsisFtagTreeStats1year : ManagedObject {
        /// <summary>
        /// The avgAvgPenalty group holds twelve values filled from attributes of the same names.
        /// The suffix set Avg, Base, Cum, Last, Max, Min, Per, Rate, Spct, Thr, Tr, TrBase repeats
        /// for avgMaxPenalty, curAvgPenalty and curMaxPenalty. Each group keeps that order in the
        /// fields, getters, WriteXml, LoadFromXml and metadata, so adding or renaming a suffix
        /// means editing all five places.
        /// </summary>
        private uint avgAvgPenaltyAvg;
        private uint avgAvgPenaltyBase;
        private uint avgAvgPenaltyCum;
        private uint avgAvgPenaltyLast;
        private uint avgAvgPenaltyMax;
        private uint avgAvgPenaltyMin;
        private uint avgAvgPenaltyPer;
        private double avgAvgPenaltyRate;
        /// <summary>
        /// Spct fields are ushort, so loading accepts only 0 to 65535. A larger number makes
        /// XmlConvert.ToUInt16 throw, and the raw text then goes to xtraProperty while the field
        /// keeps its earlier value.
        /// </summary>
        private ushort avgAvgPenaltySpct;
        /// <summary>
        /// Thr fields are plain strings. They are copied exactly as read and written back
        /// unchanged, and nothing in this class checks them against the list pattern in their
        /// metadata.
        /// </summary>
        private string avgAvgPenaltyThr;
        /// <summary>
        /// Tr fields are signed (int here, long in the curMaxPenalty group), while the counters
        /// beside them are unsigned. A text such as -5 therefore loads into a Tr field, but the
        /// same text makes the unsigned parsers throw and sends it to xtraProperty.
        /// </summary>
        private int avgAvgPenaltyTr;
        private uint avgAvgPenaltyTrBase;
        /// <summary>
        /// Same twelve-suffix layout and the same uint, int, double, ushort and string widths as
        /// the avgAvgPenalty group, filled from attributes prefixed avgMaxPenalty.
        /// </summary>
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
        /// Copied from the childAction attribute and written back under that name. It is the only
        /// field here whose getter is protected internal rather than public, so it is visible only
        /// to subclasses and to code in the same assembly.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Loaded with XmlConvert.ToUInt16 and written with a UInt16 cast. If the width of this
        /// field changes, the field type, the parser and the cast have to change together;
        /// otherwise values beyond the parser's range fall into xtraProperty.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The curAvgPenalty group keeps the 32-bit widths of the two avg groups; only the
        /// curMaxPenalty group below is wider.
        /// </summary>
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
        /// The curMaxPenalty group is the only group widened to 64 bits: its counters are ulong and
        /// its Tr is long. WriteXml casts them to UInt64 and Int64, and LoadFromXml uses ToUInt64
        /// and ToInt64, so a value above 4294967295 loads here but would overflow the uint fields
        /// of the other groups.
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
        private long curMaxPenaltyTr;
        private ulong curMaxPenaltyTrBase;
        /// <summary>
        /// Read with ToUInt32 and written back as an unsigned decimal, following the same rules as
        /// the 32-bit counters.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvEnd and repIntvStart keep the raw attribute text and are not parsed into
        /// DateTime, so whatever form arrives is written back unchanged. Their metadata patterns
        /// describe a timestamp layout, but those patterns are not applied here.
        /// </summary>
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// MarkDirty copies this value into dirtyMask0. 15 is binary 1111, so after the assignment
        /// the low four bits are set and every higher bit is clear.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves every field at its type default (0, 0.0 or null) and links to no parent. Within
        /// this class, values arrive only through LoadFromXml.
        /// </summary>
        public IsisFtagTreeStats1year() {
        }
        
        /// <summary>
        /// Links both ways: SetParentManagedObject records pMo as the parent, then
        /// pMo.AddManagedObject registers this object with it. pMo must not be null, because the
        /// second call dereferences it. Registration happens before any field is loaded, so the
        /// parent holds a record with default values until LoadFromXml runs.
        /// </summary>
        public IsisFtagTreeStats1year(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns FLD_MASK0 instead of OR-ing it in, so any other bits already in dirtyMask0 are
        /// replaced. It is the only member here that touches the mask, which is what lets WriteXml
        /// with the Dirty option stop returning early.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Getter-only properties: each returns the field filled by LoadFromXml, or the type
        /// default if that attribute was never read. No setters exist, so these values cannot
        /// change through the public surface.
        /// </summary>
        public uint AvgAvgPenaltyAvg { get { return this.avgAvgPenaltyAvg; } }
        public uint AvgAvgPenaltyBase { get { return this.avgAvgPenaltyBase; } }
        public uint AvgAvgPenaltyCum { get { return this.avgAvgPenaltyCum; } }
        public uint AvgAvgPenaltyLast { get { return this.avgAvgPenaltyLast; } }
        public uint AvgAvgPenaltyMax { get { return this.avgAvgPenaltyMax; } }
        public uint AvgAvgPenaltyMin { get { return this.avgAvgPenaltyMin; } }
        public uint AvgAvgPenaltyPer { get { return this.avgAvgPenaltyPer; } }
        public double AvgAvgPenaltyRate { get { return this.avgAvgPenaltyRate; } }
        public ushort AvgAvgPenaltySpct { get { return this.avgAvgPenaltySpct; } }
        public string AvgAvgPenaltyThr { get { return this.avgAvgPenaltyThr; } }
        public int AvgAvgPenaltyTr { get { return this.avgAvgPenaltyTr; } }
        public uint AvgAvgPenaltyTrBase { get { return this.avgAvgPenaltyTrBase; } }
        public uint AvgMaxPenaltyAvg { get { return this.avgMaxPenaltyAvg; } }
        public uint AvgMaxPenaltyBase { get { return this.avgMaxPenaltyBase; } }
        public uint AvgMaxPenaltyCum { get { return this.avgMaxPenaltyCum; } }
        public uint AvgMaxPenaltyLast { get { return this.avgMaxPenaltyLast; } }
        public uint AvgMaxPenaltyMax { get { return this.avgMaxPenaltyMax; } }
        public uint AvgMaxPenaltyMin { get { return this.avgMaxPenaltyMin; } }
        public uint AvgMaxPenaltyPer { get { return this.avgMaxPenaltyPer; } }
        public double AvgMaxPenaltyRate { get { return this.avgMaxPenaltyRate; } }
        public ushort AvgMaxPenaltySpct { get { return this.avgMaxPenaltySpct; } }
        public string AvgMaxPenaltyThr { get { return this.avgMaxPenaltyThr; } }
        public int AvgMaxPenaltyTr { get { return this.avgMaxPenaltyTr; } }
        public uint AvgMaxPenaltyTrBase { get { return this.avgMaxPenaltyTrBase; } }
        protected internal string ChildAction { get { return this.childAction; } }
        public ushort Cnt { get { return this.cnt; } }
        public uint CurAvgPenaltyAvg { get { return this.curAvgPenaltyAvg; } }
        public uint CurAvgPenaltyBase { get { return this.curAvgPenaltyBase; } }
        public uint CurAvgPenaltyCum { get { return this.curAvgPenaltyCum; } }
        public uint CurAvgPenaltyLast { get { return this.curAvgPenaltyLast; } }
        public uint CurAvgPenaltyMax { get { return this.curAvgPenaltyMax; } }
        public uint CurAvgPenaltyMin { get { return this.curAvgPenaltyMin; } }
        public uint CurAvgPenaltyPer { get { return this.curAvgPenaltyPer; } }
        public double CurAvgPenaltyRate { get { return this.curAvgPenaltyRate; } }
        public ushort CurAvgPenaltySpct { get { return this.curAvgPenaltySpct; } }
        public string CurAvgPenaltyThr { get { return this.curAvgPenaltyThr; } }
        public int CurAvgPenaltyTr { get { return this.curAvgPenaltyTr; } }
        public uint CurAvgPenaltyTrBase { get { return this.curAvgPenaltyTrBase; } }
        /// <summary>
        /// These getters return ulong and long, unlike the uint and int getters of the other
        /// groups. Adding a uint value to one of the ulong values promotes the result to ulong,
        /// while mixing CurMaxPenaltyTr (long) with a ulong value does not compile without an
        /// explicit cast.
        /// </summary>
        public ulong CurMaxPenaltyAvg { get { return this.curMaxPenaltyAvg; } }
        public ulong CurMaxPenaltyBase { get { return this.curMaxPenaltyBase; } }
        public ulong CurMaxPenaltyCum { get { return this.curMaxPenaltyCum; } }
        public ulong CurMaxPenaltyLast { get { return this.curMaxPenaltyLast; } }
        public ulong CurMaxPenaltyMax { get { return this.curMaxPenaltyMax; } }
        public ulong CurMaxPenaltyMin { get { return this.curMaxPenaltyMin; } }
        public ulong CurMaxPenaltyPer { get { return this.curMaxPenaltyPer; } }
        public double CurMaxPenaltyRate { get { return this.curMaxPenaltyRate; } }
        public ushort CurMaxPenaltySpct { get { return this.curMaxPenaltySpct; } }
        public string CurMaxPenaltyThr { get { return this.curMaxPenaltyThr; } }
        public long CurMaxPenaltyTr { get { return this.curMaxPenaltyTr; } }
        public ulong CurMaxPenaltyTrBase { get { return this.curMaxPenaltyTrBase; } }
        /// <summary>
        /// The getters from here down to RepIntvStart return the stored value as loaded. The three
        /// string getters return the raw timestamp text, or null if the attribute never arrived.
        /// </summary>
        public uint LastCollOffset { get { return this.lastCollOffset; } }
        public string ModTs { get { return this.modTs; } }
        public string RepIntvEnd { get { return this.repIntvEnd; } }
        public string RepIntvStart { get { return this.repIntvStart; } }
        
        /// <summary>
        /// Appends mo to the inherited child list, which childWriteXml later writes inside this
        /// element. The explicit cast throws InvalidCastException when mo is not an AciBase. Unlike
        /// the parent constructor, this method sets no parent on mo.
        /// </summary>
        public void AddChild(ManagedObject mo){
            child.Add((AciBase)mo);
        }
        
        /// <summary>
        /// Uses the element name isisFtagTreeStats1year, the same text as the second argument of
        /// Meta, and forwards the option unchanged to the overload that does the writing.
        /// </summary>
        public override void WriteXml(XmlWriter w,  WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "isisFtagTreeStats1year", option);
        }

        /// <summary>
        /// Writes one start element, then attributes in a fixed order, then the children, then the
        /// end element. With option All, every attribute is written. With Dirty, nothing is written
        /// when the record is clean and otherwise only the bare element and its children, because
        /// every attribute write below is guarded by option == All. Any other option value also
        /// yields an element with no attributes.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // Skips the whole element, children included, when only changed records are wanted and
            // this one is clean. Under option All the dirty state is never consulted.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;
            // localName lets a caller write this record under a different element name; the
            // attribute names below stay fixed whatever name is passed.
            w.WriteStartElement(localName);
            // Integers go through XmlConvert.ToString with a cast that matches the field type.
            // This gives invariant digits with no grouping, so the text parses back with the
            // XmlConvert.To call that LoadFromXml uses for the same name.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyAvg", System.Xml.XmlConvert.ToString((UInt32)this.avgAvgPenaltyAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyBase", System.Xml.XmlConvert.ToString((UInt32)this.avgAvgPenaltyBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyCum", System.Xml.XmlConvert.ToString((UInt32)this.avgAvgPenaltyCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyLast", System.Xml.XmlConvert.ToString((UInt32)this.avgAvgPenaltyLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyMax", System.Xml.XmlConvert.ToString((UInt32)this.avgAvgPenaltyMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyMin", System.Xml.XmlConvert.ToString((UInt32)this.avgAvgPenaltyMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyPer", System.Xml.XmlConvert.ToString((UInt32)this.avgAvgPenaltyPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyRate", System.Xml.XmlConvert.ToString((Double)this.avgAvgPenaltyRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltySpct", System.Xml.XmlConvert.ToString((UInt16)this.avgAvgPenaltySpct));
            }
            if (option == WriteXmlOption.All) {
                // String fields are written as stored, with no conversion. XmlWriter escapes
                // characters such as & and < in attribute values, and the reader hands the
                // unescaped text back to LoadFromXml.
                w.WriteAttributeString("avgAvgPenaltyThr", this.avgAvgPenaltyThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyTr", System.Xml.XmlConvert.ToString((Int32)this.avgAvgPenaltyTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgAvgPenaltyTrBase", System.Xml.XmlConvert.ToString((UInt32)this.avgAvgPenaltyTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyAvg", System.Xml.XmlConvert.ToString((UInt32)this.avgMaxPenaltyAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyBase", System.Xml.XmlConvert.ToString((UInt32)this.avgMaxPenaltyBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyCum", System.Xml.XmlConvert.ToString((UInt32)this.avgMaxPenaltyCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyLast", System.Xml.XmlConvert.ToString((UInt32)this.avgMaxPenaltyLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyMax", System.Xml.XmlConvert.ToString((UInt32)this.avgMaxPenaltyMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyMin", System.Xml.XmlConvert.ToString((UInt32)this.avgMaxPenaltyMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyPer", System.Xml.XmlConvert.ToString((UInt32)this.avgMaxPenaltyPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyRate", System.Xml.XmlConvert.ToString((Double)this.avgMaxPenaltyRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltySpct", System.Xml.XmlConvert.ToString((UInt16)this.avgMaxPenaltySpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyThr", this.avgMaxPenaltyThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyTr", System.Xml.XmlConvert.ToString((Int32)this.avgMaxPenaltyTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("avgMaxPenaltyTrBase", System.Xml.XmlConvert.ToString((UInt32)this.avgMaxPenaltyTrBase));
            }
            if (option == WriteXmlOption.All) {
                // Attributes are written in alphabetical order of name. LoadFromXml switches on
                // each name, so it does not depend on this order, except that rn needs dn to have
                // been read earlier.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                // cnt is written as an unsigned 16-bit decimal, so the output never exceeds 65535
                // and always fits the parser used on load.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((UInt16)this.cnt));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyAvg", System.Xml.XmlConvert.ToString((UInt32)this.curAvgPenaltyAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyBase", System.Xml.XmlConvert.ToString((UInt32)this.curAvgPenaltyBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyCum", System.Xml.XmlConvert.ToString((UInt32)this.curAvgPenaltyCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyLast", System.Xml.XmlConvert.ToString((UInt32)this.curAvgPenaltyLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyMax", System.Xml.XmlConvert.ToString((UInt32)this.curAvgPenaltyMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyMin", System.Xml.XmlConvert.ToString((UInt32)this.curAvgPenaltyMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyPer", System.Xml.XmlConvert.ToString((UInt32)this.curAvgPenaltyPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyRate", System.Xml.XmlConvert.ToString((Double)this.curAvgPenaltyRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltySpct", System.Xml.XmlConvert.ToString((UInt16)this.curAvgPenaltySpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyThr", this.curAvgPenaltyThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyTr", System.Xml.XmlConvert.ToString((Int32)this.curAvgPenaltyTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curAvgPenaltyTrBase", System.Xml.XmlConvert.ToString((UInt32)this.curAvgPenaltyTrBase));
            }
            if (option == WriteXmlOption.All) {
                // The curMaxPenalty attributes are written with UInt64 and Int64 casts, so values
                // beyond the 32-bit range appear in full and reload without overflow.
                w.WriteAttributeString("curMaxPenaltyAvg", System.Xml.XmlConvert.ToString((UInt64)this.curMaxPenaltyAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyBase", System.Xml.XmlConvert.ToString((UInt64)this.curMaxPenaltyBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyCum", System.Xml.XmlConvert.ToString((UInt64)this.curMaxPenaltyCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyLast", System.Xml.XmlConvert.ToString((UInt64)this.curMaxPenaltyLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyMax", System.Xml.XmlConvert.ToString((UInt64)this.curMaxPenaltyMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyMin", System.Xml.XmlConvert.ToString((UInt64)this.curMaxPenaltyMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyPer", System.Xml.XmlConvert.ToString((UInt64)this.curMaxPenaltyPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyRate", System.Xml.XmlConvert.ToString((Double)this.curMaxPenaltyRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltySpct", System.Xml.XmlConvert.ToString((UInt16)this.curMaxPenaltySpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyThr", this.curMaxPenaltyThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyTr", System.Xml.XmlConvert.ToString((Int64)this.curMaxPenaltyTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("curMaxPenaltyTrBase", System.Xml.XmlConvert.ToString((UInt64)this.curMaxPenaltyTrBase));
            }
            if (option == WriteXmlOption.All) {
                // dn is written from the inherited field as it stands. This method does not build
                // it from the parent or from rn, and it comes before rn, which a later load needs.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                // lastCollOffset follows the same UInt32 path as the 32-bit counters.
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((UInt32)this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                // The three timestamp strings are written exactly as held, with no reformatting,
                // so the text that came in is the text that goes out.
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is known, the pattern strips everything up to and
                // including the last slash. For example, dn "a/b/c" gives rn "c". A dn with no
                // slash is written unchanged as rn.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                // status is the last attribute written. Its metadata is the only ReadWrite entry,
                // yet WriteXml handles it like every other attribute and emits it only under
                // option All.
                w.WriteAttributeString("status", this.status);
            }
            // Children are written after all attributes because XmlWriter rejects an attribute
            // once element content has started. The same option is passed down to childWriteXml.
            childWriteXml(w, option);
            // When no attributes and no children were written, WriteEndElement produces a
            // self-closing tag, which LoadFromXml handles through its empty-element check.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be positioned on this record's start element. It copies each known
        /// attribute into its field, then, unless the element is empty, turns nested elements into
        /// children until the matching end tag. Fields whose attributes are absent keep their
        /// earlier values, so loading twice into one object merges the two inputs instead of
        /// resetting the fields.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Captured before the attribute loop, because IsEmptyElement is true only while the
            // reader sits on the element itself and reads false once MoveToNextAttribute has moved
            // onto an attribute. A later check would let the child loop read past a self-closing
            // tag into the parent's following nodes.
            bool FLAG_EMPTY = r.IsEmptyElement;
            // The handle is stored before any value is read and is passed to every child
            // LoadFromXml below, so the whole loaded subtree shares one handle; null is the
            // default argument.
            SetHandle(Acihandle);

            // MoveToNextAttribute returns false after the last attribute, or at once when there
            // are none. An element with no attributes therefore goes straight to the empty-element
            // check with every field unchanged.
            while(r.MoveToNextAttribute()) {
                // The try wraps each attribute on its own, so one value that fails to parse does
                // not stop the remaining attributes from loading.
                try {
                    // Names are matched exactly and case-sensitively, so an attribute spelled
                    // AvgAvgPenaltyAvg, for example, falls to the default branch instead of
                    // filling the field.
                    switch (r.Name) {
                        case "avgAvgPenaltyAvg":
                            // Each numeric case parses with the XmlConvert method matching its
                            // field width; the case list mirrors the order of the writes in
                            // WriteXml.
                            this.avgAvgPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyBase":
                            this.avgAvgPenaltyBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyCum":
                            this.avgAvgPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyLast":
                            this.avgAvgPenaltyLast = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyMax":
                            this.avgAvgPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyMin":
                            this.avgAvgPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyPer":
                            this.avgAvgPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgAvgPenaltyRate":
                            // Example: avgAvgPenaltyRate="2.5" loads as 2.5 on any machine, since
                            // XmlConvert ignores culture, while "2,5" throws and its text goes to
                            // xtraProperty instead.
                            this.avgAvgPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgAvgPenaltySpct":
                            this.avgAvgPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "avgAvgPenaltyThr":
                            this.avgAvgPenaltyThr = r.Value;
                            break;
                        case "avgAvgPenaltyTr":
                            // Example: avgAvgPenaltyTr="-3" loads as -3, while the same text for
                            // avgAvgPenaltyTrBase makes ToUInt32 throw and leaves that field at
                            // its previous value.
                            this.avgAvgPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "avgAvgPenaltyTrBase":
                            this.avgAvgPenaltyTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyAvg":
                            this.avgMaxPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyBase":
                            this.avgMaxPenaltyBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyCum":
                            this.avgMaxPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyLast":
                            this.avgMaxPenaltyLast = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyMax":
                            this.avgMaxPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyMin":
                            this.avgMaxPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyPer":
                            this.avgMaxPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "avgMaxPenaltyRate":
                            this.avgMaxPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "avgMaxPenaltySpct":
                            this.avgMaxPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "avgMaxPenaltyThr":
                            this.avgMaxPenaltyThr = r.Value;
                            break;
                        case "avgMaxPenaltyTr":
                            this.avgMaxPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "avgMaxPenaltyTrBase":
                            this.avgMaxPenaltyTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "childAction":
                            // childAction is taken as plain text, like the Thr and timestamp
                            // strings, with no parsing step that could fail.
                            this.childAction = r.Value;
                            break;

                        case "cnt":
                            // Example: cnt="65535" loads. cnt="65536" makes ToUInt16 throw, so cnt
                            // keeps its prior value and the text is stored in xtraProperty under
                            // the name returned by Utils.FirstCharUpper.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "curAvgPenaltyAvg":
                            this.curAvgPenaltyAvg = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyBase":
                            this.curAvgPenaltyBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyCum":
                            this.curAvgPenaltyCum = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyLast":
                            this.curAvgPenaltyLast = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyMax":
                            this.curAvgPenaltyMax = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyMin":
                            this.curAvgPenaltyMin = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyPer":
                            this.curAvgPenaltyPer = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curAvgPenaltyRate":
                            this.curAvgPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "curAvgPenaltySpct":
                            this.curAvgPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "curAvgPenaltyThr":
                            this.curAvgPenaltyThr = r.Value;
                            break;
                        case "curAvgPenaltyTr":
                            this.curAvgPenaltyTr = System.Xml.XmlConvert.ToInt32(r.Value);
                            break;
                        case "curAvgPenaltyTrBase":
                            this.curAvgPenaltyTrBase = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "curMaxPenaltyAvg":
                            // Example: curMaxPenaltyAvg="5000000000" fits because the field is
                            // ulong, whereas the same number for curAvgPenaltyAvg exceeds
                            // 4294967295 and ends up in xtraProperty.
                            this.curMaxPenaltyAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyBase":
                            this.curMaxPenaltyBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyCum":
                            this.curMaxPenaltyCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyLast":
                            this.curMaxPenaltyLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyMax":
                            this.curMaxPenaltyMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyMin":
                            this.curMaxPenaltyMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyPer":
                            this.curMaxPenaltyPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "curMaxPenaltyRate":
                            this.curMaxPenaltyRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "curMaxPenaltySpct":
                            this.curMaxPenaltySpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "curMaxPenaltyThr":
                            this.curMaxPenaltyThr = r.Value;
                            break;
                        case "curMaxPenaltyTr":
                            this.curMaxPenaltyTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "curMaxPenaltyTrBase":
                            this.curMaxPenaltyTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dn":
                            // dn has to be read before rn for the rn fallback below to use it, and
                            // WriteXml output does place dn first. If rn arrives first with an
                            // empty value, rn becomes that empty text unless an earlier load
                            // already set dn.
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
                            // The pattern counts square brackets with a balancing group, so a
                            // slash inside [ ] is not a separator. For dn "a/b[x/y]", the last
                            // slash is bracketed, the match backs off to the slash after a, and rn
                            // becomes "b[x/y]". A ] with no open [ before it stops the scan, so
                            // only slashes before it count. A non-empty rn attribute is kept as
                            // given even if it disagrees with dn.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        
                        case "status":
                            // status is stored as raw text; its list pattern in StatusMeta is not
                            // checked here.
                            this.status = r.Value;
                            break;
                        // Attributes not named above are kept as text in xtraProperty rather than
                        // dropped. The attribute writes in WriteXml do not include them.
                        default:
                            // If Add throws, the catch below stores the same name and value
                            // through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // Parse failures land in the same store as unknown attributes, under the name
                    // passed through Utils.FirstCharUpper, so the raw text stays available after a
                    // failed conversion.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume, so the method
            // returns with the reader left on the element or on its last attribute.
            if (FLAG_EMPTY) return;
            // Each Read advances one node. Text, comments and whitespace are passed over, because
            // only element and end-element nodes are acted on, and the loop ends if Read returns
            // false before an end tag appears.
            while (r.Read()) {
                // This end tag closes this record only when each nested element has been consumed
                // through its own end tag by the child's LoadFromXml, as this method does for
                // itself. The reader is left on the end tag.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                } else if (r.NodeType == XmlNodeType.Element) {
                    // The element name alone selects the child's type through
                    // ClassFactory.CreateObject.
                    AciBase tChild = ClassFactory.CreateObject(r.Name);
                    // The child is added before its own load runs, so it stays in child even if
                    // its LoadFromXml throws part way; that exception is not caught here and ends
                    // this load too.
                    child.Add(tChild);
                    // The child reads its attributes and descendants from the same reader with the
                    // same handle, leaving the reader at its end, so the next Read here moves on
                    // to the following sibling or to this record's end tag.
                    tChild.LoadFromXml(r, Acihandle);
                }
            }
        }
        
        /// <summary>
        /// Returns the fixed text None whatever the object holds. The interpolated string has no
        /// placeholders, so nothing from dn, rn or the parent goes into it.
        /// </summary>
        public string MakePDn() {
            return $"None";
        }
        
        /// <summary>
        /// Lists the same five privilege names that Meta receives, but as a separate array, so
        /// editing one list does not update the other and both need to change together.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3" };
        /// <summary>
        /// Each AciPropertyMeta pairs a getter name with its XML attribute name and the field's CLR
        /// type, so these three must match the field declaration and the strings used in WriteXml
        /// and LoadFromXml. Every entry uses Version102j and the range text 0-4294967295, and all
        /// entries except Dn and Rn leave two positional slots null.
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltyAvgMeta =
            new AciPropertyMeta("AvgAvgPenaltyAvg", "avgAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgAvgPenaltyBaseMeta =
            new AciPropertyMeta("AvgAvgPenaltyBase", "avgAvgPenaltyBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgAvgPenaltyCumMeta =
            new AciPropertyMeta("AvgAvgPenaltyCum", "avgAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgAvgPenaltyLastMeta =
            new AciPropertyMeta("AvgAvgPenaltyLast", "avgAvgPenaltyLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgAvgPenaltyMaxMeta =
            new AciPropertyMeta("AvgAvgPenaltyMax", "avgAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgAvgPenaltyMinMeta =
            new AciPropertyMeta("AvgAvgPenaltyMin", "avgAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgAvgPenaltyPerMeta =
            new AciPropertyMeta("AvgAvgPenaltyPer", "avgAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgAvgPenaltyRateMeta =
            new AciPropertyMeta("AvgAvgPenaltyRate", "avgAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgAvgPenaltySpctMeta =
            new AciPropertyMeta("AvgAvgPenaltySpct", "avgAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern accepts a comma-separated list of names from one fixed set: up to 57 names
        /// each followed by a comma, then at most one final name, for at most 58 entries. Example:
        /// maxCrit,avgWarn matches as one comma-terminated name plus a final one. Nothing in the
        /// pattern stops a name from repeating.
        /// </summary>
        public static readonly AciPropertyMeta AvgAvgPenaltyThrMeta =
            new AciPropertyMeta("AvgAvgPenaltyThr", "avgAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgAvgPenaltyTrMeta =
            new AciPropertyMeta("AvgAvgPenaltyTr", "avgAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgAvgPenaltyTrBaseMeta =
            new AciPropertyMeta("AvgAvgPenaltyTrBase", "avgAvgPenaltyTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgMaxPenaltyAvgMeta =
            new AciPropertyMeta("AvgMaxPenaltyAvg", "avgMaxPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgMaxPenaltyBaseMeta =
            new AciPropertyMeta("AvgMaxPenaltyBase", "avgMaxPenaltyBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgMaxPenaltyCumMeta =
            new AciPropertyMeta("AvgMaxPenaltyCum", "avgMaxPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgMaxPenaltyLastMeta =
            new AciPropertyMeta("AvgMaxPenaltyLast", "avgMaxPenaltyLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgMaxPenaltyMaxMeta =
            new AciPropertyMeta("AvgMaxPenaltyMax", "avgMaxPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgMaxPenaltyMinMeta =
            new AciPropertyMeta("AvgMaxPenaltyMin", "avgMaxPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgMaxPenaltyPerMeta =
            new AciPropertyMeta("AvgMaxPenaltyPer", "avgMaxPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgMaxPenaltyRateMeta =
            new AciPropertyMeta("AvgMaxPenaltyRate", "avgMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgMaxPenaltySpctMeta =
            new AciPropertyMeta("AvgMaxPenaltySpct", "avgMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgMaxPenaltyThrMeta =
            new AciPropertyMeta("AvgMaxPenaltyThr", "avgMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgMaxPenaltyTrMeta =
            new AciPropertyMeta("AvgMaxPenaltyTr", "avgMaxPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AvgMaxPenaltyTrBaseMeta =
            new AciPropertyMeta("AvgMaxPenaltyTrBase", "avgMaxPenaltyTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// CntMeta sits between the avgMaxPenalty and curAvgPenalty entries, matching the
        /// alphabetical order of the XML attribute names.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta =
            new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurAvgPenaltyAvgMeta =
            new AciPropertyMeta("CurAvgPenaltyAvg", "curAvgPenaltyAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurAvgPenaltyBaseMeta =
            new AciPropertyMeta("CurAvgPenaltyBase", "curAvgPenaltyBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurAvgPenaltyCumMeta =
            new AciPropertyMeta("CurAvgPenaltyCum", "curAvgPenaltyCum", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurAvgPenaltyLastMeta =
            new AciPropertyMeta("CurAvgPenaltyLast", "curAvgPenaltyLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurAvgPenaltyMaxMeta =
            new AciPropertyMeta("CurAvgPenaltyMax", "curAvgPenaltyMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurAvgPenaltyMinMeta =
            new AciPropertyMeta("CurAvgPenaltyMin", "curAvgPenaltyMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurAvgPenaltyPerMeta =
            new AciPropertyMeta("CurAvgPenaltyPer", "curAvgPenaltyPer", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurAvgPenaltyRateMeta =
            new AciPropertyMeta("CurAvgPenaltyRate", "curAvgPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurAvgPenaltySpctMeta =
            new AciPropertyMeta("CurAvgPenaltySpct", "curAvgPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurAvgPenaltyThrMeta =
            new AciPropertyMeta("CurAvgPenaltyThr", "curAvgPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurAvgPenaltyTrMeta =
            new AciPropertyMeta("CurAvgPenaltyTr", "curAvgPenaltyTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurAvgPenaltyTrBaseMeta =
            new AciPropertyMeta("CurAvgPenaltyTrBase", "curAvgPenaltyTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The curMaxPenalty entries declare ulong, and CurMaxPenaltyTrMeta declares long,
        /// mirroring the wider fields. If those field types change, these typeof arguments must
        /// change with them.
        /// </summary>
        public static readonly AciPropertyMeta CurMaxPenaltyAvgMeta =
            new AciPropertyMeta("CurMaxPenaltyAvg", "curMaxPenaltyAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurMaxPenaltyBaseMeta =
            new AciPropertyMeta("CurMaxPenaltyBase", "curMaxPenaltyBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurMaxPenaltyCumMeta =
            new AciPropertyMeta("CurMaxPenaltyCum", "curMaxPenaltyCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurMaxPenaltyLastMeta =
            new AciPropertyMeta("CurMaxPenaltyLast", "curMaxPenaltyLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurMaxPenaltyMaxMeta =
            new AciPropertyMeta("CurMaxPenaltyMax", "curMaxPenaltyMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurMaxPenaltyMinMeta =
            new AciPropertyMeta("CurMaxPenaltyMin", "curMaxPenaltyMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurMaxPenaltyPerMeta =
            new AciPropertyMeta("CurMaxPenaltyPer", "curMaxPenaltyPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurMaxPenaltyRateMeta =
            new AciPropertyMeta("CurMaxPenaltyRate", "curMaxPenaltyRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurMaxPenaltySpctMeta =
            new AciPropertyMeta("CurMaxPenaltySpct", "curMaxPenaltySpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurMaxPenaltyThrMeta =
            new AciPropertyMeta("CurMaxPenaltyThr", "curMaxPenaltyThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurMaxPenaltyTrMeta =
            new AciPropertyMeta("CurMaxPenaltyTr", "curMaxPenaltyTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CurMaxPenaltyTrBaseMeta =
            new AciPropertyMeta("CurMaxPenaltyTrBase", "curMaxPenaltyTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots every other entry
        /// leaves null. Both describe inherited fields rather than fields declared in this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta =
            new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta =
            new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The timestamp pattern reads year-month-day, a literal T, hour-minute-second with hours
        /// 00 to 23, an optional dot and three-digit fraction, and an optional offset that begins
        /// with + only. ModTs alone also lists defaultValue and never in the slot that is empty
        /// elsewhere.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta =
            new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never",  }, new string[] { "0-4294967295" });
        /// <summary>
        /// RepIntvEnd and RepIntvStart use the same timestamp pattern as ModTs but list no named
        /// values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta =
            new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta =
            new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta =
            new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite entry. Its pattern allows up to three of created, modified
        /// and deleted joined by commas, for example created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta =
            new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta bundles the class name, the XML element name used by the one-argument WriteXml, a
        /// third name, Version102j, the OutputOnly access type, an empty list, the five privilege
        /// names, and the 56 property entries in XML attribute order. Any new attribute needs a
        /// field, a getter, an XML read and write, an AciPropertyMeta, and a place in this array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "IsisFtagTreeStats1year",
            "isisFtagTreeStats1year",
            "CDisisFtagTreeStats1year",
            _VersionMeta.Version102j,
            AciMoMeta.AccessType.OutputOnly,
            new string[] { },
            new string[] { "access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3" },
            new AciPropertyMeta[] {
                AvgAvgPenaltyAvgMeta, AvgAvgPenaltyBaseMeta, AvgAvgPenaltyCumMeta, AvgAvgPenaltyLastMeta, AvgAvgPenaltyMaxMeta, AvgAvgPenaltyMinMeta,
                AvgAvgPenaltyPerMeta, AvgAvgPenaltyRateMeta, AvgAvgPenaltySpctMeta, AvgAvgPenaltyThrMeta, AvgAvgPenaltyTrMeta, AvgAvgPenaltyTrBaseMeta,
                AvgMaxPenaltyAvgMeta, AvgMaxPenaltyBaseMeta, AvgMaxPenaltyCumMeta, AvgMaxPenaltyLastMeta, AvgMaxPenaltyMaxMeta, AvgMaxPenaltyMinMeta,
                AvgMaxPenaltyPerMeta, AvgMaxPenaltyRateMeta, AvgMaxPenaltySpctMeta, AvgMaxPenaltyThrMeta, AvgMaxPenaltyTrMeta, AvgMaxPenaltyTrBaseMeta,
                CntMeta,
                CurAvgPenaltyAvgMeta, CurAvgPenaltyBaseMeta, CurAvgPenaltyCumMeta, CurAvgPenaltyLastMeta, CurAvgPenaltyMaxMeta, CurAvgPenaltyMinMeta,
                CurAvgPenaltyPerMeta, CurAvgPenaltyRateMeta, CurAvgPenaltySpctMeta, CurAvgPenaltyThrMeta, CurAvgPenaltyTrMeta, CurAvgPenaltyTrBaseMeta,
                CurMaxPenaltyAvgMeta, CurMaxPenaltyBaseMeta, CurMaxPenaltyCumMeta, CurMaxPenaltyLastMeta, CurMaxPenaltyMaxMeta, CurMaxPenaltyMinMeta,
                CurMaxPenaltyPerMeta, CurMaxPenaltyRateMeta, CurMaxPenaltySpctMeta, CurMaxPenaltyThrMeta, CurMaxPenaltyTrMeta, CurMaxPenaltyTrBaseMeta,
                DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta
            });
    }
}
