/*
 * Holds a read-only snapshot of three parallel groups of statistics, free, total and used, and
 * converts it between XML and typed fields. Each group has average, last, minimum, maximum,
 * percent, threshold, trend, trend-base and total values, alongside a count, an offset and
 * interval timestamps. LoadFromXml is the only code here that fills these fields: it copies each
 * known attribute into its typed field, diverts unknown or unparsable attributes into the
 * inherited xtraProperty map, and then builds child objects from nested elements through
 * ClassFactory. WriteXml does the reverse, writing every field as an attribute and then handing
 * the shared child list to childWriteXml. The static AciPropertyMeta fields and Meta describe each
 * attribute's name, type, access and allowed pattern.
 */
namespace Calranex.Aci
{
    using System;
    using System.Xml;
    using Microsoft.CSharp.RuntimeBinder;
    
    /// <summary>
    /// Only getters are exposed and no constructor sets a statistic, so until LoadFromXml runs
    /// every number is zero and every string is null.
    /// </summary>
    public class ProcSysMem1year : ManagedObject
    {
        /// <summary>
        /// Read and written as the childAction attribute. It is the only attribute WriteXml emits
        /// that has no entry in Meta's property list.
        /// </summary>
        private String childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so a value outside 0 to 65535 fails. For example,
        /// "70000" raises OverflowException, the raw text goes to xtraProperty under the
        /// attribute's key, and cnt keeps its previous value.
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// The Avg, Last, Max, Min and TrBase fields of each group are ulong and parsed with
        /// XmlConvert.ToUInt64. A negative text such as "-5" therefore overflows and is diverted to
        /// xtraProperty instead of being stored.
        /// </summary>
        private ulong freeAvg;
        private ulong freeLast;
        private ulong freeMax;
        private ulong freeMin;
        /// <summary>
        /// The Spct fields are ushort, so the same 0 to 65535 limit as cnt applies when they are
        /// parsed.
        /// </summary>
        private ushort freeSpct;
        /// <summary>
        /// The Thr strings are stored exactly as read. The name pattern in FreeThrMeta is not
        /// applied by this class's load or write code.
        /// </summary>
        private String freeThr;
        /// <summary>
        /// The Tr and Ttl fields are signed long and parsed with XmlConvert.ToInt64, so "-5" is
        /// accepted here, whereas it would be rejected by the ulong fields.
        /// </summary>
        private long freeTr;
        private ulong freeTrBase;
        private long freeTtl;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so it accepts 0 through 4294967295. Anything negative
        /// or larger falls to xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as the raw attribute text. It is not checked against the timestamp pattern in
        /// ModTsMeta on load or on write.
        /// </summary>
        private String modTs;
        /// <summary>
        /// The interval bounds are plain strings. No parsing means no conversion failure can divert
        /// them to xtraProperty.
        /// </summary>
        private String repIntvEnd;
        private String repIntvStart;
        /// <summary>
        /// The total group mirrors the free group field for field, with the same types and the same
        /// parse rules.
        /// </summary>
        private ulong totalAvg;
        private ulong totalLast;
        private ulong totalMax;
        private ulong totalMin;
        private ushort totalSpct;
        private String totalThr;
        private long totalTr;
        private ulong totalTrBase;
        private long totalTtl;
        /// <summary>
        /// The used group mirrors the free group field for field, with the same types and the same
        /// parse rules.
        /// </summary>
        private ulong usedAvg;
        private ulong usedLast;
        private ulong usedMax;
        private ulong usedMin;
        private ushort usedSpct;
        private String usedThr;
        private long usedTr;
        private ulong usedTrBase;
        private long usedTtl;
        /// <summary>
        /// The new modifier hides an inherited constant of the same name, so MarkDirty in this
        /// class assigns this value rather than the base one.
        /// </summary>
        private new const uint FLD_MASK0 = 0x0000000Fu;
        /// <summary>
        /// Lists the same two names as the privilege array passed to Meta, but they are separate
        /// arrays, so changing elements of one leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin","ops" };
        
        /// <summary>
        /// Constructor
        /// </summary>
        public ProcSysMem1year()
        {
        }
        
