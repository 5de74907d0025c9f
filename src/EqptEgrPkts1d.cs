/*
 * Holds one reading of egress packet counters for flood, multicast and unicast traffic, and moves
 * it to and from XML. LoadFromXml fills the private fields from the attributes of one element,
 * sends any attribute it cannot match or parse to xtraProperty, and builds child objects from
 * nested elements through ClassFactory. WriteXml emits the same values as attributes in
 * alphabetical order, followed by the children. The fields declared here have getters only, so
 * within this class LoadFromXml is the only code that assigns them. The static AciPropertyMeta and
 * AciMoMeta objects describe each attribute and the element itself, and neither XML method reads
 * them.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Collections.Generic;
namespace Calranex.Aci
{
    /// <summary>
    /// The flood, multicast and unicast groups each carry the same twelve values (Avg, Base, Cum,
    /// Last, Max, Min, Per, Rate, Spct, Thr, Tr, TrBase) with the same types. A change to one
    /// group's handling usually has to be repeated for the other two in the fields, getters, both
    /// XML methods and the metadata.
    /// </summary>
    public class EqptEgrPkts1d : ManagedObject
    {
        /// <summary>
        /// Read and written as the childAction attribute, but unlike every other attribute it has
        /// no entry in Meta, and its getter is protected internal rather than public.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16, so an attribute above 65535 throws OverflowException
        /// and is kept in xtraProperty instead, leaving this field at its previous value.
        /// </summary>
        private ushort cnt;
        private ulong floodAvg;
        private ulong floodBase;
        private ulong floodCum;
        private ulong floodLast;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        /// <summary>
        /// The three Rate fields are the only doubles; their text form is produced and parsed by
        /// XmlConvert, not by culture-dependent formatting.
        /// </summary>
        private double floodRate;
        /// <summary>
        /// The three Spct fields are ushort like cnt and share its 65535 ceiling when parsed.
        /// </summary>
        private ushort floodSpct;
        /// <summary>
        /// The three Thr fields hold raw text; nothing in this class splits the comma-separated
        /// names or checks them against the pattern on their metadata.
        /// </summary>
        private string floodThr;
        /// <summary>
        /// The three Tr fields are the only signed counters, so text such as -5 loads here, while
        /// the same text on an unsigned field such as floodTrBase throws OverflowException and goes
        /// to xtraProperty.
        /// </summary>
        private long floodTr;
        private ulong floodTrBase;
        /// <summary>
        /// The only uint field, parsed with XmlConvert.ToUInt32, so text above 4294967295 or below
        /// zero ends up in xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// modTs, repIntvStart and repIntvEnd are stored exactly as read and never parsed into
        /// DateTime; their expected format appears only as a pattern on their metadata.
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
        /// Holds the same single admin entry that Meta passes as its privilege array.
        /// </summary>
        public static string[] AccessPrivilege = { "admin" };
        private const uint FLD_MASK0 = 15;
        private static Dictionary<string, int> propertyIndex = new Dictionary<string, int> {};
        /// <summary>
        /// Leaves every counter at zero and every string field at null until LoadFromXml runs, and
        /// links no parent.
        /// </summary>
        public EqptEgrPkts1d()
        {
        }
        /// <summary>
        /// Sets the parent link first and then registers this object with pMo. A null pMo cannot
        /// get past the pMo.AddManagedObject call without a NullReferenceException.
        /// </summary>
        public EqptEgrPkts1d(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Replaces dirtyMask0 with FLD_MASK0 in one assignment rather than combining bits with any
        /// earlier value.
        /// </summary>
        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }
        /// <summary>
        /// No getter has a setter, so outside code cannot change a value. Calling LoadFromXml again
        /// on the same object overwrites only the attributes present in the new element; every
        /// other field keeps its earlier value.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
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
        /// Casts mo to AciBase before adding it, so a ManagedObject that is not an AciBase throws
        /// InvalidCastException and nothing is added. Unlike the pMo constructor, it sets no parent
        /// link.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }
        /// <summary>
        /// Uses eqptEgrPkts1d as the element name, the same name Meta gives as its second argument,
        /// and passes option on unchanged.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptEgrPkts1d", option);
        }
        /// <summary>
        /// Every attribute is guarded by option == WriteXmlOption.All. All writes the full element.
        /// Dirty writes only the start and end tags around the children when IsDirty() is true, and
        /// nothing at all when it is false. Any other option value also writes an element with no
        /// attributes.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, Calranex.Aci.WriteXmlOption option = WriteXmlOption.All)
        {
            // This return also skips childWriteXml, so under Dirty a clean object writes none of
            // its children, even if they are dirty.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            // Attributes follow in alphabetical order of name, with the inherited dn, rn and
            // status slotted in among this class's own fields; Meta lists its entries in the same
            // order.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // String fields are written as stored, so a value never loaded is passed to
                // WriteAttributeString as null.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // Numbers go through XmlConvert, which uses the invariant culture, so the text
                // matches what the XmlConvert.To calls in LoadFromXml expect to read back.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodBase", XmlConvert.ToString(floodBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodLast", XmlConvert.ToString(floodLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // The threshold text is written unchanged; no check against FloodThrMeta's pattern
                // happens here.
                w.WriteAttributeString("floodThr", floodThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("floodTrBase", XmlConvert.ToString(floodTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastBase", XmlConvert.ToString(multicastBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastLast", XmlConvert.ToString(multicastLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastThr", multicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("multicastTrBase", XmlConvert.ToString(multicastTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if (option == WriteXmlOption.All)
            {
                // When rn is empty and dn is set, rn is derived from dn with a balancing-group
                // regex. Each [ pushes onto group d and each ] pops it, and (?(d)(?!)) fails while
                // any bracket is still open. The greedy star then settles on the last slash
                // outside brackets, and Replace removes everything up to and including it. For dn
                // a/b/[c/d], the slash inside the brackets is rejected, the match is a/b/, and
                // [c/d] is written. The rn field itself stays unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastBase", XmlConvert.ToString(unicastBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastLast", XmlConvert.ToString(unicastLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastThr", unicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
            }
            // Children come after all attributes and before the end tag, and receive the same
            // option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        /// <summary>
        /// Expects the reader on this object's start element. It reads the attributes, then any
        /// nested elements up to the matching end tag, leaving the reader on that end tag, or on
        /// the last attribute when the element is empty.
        /// </summary>
        public override void LoadFromXml(XmlReader r, Calranex.Aci.AciHandle Acihandle = null)
        {
            // Must be read before MoveToNextAttribute. Once the reader sits on an attribute node,
            // IsEmptyElement reports false, and an empty element would then be read past its end
            // into the parent's nodes.
            bool empty = r.IsEmptyElement;
            // The handle is set before any attribute or child is processed, and the same handle is
            // passed to each child's LoadFromXml.
            SetHandle(Acihandle);
            // Attributes are handled in document order, which matters for rn: the empty-rn rule
            // below uses whatever dn holds when the rn attribute is reached.
            while (r.MoveToNextAttribute())
            {
                // Each attribute gets its own try block, so one bad value does not stop the rest
                // of the element from loading.
                try
                {
                    // The string switch is an exact, case-sensitive match, so an attribute spelled
                    // Cnt instead of cnt is not recognised and falls through to default.
                    switch (r.Name)
                    {
                        case "childAction":
                            this.childAction = r.Value;

                            break;
                        case "cnt":
                            this.cnt = XmlConvert.ToUInt16(r.Value);

                            break;
                        case "dn":
                            this.dn = r.Value;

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
                        case "repIntvEnd":
                            this.repIntvEnd = r.Value;

                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;

                            break;
                        case "rn":
                            // Unlike WriteXml, this stores the derived value in the rn field. If
                            // the rn attribute comes before dn, or dn was never set, rn stays
                            // empty. If no rn attribute appears at all, rn keeps its earlier
                            // value.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;

                            break;
                        case "status":
                            // status is stored as read; nothing here checks it against
                            // StatusMeta's pattern.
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
                            // Unknown names are kept under the key Utils.FirstCharUpper returns
                            // for them. If Add throws, the catch block below stores the value
                            // through the indexer instead, so the attribute is still kept.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);

                            break;
                    }
                }
                catch (Exception)
                {
                    // Any exception from the switch lands here. A FormatException or
                    // OverflowException from XmlConvert leaves the field at its old value and
                    // keeps the raw text instead. For example, floodSpct="70000" exceeds the
                    // ushort maximum of 65535, so floodSpct is unchanged and 70000 is stored under
                    // the key built from floodSpct.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no content and no end tag of its own, so reading further would
            // consume the parent's following nodes.
            if (empty) return;
            // Each pass moves to the next node. Text, whitespace and comments are skipped; an
            // EndElement at this point is this element's own end tag, because each nested child
            // consumes its own end tag inside its LoadFromXml.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // ClassFactory picks the object from the element name. The object joins child
                // before its own load runs, so it stays in the tree even if that load throws, and
                // nothing here catches such an exception.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                // The loop relies on the child's LoadFromXml leaving the reader on the child's end
                // tag or last attribute, as this method does, so the next Read lands on the
                // following sibling or on this element's end tag.
                ch.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// Returns the fixed text None whatever the object holds; String.Format with no
        /// placeholders returns its format string as is.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
        /// <summary>
        /// Each meta pairs a getter name with the attribute name used by both XML methods and with
        /// a CLR type. That type has to stay in step with the field declaration and its XmlConvert
        /// call, here ushort and ToUInt16. Every entry passes the same Version102j constant and the
        /// same range string.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// Dn and Rn are the only metas that pass (uint)0 and (uint)256 where the others pass null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern accepts a comma-separated list drawn from one fixed set of names: up to 57
        /// names each followed by a comma, then at most one final name without a comma. For
        /// example, maxHigh,avgCrit matches as maxHigh, followed by avgCrit. Because both parts may
        /// repeat zero times, the empty string matches too. MulticastThrMeta and UnicastThrMeta
        /// repeat the same pattern text.
        /// </summary>
        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// The pattern describes a four-digit year, a month from 01 to 12 and a day from 00 to 31,
        /// then T, an hour from 00 to 23, minutes and seconds from 00 to 59, an optional dot with
        /// three digits and an optional +hh:mm offset. ModTsMeta alone also passes the names
        /// defaultValue and never in the array the other metas leave empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// RepIntvEndMeta and RepIntvStartMeta use the same timestamp pattern as ModTsMeta, but
        /// with an empty name array.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// StatusMeta is the only ReadWrite entry; every other property meta here is ReadOnly. Its
        /// pattern allows up to three of created, modified and deleted joined by commas, such as
        /// created,modified.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Lists all 44 property metas in alphabetical order, the order WriteXml uses. childAction
        /// is read and written by the XML methods but has no entry here. The element itself is
        /// marked OutputOnly, and its privilege array holds the same admin entry as
        /// AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrPkts1d", "eqptEgrPkts1d", "CDeqptEgrPkts1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[]{ CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta });
        
    }
}
