/*
 * Holds one snapshot of numeric counters and moves it to and from XML. The counters fall into
 * drop, flood, multicast and unicast groups, and each group has the same twelve fields.
 * LoadFromXml fills the fields from one element's attributes, then builds child objects from its
 * nested elements through ClassFactory. WriteXml emits the same attributes in alphabetical order,
 * followed by the children. The fields have only getters, so after construction they change only
 * through LoadFromXml, and an attribute that fails to parse goes into xtraProperty instead of its
 * field. The static AciPropertyMeta and AciMoMeta entries record each attribute's type, access
 * kind and pattern, and the name format that MakeRn follows.
 */
#pragma warning disable 1591

namespace Calranex.Aci
{
    using System;
    using System.Linq;
    using System.Xml;
    using System.Text.RegularExpressions;
    using System.Runtime.CompilerServices;
    using Microsoft.CSharp.RuntimeBinder;


    /// <summary>
    /// The meta table at the end lists 57 property entries, and Meta's name format is
    /// "CDl2IngrBytesPart1mo-{nodeId}". NodeIdMeta is the only entry with Naming access, so nodeId
    /// alone decides the relative name that MakeRn builds.
    /// </summary>
    public class L2IngrBytesPart1mo : ManagedObject
    {
        /// <summary>
        /// Fields stay at their defaults, zero for numbers and null for strings, until LoadFromXml
        /// assigns them. Any attribute absent from the XML keeps that default for the life of the
        /// object.
        /// </summary>
        public L2IngrBytesPart1mo()
        {
        }