        /// <summary>
        /// Constructor
        /// </summary>
        public ProcSysMem1year(ManagedObject pMo)
        {
            // The parent link is set before AddManagedObject runs, so it is already in place when
            // the parent receives the instance. A null pMo throws NullReferenceException no later
            // than the AddManagedObject call.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// mark fields dirty
        /// </summary>
        public override void MarkDirty()
        {
            // Plain assignment rather than a bitwise OR, so any bits dirtyMask0 held before are
            // replaced by FLD_MASK0.
            dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// Protected internal rather than public, so only this assembly and subclasses can read it.
        /// Every other property here is public.
        /// </summary>
        protected internal String ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Each property below is a getter over its field with no setter. The returned value
        /// changes only when LoadFromXml reads the matching attribute.
        /// </summary>
        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
        }
        
        /// <summary>
        /// Reflects the freeAvg attribute. A value that failed ToUInt64 is not here but in
        /// xtraProperty, keyed by Utils.FirstCharUpper of the name.
        /// </summary>
        public ulong FreeAvg
        {
            get
            {
                return this.freeAvg;
            }
        }
        
        /// <summary>
        /// Returns whatever the last successful load stored. A later load that omits freeLast
        /// leaves the earlier value in place, because fields are never reset.
        /// </summary>
        public ulong FreeLast
        {
            get
            {
                return this.freeLast;
            }
        }
        
        public ulong FreeMax
        {
            get
            {
                return this.freeMax;
            }
        }
        
        public ulong FreeMin
        {
            get
            {
                return this.freeMin;
            }
        }
        
        /// <summary>
        /// A ushort, so it can never exceed 65535, whatever the attribute text held.
        /// </summary>
        public ushort FreeSpct
        {
            get
            {
                return this.freeSpct;
            }
        }
        
        /// <summary>
        /// Null when no freeThr attribute has been read, since strings start unset and no default
        /// is applied.
        /// </summary>
        public String FreeThr
        {
            get
            {
                return this.freeThr;
            }
        }
        
        /// <summary>
        /// Signed, unlike FreeAvg and FreeTrBase, so negative values parsed from XML are kept.
        /// </summary>
        public long FreeTr
        {
            get
            {
                return this.freeTr;
            }
        }
        
        public ulong FreeTrBase
        {
            get
            {
                return this.freeTrBase;
            }
        }
        
        public long FreeTtl
        {
            get
            {
                return this.freeTtl;
            }
        }
        
        /// <summary>
        /// A uint, read with XmlConvert.ToUInt32.
        /// </summary>
        public uint LastCollOffset
        {
            get
            {
                return this.lastCollOffset;
            }
        }
        
        /// <summary>
        /// The raw text of the modTs attribute, with no date parsing done here.
        /// </summary>
        public String ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        
        public String RepIntvEnd
        {
            get
            {
                return this.repIntvEnd;
            }
        }
        
        public String RepIntvStart
        {
            get
            {
                return this.repIntvStart;
            }
        }
        
        /// <summary>
        /// The total group's properties follow the same getter-only pattern and types as the free
        /// group.
        /// </summary>
        public ulong TotalAvg
        {
            get
            {
                return this.totalAvg;
            }
        }
        
        public ulong TotalLast
        {
            get
            {
                return this.totalLast;
            }
        }
        
        public ulong TotalMax
        {
            get
            {
                return this.totalMax;
            }
        }
        
        public ulong TotalMin
        {
            get
            {
                return this.totalMin;
            }
        }
        
        public ushort TotalSpct
        {
            get
            {
                return this.totalSpct;
            }
        }
        
        public String TotalThr
        {
            get
            {
                return this.totalThr;
            }
        }
        
        /// <summary>
        /// Signed long like FreeTr, so a negative text such as "-5" loads as -5.
        /// </summary>
        public long TotalTr
        {
            get
            {
                return this.totalTr;
            }
        }
        
        public ulong TotalTrBase
        {
            get
            {
                return this.totalTrBase;
            }
        }
        
        public long TotalTtl
        {
            get
            {
                return this.totalTtl;
            }
        }
        
        /// <summary>
        /// The used group's properties follow the same getter-only pattern and types as the free
        /// group.
        /// </summary>
        public ulong UsedAvg
        {
            get
            {
                return this.usedAvg;
            }
        }
        
        public ulong UsedLast
        {
            get
            {
                return this.usedLast;
            }
        }
        
        public ulong UsedMax
        {
            get
            {
                return this.usedMax;
            }
        }
        
        public ulong UsedMin
        {
            get
            {
                return this.usedMin;
            }
        }
        
        public ushort UsedSpct
        {
            get
            {
                return this.usedSpct;
            }
        }
        
        public String UsedThr
        {
            get
            {
                return this.usedThr;
            }
        }
        
        /// <summary>
        /// Signed long like FreeTr and TotalTr.
        /// </summary>
        public long UsedTr
        {
            get
            {
                return this.usedTr;
            }
        }
        
        public ulong UsedTrBase
        {
            get
            {
                return this.usedTrBase;
            }
        }
        
        public long UsedTtl
        {
            get
            {
                return this.usedTtl;
            }
        }
        
        /// <summary>
        /// add a child managedobject
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Appends to the same child list that LoadFromXml fills and childWriteXml writes out.
            // The explicit cast throws InvalidCastException if mo is not an AciBase, and no
            // duplicate check is made here.
            this.child.Add((AciBase) (mo));
        }
        
