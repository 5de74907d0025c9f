/*
 * Holds one L2IngrPkts1d record of read-only values. The values fall into four parallel groups
 * (drop, flood, multicast and unicast), each with the same twelve statistics, plus a count, a
 * collection offset and three strings whose metas describe date-time stamps. LoadFromXml fills the
 * private fields from one XML element's attributes. Any attribute it does not know, or cannot
 * convert, goes into xtraProperty; each nested element becomes a child built through ClassFactory.
 * WriteXml turns the fields back into attributes in alphabetical order, derives rn from dn when rn
 * is blank, and then writes the children. The static AciPropertyMeta fields describe each
 * attribute and are gathered into Meta.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
/// <summary>
/// Every value property has only a getter, so outside code reads state that only LoadFromXml
/// writes. The two constructors cover a free-standing object and one that is attached to a parent
/// at creation.
/// </summary>
public class L2IngrPkts1d : ManagedObject {
        /// <summary>
        /// Leaves every field at its default until LoadFromXml runs: zero for numbers and null for
        /// strings.
        /// </summary>
        public L2IngrPkts1d() {
        }

        /// <summary>
        /// Links the new object both ways: it first records pMo as its parent, then registers
        /// itself with pMo. Both calls dereference pMo, so a null parent fails here.
        /// </summary>
        public L2IngrPkts1d(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Copies FLD_MASK0 (0xf) into dirtyMask0, which switches on the lowest four bits together
        /// rather than marking a single field.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Only this assembly and subclasses can read this value. It is loaded from and written to
        /// the childAction attribute, but unlike every other attribute here it has no entry in
        /// Meta.
        /// </summary>
        protected internal string ChildAction {
            get {
                return childAction;
            }
        }

        /// <summary>
        /// Parsed with XmlConvert.ToUInt16. Text above 65535, or negative text, fails conversion,
        /// so the field keeps its earlier value and the raw text goes to xtraProperty instead.
        /// </summary>
        public ushort Cnt {
            get {
                return cnt;
            }
        }
        /// <summary>
        /// First of the twelve drop statistics; the same names repeat for flood, multicast and
        /// unicast. In each group, Avg, Base, Cum, Last, Max, Min, Per and TrBase are unsigned
        /// 64-bit, so text such as "-1" can never be stored in them.
        /// </summary>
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
        /// <summary>
        /// Rate is the one double in each group. XmlConvert reads and writes it in XML Schema form,
        /// so special values travel as "INF", "-INF" and "NaN" rather than culture-specific text.
        /// </summary>
        public double DropRate {
            get {
                return dropRate;
            }
        }
        /// <summary>
        /// Spct, like Cnt, is a 16-bit unsigned value, limited to 0 through 65535.
        /// </summary>
        public ushort DropSpct {
            get {
                return dropSpct;
            }
        }
        /// <summary>
        /// Thr is kept as free text. Its meta allows a comma-separated list of names from a fixed
        /// set, but LoadFromXml copies the attribute without checking it against that list.
        /// </summary>
        public string DropThr {
            get {
                return dropThr;
            }
        }
        /// <summary>
        /// Tr is the only signed counter in each group, parsed with ToInt64. A value such as "-5"
        /// loads here, while the same text on DropTrBase would fail and end up in xtraProperty.
        /// </summary>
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
        /// <summary>
        /// The flood group mirrors the drop group field for field, including the double Rate, the
        /// string Thr and the signed Tr.
        /// </summary>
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
        /// <summary>
        /// Unsigned 32-bit, parsed with ToUInt32, so text from 0 up to 4294967295 loads and
        /// anything larger is kept only in xtraProperty.
        /// </summary>
        public uint LastCollOffset {
            get {
                return lastCollOffset;
            }
        }
        /// <summary>
        /// Held as the raw attribute text, not as a DateTime. ModTsMeta lists a date-time pattern
        /// plus the words "defaultValue" and "never", none of which LoadFromXml enforces.
        /// </summary>
        public string ModTs {
            get {
                return modTs;
            }
        }
        /// <summary>
        /// The multicast group repeats the twelve statistics and types of the drop group.
        /// </summary>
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
        /// <summary>
        /// Both interval bounds stay as received, so a load followed by a write returns their exact
        /// text.
        /// </summary>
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
        /// <summary>
        /// The unicast group, the last of the four, has the same layout and conversions as the
        /// other three.
        /// </summary>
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
        /// Lists the single privilege "admin", the same list that is passed to Meta below.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
                "admin"
            };
        /// <summary>
        /// Casts to AciBase before adding, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException and nothing is added. Unlike the parent constructor, this does not
        /// record this object as the child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses "l2IngrPkts1d" as the element name, the same XML name given in Meta, and passes the
        /// option through unchanged.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l2IngrPkts1d", option);
        }

        /// <summary>
        /// Under WriteXmlOption.Dirty, a clean object writes nothing, not even its children.
        /// Otherwise a start tag is always written, but each attribute is guarded by option == All.
        /// So only All emits attributes; Dirty on a dirty object, or any other option, yields a
        /// bare element holding just the children. A string field never loaded is null, which
        /// XmlWriter writes as an empty attribute value.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            if(option == WriteXmlOption.Dirty && !IsDirty())
                return;

            w.WriteStartElement(localName);
            // childAction comes first, and the rest follow in alphabetical order, matching the
            // order of the property metas in Meta.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            // dn is written well ahead of rn, which lets LoadFromXml see dn before it reaches an
            // empty rn on read-back.
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropBase", XmlConvert.ToString(dropBase));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropLast", XmlConvert.ToString(dropLast));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropThr", dropThr);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("floodBase", XmlConvert.ToString(floodBase));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("floodLast", XmlConvert.ToString(floodLast));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("floodThr", floodThr);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString(floodTrBase));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("multicastBase", XmlConvert.ToString(multicastBase));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("multicastLast", XmlConvert.ToString(multicastLast));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("multicastThr", multicastThr);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(multicastTrBase));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("unicastBase", XmlConvert.ToString(unicastBase));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("unicastLast", XmlConvert.ToString(unicastLast));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("unicastThr", unicastThr);
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            if(option == WriteXmlOption.All)
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));

            // Children go inside this element after all attributes, since XmlWriter accepts no
            // attributes once content has started. The same option is handed on to the child
            // writing.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r to be positioned on the start tag of one element. Attributes are read first.
        /// Then, unless the element is self-closing, each nested element becomes a child until this
        /// element's end tag is reached.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read now, while r is still on the element. After MoveToNextAttribute puts r
            // on an attribute, IsEmptyElement reports false. A self-closing tag would then enter
            // the child loop and consume nodes that follow it.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any attribute is read, and the same handle is passed to
            // every child loaded below.
            SetHandle(Acihandle);
            // Each attribute is handled on its own, so one bad value does not stop the rest from
            // loading.
            while (r.MoveToNextAttribute()) {
                // Any exception inside this try is caught below, whether it comes from a
                // conversion or from the Add in the default branch.
                try {
                    switch(r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "cnt":
                        // For cnt="70000", ToUInt16 throws OverflowException. cnt keeps its
                        // previous value, and the catch stores "70000" in xtraProperty under the
                        // key made from "cnt".
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        // If rn appears later in the same element with an empty value, the rn case
                        // below derives it from this value.
                        dn = r.Value;
                        break;
                    case "dropAvg":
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
                        // Taken as is; nothing here checks it against DropThrMeta's pattern.
                        dropThr = r.Value;
                        break;
                    case "dropTr":
                        // Signed parse: "-3" loads here as -3, whereas the same text for
                        // dropTrBase in the next case throws and ends up in xtraProperty.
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
                        // Accepts 0 through 4294967295; a larger number overflows and is kept only
                        // as text in xtraProperty.
                        lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        // Stored as received, with no date parsing.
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
                        // When the rn attribute is present but empty and dn already has text, rn
                        // is rebuilt from dn with the same pattern WriteXml uses; for dn "a/b/c"
                        // it becomes "c". A missing rn attribute leaves rn untouched. If rn comes
                        // before dn in the element, dn may not yet hold this element's value.
                        rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        // Copied as text; StatusMeta's pattern of created, modified and deleted is
                        // not checked here.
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
                    default:
                        // Unknown attributes are kept rather than dropped, under the key
                        // Utils.FirstCharUpper makes from the attribute name. The catch below uses
                        // the same key function, so both paths share one key form.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }catch {
                    // A failed conversion leaves the field at its prior value and records the raw
                    // text under the same key form as the default branch. Here the value is set
                    // through the indexer rather than Add.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children. Returning here keeps the loop below from
            // reading nodes that belong to the parent.
            if (isEmpty)
                return;

            // Each Read moves one node. After a child's LoadFromXml returns, r sits on that
            // child's last node, so the next Read moves past it. The first EndElement met at this
            // level is therefore this element's own.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and any other non-element nodes are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue; 
                // The element name chooses the type through ClassFactory. The child is added to
                // the list before it loads, so it stays in the list even if its own LoadFromXml
                // throws.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Always returns the literal "None". The format string has no placeholders, so no part of
        /// the object enters the result.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Each meta gives the property name, the XML attribute name, the field's .NET type, a
        /// version constant and an access type, followed by further arguments. For Cnt these are
        /// all null, with an empty string list and the range list "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only metas that pass 0 and 256 where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern is a comma-terminated token repeated up to 57 times, followed by one
        /// optional final token, so it allows up to 58 names from the fixed set. It carries no ^ or
        /// $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Tr metas use typeof(long) to match the signed fields, while Base and TrBase metas use
        /// ulong.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same token-list pattern as DropThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern is year-month-day, "T", hours:minutes:seconds, then an optional three-digit
        /// fraction and an optional "+hh:mm" offset. The string list adds "defaultValue" and
        /// "never" as extra allowed words.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same token-list pattern as DropThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// RepIntvEnd and RepIntvStart reuse the date-time pattern of ModTs but list no extra
        /// words.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite property meta in the list. Its pattern allows up to three of created,
        /// modified and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same token-list pattern as DropThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Declared after all the property metas because static field initializers run in textual
        /// order; placed earlier, this array would capture nulls. It holds all 56 property metas in
        /// WriteXml's attribute order, without childAction, with the "admin" list matching
        /// AccessPrivilege and OutputOnly access.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrPkts1d", "l2IngrPkts1d", "CDl2IngrPkts1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[]{"admin"}, new AciPropertyMeta[]{CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta});

        /// <summary>
        /// Backing fields for the getters. LoadFromXml is the only code here that assigns them; the
        /// getters and WriteXml read them.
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
        /// <summary>
        /// The Rate fields are the only floating-point values in the record.
        /// </summary>
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        /// <summary>
        /// The Tr fields are the only signed integers, so negative text loads only into them.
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
        /// The only 32-bit unsigned field, converted with ToUInt32 and ToString(uint).
        /// </summary>
        private uint lastCollOffset;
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
        /// Inside this class the name resolves to this declaration, so MarkDirty copies 0xf into
        /// dirtyMask0. As a const, the value is fixed at compile time.
        /// </summary>
        new private const uint FLD_MASK0 = 0xfu;
        private static Dictionary<String, int> propertyIndex;

    }
}