        /// <summary>
        /// Links both directions in a fixed order: the parent is first recorded on this object,
        /// then this object is registered with pMo. The data fields stay at their defaults, as with
        /// the parameterless constructor.
        /// </summary>
        public L2IngrBytesPart1mo(ManagedObject pMo)
        {

            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Replaces dirtyMask0 outright with FLD_MASK0 rather than OR-ing into it. The low four
        /// bits end up set and any other bits are cleared, and a second call has the same effect as
        /// the first.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        #region Fields 

        /// <summary>
        /// Like every string field here, this holds the attribute text exactly as read. LoadFromXml
        /// applies no parsing or pattern check to string fields.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Read with XmlConvert.ToUInt16. A value outside 0 to 65535, such as "70000", throws
        /// during parsing, is kept in xtraProperty instead, and leaves cnt unchanged.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// Start of the drop group. The flood, multicast and unicast groups repeat the same twelve
        /// names with the same types in the same order. WriteXml, LoadFromXml and the meta table
        /// each list every group separately, so a field added to one group is not picked up by the
        /// others.
        /// </summary>
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Raw comma-separated text. DropThrMeta gives a pattern for it, but LoadFromXml stores
        /// whatever arrives.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// Signed, unlike the group's other counters, so XmlConvert.ToInt64 accepts text such as
        /// "-12". The same text in an unsigned field of the group would fail parsing and land in
        /// xtraProperty.
        /// </summary>
        private long dropTr;
        private ulong dropTrBase;
        /// <summary>
        /// Flood group, with the same twelve-field layout and per-position types as the drop group
        /// above.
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
        /// Parsed as uint. Text above 4294967295 or with a minus sign fails and goes to
        /// xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Timestamp kept as text. ModTsMeta describes its layout, but nothing in this class parses
        /// it into a date.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Multicast group, with the same layout as the drop group.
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
        /// The naming value. MakeRn formats it into the relative name, so two objects with the same
        /// nodeId produce the same name from MakeRn.
        /// </summary>
        private uint nodeId;
        /// <summary>
        /// Interval bounds kept as text. They follow the timestamp pattern in their meta entries
        /// and are never checked against each other.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Unicast group, with the same layout as the drop group.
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
        /// Used here only by MarkDirty. The value 15 is 1111 in binary.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        #endregion

        #region Public Getters

        /// <summary>
        /// protected internal, unlike the public getters, so only code in the same assembly or in
        /// derived types can read it.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        /// <summary>
        /// Each getter returns its field directly, with no conversion. A string getter returns the
        /// same reference LoadFromXml stored, and a field never loaded returns zero or null.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }
        public ulong DropAvg
        {
            get
            {
                return this.dropAvg;
            }
        }
        public ulong DropBase
        {
            get
            {
                return this.dropBase;
            }
        }
        public ulong DropCum
        {
            get
            {
                return this.dropCum;
            }
        }
        public ulong DropLast
        {
            get
            {
                return this.dropLast;
            }
        }
        public ulong DropMax
        {
            get
            {
                return this.dropMax;
            }
        }
        public ulong DropMin
        {
            get
            {
                return this.dropMin;
            }
        }
        public ulong DropPer
        {
            get
            {
                return this.dropPer;
            }
        }
        public double DropRate
        {
            get
            {
                return this.dropRate;
            }
        }
        public ushort DropSpct
        {
            get
            {
                return this.dropSpct;
            }
        }
        /// <summary>
        /// Returns the comma-separated text as stored. It is not split into keywords here.
        /// </summary>
        public string DropThr
        {
            get
            {
                return this.dropThr;
            }
        }
        /// <summary>
        /// The only signed counter in the drop group, so it is the only one whose getter can return
        /// a negative value.
        /// </summary>
        public long DropTr
        {
            get
            {
                return this.dropTr;
            }
        }
        public ulong DropTrBase
        {
            get
            {
                return this.dropTrBase;
            }
        }
        public ulong FloodAvg
        {
            get
            {
                return this.floodAvg;
            }
        }
        public ulong FloodBase
        {
            get
            {
                return this.floodBase;
            }
        }
        public ulong FloodCum
        {
            get
            {
                return this.floodCum;
            }
        }
        public ulong FloodLast
        {
            get
            {
                return this.floodLast;
            }
        }
        public ulong FloodMax
        {
            get
            {
                return this.floodMax;
            }
        }
        public ulong FloodMin
        {
            get
            {
                return this.floodMin;
            }
        }
        public ulong FloodPer
        {
            get
            {
                return this.floodPer;
            }
        }
        public double FloodRate
        {
            get
            {
                return this.floodRate;
            }
        }
        public ushort FloodSpct
        {
            get
            {
                return this.floodSpct;
            }
        }
        public string FloodThr
        {
            get
            {
                return this.floodThr;
            }
        }
        public long FloodTr
        {
            get
            {
                return this.floodTr;
            }
        }
        public ulong FloodTrBase
        {
            get
            {
                return this.floodTrBase;
            }
        }
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        public ulong MulticastAvg
        {
            get
            {
                return this.multicastAvg;
            }
        }
        public ulong MulticastBase
        {
            get
            {
                return this.multicastBase;
            }
        }
        public ulong MulticastCum
        {
            get
            {
                return this.multicastCum;
            }
        }
        public ulong MulticastLast
        {
            get
            {
                return this.multicastLast;
            }
        }
        public ulong MulticastMax
        {
            get
            {
                return this.multicastMax;
            }
        }
        public ulong MulticastMin
        {
            get
            {
                return this.multicastMin;
            }
        }
        public ulong MulticastPer
        {
            get
            {
                return this.multicastPer;
            }
        }
        public double MulticastRate
        {
            get
            {
                return this.multicastRate;
            }
        }
        public ushort MulticastSpct
        {
            get
            {
                return this.multicastSpct;
            }
        }
        public string MulticastThr
        {
            get
            {
                return this.multicastThr;
            }
        }
        public long MulticastTr
        {
            get
            {
                return this.multicastTr;
            }
        }
        public ulong MulticastTrBase
        {
            get
            {
                return this.multicastTrBase;
            }
        }
        /// <summary>
        /// Holds the number parsed from the nodeId attribute. That number need not agree with the
        /// rn attribute stored alongside it, because LoadFromXml reads the two independently.
        /// </summary>
        public uint NodeId
        {
            get
            {
                return this.nodeId;
            }
        }
        /// <summary>
        /// Returned as raw attribute text. No date conversion happens in this class.
        /// </summary>
        public string RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }
        public string RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }
        public ulong UnicastAvg
        {
            get
            {
                return this.unicastAvg;
            }
        }
        public ulong UnicastBase
        {
            get
            {
                return this.unicastBase;
            }
        }
        public ulong UnicastCum
        {
            get
            {
                return this.unicastCum;
            }
        }
        public ulong UnicastLast
        {
            get
            {
                return this.unicastLast;
            }
        }
        public ulong UnicastMax
        {
            get
            {
                return this.unicastMax;
            }
        }
        public ulong UnicastMin
        {
            get
            {
                return this.unicastMin;
            }
        }
        public ulong UnicastPer
        {
            get
            {
                return this.unicastPer;
            }
        }
        public double UnicastRate
        {
            get
            {
                return this.unicastRate;
            }
        }
        public ushort UnicastSpct
        {
            get
            {
                return this.unicastSpct;
            }
        }
        public string UnicastThr
        {
            get
            {
                return this.unicastThr;
            }
        }
        public long UnicastTr
        {
            get
            {
                return this.unicastTr;
            }
        }
        public ulong UnicastTrBase
        {
            get
            {
                return this.unicastTrBase;
            }
        }

        #endregion


        #region Methods

