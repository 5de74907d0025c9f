/*
 * Holds one five-minute egress packet history record as a managed object: three matching groups of
 * read-only statistics for flood, multicast and unicast packets, plus a count, an index, a
 * collection offset and interval timestamps. LoadFromXml fills the private fields from an
 * element's attributes, parks unknown or unparseable attributes in xtraProperty, then creates each
 * child element through ClassFactory and loads it recursively with the same handle. WriteXml emits
 * the same attribute names in alphabetical order when the option is All, writes only the element
 * and its children for other options, and writes nothing for a Dirty request when IsDirty reports
 * false. MakeRn builds the relative name from index, and static metadata objects describe each
 * property and the class. The fields have no setters, so in this code XML loading is the only way
 * they receive values.
 */
using System;
using System.Net.Sockets;
using System.Xml;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// Concrete managed object whose state comes from attributes of an "eqptEgrPktsHist5min"
    /// element. The same name is used by WriteXml and by the class Meta. Every statistic property
    /// returns its backing field as last loaded; nothing here computes averages, rates or trends,
    /// so the values are exactly what the source XML carried, or the type default if the attribute
    /// was absent or failed to parse.
    /// </summary>
    public class EqptEgrPktsHist5min : ManagedObject {
        /// <summary>
        /// Privilege names for this class. The same single "admin" entry is also passed to the
        /// AciMoMeta built at the end of the class. If one of the two lists is changed, the other
        /// must be changed to match.
        /// </summary>
        public static string[] AccessPrivilege = {"admin"};

        /// <summary>
        /// Raw text of the childAction attribute. It is exposed only as a protected internal
        /// property, and WriteXml writes it back only when the option is All.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16 in LoadFromXml, so any input above 65535 or below 0
        /// fails to parse and is stored as text in xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The flood, multicast and unicast groups below have the same nine shapes: the Avg, Cum,
        /// Max, Min and Per values are ulong, Rate is double, Spct is ushort, Thr is an unparsed
        /// string, and Tr is a signed long, so it alone can hold a negative value.
        /// </summary>
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        /// <summary>
        /// Kept as the raw attribute text. LoadFromXml does not check it against the
        /// comma-separated name pattern given in FloodThrMeta.
        /// </summary>
        private string floodThr;
        private long floodTr;
        /// <summary>
        /// Naming value for the object. MakeRn formats it into the relative name, for example index
        /// 3 gives "HDeqptEgrPkts5min-3", and it is written back as the index attribute.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it accepts 0 through 4294967295. Negative or larger
        /// input ends up in xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Stored as text, not converted to a date. ModTsMeta's pattern describes the expected
        /// timestamp form, and LoadFromXml does not enforce it.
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
        /// <summary>
        /// The interval bounds are strings copied verbatim from the attributes. No ordering between
        /// start and end is checked anywhere in this class.
        /// </summary>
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
        /// Value 0x0f, with the four lowest bits set, that MarkDirty assigns to the inherited
        /// dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0x0f;

        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Creates a detached object with every statistic at its type default (0, 0.0 or null)
        /// until LoadFromXml runs.
        /// </summary>
        public EqptEgrPktsHist5min() : base() {
        }

        /// <summary>
        /// Builds the object and attaches it to a parent in both directions. The parent reference
        /// is set first, and then the parent is asked to add this object.
        /// </summary>
        public EqptEgrPktsHist5min(ManagedObject pMo) : this() {
            // The parent link is stored before registration, so pMo already sees a child whose
            // parent is set when AddManagedObject runs. A null pMo would fail at the next line
            // when AddManagedObject is called on it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Flags the object as changed by overwriting dirtyMask0 with FLD_MASK0. This is an
        /// assignment, not a bitwise OR, so any other bits in that mask are cleared. It does not
        /// change what WriteXml emits for the Dirty option: that path checks only IsDirty and then
        /// writes no attributes.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>Child action attribute  ( type: string, access: internal ) </summary>
        protected internal string ChildAction {
            // Protected internal, unlike the public statistic getters, so code outside the
            // assembly sees it only through derived classes.
            get {
                return this.childAction;
            }
        }

        /// <summary>Count attribute  ( type: ushort, access: read-only ) </summary>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }

        /// <summary>FloodAvg attribute  ( type: ulong, access: read-only ) </summary>
        public ulong FloodAvg {
            get {
                return this.floodAvg;
            }
        }

        /// <summary>FloodCum attribute  ( type: ulong, access: read-only ) </summary>
        public ulong FloodCum {
            get {
                return this.floodCum;
            }
        }

        /// <summary>FloodMax attribute  ( type: ulong, access: read-only ) </summary>
        public ulong FloodMax {
            get {
                return this.floodMax;
            }
        }

        /// <summary>FloodMin attribute  ( type: ulong, access: read-only ) </summary>
        public ulong FloodMin {
            get {
                return this.floodMin;
            }
        }

        /// <summary>FloodPer attribute  ( type: ulong, access: read-only ) </summary>
        public ulong FloodPer {
            get {
                return this.floodPer;
            }
        }

        /// <summary>FloodRate attribute  ( type: double, access: read-only ) </summary>
        public double FloodRate {
            get {
                return this.floodRate;
            }
        }

        /// <summary>FloodSpct attribute  ( type: ushort, access: read-only ) </summary>
        public ushort FloodSpct {
            get {
                return this.floodSpct;
            }
        }

        /// <summary>FloodThr attribute  ( type: string, access: read-only ) </summary>
        public string FloodThr {
            get {
                return this.floodThr;
            }
        }

        /// <summary>FloodTr attribute  ( type: long, access: read-only ) </summary>
        public long FloodTr {
            get {
                return this.floodTr;
            }
        }

        /// <summary>Index attribute  ( type: ushort, access: naming ) </summary>
        public ushort Index {
            // The only value MakeRn reads. It changes only when an index attribute is loaded.
            get {
                return this.index;
            }
        }

        /// <summary>LastCollOffset attribute  ( type: uint, access: read-only ) </summary>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }

        /// <summary>ModTs attribute  ( type: string, access: read-only ) </summary>
        public string ModTs {
            get {
                return this.modTs;
            }
        }

        /// <summary>MulticastAvg attribute  ( type: ulong, access: read-only ) </summary>
        public ulong MulticastAvg {
            get {
                return this.multicastAvg;
            }
        }

        /// <summary>MulticastCum attribute  ( type: ulong, access: read-only ) </summary>
        public ulong MulticastCum {
            get {
                return this.multicastCum;
            }
        }

        /// <summary>MulticastMax attribute  ( type: ulong, access: read-only ) </summary>
        public ulong MulticastMax {
            get {
                return this.multicastMax;
            }
        }

        /// <summary>MulticastMin attribute  ( type: ulong, access: read-only ) </summary>
        public ulong MulticastMin {
            get {
                return this.multicastMin;
            }
        }

        /// <summary>MulticastPer attribute  ( type: ulong, access: read-only ) </summary>
        public ulong MulticastPer {
            get {
                return this.multicastPer;
            }
        }

        /// <summary>MulticastRate attribute  ( type: double, access: read-only ) </summary>
        public double MulticastRate {
            get {
                return this.multicastRate;
            }
        }

        /// <summary>MulticastSpct attribute  ( type: ushort, access: read-only ) </summary>
        public ushort MulticastSpct {
            get {
                return this.multicastSpct;
            }
        }

        /// <summary>MulticastThr attribute  ( type: string, access: read-only ) </summary>
        public string MulticastThr {
            get {
                return this.multicastThr;
            }
        }

        /// <summary>MulticastTr attribute  ( type: long, access: read-only ) </summary>
        public long MulticastTr {
            get {
                return this.multicastTr;
            }
        }

        /// <summary>RepIntvEnd attribute  ( type: string, access: read-only ) </summary>
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }

        /// <summary>RepIntvStart attribute  ( type: string, access: read-only ) </summary>
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }

        /// <summary>UnicastAvg attribute  ( type: ulong, access: read-only ) </summary>
        public ulong UnicastAvg {
            get {
                return this.unicastAvg;
            }
        }

        /// <summary>UnicastCum attribute  ( type: ulong, access: read-only ) </summary>
        public ulong UnicastCum {
            get {
                return this.unicastCum;
            }
        }

        /// <summary>UnicastMax attribute  ( type: ulong, access: read-only ) </summary>
        public ulong UnicastMax {
            get {
                return this.unicastMax;
            }
        }

        /// <summary>UnicastMin attribute  ( type: ulong, access: read-only ) </summary>
        public ulong UnicastMin {
            get {
                return this.unicastMin;
            }
        }

        /// <summary>UnicastPer attribute  ( type: ulong, access: read-only ) </summary>
        public ulong UnicastPer {
            get {
                return this.unicastPer;
            }
        }

        /// <summary>UnicastRate attribute  ( type: double, access: read-only ) </summary>
        public double UnicastRate {
            get {
                return this.unicastRate;
            }
        }

        /// <summary>UnicastSpct attribute  ( type: ushort, access: read-only ) </summary>
        public ushort UnicastSpct {
            get {
                return this.unicastSpct;
            }
        }

        /// <summary>UnicastThr attribute  ( type: string, access: read-only ) </summary>
        public string UnicastThr {
            get {
                return this.unicastThr;
            }
        }

        /// <summary>UnicastTr attribute  ( type: long, access: read-only ) </summary>
        public long UnicastTr {
            get {
                return this.unicastTr;
            }
        }

        /// <summary>
        /// Adds the specified managed object to list of children.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            // Appends directly to the inherited child collection with an explicit cast. A
            // ManagedObject that is not an AciBase at run time throws InvalidCastException here.
            // Unlike the parent constructor, it does not set the child's parent.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Convenience overload that writes under the element name "eqptEgrPktsHist5min", matching
        /// the XML name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "eqptEgrPktsHist5min", option);
        }

        /// <summary>
        /// Writes this object as one XML element named localName. With option All, every attribute
        /// is written in alphabetical order, including the inherited dn, rn and status. With any
        /// other option that gets past the dirty check, the element is written with no attributes.
        /// In both cases childWriteXml then writes the children inside it before the element is
        /// closed.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // A Dirty request on an object that IsDirty reports as clean writes nothing at all,
            // not even an empty element. That means its children are skipped too, whatever their
            // own state.
            if (option==WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // The start tag must come before any WriteAttributeString call. Attributes written
            // after children or after WriteEndElement would not belong to this element.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn is an inherited field, so it is written from base-class state rather than
                // from a field declared here.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(this.floodAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(this.floodCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(this.floodMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(this.floodMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(this.floodPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(this.floodRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(this.floodSpct));
            }
            if (option == WriteXmlOption.All) {
                // Threshold strings are written unchanged. A null field goes straight to
                // WriteAttributeString without conversion.
                w.WriteAttributeString("floodThr", this.floodThr);
            }
            if (option == WriteXmlOption.All) {
                // The Tr values are signed, so a negative value is written with a leading minus
                // sign, for example -5 becomes "-5". ToInt64 reads it back the same way.
                w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(this.floodTr));
            }
            if (option == WriteXmlOption.All) {
                // Written as the plain decimal of the ushort, the same number MakeRn puts after
                // "HDeqptEgrPkts5min-".
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(this.multicastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(this.multicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(this.multicastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(this.multicastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(this.multicastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(this.multicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(this.multicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastThr", this.multicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(this.multicastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // If rn is null or empty but dn is set, rn is derived from dn. The regex matches
                // the longest prefix that ends in a "/" lying outside every bracket pair. The
                // balancing group d counts open brackets, and the conditional rejects a match
                // while any bracket is still open. Removing that prefix leaves the last segment.
                // For "a/b/HDeqptEgrPkts5min-3" the result is "HDeqptEgrPkts5min-3". For
                // "a/x-[p/q]" the slash inside the brackets is skipped and the result is
                // "x-[p/q]". A dn with no slash outside brackets does not match, so it is returned
                // whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : this.rn);
            }
            if (option == WriteXmlOption.All) {
                // status is inherited and is the only property whose metadata marks it read-write.
                // Its pattern allows up to three comma-joined values from created, modified and
                // deleted, for example "created,modified".
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(this.unicastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(this.unicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(this.unicastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(this.unicastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(this.unicastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(this.unicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(this.unicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastThr", this.unicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(this.unicastTr));
            }

            // Runs for every option that passed the dirty check, so a Dirty write of a changed
            // object still passes its children through with the same option. It must come before
            // WriteEndElement so the children nest inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Populates the object from an XmlReader positioned on this object's start element. It
        /// reads the attributes first and then, unless the element is self-closing, the nested
        /// child elements until the matching end tag. The same handle is stored on this object and
        /// passed to every child, so the whole loaded subtree shares one handle.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before MoveToNextAttribute moves the reader, because IsEmptyElement
            // describes the current node, which is then an attribute rather than the element.
            bool empty = r.IsEmptyElement;
            // Set before any children are created, so the handle stored here is the same one
            // handed to each child's LoadFromXml below.
            this.SetHandle(Acihandle);

            // Visits each attribute once. Each case assigns one field, and any later duplicate of
            // a name would overwrite the earlier value.
            while (r.MoveToNextAttribute()) {
                // The try wraps each attribute separately, so one bad value is set aside and the
                // remaining attributes still load.
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // XmlConvert.ToUInt16 throws on text that is not an integer or is out
                            // of range. For example, "70000" overflows, cnt keeps its previous
                            // value (0 on a fresh object), and the catch block stores "70000" in
                            // xtraProperty.
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn is set here and is needed by the rn case below. Its value is used
                            // there only if the dn attribute was read before the rn attribute.
                            this.dn = r.Value;
                            break;
                        case "floodAvg":
                            // The ulong statistics use XmlConvert.ToUInt64, so a negative number
                            // or non-numeric text throws and falls through to xtraProperty,
                            // leaving the field unchanged.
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
                            this.floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            // The naming index is parsed like cnt. If it fails, index stays at its
                            // prior value, and MakeRn would then build the name from that value.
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
                            // Applies the same bracket-aware dn stripping as WriteXml when the rn
                            // attribute is present but empty. This depends on attribute order: if
                            // rn comes before dn, dn is still unset at this point and the empty
                            // value is kept as it is.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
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
                            // Attributes with no matching field are kept in xtraProperty under the
                            // name returned by Utils.FirstCharUpper. If this Add throws, for
                            // instance because the same key was added by an earlier load, the
                            // catch block stores the value by indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Shared fallback for every failure inside the try, whether a parse error or a
                    // failed Add. It assigns by indexer so the key is created or overwritten. The
                    // raw text is kept, so no attribute value is silently lost, but it ends up in
                    // xtraProperty rather than in the typed field.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content and no end tag, so reading further would
            // consume nodes that belong to the parent's element.
            if (empty) {
                return;
            }

            // Reads forward past the attributes into the element's content. Each nested
            // LoadFromXml call is relied on to consume through its own end tag, so that the next
            // EndElement seen here is the one that closes this element.
            while (r.Read()) {
                // The first end tag reached at this level closes this object, so loading stops
                // there and the reader is left on that end tag for the caller.
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                // Text, whitespace, comments and other non-element nodes inside the element are
                // ignored, not stored.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The concrete type is chosen from the element name alone. Whatever ClassFactory
                // returns is added and loaded without further checks here.
                AciBase ac = ClassFactory.CreateObject(r.Name);
                // The child is added to the collection before its own attributes and children are
                // loaded, so it appears in child in document order.
                this.child.Add(ac);
                // Recursion with the same handle. The child reads its own attributes and nested
                // elements and returns positioned on its end tag, unless it was self-closing.
                ac.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from the fixed prefix and the decimal index, following the
        /// "HDeqptEgrPkts5min-{index}" template given in Meta. For example, index 0 gives
        /// "HDeqptEgrPkts5min-0". No other field affects the result.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDeqptEgrPkts5min-{0}", index.ToString());
        }

        /// <summary>
        /// Returns the constant text "None" no matter what the object holds. It does not read dn,
        /// rn or the parent.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>Cnt ( read-only ) </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>Dn ( read-only, identifier ) </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>FloodAvg ( read-only ) </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>FloodCum ( read-only ) </summary>
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>FloodMax ( read-only ) </summary>
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>FloodMin ( read-only ) </summary>
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>FloodPer ( read-only ) </summary>
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>FloodRate ( read-only ) </summary>
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>FloodSpct ( read-only ) </summary>
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>FloodThr ( read-only ) </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>FloodTr ( read-only ) </summary>
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>Index ( read-only, naming ) </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>LastCollOffset ( read-only ) </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>ModTs ( read-only ) </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295"  });


        /// <summary>MulticastAvg ( read-only ) </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>MulticastCum ( read-only ) </summary>
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>MulticastMax ( read-only ) </summary>
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>MulticastMin ( read-only ) </summary>
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>MulticastPer ( read-only ) </summary>
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>MulticastRate ( read-only ) </summary>
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>MulticastSpct ( read-only ) </summary>
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>MulticastThr ( read-only ) </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>MulticastTr ( read-only ) </summary>
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>RepIntvEnd ( read-only ) </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  });


        /// <summary>RepIntvStart ( read-only ) </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  });


        /// <summary>Rn ( read-only, identifier ) </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>Status ( read-write ) </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>UnicastAvg ( read-only ) </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>UnicastCum ( read-only ) </summary>
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>UnicastMax ( read-only ) </summary>
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>UnicastMin ( read-only ) </summary>
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>UnicastPer ( read-only ) </summary>
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>UnicastRate ( read-only ) </summary>
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>UnicastSpct ( read-only ) </summary>
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>UnicastThr ( read-only ) </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>UnicastTr ( read-only ) </summary>
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });


        /// <summary>
        /// Class-level metadata: Java-style name, XML element name, relative-name template,
        /// OutputOnly access, the "admin" privilege and the property metadata list in the same
        /// alphabetical order WriteXml uses. In the property entries above it, Dn and Rn are the
        /// only ones that pass 0 and 256 where the others pass null. The three Thr patterns accept
        /// a comma-joined list of threshold names, up to 57 "name," groups plus one final name,
        /// such as "maxCrit,avgWarn". The timestamp patterns expect a four-digit year, month 01–12,
        /// day digits 00–31, "T", hour 00–23, minutes and seconds, an optional three-digit fraction
        /// and an optional "+hh:mm" offset. ModTs alone also lists "defaultValue" and "never" in
        /// the following string array.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrPktsHist5min", "eqptEgrPktsHist5min", "HDeqptEgrPkts5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { EqptEgrPktsHist5min.CntMeta, EqptEgrPktsHist5min.DnMeta, EqptEgrPktsHist5min.FloodAvgMeta, EqptEgrPktsHist5min.FloodCumMeta, EqptEgrPktsHist5min.FloodMaxMeta, EqptEgrPktsHist5min.FloodMinMeta, EqptEgrPktsHist5min.FloodPerMeta, EqptEgrPktsHist5min.FloodRateMeta, EqptEgrPktsHist5min.FloodSpctMeta, EqptEgrPktsHist5min.FloodThrMeta, EqptEgrPktsHist5min.FloodTrMeta, EqptEgrPktsHist5min.IndexMeta, EqptEgrPktsHist5min.LastCollOffsetMeta, EqptEgrPktsHist5min.ModTsMeta, EqptEgrPktsHist5min.MulticastAvgMeta, EqptEgrPktsHist5min.MulticastCumMeta, EqptEgrPktsHist5min.MulticastMaxMeta, EqptEgrPktsHist5min.MulticastMinMeta, EqptEgrPktsHist5min.MulticastPerMeta, EqptEgrPktsHist5min.MulticastRateMeta, EqptEgrPktsHist5min.MulticastSpctMeta, EqptEgrPktsHist5min.MulticastThrMeta, EqptEgrPktsHist5min.MulticastTrMeta, EqptEgrPktsHist5min.RepIntvEndMeta, EqptEgrPktsHist5min.RepIntvStartMeta, EqptEgrPktsHist5min.RnMeta, EqptEgrPktsHist5min.StatusMeta, EqptEgrPktsHist5min.UnicastAvgMeta, EqptEgrPktsHist5min.UnicastCumMeta, EqptEgrPktsHist5min.UnicastMaxMeta, EqptEgrPktsHist5min.UnicastMinMeta, EqptEgrPktsHist5min.UnicastPerMeta, EqptEgrPktsHist5min.UnicastRateMeta, EqptEgrPktsHist5min.UnicastSpctMeta, EqptEgrPktsHist5min.UnicastThrMeta, EqptEgrPktsHist5min.UnicastTrMeta });

    }
}
