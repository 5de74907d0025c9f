/*
 * Holds one read-only record of numeric statistics in four parallel groups (drop, flood,
 * multicast, unicast), each with the same twelve fields, plus a count, timestamps and bookkeeping
 * strings, and converts it to and from XML. LoadFromXml is the only code that assigns these
 * fields: it copies each attribute of the element into its field, keeps unknown or unparsable
 * attributes in xtraProperty, and then builds child objects from nested elements through
 * ClassFactory. WriteXml emits the fields back as attributes in alphabetical order and then the
 * children. The static meta fields record each property's XML name, CLR type, access and, for
 * some, a text pattern, and Meta gathers them for the class.
 */
using System;
using System.Dynamic;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci {
    ///<summary>
    ///Layer2 Ingress rate weekly statistics
    ///A managed object of class L2IngrBytes1w
    ///</summary>

    public class L2IngrBytes1w : ManagedObject {
        /// <summary>
        /// Filled only from the childAction attribute and written back only under
        /// WriteXmlOption.All; unlike the other attributes it has no AciPropertyMeta entry in
        /// Meta's property list, and its getter is protected internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so only 0 to 65535 loads; cnt="70000" or cnt="abc"
        /// throws inside LoadFromXml, leaves cnt at its earlier value (0 on a fresh object) and
        /// sends the raw text to xtraProperty instead.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// First of four groups (drop, flood, multicast, unicast) that share one layout: seven
        /// ulong statistics from Avg to Per, a double Rate, a ushort Spct, a string Thr, a signed
        /// long Tr and a ulong TrBase. A negative text in any ulong field throws on load and is
        /// kept in xtraProperty, while the field keeps its earlier value.
        /// </summary>
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        /// <summary>
        /// Read and written through XmlConvert, so the XML text uses the invariant number format
        /// and the tokens INF, -INF and NaN rather than culture-specific forms.
        /// </summary>
        private double dropRate;
        private ushort dropSpct;
        /// <summary>
        /// Kept as the raw attribute text; DropThrMeta carries a pattern for a comma-separated list
        /// of names such as cumulativeWarn, but LoadFromXml does not test the value against it.
        /// </summary>
        private string dropThr;
        /// <summary>
        /// The only signed field of the group, read with XmlConvert.ToInt64, so "-3" loads as -3
        /// here while the same text given for dropTrBase throws and ends up in xtraProperty.
        /// </summary>
        private long dropTr;
        private ulong dropTrBase;
        /// <summary>
        /// Same twelve-field layout as the drop group, filled from and written to the attributes
        /// whose names start with flood.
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
        /// Parsed with XmlConvert.ToUInt32, so values from 0 to 4294967295 load; anything negative,
        /// larger or non-numeric throws and is kept in xtraProperty instead.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Stored as the attribute text, not as a DateTime, so no time-zone or format conversion
        /// happens on load or on write; ModTsMeta only describes the expected shape.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Same twelve-field layout as the drop group, filled from and written to the attributes
        /// whose names start with multicast.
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
        /// Like repIntvStart, held as raw text and written back unchanged; nothing here checks that
        /// it matches RepIntvEndMeta's pattern or how it relates to repIntvStart.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// Same twelve-field layout as the drop group, filled from and written to the attributes
        /// whose names start with unicast.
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
        /// The value 15 is binary 1111, the lowest four bits; MarkDirty copies it into dirtyMask0
        /// as a whole.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves every field at its default, zero for the numbers and null for the strings, and
        /// attaches no parent; until LoadFromXml runs, WriteXml writes "0" for each numeric
        /// attribute.
        /// </summary>
        public L2IngrBytes1w() {

        }

        /// <summary>
        /// Links the two objects in both directions; a null pMo fails at the AddManagedObject call
        /// with a NullReferenceException unless SetParentManagedObject has already thrown.
        /// </summary>
        public L2IngrBytes1w(ManagedObject pMo) {
            // The parent is recorded before registering with it, so when AddManagedObject runs,
            // this object already points back at pMo.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than OR-ing bits in, so the resulting dirtyMask0 is the same whatever
        /// bits were set there before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Each property in this block has only a getter, and no other code in the class assigns
        /// the backing fields, so their values change only through LoadFromXml.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public ulong DropAvg { get { return dropAvg; } }
        public ulong DropBase { get { return dropBase; } }
        public ulong DropCum { get { return dropCum; } }
        public ulong DropLast { get { return dropLast; } }
        public ulong DropMax { get { return dropMax; } }
        public ulong DropMin { get { return dropMin; } }
        public ulong DropPer { get { return dropPer; } }
        public double DropRate { get { return dropRate; } }
        public ushort DropSpct { get { return dropSpct; } }
        public string DropThr { get { return dropThr; } }
        public long DropTr { get { return dropTr; } }
        public ulong DropTrBase { get { return dropTrBase; } }
        public ulong FloodAvg { get { return floodAvg; } }
        public ulong FloodBase { get { return floodBase; } }
        public ulong FloodCum { get { return floodCum; } }
        public ulong FloodLast { get { return floodLast; } }
        public ulong FloodMax { get { return floodMax; } }
        public ulong FloodMin { get { return floodMin; } }
        public ulong FloodPer { get { return floodPer; } }
        public double FloodRate { get { return floodRate; } }
        public ushort FloodSpct { get { return floodSpct; } }
        public string FloodThr { get { return floodThr; } }
        public long FloodTr { get { return floodTr; } }
        public ulong FloodTrBase { get { return floodTrBase; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public ulong MulticastAvg { get { return multicastAvg; } }
        public ulong MulticastBase { get { return multicastBase; } }
        public ulong MulticastCum { get { return multicastCum; } }
        public ulong MulticastLast { get { return multicastLast; } }
        public ulong MulticastMax { get { return multicastMax; } }
        public ulong MulticastMin { get { return multicastMin; } }
        public ulong MulticastPer { get { return multicastPer; } }
        public double MulticastRate { get { return multicastRate; } }
        public ushort MulticastSpct { get { return multicastSpct; } }
        public string MulticastThr { get { return multicastThr; } }
        public long MulticastTr { get { return multicastTr; } }
        public ulong MulticastTrBase { get { return multicastTrBase; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }
        public ulong UnicastAvg { get { return unicastAvg; } }
        public ulong UnicastBase { get { return unicastBase; } }
        public ulong UnicastCum { get { return unicastCum; } }
        public ulong UnicastLast { get { return unicastLast; } }
        public ulong UnicastMax { get { return unicastMax; } }
        public ulong UnicastMin { get { return unicastMin; } }
        public ulong UnicastPer { get { return unicastPer; } }
        public double UnicastRate { get { return unicastRate; } }
        public ushort UnicastSpct { get { return unicastSpct; } }
        public string UnicastThr { get { return unicastThr; } }
        public long UnicastTr { get { return unicastTr; } }
        public ulong UnicastTrBase { get { return unicastTrBase; } }

        /// <summary>
        /// The cast to AciBase happens before the add, so a ManagedObject that is not an AciBase
        /// throws InvalidCastException and nothing is added; a null reference passes the cast
        /// unchanged.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }


        /// <summary>
        ///This method writes an xml representation of  L2IngrBytes1w. 
        ///</summary>
        /// <param name="w">XMLWriter Object</param>
        /// <param name="option">WriteXmlOption Object</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Delegates to the overload below with the element name l2IngrBytes1w, the same XML
            // name that Meta records for this class, so the two should be changed together.
            WriteXml(w, "l2IngrBytes1w", option);
        }

        /// <summary>
        ///This method writes an xml representation of  L2IngrBytes1w
        ///</summary>
        /// <param name="w">XMLWriter Object</param>
        /// <param name="localName">Name of the xml node in which this managed object configuration will appear</param>
        /// <param name="option">WriteXmlOption Object</param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option a clean object writes nothing at all, not even its start tag,
            // and its children are skipped too, because childWriteXml is reached only after this
            // check.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // Every WriteAttributeString call below attaches to this start tag; they must all run
            // before childWriteXml writes any content.
            w.WriteStartElement(localName);
            // Each attribute is guarded by option == WriteXmlOption.All, so under Dirty, or any
            // other option value, the element gets no attributes and only its children follow. The
            // attributes go out in alphabetical order of their names, the same order as the
            // property metas in Meta.
            if (option == WriteXmlOption.All) {
                // childAction is written out although Meta lists no property meta for it.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All) {
                // XmlConvert.ToString gives culture-independent text, so the value written here
                // reads back unchanged through the matching XmlConvert.ToUInt16 call in
                // LoadFromXml.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn is an inherited field and is written as stored; rn further down may be
                // derived from it.
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All) {
                // The ulong statistics of each group use the same XmlConvert ToString and ToUInt64
                // pair, so any value from 0 to 18446744073709551615 survives a write and reload
                // unchanged.
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropBase", XmlConvert.ToString(dropBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropLast", XmlConvert.ToString(dropLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            }
            if (option == WriteXmlOption.All) {
                // Thr strings are written exactly as they were loaded, without checking them
                // against the pattern in DropThrMeta.
                w.WriteAttributeString("dropThr", dropThr);
            }
            if (option == WriteXmlOption.All) {
                // Tr values are signed, so a negative number is written with a leading minus sign
                // and LoadFromXml reads it back with ToInt64.
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString(dropTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodBase", XmlConvert.ToString(floodBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodLast", XmlConvert.ToString(floodLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodThr", floodThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString(floodTrBase));
            }
            if (option == WriteXmlOption.All) {
                // Written as an unsigned 32-bit number, matching the ToUInt32 parse in
                // LoadFromXml.
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                // modTs and the two repIntv strings are written as plain text, so whatever format
                // they were loaded in is the format they are written in.
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastBase", XmlConvert.ToString(multicastBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastLast", XmlConvert.ToString(multicastLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastThr", multicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(multicastTrBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            // The regex tracks square brackets with a balancing group d: each '[' pushes, each ']'
            // pops, and (?(d)(?!)) lets the closing '/' match only at bracket depth zero. So a '/'
            // inside brackets is not a split point: dn "uni/tn-a/ap-[x/y]" loses "uni/tn-a/" and
            // yields "ap-[x/y]".
            if (option == WriteXmlOption.All) {
                // When no rn is set, it is derived from dn by removing everything up to and
                // including the last '/'. A dn without any '/' is used unchanged as the rn. If
                // both rn and dn are empty, rn is written as is.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All) {
                // status is inherited and is the only property whose meta is ReadWrite; it is
                // still written only under All.
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastBase", XmlConvert.ToString(unicastBase));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastLast", XmlConvert.ToString(unicastLast));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastThr", unicastThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
            }




            // Children are written only after all attributes, because XmlWriter accepts no further
            // attributes once element content has started; the same option value is passed on to
            // childWriteXml.
            childWriteXml(w, option);
            // If no attributes and no children were written, as under Dirty with no children,
            // XmlWriter closes the element in its short self-closing form.
            w.WriteEndElement();
        }

        /// <summary>
        /// This method reads an xml representing a L2IngrBytes1w. 
        ///</summary>
        /// <param name="r">XmlReader Object positioned at L2IngrBytes1w element </param>
        /// <param name="Acihandle">Aci Object Handle</param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before the attribute loop: once the reader sits on an attribute,
            // IsEmptyElement reports false, and the child loop below would then consume nodes that
            // belong to the parent element.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is set before any child is created, and the same handle is passed to each
            // child's LoadFromXml, so the whole loaded tree shares it.
            SetHandle(Acihandle);
            // Attributes are visited in document order, which matters for rn: its derivation reads
            // dn, so only a dn attribute placed before rn is seen there. When no attribute
            // remains, MoveToNextAttribute returns false and leaves the reader on the last
            // attribute.
            while (r.MoveToNextAttribute()) {
                // read all attributes of the current managed object
                try {
                    // Each case converts with XmlConvert; a FormatException or OverflowException
                    // from a bad value skips the assignment, so the field keeps its earlier value
                    // and the catch records the raw text instead.
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;

                            break;
                        case "cnt":
                            cnt = XmlConvert.ToUInt16(r.Value);

                            break;
                        case "dn":
                            // dn is taken as given; LoadFromXml applies none of the limits
                            // recorded in DnMeta.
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
                            dropThr = r.Value;

                            break;
                        case "dropTr":
                            // The only signed parse in each group; "-5" loads as -5 here, while
                            // the same text throws in the neighbouring ulong cases.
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
                            // Accepts 0 to 4294967295; "-1" or "4294967296" throws and goes to
                            // xtraProperty instead.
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
                            // Derivation runs only when the rn attribute is empty and dn is known;
                            // e.g. dn="uni/tn-a/ap-[x/y]" followed by rn="" gives rn "ap-[x/y]".
                            // If rn comes before dn in the element, dn still holds its earlier
                            // value, null on a fresh object, and rn is set to the empty text.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;

                            break;
                        case "status":
                            // status is stored as given; the comma-separated pattern in StatusMeta
                            // is not applied here.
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

                            // Attributes with unknown names are kept rather than dropped, under
                            // the key Utils.FirstCharUpper makes from the name. If this Add
                            // throws, the catch below stores the same key and value through the
                            // indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);

                            break;
                    }
                } catch {
                    // Reached for any exception in the switch, whether a conversion failure or a
                    // failing Add in the default branch; no field is changed, and only the raw
                    // text is recorded under the derived key.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has neither content nor an end tag, so returning here leaves the
            // reader on its last attribute and the next node for the caller.
            if (isEmptyElement)
                return;
            // Read moves from the last attribute into the element's content. If the input ends
            // before an end tag, Read returns false and the method returns without an error.
            while (r.Read()) {
                // The first end tag met here is this element's own one, because the end tags of
                // nested elements are consumed inside the children's LoadFromXml calls; the reader
                // is left on it for the caller.
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace, comments and any other non-element nodes between the children
                // are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name alone decides which class ClassFactory creates. The child is
                // added to the list before it loads, so it stays in child even if its LoadFromXml
                // throws part way.
                AciBase acb = ClassFactory.CreateObject(r.Name);
                child.Add(acb);
                // The child advances the shared reader; when the call returns, the reader must sit
                // on the child's end tag, or on its last attribute if it was empty, for the next
                // Read here to land on the following sibling.
                acb.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// string.Format with a format that has no placeholders returns that text unchanged, so
        /// this method returns "None" for every object.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// A separate array from the one passed to Meta below, even though both hold "admin";
        /// replacing or editing this array does not change what Meta holds.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin"};
        /// <summary>
        /// Each property meta pairs the property name with its XML attribute name and CLR type.
        /// Every meta in this class records AccessType.ReadOnly except StatusMeta, and each one
        /// ends with the same one-entry array holding "0-4294967295".
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        /// <summary>
        /// DnMeta and RnMeta are the only metas here that pass 0 and 256 where the others pass
        /// null; the dn field itself is inherited, not declared in this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        /// <summary>
        /// The pattern accepts up to 57 names each followed by a comma, then at most one more name,
        /// so anything from an empty string to a 58-name comma-separated list fits. It has no ^ or
        /// $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        /// <summary>
        /// Built like DropThrMeta's pattern: a comma-separated list of up to 58 names from the
        /// alternation, or the empty string.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        /// <summary>
        /// The pattern spells out a timestamp: four-digit year, month 01 to 12, day 00 to 31, hour
        /// 00 to 23, minutes and seconds 00 to 59, an optional three-digit fraction, and an
        /// optional offset that must start with '+'. ModTsMeta is the only meta here with a
        /// non-empty name list, defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }
			, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        /// <summary>
        /// Built like DropThrMeta's pattern: a comma-separated list of up to 58 names from the
        /// alternation, or the empty string.
        /// </summary>
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        /// <summary>
        /// Uses the same timestamp shape as ModTsMeta but with an empty name list, so a text such
        /// as never does not fit it.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" }
		);
        /// <summary>
        /// rn is read-only here too; its value either comes from the rn attribute or, when that is
        /// empty, is derived from dn by the bracket-aware regex in LoadFromXml and WriteXml.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }
		);
        /// <summary>
        /// The only ReadWrite property; the pattern allows up to three of created, modified and
        /// deleted separated by commas, and also the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        /// <summary>
        /// Built like DropThrMeta's pattern: a comma-separated list of up to 58 names from the
        /// alternation, or the empty string.
        /// </summary>
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
		);
        /// <summary>
        /// Static fields are initialized in textual order, so Meta must stay below every property
        /// meta it lists; placed above them, the array would capture null entries. The class is
        /// marked OutputOnly, and its list of 56 metas follows the same alphabetical order WriteXml
        /// uses for attributes, with no entry for childAction.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytes1w", "l2IngrBytes1w", "CDl2IngrBytes1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
		}
			, new string[] {
		"admin"}
			, new AciPropertyMeta[] {
		CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta
			}
		);



    }
}
