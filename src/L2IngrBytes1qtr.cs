/*
 * Holds one snapshot of ingress byte counters and converts it to and from XML. The counters come
 * in four families (drop, flood, multicast and unicast), and each family has the same twelve
 * members. LoadFromXml walks the element's attributes into the private fields and keeps unknown or
 * unparsable values in xtraProperty. It then builds each nested element through ClassFactory and
 * recurses into it until this element's end tag. WriteXml writes the same attribute names back in
 * alphabetical order, then hands the children to childWriteXml. The fields have only getters, so
 * within this class LoadFromXml alone assigns them.
 */
using System.Text.RegularExpressions;
using System;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    /// Ingress Bytes 1qTrps -- 1 quarter stats
    /// </summary>
    public class L2IngrBytes1qtr : ManagedObject
    {
        /// <summary>
        /// Read from and written to the childAction attribute. Unlike every other attribute here,
        /// it has no AciPropertyMeta and does not appear in Meta's list.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Stored as ushort and parsed with XmlConvert.ToUInt16, so an incoming value above 65535,
        /// such as 70000, throws OverflowException in LoadFromXml. The field then keeps its old
        /// value, and the raw text goes to xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Drop family. Each counter is an unsigned 64-bit value parsed with ToUInt64, so negative
        /// text such as -5 fails the same way an oversized cnt does and leaves the field unchanged.
        /// </summary>
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        /// <summary>
        /// Spct fields are ushort like cnt and are widened to uint only when written, which leaves
        /// the digits unchanged.
        /// </summary>
        private ushort dropSpct;
        /// <summary>
        /// Thr fields hold raw text. Nothing in this class checks it against the comma-separated
        /// name pattern in the matching Thr meta.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// Tr is the only signed member of each family and is parsed with ToInt64. A text of -5
        /// therefore loads here, while the same text is rejected by the neighbouring TrBase field.
        /// </summary>
        private long dropTr;
        /// <summary>
        /// TrBase fields are unsigned even though the paired Tr field is signed, so the two accept
        /// different ranges on load.
        /// </summary>
        private ulong dropTrBase;
        /// <summary>
        /// Flood family, with the same twelve members and types as the drop family, loaded and
        /// written the same way.
        /// </summary>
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
        /// Parsed with ToUInt32, so it accepts larger values than the ushort fields; 70000 loads
        /// here but not into cnt.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// LoadFromXml copies this attribute's text unchanged and never parses it as a date, so any
        /// text is accepted.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Multicast family, with the same layout as drop and flood.
        /// </summary>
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
        /// repIntvEnd and repIntvStart are kept as raw text like modTs. The timestamp patterns in
        /// their metas are not applied during load.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Unicast family, with the same layout. It ends the alphabetical field order that WriteXml
        /// and LoadFromXml also follow.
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
        /// MarkDirty assigns this constant to dirtyMask0; 0xf has its four low bits set.
        /// </summary>
        private const uint FLD_MASK0 = 0xfU;

        /// <summary>
        /// Leaves every field at its default (0 for numbers, null for strings) with no parent
        /// attached until LoadFromXml fills it.
        /// </summary>
        public L2IngrBytes1qtr()
        {
        }

        /// <summary>
        /// Links both ways: the parent reference is set on this object first, then the parent is
        /// asked to add it, so afterwards each side can reach the other. A null pMo cannot get past
        /// the AddManagedObject call, which dereferences it.
        /// </summary>
        public L2IngrBytes1qtr(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the mask rather than OR-ing into it, so any bits of dirtyMask0 outside FLD_MASK0
        /// are cleared. WriteXml with WriteXmlOption.Dirty checks IsDirty before it writes
        /// anything.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The only non-public getter. The value is still written out by every WriteXml call made
        /// with All.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// Like every property below, this getter only returns its field. There are no setters, so
        /// values come only from LoadFromXml and stay at their defaults on an object that was never
        /// loaded.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return cnt;
            }
        }

        /// <summary>
        /// DropAvg through DropTrBase expose the drop family. Their types, and therefore the ranges
        /// accepted on load, follow the ulong, double, ushort, string and long choices made at the
        /// fields.
        /// </summary>
        public ulong DropAvg
        {
            get
            {
                return dropAvg;
            }
        }

        public ulong DropBase
        {
            get
            {
                return dropBase;
            }
        }

        public ulong DropCum
        {
            get
            {
                return dropCum;
            }
        }

        public ulong DropLast
        {
            get
            {
                return dropLast;
            }
        }

        public ulong DropMax
        {
            get
            {
                return dropMax;
            }
        }

        public ulong DropMin
        {
            get
            {
                return dropMin;
            }
        }

        public ulong DropPer
        {
            get
            {
                return dropPer;
            }
        }

        public double DropRate
        {
            get
            {
                return dropRate;
            }
        }

        public ushort DropSpct
        {
            get
            {
                return dropSpct;
            }
        }

        public string DropThr
        {
            get
            {
                return dropThr;
            }
        }

        public long DropTr
        {
            get
            {
                return dropTr;
            }
        }

        public ulong DropTrBase
        {
            get
            {
                return dropTrBase;
            }
        }

        /// <summary>
        /// Flood getters, in the same order and with the same types as the drop ones.
        /// </summary>
        public ulong FloodAvg
        {
            get
            {
                return floodAvg;
            }
        }

        public ulong FloodBase
        {
            get
            {
                return floodBase;
            }
        }

        public ulong FloodCum
        {
            get
            {
                return floodCum;
            }
        }

        public ulong FloodLast
        {
            get
            {
                return floodLast;
            }
        }

        public ulong FloodMax
        {
            get
            {
                return floodMax;
            }
        }

        public ulong FloodMin
        {
            get
            {
                return floodMin;
            }
        }

        public ulong FloodPer
        {
            get
            {
                return floodPer;
            }
        }

        public double FloodRate
        {
            get
            {
                return floodRate;
            }
        }

        public ushort FloodSpct
        {
            get
            {
                return floodSpct;
            }
        }

        public string FloodThr
        {
            get
            {
                return floodThr;
            }
        }

        public long FloodTr
        {
            get
            {
                return floodTr;
            }
        }

        public ulong FloodTrBase
        {
            get
            {
                return floodTrBase;
            }
        }

        /// <summary>
        /// Returns the only uint-typed value in the class.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// Multicast getters, following the same pattern.
        /// </summary>
        public ulong MulticastAvg
        {
            get
            {
                return multicastAvg;
            }
        }

        public ulong MulticastBase
        {
            get
            {
                return multicastBase;
            }
        }

        public ulong MulticastCum
        {
            get
            {
                return multicastCum;
            }
        }

        public ulong MulticastLast
        {
            get
            {
                return multicastLast;
            }
        }

        public ulong MulticastMax
        {
            get
            {
                return multicastMax;
            }
        }

        public ulong MulticastMin
        {
            get
            {
                return multicastMin;
            }
        }

        public ulong MulticastPer
        {
            get
            {
                return multicastPer;
            }
        }

        public double MulticastRate
        {
            get
            {
                return multicastRate;
            }
        }

        public ushort MulticastSpct
        {
            get
            {
                return multicastSpct;
            }
        }

        public string MulticastThr
        {
            get
            {
                return multicastThr;
            }
        }

        public long MulticastTr
        {
            get
            {
                return multicastTr;
            }
        }

        public ulong MulticastTrBase
        {
            get
            {
                return multicastTrBase;
            }
        }

        /// <summary>
        /// RepIntvEnd and RepIntvStart return the unparsed strings loaded from XML, or null if
        /// those attributes never appeared.
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }

        public string RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }

        /// <summary>
        /// Unicast getters, following the same pattern.
        /// </summary>
        public ulong UnicastAvg
        {
            get
            {
                return unicastAvg;
            }
        }

        public ulong UnicastBase
        {
            get
            {
                return unicastBase;
            }
        }

        public ulong UnicastCum
        {
            get
            {
                return unicastCum;
            }
        }

        public ulong UnicastLast
        {
            get
            {
                return unicastLast;
            }
        }

        public ulong UnicastMax
        {
            get
            {
                return unicastMax;
            }
        }

        public ulong UnicastMin
        {
            get
            {
                return unicastMin;
            }
        }

        public ulong UnicastPer
        {
            get
            {
                return unicastPer;
            }
        }

        public double UnicastRate
        {
            get
            {
                return unicastRate;
            }
        }

        public ushort UnicastSpct
        {
            get
            {
                return unicastSpct;
            }
        }

        public string UnicastThr
        {
            get
            {
                return unicastThr;
            }
        }

        public long UnicastTr
        {
            get
            {
                return unicastTr;
            }
        }

        public ulong UnicastTrBase
        {
            get
            {
                return unicastTrBase;
            }
        }

        /// <summary>
        /// Appends to the inherited child list without setting this object as the parent, unlike
        /// the second constructor. mo must be an AciBase, or the cast throws InvalidCastException
        /// before anything is added.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses l2IngrBytes1qtr as the element name, which is the same XML name given in Meta.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "l2IngrBytes1qtr", option);
        }

        /// <summary>
        /// With Dirty on a clean object, nothing is written, not even an empty element. With Dirty
        /// on a dirty object, or with any option other than All, every attribute test below fails,
        /// so the output is a bare element holding only what childWriteXml adds. Only All writes
        /// the full attribute set.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            // XmlWriter requires attributes to follow WriteStartElement, so the element is opened
            // first. WriteEndElement at the bottom closes it after the children.
            w.WriteStartElement(localName);
            // Attributes are written in alphabetical order of name, matching the case order in
            // LoadFromXml and the order of Meta's list.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            // The ushort is widened to uint before formatting; the decimal text is the same, so 42
            // is written as 42.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString((uint)this.cnt));
            // dn comes from the base type and is written exactly as it stands.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            // The (ulong) casts on fields that are already ulong change nothing;
            // XmlConvert.ToString emits plain invariant digits.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropAvg", XmlConvert.ToString((ulong)this.dropAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropBase", XmlConvert.ToString((ulong)this.dropBase));
            // Every ulong counter is written even when it is zero, so a never-loaded object still
            // emits 0 for each one.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropCum", XmlConvert.ToString((ulong)this.dropCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropLast", XmlConvert.ToString((ulong)this.dropLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropMax", XmlConvert.ToString((ulong)this.dropMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropMin", XmlConvert.ToString((ulong)this.dropMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropPer", XmlConvert.ToString((ulong)this.dropPer));
            // Doubles use XmlConvert formatting, so infinity is written as INF and the decimal
            // separator is a dot whatever the thread culture.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropSpct", XmlConvert.ToString((uint)this.dropSpct));
            // Threshold text is copied through with no check against DropThrMeta's pattern.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropThr", this.dropThr);
            // A signed long, so a negative value such as -5 is written with its minus sign.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString((ulong)this.dropTrBase));
            // The flood block mirrors the drop block attribute for attribute. A new family member
            // needs a line in each block here, a case in LoadFromXml and a meta added to Meta.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodAvg", XmlConvert.ToString((ulong)this.floodAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodBase", XmlConvert.ToString((ulong)this.floodBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodCum", XmlConvert.ToString((ulong)this.floodCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodLast", XmlConvert.ToString((ulong)this.floodLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodMax", XmlConvert.ToString((ulong)this.floodMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodMin", XmlConvert.ToString((ulong)this.floodMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodPer", XmlConvert.ToString((ulong)this.floodPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodSpct", XmlConvert.ToString((uint)this.floodSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodThr", this.floodThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString((ulong)this.floodTrBase));
            // Already a uint, so it is written without widening.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)this.lastCollOffset));
            // Timestamp strings are written exactly as they were loaded.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            // Multicast block, in the same shape as the drop and flood blocks.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString((ulong)this.multicastAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastBase", XmlConvert.ToString((ulong)this.multicastBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastCum", XmlConvert.ToString((ulong)this.multicastCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastLast", XmlConvert.ToString((ulong)this.multicastLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastMax", XmlConvert.ToString((ulong)this.multicastMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastMin", XmlConvert.ToString((ulong)this.multicastMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastPer", XmlConvert.ToString((ulong)this.multicastPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString((uint)this.multicastSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastThr", this.multicastThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString((ulong)this.multicastTrBase));
            // repIntvEnd comes before repIntvStart because the order is alphabetical, not
            // chronological.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is null or empty but dn is not, the rn written is derived from dn. The
            // pattern, anchored at the start, steps over characters while a balancing group counts
            // open square brackets, and may stop only on a slash reached with no bracket open.
            // Being greedy, it consumes through the last such slash, leaving the tail. For dn
            // a/b-[x/y], the bracketed slash is skipped and the result is b-[x/y]. A dn with no
            // top-level slash does not match and is written unchanged. The rn field itself is not
            // updated.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            // StatusMeta marks status as ReadWrite, yet it is written like the others, only under
            // All.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            // Unicast block, in the same field order as the drop, flood and multicast blocks.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString((ulong)this.unicastAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastBase", XmlConvert.ToString((ulong)this.unicastBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastCum", XmlConvert.ToString((ulong)this.unicastCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastLast", XmlConvert.ToString((ulong)this.unicastLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastMax", XmlConvert.ToString((ulong)this.unicastMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastMin", XmlConvert.ToString((ulong)this.unicastMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastPer", XmlConvert.ToString((ulong)this.unicastPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString((uint)this.unicastSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastThr", this.unicastThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            // The last attribute; only childWriteXml and the end tag follow.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString((ulong)this.unicastTrBase));
            // Children are written after all attributes, inside this element, and are passed the
            // same option.
            childWriteXml(w, option);
            // Closes the element opened above, on every path that opened one.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader on this object's start element. It stores the handle, reads every
        /// attribute into fields, then reads nested elements as children until this element's end
        /// tag, leaving the reader on that tag. For a self-closing element it returns with the
        /// reader still on an attribute.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving to the attributes, because XmlReader.IsEmptyElement is false
            // once the reader sits on an attribute. Reading it later would send every self-closing
            // element into the child loop.
            bool isEmpty = r.IsEmptyElement;
            // The handle, which may be the null default, is stored first and is also passed to
            // every child loaded below.
            this.SetHandle(Acihandle);
            // Each attribute is handled inside its own try, so one bad value does not stop the
            // rest from loading.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is by exact, case-sensitive name. An attribute such as DropAvg with
                    // a capital D falls through to the default case.
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // As in every typed case, a parse failure skips the assignment, and
                            // the catch keeps the text instead.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // When attributes arrive in alphabetical order, as WriteXml emits
                            // them, dn is assigned before the rn case below reads it.
                            dn = r.Value;
                            break;
                        case "dropAvg":
                            this.dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBase":
                            this.dropBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropLast":
                            this.dropLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            this.dropMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            this.dropMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            // Copied as-is, even when empty.
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            // Signed parse, so -5 loads here, unlike in the ToUInt64 fields.
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            this.dropTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodAvg":
                            this.floodAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodBase":
                            this.floodBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum":
                            this.floodCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodLast":
                            this.floodLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMax":
                            this.floodMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodMin":
                            this.floodMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodPer":
                            this.floodPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodRate":
                            this.floodRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "floodSpct":
                            this.floodSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "floodThr":
                            this.floodThr = r.Value;
                            break;
                        case "floodTr":
                            this.floodTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodTrBase":
                            this.floodTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            // ToUInt32 loads values up to 4294967295; 4294967296 overflows and
                            // goes to the catch.
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            // No date parsing takes place; the text is stored unchanged.
                            modTs = r.Value;
                            break;
                        case "multicastAvg":
                            this.multicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastBase":
                            this.multicastBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastCum":
                            this.multicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastLast":
                            this.multicastLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMax":
                            this.multicastMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastMin":
                            this.multicastMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastPer":
                            this.multicastPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastRate":
                            this.multicastRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "multicastSpct":
                            this.multicastSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "multicastThr":
                            this.multicastThr = r.Value;
                            break;
                        case "multicastTr":
                            this.multicastTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "multicastTrBase":
                            this.multicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            // Stored as text; start and end are not compared with each other.
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn value is replaced by the part of dn after its last slash
                            // outside square brackets, using the same pattern as WriteXml; for dn
                            // x/y/z the result is z. dn must already be loaded, so if rn precedes
                            // dn in the attribute order, or dn is empty, the empty value is kept.
                            // A missing rn attribute never reaches this case and leaves rn as it
                            // was.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            // Stored as plain text, with no check against StatusMeta's pattern.
                            status = r.Value;
                            break;
                        case "unicastAvg":
                            // The unicast cases close the list and behave like their drop, flood
                            // and multicast counterparts.
                            this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastBase":
                            this.unicastBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastCum":
                            this.unicastCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastLast":
                            this.unicastLast = XmlConvert.ToUInt64(r.Value);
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
                        case "unicastTrBase":
                            this.unicastTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // Unknown names are kept under a key built by Utils.FirstCharUpper
                            // from the attribute name. Add is used here, so if it throws, the
                            // catch below still records the value, this time through the indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    // Any failure in the switch ends here, such as FormatException for cnt=abc or
                    // OverflowException for dropAvg=-1. The typed field keeps its previous value,
                    // and the raw text is recorded by key, replacing any earlier entry under that
                    // key. Nothing is rethrown, so the caller sees no error.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag to consume, so loading stops
            // after the attributes.
            if (isEmpty)
                return;
            // Read moves off the attributes to the next node in document order. Reaching the end
            // of input ends the loop without an end tag.
            while (r.Read())
            {
                // As long as each child's LoadFromXml consumes its own subtree, the first end tag
                // seen here belongs to this element. Returning leaves the reader on it.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                else
                {
                    // ClassFactory chooses the child's type from the element name, and the result
                    // must be an AciBase or the cast throws. The child is added to the list before
                    // it loads, so if its load throws, the partly filled child stays in the list.
                    AciBase childMo = (AciBase)ClassFactory.CreateObject(r.Name);
                    child.Add(childMo);
                    // Recursion: the child reads its own attributes and descendants with the same
                    // handle.
                    childMo.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Always returns the literal None, because string.Format with no placeholders returns the
        /// format text unchanged.
        /// </summary>
        public string MakePDn()
        {
            // No Pdn properties
            return string.Format("None");
        }

        /// <summary>
        /// Not readonly, so callers can replace or edit it. Meta is given its own array literal
        /// with the same entry, so such edits do not reach Meta.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "admin"
        };

        /// <summary>
        /// Each property meta records the property name, XML name, CLR type and access. CntMeta's
        /// type is ushort, matching the field, and like most entries it passes null for the three
        /// arguments after the access type.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// DnMeta and RnMeta are the only metas that pass 0 and 256 where the others pass null;
        /// neither has a pattern.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// From here to UnicastTrBaseMeta, each meta mirrors one field: the type passed matches the
        /// field's type, and every entry except StatusMeta is ReadOnly.
        /// </summary>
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
        /// The pattern accepts up to 57 comma-terminated names from the listed set, followed by at
        /// most one more name. A single name, a comma-joined list or the empty string all fit. The
        /// same pattern is repeated for flood, multicast and unicast.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Declared as long, the only signed integer type among the metas, matching the field.
        /// </summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The flood metas repeat the drop metas with only the names changed.
        /// </summary>
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only uint meta, consistent with the LastCollOffset field and its ToUInt32 parsing.
        /// </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The pattern describes a timestamp: a four-digit year, two-digit month and day, a literal
        /// T, hours 00-23, minutes and seconds, an optional three-digit fraction and an optional
        /// +hh:mm offset. ModTsMeta alone also passes the strings defaultValue and never in the
        /// array the other metas leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[]{"defaultValue", "never"}  , new string[] {"0-4294967295"});

        /// <summary>
        /// The multicast metas repeat the drop metas with only the names changed.
        /// </summary>
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but without the extra strings.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Passes the same 0 and 256 arguments as DnMeta. The rn-from-dn fallback in LoadFromXml
        /// and WriteXml is not expressed here.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The only ReadWrite meta. Its pattern allows up to three of created, modified and deleted
        /// joined by commas, or nothing.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The unicast metas repeat the drop metas with only the names changed.
        /// </summary>
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The last property meta. Meta below lists each meta by reference, so a new one must also
        /// be added there.
        /// </summary>
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Class-level meta: the type name, the XML element name l2IngrBytes1qtr that WriteXml
        /// uses, OutputOnly access, the admin privilege, and every property meta declared above in
        /// alphabetical order of XML name. childAction has no entry, although WriteXml and
        /// LoadFromXml both handle it.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytes1qtr", "l2IngrBytes1qtr", "CDl2IngrBytes1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[]{CntMeta,DnMeta,DropAvgMeta,DropBaseMeta,DropCumMeta,DropLastMeta,DropMaxMeta,DropMinMeta,DropPerMeta,DropRateMeta,DropSpctMeta,DropThrMeta,DropTrMeta,DropTrBaseMeta,FloodAvgMeta,FloodBaseMeta,FloodCumMeta,FloodLastMeta,FloodMaxMeta,FloodMinMeta,FloodPerMeta,FloodRateMeta,FloodSpctMeta,FloodThrMeta,FloodTrMeta,FloodTrBaseMeta,LastCollOffsetMeta,ModTsMeta,MulticastAvgMeta,MulticastBaseMeta,MulticastCumMeta,MulticastLastMeta,MulticastMaxMeta,MulticastMinMeta,MulticastPerMeta,MulticastRateMeta,MulticastSpctMeta,MulticastThrMeta,MulticastTrMeta,MulticastTrBaseMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,UnicastAvgMeta,UnicastBaseMeta,UnicastCumMeta,UnicastLastMeta,UnicastMaxMeta,UnicastMinMeta,UnicastPerMeta,UnicastRateMeta,UnicastSpctMeta,UnicastThrMeta,UnicastTrMeta,UnicastTrBaseMeta});
    }

}