        /// <summary>
        /// write to xml string
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
        {
            // Uses the element name procSysMem1year, the same XML name Meta records. Callers
            // needing a different element name use the overload below.
            WriteXml(w, "procSysMem1year", option);
        }
        
        /// <summary>
        /// write to xml string
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With option Dirty and a clean object nothing is written, not even an empty element.
            // With Dirty and a dirty object the method carries on and writes the element.
            if ((((option == WriteXmlOption.Dirty)) && (!IsDirty())))
            {
                return ;
            }
            w.WriteStartElement(localName);
            // Every attribute is guarded by option == All. Any other option, including a Dirty
            // write of a dirty object, therefore yields an element with no attributes that holds
            // only its children.
            if (option == WriteXmlOption.All)
            {
                // Attributes come out in alphabetical order of their names, with the inherited dn,
                // rn and status slotted into that order.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert.ToString formats numbers independently of the current culture, so the
                // XmlConvert parsers in LoadFromXml read this text back unchanged.
                w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
            }
            if (option == WriteXmlOption.All)
            {
                // dn is an inherited field, written between cnt and freeAvg to keep the
                // alphabetical order.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("freeAvg", XmlConvert.ToString(this.freeAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("freeLast", XmlConvert.ToString(this.freeLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("freeMax", XmlConvert.ToString(this.freeMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("freeMin", XmlConvert.ToString(this.freeMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("freeSpct", XmlConvert.ToString(this.freeSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // The threshold string is written exactly as loaded, without matching it against
                // FreeThrMeta's pattern.
                w.WriteAttributeString("freeThr", this.freeThr);
            }
            if (option == WriteXmlOption.All)
            {
                // A signed value, so the text may begin with a minus sign, which LoadFromXml's
                // ToInt64 accepts.
                w.WriteAttributeString("freeTr", XmlConvert.ToString(this.freeTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("freeTrBase", XmlConvert.ToString(this.freeTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("freeTtl", XmlConvert.ToString(this.freeTtl));
            }
            if (option == WriteXmlOption.All)
            {
                // Written with the uint overload of XmlConvert.ToString, matching the ToUInt32
                // parse in LoadFromXml.
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                // Timestamps are passed through as stored strings, so their format is whatever the
                // loaded XML carried.
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            // The pattern tracks square-bracket depth with the balancing group d, so a slash
            // inside brackets is never a cut point. For example, dn "x/y[p/q]" yields rn "y[p/q]",
            // because the only slash outside brackets follows "x".
            if (option == WriteXmlOption.All)
            {
                // When rn is empty but dn is set, the pattern strips everything up to the last
                // slash, so dn "a/b/c" writes rn "c". A non-empty rn is written unchanged, and
                // when both are empty the empty rn is written as is.
                w.WriteAttributeString("rn", (((String.IsNullOrEmpty(this.rn)) 
                                && (!String.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (option == WriteXmlOption.All)
            {
                // status is an inherited field. StatusMeta is the only property meta here marked
                // ReadWrite.
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                // Total group attributes, each guarded by the same All check as the free group.
                w.WriteAttributeString("totalAvg", XmlConvert.ToString(this.totalAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalLast", XmlConvert.ToString(this.totalLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalMax", XmlConvert.ToString(this.totalMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalMin", XmlConvert.ToString(this.totalMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalSpct", XmlConvert.ToString(this.totalSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalThr", this.totalThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalTr", XmlConvert.ToString(this.totalTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalTrBase", XmlConvert.ToString(this.totalTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("totalTtl", XmlConvert.ToString(this.totalTtl));
            }
            if (option == WriteXmlOption.All)
            {
                // Used group attributes, each guarded by the same All check as the free group.
                w.WriteAttributeString("usedAvg", XmlConvert.ToString(this.usedAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedLast", XmlConvert.ToString(this.usedLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedMax", XmlConvert.ToString(this.usedMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedMin", XmlConvert.ToString(this.usedMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedSpct", XmlConvert.ToString(this.usedSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedThr", this.usedThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedTr", XmlConvert.ToString(this.usedTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedTrBase", XmlConvert.ToString(this.usedTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("usedTtl", XmlConvert.ToString(this.usedTtl));
            }
            // Children are written only after every attribute, because XmlWriter accepts
            // attributes only before an element's content. Moving this call earlier would make the
            // following WriteAttributeString calls throw.
            this.childWriteXml(w, option);
            // When no child content was written, XmlWriter closes the element in its short
            // self-closing form.
            w.WriteEndElement();
        }
        
        /// <summary>
        /// load from xml response
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
        {
            // Captured before MoveToNextAttribute moves the reader onto attribute nodes, where
            // IsEmptyElement would no longer describe the element itself.
            bool mIsEmpty = r.IsEmptyElement;
            // The handle is stored first, and the same handle is passed to every child created in
            // the loop below.
            this.SetHandle(Acihandle);
            // Attributes are visited in document order. Afterward the reader rests on the last
            // attribute, and the first r.Read() below moves on to the element's content.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Matching is case-sensitive on the exact attribute name. Any name not listed
                    // falls to the default branch.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // A failure here, for example "-1" or "70000", throws into the catch
                            // below before cnt is assigned.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn must appear before rn among the attributes for the rn case to
                            // derive a name from it.
                            this.dn = r.Value;
                            break;
                        case "freeAvg":
                            // ToUInt64 rejects negative or non-numeric text, sending it to the
                            // catch below.
                            this.freeAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "freeLast":
                            this.freeLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "freeMax":
                            this.freeMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "freeMin":
                            this.freeMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "freeSpct":
                            this.freeSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "freeThr":
                            // Stored verbatim, so any string, including one that fails
                            // FreeThrMeta's pattern, is accepted.
                            this.freeThr = r.Value;
                            break;
                        case "freeTr":
                            // ToInt64 accepts negative values, so only non-numeric or out-of-range
                            // text fails here.
                            this.freeTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "freeTrBase":
                            this.freeTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "freeTtl":
                            this.freeTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "lastCollOffset":
                            // Values above 4294967295 or below zero overflow and go to
                            // xtraProperty instead of this field.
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
                            // Uses this.dn as it stands at this moment. If rn precedes dn in the
                            // element, or dn was never set, an empty rn is stored unchanged. A
                            // non-empty rn always wins over the derived name.
                            this.rn = ((String.IsNullOrEmpty(r.Value) 
                                        && (!String.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            // The status text is stored without checking it against StatusMeta's
                            // pattern.
                            this.status = r.Value;
                            break;
                        case "totalAvg":
                            // The total and used cases below repeat the free group's conversions
                            // field for field.
                            this.totalAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalLast":
                            this.totalLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalMax":
                            this.totalMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalMin":
                            this.totalMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalSpct":
                            this.totalSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "totalThr":
                            this.totalThr = r.Value;
                            break;
                        case "totalTr":
                            this.totalTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "totalTrBase":
                            this.totalTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totalTtl":
                            this.totalTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        case "usedAvg":
                            this.usedAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedLast":
                            this.usedLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedMax":
                            this.usedMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedMin":
                            this.usedMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedSpct":
                            this.usedSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "usedThr":
                            this.usedThr = r.Value;
                            break;
                        case "usedTr":
                            this.usedTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "usedTrBase":
                            this.usedTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "usedTtl":
                            this.usedTtl = XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept as strings rather than dropped, under a
                            // key transformed by Utils.FirstCharUpper.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (System.Exception )
                {
                    // Any exception from the switch, whether a failed conversion or a failing Add
                    // in the default branch, lands here. The indexer sets or overwrites the entry,
                    // and the loop moves on, so one bad value does not stop the rest of the
                    // attributes loading.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so reading further would
            // consume the siblings that follow.
            if (mIsEmpty)
            {
                return ;
            }
            // If r.Read() returns false because input ends, the loop stops without error.
            while (r.Read())
            {
                // The first end tag met at this level is this element's own. That holds only if
                // each child's LoadFromXml consumed its subtree up to and including its own end
                // tag.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement)
                {
                    return ;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }
                // ClassFactory picks the type from the element name, and the cast requires the
                // result to be an AciBase.
                AciBase p = ((AciBase) (ClassFactory.CreateObject(r.Name)));
                // The child is appended before its own attributes are read.
                this.child.Add(p);
                // The child reads its own subtree with the same handle. Exceptions from the child
                // are not caught here and reach this method's caller.
                p.LoadFromXml(r, Acihandle);
            }
        }
        
        public string MakePDn()
        {
            // The format string has no placeholders, so the result is always "sys/procsys",
            // independent of this instance's dn or rn.
            return String.Format("sys/procsys");
        }
        /// <summary>
        /// Each entry records the property name, XML attribute name, CLR type, version marker and
        /// access type, followed by optional bounds, a pattern and two string arrays. The CLR type
        /// matches the field type used when loading.
        /// </summary>
        public readonly static AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn pass 0 and 256 in the two slots where every other entry here passes null.
        /// </summary>
        public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta FreeAvgMeta = new AciPropertyMeta("FreeAvg", "freeAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta FreeLastMeta = new AciPropertyMeta("FreeLast", "freeLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta FreeMaxMeta = new AciPropertyMeta("FreeMax", "freeMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta FreeMinMeta = new AciPropertyMeta("FreeMin", "freeMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta FreeSpctMeta = new AciPropertyMeta("FreeSpct", "freeSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes a comma-separated list of up to 58 of the 58 listed names: up to
        /// 57 names each followed by a comma, then one optional final name. Because both parts are
        /// optional, an empty string also fits.
        /// </summary>
        public readonly static AciPropertyMeta FreeThrMeta = new AciPropertyMeta("FreeThr", "freeThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta FreeTrMeta = new AciPropertyMeta("FreeTr", "freeTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta FreeTrBaseMeta = new AciPropertyMeta("FreeTrBase", "freeTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta FreeTtlMeta = new AciPropertyMeta("FreeTtl", "freeTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern has a four-digit year, month 01 to 12, a day matching 3[0-1] or [0-2][0-9],
        /// hour 00 to 23, and minutes and seconds 00 to 59. It allows an optional dot with three
        /// fraction digits and an optional offset introduced only by a plus sign. Only ModTs also
        /// lists two named values in the following array.
        /// </summary>
        public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but with an empty named-value array.
        /// </summary>
        public readonly static AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Rn uses the same 0 and 256 slots as Dn. Its value may be derived from dn during load and
        /// write.
        /// </summary>
        public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// The only ReadWrite property here. Its pattern allows up to three of created, modified
        /// and deleted, comma-separated.
        /// </summary>
        public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Total group metas repeat the free group's types and ReadOnly access.
        /// </summary>
        public readonly static AciPropertyMeta TotalAvgMeta = new AciPropertyMeta("TotalAvg", "totalAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta TotalLastMeta = new AciPropertyMeta("TotalLast", "totalLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta TotalMaxMeta = new AciPropertyMeta("TotalMax", "totalMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta TotalMinMeta = new AciPropertyMeta("TotalMin", "totalMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta TotalSpctMeta = new AciPropertyMeta("TotalSpct", "totalSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same threshold-name pattern as FreeThrMeta.
        /// </summary>
        public readonly static AciPropertyMeta TotalThrMeta = new AciPropertyMeta("TotalThr", "totalThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta TotalTrMeta = new AciPropertyMeta("TotalTr", "totalTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta TotalTrBaseMeta = new AciPropertyMeta("TotalTrBase", "totalTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta TotalTtlMeta = new AciPropertyMeta("TotalTtl", "totalTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Used group metas repeat the free group's types and ReadOnly access.
        /// </summary>
        public readonly static AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta UsedLastMeta = new AciPropertyMeta("UsedLast", "usedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Same threshold-name pattern as FreeThrMeta and TotalThrMeta.
        /// </summary>
        public readonly static AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta UsedTrBaseMeta = new AciPropertyMeta("UsedTrBase", "usedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        public readonly static AciPropertyMeta UsedTtlMeta = new AciPropertyMeta("UsedTtl", "usedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
        /// <summary>
        /// Joins the 35 property metas above in the same alphabetical order WriteXml uses, leaving
        /// out childAction. It records the XML name procSysMem1year, OutputOnly access and the same
        /// two privilege names as AccessPrivilege.
        /// </summary>
        public readonly static AciMoMeta Meta = new AciMoMeta("ProcSysMem1year", "procSysMem1year", "CDprocSysMem1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin","ops" }, new AciPropertyMeta[] {CntMeta, DnMeta, FreeAvgMeta, FreeLastMeta, FreeMaxMeta, FreeMinMeta, FreeSpctMeta, FreeThrMeta, FreeTrMeta, FreeTrBaseMeta, FreeTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, TotalAvgMeta, TotalLastMeta, TotalMaxMeta, TotalMinMeta, TotalSpctMeta, TotalThrMeta, TotalTrMeta, TotalTrBaseMeta, TotalTtlMeta, UsedAvgMeta, UsedLastMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta, UsedTrBaseMeta, UsedTtlMeta });
    }
}
