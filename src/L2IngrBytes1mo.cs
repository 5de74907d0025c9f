/*
 * Holds one set of read-only byte statistics, split into drop, flood, multicast and unicast
 * groups, along with counters and interval strings, and moves them to and from XML. LoadFromXml
 * fills the fields from the attributes of one element and keeps unknown or unparsable attributes
 * in xtraProperty. It then builds each nested element as a child object through ClassFactory and
 * loads it. WriteXml goes the other way: when the option is All it writes every field as an
 * attribute in alphabetical name order, then the children. The Dirty option skips the object
 * entirely unless IsDirty returns true. No property has a setter, so the class changes these
 * values only in LoadFromXml.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    /// <summary>
    /// ObjectClass: Layer 2 Ingress Bytes last month
    /// Class Documentation: Ingress Bytes Layer 2 stats last month
    /// </summary>
    public partial class L2IngrBytes1mo : ManagedObject {

        /// <summary>
        /// Written as the childAction attribute and read back like the others, but it has no entry
        /// in the property metadata list, and its property is protected internal rather than
        /// public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Stored as ushort and parsed with XmlConvert.ToUInt16, so an incoming value above 65535,
        /// such as "70000", throws OverflowException in LoadFromXml. The raw text then goes to
        /// xtraProperty and cnt keeps its earlier value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Each of the four groups (drop, flood, multicast and unicast) has the same twelve fields
        /// with the same types: eight ulong values (Avg, Base, Cum, Last, Max, Min, Per, TrBase), a
        /// double Rate, a ushort Spct, a string Thr and a signed long Tr. Keep the groups in step
        /// when adding a field, since WriteXml, LoadFromXml and the metadata list each name every
        /// field separately.
        /// </summary>
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        /// <summary>
        /// Parsed and formatted with XmlConvert, so it uses the XML number form rather than the
        /// current culture: 1.5 is written "1.5" on any machine, and infinities and NaN appear as
        /// "INF", "-INF" and "NaN".
        /// </summary>
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Kept as the raw attribute text; DropThrMeta describes a comma-separated list of names,
        /// but nothing in this class splits or checks it.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// The only signed counter in its group: ToInt64 accepts "-12", while the same text in any
        /// ulong attribute fails ToUInt64 and is diverted to xtraProperty.
        /// </summary>
        private long dropTr;
        private ulong dropTrBase;
        private ulong floodAvg;
        private ulong floodBase;
        private ulong floodCum;
        private ulong floodLast;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        private ulong floodTrBase;
        /// <summary>
        /// Unsigned 32-bit, parsed with ToUInt32 and written back through XmlConvert.ToString for
        /// uint.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as text exactly as received; no date parsing happens here, so any text, such as
        /// "never", loads without error.
        /// </summary>
        private string modTs;
        private ulong multicastAvg;
        private ulong multicastBase;
        private ulong multicastCum;
        private ulong multicastLast;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private ulong multicastTrBase;
        /// <summary>
        /// Both interval bounds are plain strings like modTs, copied in and out without conversion.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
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
        /// Assigned whole to dirtyMask0 by MarkDirty.
        /// </summary>
        private const uint FLD_MASK0 = 15;

        /// <summary>
        /// Leaves every field at its default (0 for numbers, null for strings) and sets no parent;
        /// the values come from a later LoadFromXml.
        /// </summary>
        public L2IngrBytes1mo() {
        }

        /// <summary>
        /// Sets the parent link before calling the parent's AddManagedObject, so the parent
        /// receives an object that already points back to it; pMo must not be null.
        /// </summary>
        public L2IngrBytes1mo(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 instead of combining it with bits already set, so any
        /// earlier mask is overwritten.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Visible only inside the assembly and to derived types, unlike the public statistic
        /// properties below.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// This and every property below is get-only and returns its backing field unchanged; the
        /// class assigns those fields only in LoadFromXml.
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }
        }

        public ulong DropAvg {
            get {
                return dropAvg;
            }
        }

        public ulong DropBase {
            get {
                return dropBase;
            }
        }

        public ulong DropCum {
            get {
                return dropCum;
            }
        }

        public ulong DropLast {
            get {
                return dropLast;
            }
        }

        public ulong DropMax {
            get {
                return dropMax;
            }
        }

        public ulong DropMin {
            get {
                return dropMin;
            }
        }

        public ulong DropPer {
            get {
                return dropPer;
            }
        }

        public double DropRate {
            get {
                return dropRate;
            }
        }

        public ushort DropSpct {
            get {
                return dropSpct;
            }
        }

        public string DropThr {
            get {
                return dropThr;
            }
        }

        public long DropTr {
            get {
                return dropTr;
            }
        }

        public ulong DropTrBase {
            get {
                return dropTrBase;
            }
        }

        public ulong FloodAvg {
            get {
                return floodAvg;
            }
        }

        public ulong FloodBase {
            get {
                return floodBase;
            }
        }

        public ulong FloodCum {
            get {
                return floodCum;
            }
        }

        public ulong FloodLast {
            get {
                return floodLast;
            }
        }

        public ulong FloodMax {
            get {
                return floodMax;
            }
        }

        public ulong FloodMin {
            get {
                return floodMin;
            }
        }

        public ulong FloodPer {
            get {
                return floodPer;
            }
        }

        public double FloodRate {
            get {
                return floodRate;
            }
        }

        public ushort FloodSpct {
            get {
                return floodSpct;
            }
        }

        public string FloodThr {
            get {
                return floodThr;
            }
        }

        public long FloodTr {
            get {
                return floodTr;
            }
        }

        public ulong FloodTrBase {
            get {
                return floodTrBase;
            }
        }

        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }

        public string ModTs {
            get {
                return modTs;
            }
        }

        public ulong MulticastAvg {
            get {
                return multicastAvg;
            }
        }

        public ulong MulticastBase {
            get {
                return multicastBase;
            }
        }

        public ulong MulticastCum {
            get {
                return multicastCum;
            }
        }

        public ulong MulticastLast {
            get {
                return multicastLast;
            }
        }

        public ulong MulticastMax {
            get {
                return multicastMax;
            }
        }

        public ulong MulticastMin {
            get {
                return multicastMin;
            }
        }

        public ulong MulticastPer {
            get {
                return multicastPer;
            }
        }

        public double MulticastRate {
            get {
                return multicastRate;
            }
        }

        public ushort MulticastSpct {
            get {
                return multicastSpct;
            }
        }

        public string MulticastThr {
            get {
                return multicastThr;
            }
        }

        public long MulticastTr {
            get {
                return multicastTr;
            }
        }

        public ulong MulticastTrBase {
            get {
                return multicastTrBase;
            }
        }

        public string RepIntvEnd {
            get {
                return repIntvEnd;
            }
        }

        public string RepIntvStart {
            get {
                return repIntvStart;
            }
        }

        public ulong UnicastAvg {
            get {
                return unicastAvg;
            }
        }

        public ulong UnicastBase {
            get {
                return unicastBase;
            }
        }

        public ulong UnicastCum {
            get {
                return unicastCum;
            }
        }

        public ulong UnicastLast {
            get {
                return unicastLast;
            }
        }

        public ulong UnicastMax {
            get {
                return unicastMax;
            }
        }

        public ulong UnicastMin {
            get {
                return unicastMin;
            }
        }

        public ulong UnicastPer {
            get {
                return unicastPer;
            }
        }

        public double UnicastRate {
            get {
                return unicastRate;
            }
        }

        public ushort UnicastSpct {
            get {
                return unicastSpct;
            }
        }

        public string UnicastThr {
            get {
                return unicastThr;
            }
        }

        public long UnicastTr {
            get {
                return unicastTr;
            }
        }

        public ulong UnicastTrBase {
            get {
                return unicastTrBase;
            }
        }

        /// <summary>
        /// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException. It only appends to child and neither loads the object nor sets its
        /// parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase) mo);
        }

        /// <summary>
        /// Writes under the element name l2IngrBytes1mo, the same XML name given to Meta in the
        /// metadata part of the class.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All){
        WriteXml(w, "l2IngrBytes1mo", option);
        }

        /// <summary>
        /// Writes one element under localName, then its attributes, then its children through
        /// childWriteXml. The option decides both whether anything is written at all and whether
        /// attributes appear.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All){
            // With Dirty and an object that IsDirty reports as unchanged, nothing is written, not
            // even an empty element, and children are not visited.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // Every attribute write below is guarded by option == All, so with Dirty on a changed
            // object the element carries no attributes and holds only what childWriteXml writes.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // The widening cast to uint keeps the digits, so a cnt of 300 is written "300".
                w.WriteAttributeString("cnt", XmlConvert.ToString((uint) cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn, rn and status are not declared as fields here, but they are written in
                // alphabetical position among this class's own fields, so the attributes come out
                // sorted by name.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString((ulong) dropAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropBase", XmlConvert.ToString((ulong) dropBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropCum", XmlConvert.ToString((ulong) dropCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropLast", XmlConvert.ToString((ulong) dropLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMax", XmlConvert.ToString((ulong) dropMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropMin", XmlConvert.ToString((ulong) dropMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropPer", XmlConvert.ToString((ulong) dropPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropRate", XmlConvert.ToString((double) dropRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString((uint) dropSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropThr", dropThr);
            }
            if (option == WriteXmlOption.All)
            {
                // Written signed, so -12 appears as "-12"; LoadFromXml reads it back with ToInt64.
                w.WriteAttributeString("dropTr", XmlConvert.ToString((long) dropTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString((ulong) dropTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString((ulong) floodAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodBase", XmlConvert.ToString((ulong) floodBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodCum", XmlConvert.ToString((ulong) floodCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodLast", XmlConvert.ToString((ulong) floodLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodMax", XmlConvert.ToString((ulong) floodMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodMin", XmlConvert.ToString((ulong) floodMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodPer", XmlConvert.ToString((ulong) floodPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodRate", XmlConvert.ToString((double) floodRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString((uint) floodSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodThr", floodThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodTr", XmlConvert.ToString((long) floodTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString((ulong) floodTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint) lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                // modTs, repIntvEnd and repIntvStart are written as stored, with no date
                // formatting.
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString((ulong) multicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastBase", XmlConvert.ToString((ulong) multicastBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString((ulong) multicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastLast", XmlConvert.ToString((ulong) multicastLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString((ulong) multicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString((ulong) multicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString((ulong) multicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString((double) multicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString((uint) multicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastThr", multicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString((long) multicastTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString((ulong) multicastTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            // The pattern tracks square brackets and removes everything up to the last slash
            // outside them, so dn "uni/tn-[x/y]" gives rn "tn-[x/y]". A dn with no such slash
            // matches nothing and is written whole.
            if (option == WriteXmlOption.All)
            {
                // If rn is empty but dn is set, the last path segment of dn is written. For
                // example dn "a/b/c" gives rn "c".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                // status is written only under All, even though StatusMeta is the single
                // read-write property.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString((ulong) unicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastBase", XmlConvert.ToString((ulong) unicastBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString((ulong) unicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastLast", XmlConvert.ToString((ulong) unicastLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString((ulong) unicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString((ulong) unicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString((ulong) unicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString((double) unicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString((uint) unicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastThr", unicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString((long) unicastTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString((ulong) unicastTrBase));
            }
            // Must stay after the last attribute write, because an XmlWriter refuses attributes
            // once child content has started; the same option is passed on to the children.
            childWriteXml(w, option);
            // Closes the element opened above, after the children, so nested elements sit inside
            // it.
            w.WriteEndElement();
        }
        /// <summary>
        /// Reads the element the reader is on: first its attributes into fields, then each nested
        /// element as a child object, stopping at this element's end tag. Fields whose attribute is
        /// absent keep their current value, so loading into a used object merges rather than
        /// resets.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // Taken before walking the attributes, because once the reader sits on an attribute
            // IsEmptyElement returns false, and a self-closing element would then be treated as
            // having content.
            bool b =(r.IsEmptyElement);
            // The same handle is passed to each child's LoadFromXml below.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                // The try wraps each attribute separately, so one bad value is stored as text and
                // the loop continues with the next attribute.
                try {
                    switch(r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // Parses decimal digits: "65535" fits, while "65536" or "-1" throws
                            // and lands in the catch below.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "dropAvg":
                            // ToUInt64 rejects negative and non-numeric text, for example "-3" or
                            // an empty value, which is then kept only in xtraProperty.
                            dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBase":
                            dropBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropLast":
                            dropLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            dropMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            dropMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            dropThr = r.Value;
                            break;
                        case "dropTr":
                            dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            dropTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodAvg":
                            floodAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodBase":
                            floodBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum":
                            floodCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodLast":
                            floodLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMax":
                            floodMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMin":
                            floodMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer":
                            floodPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate":
                            floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct":
                            floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr":
                            floodThr = r.Value;
                            break;
                        case "floodTr":
                            floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodTrBase":
                            floodTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "multicastAvg":
                            multicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastBase":
                            multicastBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastCum":
                            multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastLast":
                            multicastLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMax":
                            multicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMin":
                            multicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer":
                            multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate":
                            multicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct":
                            multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr":
                            multicastThr = r.Value;
                            break;
                        case "multicastTr":
                            multicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "multicastTrBase":
                            multicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn is rebuilt from dn with the same pattern WriteXml uses,
                            // but only if dn is already set. That depends on the dn attribute
                            // coming before rn in the element, or on an earlier load.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "unicastAvg":
                            unicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastBase":
                            unicastBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastCum":
                            unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastLast":
                            unicastLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMax":
                            unicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastMin":
                            unicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastPer":
                            unicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastRate":
                            unicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "unicastSpct":
                            unicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "unicastThr":
                            unicastThr = r.Value;
                            break;
                        case "unicastTr":
                            unicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "unicastTrBase":
                            unicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        // Any attribute without a field goes to xtraProperty under the key
                        // Utils.FirstCharUpper makes from its name; if Add throws, the catch below
                        // stores the value with the indexer instead.
                        default:{
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    } 
                } 
                catch(Exception) {
                    // Reached on a parse failure in one of the known cases or on a failing Add.
                    // The indexer overwrites any value already stored under that key, and the
                    // field involved keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (b) {
              return;
            }
                // After the attribute loop, Read moves past the start tag to the first content
                // node.
                while (r.Read()) {
                    // The first end tag seen here is treated as this element's own, which relies
                    // on each child's LoadFromXml consuming its subtree up to and including its
                    // end tag.
                    if (r.NodeType == XmlNodeType.EndElement) {
                        return;
                    }
                    // Text, whitespace, comments and other non-element nodes between children are
                    // skipped.
                    if (r.NodeType != XmlNodeType.Element) {
                        continue;
                    }
                    AciBase _cc;
                    // The element name picks the class through ClassFactory. The object is added
                    // to child before it is loaded, so it stays listed even if its own load later
                    // throws.
                    _cc = (AciBase)ClassFactory.CreateObject(r.Name);
                    child.Add(_cc);
                    // The reader is still on the child's start tag, so the child reads its own
                    // attributes and contents.
                    _cc.LoadFromXml(r, Acihandle);
                }
        }
        /// <summary>
        /// Returns the fixed text "None"; string.Format with no arguments leaves it unchanged, and
        /// neither dn nor the parent is used.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

    }
}