        /// <summary>
        /// Appends to the child list after a cast to AciBase. An object that is not an AciBase
        /// throws InvalidCastException before anything is added, while null passes the cast. Unlike
        /// the pMo constructor, this does not record a parent on the child.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name "l2IngrBytesPart1mo", the same name Meta carries as its second
        /// argument. C# binds default argument values at compile time from the declared type, so a
        /// call through a base-typed reference uses that type's default for option.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {

            WriteXml(w, "l2IngrBytesPart1mo", option);
        }

        /// <summary>
        /// The element is opened and closed whenever the early return is not taken, but attributes
        /// are written only for All. Any other option, Dirty included, therefore yields an element
        /// with no attributes that still holds the children written by childWriteXml.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // IsDirty is consulted only for Dirty: a clean object writes nothing at all, not even
            // an empty element. All writes regardless of the dirty mask, and nothing in this
            // method clears the mask after writing.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);

            #region Writing Attributes

            // Attributes go out in alphabetical order, with dn, rn and status mixed in.
            // LoadFromXml matches by name, so order only matters for the rn attribute, which is
            // derived from dn only when dn came earlier.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            // XmlConvert.ToString gives invariant digits, so cnt 42 is written as "42" and
            // XmlConvert.ToUInt16 reads it back unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)this.cnt));
            // dn goes out before rn, so XML written here lets LoadFromXml see dn first when it
            // handles an empty rn.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropBase", XmlConvert.ToString(this.dropBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropLast", XmlConvert.ToString(this.dropLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropThr", this.dropThr);
            // A negative dropTr is written with a leading minus, e.g. "-12", which
            // XmlConvert.ToInt64 reads back.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(this.floodAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodBase", XmlConvert.ToString(this.floodBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodCum", XmlConvert.ToString(this.floodCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodLast", XmlConvert.ToString(this.floodLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodMax", XmlConvert.ToString(this.floodMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodMin", XmlConvert.ToString(this.floodMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodPer", XmlConvert.ToString(this.floodPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodRate", XmlConvert.ToString(this.floodRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(this.floodSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodThr", this.floodThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodTr", XmlConvert.ToString(this.floodTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString(this.floodTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(this.multicastAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastBase", XmlConvert.ToString(this.multicastBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(this.multicastCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastLast", XmlConvert.ToString(this.multicastLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(this.multicastMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(this.multicastMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(this.multicastPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(this.multicastRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(this.multicastSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastThr", this.multicastThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(this.multicastTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(this.multicastTrBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("nodeId", XmlConvert.ToString((uint)this.nodeId));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            // When rn is empty and dn is not, the written rn is derived from dn. The pattern
            // counts '[' and ']' with a balancing group and accepts a '/' only where the brackets
            // are closed; being greedy, it takes the last such slash. For dn "a/b/c[x/y]", the
            // slash inside the brackets is rejected, "a/b/" is removed, and rn is "c[x/y]". A dn
            // with no slash outside brackets does not match and is written whole. The rn field
            // itself is not changed, and MakeRn is not consulted.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(this.unicastAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastBase", XmlConvert.ToString(this.unicastBase));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(this.unicastCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastLast", XmlConvert.ToString(this.unicastLast));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(this.unicastMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(this.unicastMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(this.unicastPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(this.unicastRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(this.unicastSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastThr", this.unicastThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(this.unicastTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(this.unicastTrBase));

            #endregion

            // Children are written after every attribute, because XmlWriter only accepts
            // attributes before child content. The same option value is handed on to
            // childWriteXml.
            this.childWriteXml(w, option);

            // Closes the element opened above, so each call past the early return writes exactly
            // one balanced element unless a write throws.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this object's start element. All attributes are read into fields first; for
        /// a non-empty element, nested elements are then read as children until the closing tag,
        /// and r is left on that end tag. The handle goes to SetHandle before any parsing, and the
        /// same handle is passed to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before the attribute loop, because IsEmptyElement reports false once r sits
            // on an attribute. Checking it afterwards would send an empty element into the
            // child-reading loop, where Read would move past this element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Visits each attribute once, in document order. With no attributes the loop body
            // never runs, and r stays on the element.
            while (r.MoveToNextAttribute())
            {
                // Each attribute is parsed in its own try, so one bad value does not stop the
                // rest. For cnt="70000", ToUInt16 throws OverflowException and the catch stores
                // "70000" in xtraProperty under the key made from "cnt". cnt keeps its previous
                // value, and the loop goes on to the next attribute.
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":

                            this.childAction = r.Value;
                            break;
                        case "cnt":

                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        // dn only affects the rn case below when it appears earlier in the same
                        // element. WriteXml's order guarantees that for XML written by this class.
                        case "dn":

                            this.dn = r.Value;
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

                            this.dropThr = r.Value;
                            break;
                        case "dropTr":

                            // A value beyond the long range, such as a twenty-digit number, throws
                            // OverflowException and is stored in xtraProperty instead.
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":

                            // Unsigned, so "-1" fails here even though the paired dropTr would
                            // accept it.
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

                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":

                            this.modTs = r.Value;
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
                        case "nodeId":

                            // A negative or non-numeric value throws and goes to xtraProperty,
                            // leaving nodeId at its prior value, which is 0 on a fresh object.
                            // MakeRn would then return "CDl2IngrBytesPart1mo-0".
                            this.nodeId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "repIntvEnd":

                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":

                            this.repIntvStart = r.Value;
                            break;
                        case "rn":

                            // Only dn values read earlier in this loop are seen here. If rn is
                            // empty and dn is already set, rn becomes whatever follows the last
                            // slash of dn, because the pattern strips everything up to and
                            // including the last '/'. For example, dn
                            // "x/y/CDl2IngrBytesPart1mo-101" gives rn "CDl2IngrBytesPart1mo-101".
                            // If rn comes before dn in the document, or dn is empty, the empty
                            // value is stored as it is.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":

                            // Stored as raw text. The pattern in StatusMeta is not applied here.
                            this.status = r.Value;
                            break;
                        case "unicastAvg":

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
                            // Attributes with no matching field go into xtraProperty under a key
                            // built by Utils.FirstCharUpper from the attribute name. If Add
                            // throws, the catch stores the same pair through the indexer.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }
                }
                catch
                {
                    // The indexer replaces any earlier entry under the same key, so only the last
                    // value survives. The bare catch takes every exception type, whether it comes
                    // from a parse or from Add.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An empty element has no content and no end tag. Returning here leaves r on its last
            // attribute, whereas reading on would consume nodes that follow this element.
            if (empty)
                return;

            // Read walks the content in order. Text, whitespace, comments and other non-element
            // nodes are skipped.
            while (r.Read())
            {
                // The first end tag met here is taken as this element's close. That only holds if
                // each child's LoadFromXml returns with r on its own end tag or past it, as this
                // class's LoadFromXml does.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;

                // ClassFactory chooses the type from the element name. The child joins the list
                // before it loads, so it stays in the list even if its LoadFromXml throws partway
                // through.
                AciBase child = ClassFactory.CreateObject(r.Name);

                this.child.Add(child);
                // r is still on the child's start element here, so the child reads its own
                // attributes first, just as this method did.
                child.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// For nodeId 101 this returns "CDl2IngrBytesPart1mo-101", which is Meta's format with
        /// {nodeId} filled in. It reads only the field, so before LoadFromXml it returns the name
        /// for 0.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format(@"CDl2IngrBytesPart1mo-{0}", 
                this.nodeId.ToString());
        }

        /// <summary>
        /// Returns the fixed text "None". The format string has no placeholders and no arguments
        /// are passed, so string.Format returns it as is.
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        #endregion


        #region Meta Information

        /// <summary>
        /// A separate array from the {"admin"} literal passed to Meta below, so changing an element
        /// here leaves Meta's array unchanged.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Each entry passes the property name, attribute name, CLR type, a version constant, an
        /// access kind, two nullable uint values, a pattern or null, and two string arrays. Every
        /// entry passes the range string "0-4294967295", and every one is ReadOnly except
        /// NodeIdMeta, which is Naming, and StatusMeta, which is ReadWrite.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// DnMeta and RnMeta are the only entries that pass 0 and 256 in the two nullable uint
        /// slots; all the others pass empty nullables.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern takes a comma-separated list drawn from 58 keywords. It allows up to 57
        /// keyword-and-comma pairs followed by at most one more keyword, so "maxCrit,avgWarn"
        /// matches, and the empty string matches too. The same pattern text is repeated in the
        /// flood, multicast and unicast Thr entries, so a keyword change needs all four.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern is a four-digit year, month 01 to 12, day 00 to 31, 'T', hour 00 to 23, then
        /// minutes and seconds 00 to 59. An optional three-digit fraction and an optional "+hh:mm"
        /// offset may follow. This is the only entry that lists "defaultValue" and "never" in its
        /// first string array.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only entry with Naming access, tying nodeId to the {nodeId} slot in Meta's name
        /// format and to MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof (uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty first string array;
        /// RepIntvStartMeta below is built the same way.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three of created, modified and
        /// deleted joined by commas, such as "created,modified", and it also matches the empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, new uint?(), new uint?(), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof (double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof (ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof (string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof (long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof (ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(), new uint?(), null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the type together: the class name, the element name WriteXml uses, the name format
        /// MakeRn follows, OutputOnly access, the admin privilege and the 57 property entries in
        /// alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesPart1mo", "l2IngrBytesPart1mo", "CDl2IngrBytesPart1mo-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta}
            );

        #endregion

    }

}

#pragma warning restore 1591
