/*
 * Holds one indexed record of weekly ingress packet statistics, split into admitted and dropped
 * counters, as a read-only managed object that round-trips through XML. LoadFromXml fills the
 * private fields from the attributes of one element and sends unknown or unparsable attributes to
 * xtraProperty. It then builds a child object through ClassFactory for each nested element.
 * WriteXml emits the same attributes plus those children. MakeRn derives the relative name from
 * index, and the static meta entries describe each property's type, access and pattern. The
 * inherited members dn, rn, status, child, xtraProperty and dirtyMask0 are the state these methods
 * share.
 */
namespace Calranex.Aci
{
    using System;
    using System.Xml;
    /// <summary>
    /// The 1 week QoS ingress packets counters history.
    /// </summary>
    /// <readwrite>read-only</readwrite>
    /// <rnformat>HDqosmIngrPkts1w-[index]</rnformat>
    /// <access>access-qos,admin</access>
    public class QosmIngrPktsHist1w : ManagedObject
    {
        /// <summary>
        /// Admitted-packet statistics. Like every field below, this is assigned only in LoadFromXml
        /// from the attribute of the same name and is exposed through a getter with no setter in
        /// this class.
        /// </summary>
        private ulong admitAvg;
        private ulong admitCum;
        private ulong admitMax;
        private ulong admitMin;
        private ulong admitPer;
        private double admitRate;
        private ushort admitSpct;
        /// <summary>
        /// Kept as the raw attribute text; AdmitThrMeta gives the comma-separated name list it is
        /// expected to follow, but LoadFromXml stores it without checking.
        /// </summary>
        private string admitThr;
        private long admitTr;
        /// <summary>
        /// Read and written like the other attributes, but its property is protected internal
        /// rather than public.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// Dropped-packet statistics, mirroring the admit group field for field, with the same
        /// types and the same load and write handling.
        /// </summary>
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        /// <summary>
        /// The naming value: MakeRn turns it into the relative name, and IndexMeta is the only
        /// property marked Naming.
        /// </summary>
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        /// <summary>
        /// 15u sets the low four bits (binary 1111); MarkDirty assigns this whole value to the
        /// inherited mask.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves every field at its default: numbers are zero and strings are null until
        /// LoadFromXml sets them.
        /// </summary>
        public QosmIngrPktsHist1w() 
        {
        }

        /// <summary>
        /// Links the object both ways: the parent is recorded first, then this object is added to
        /// the parent's children. pMo is dereferenced, so it must not be null.
        /// </summary>
        public QosmIngrPktsHist1w(ManagedObject pMo) 
        {
            // Add managedobject Parent and child
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so any earlier bits in dirtyMask0 are replaced by exactly the
        /// FLD_MASK0 bits.
        /// </summary>
        public override void MarkDirty() 
        {
            // After this, WriteXml with WriteXmlOption.Dirty no longer skips the object at its
            // first check, provided IsDirty reads this mask.
            dirtyMask0 = FLD_MASK0;
        }

        // Properties:
        public ulong AdmitAvg { get { return admitAvg; } }
        public ulong AdmitCum { get { return admitCum; } }
        public ulong AdmitMax { get { return admitMax; } }
        public ulong AdmitMin { get { return admitMin; } }
        public ulong AdmitPer { get { return admitPer; } }
        public double AdmitRate { get { return admitRate; } }
        public ushort AdmitSpct { get { return admitSpct; } }
        public string AdmitThr { get { return admitThr; } }
        public long AdmitTr { get { return admitTr; } }
        protected internal string ChildAction { get { return childAction; } }
        public ushort Cnt { get { return cnt; } }
        public ulong DropAvg { get { return dropAvg; } }
        public ulong DropCum { get { return dropCum; } }
        public ulong DropMax { get { return dropMax; } }
        public ulong DropMin { get { return dropMin; } }
        public ulong DropPer { get { return dropPer; } }
        public double DropRate { get { return dropRate; } }
        public ushort DropSpct { get { return dropSpct; } }
        public string DropThr { get { return dropThr; } }
        public long DropTr { get { return dropTr; } }
        public ushort Index { get { return index; } }
        public uint LastCollOffset { get { return lastCollOffset; } }
        public string ModTs { get { return modTs; } }
        public string RepIntvEnd { get { return repIntvEnd; } }
        public string RepIntvStart { get { return repIntvStart; } }

        /// <summary>
        /// The cast throws InvalidCastException when mo is a ManagedObject that is not an AciBase.
        /// The object is appended to the same child list that LoadFromXml fills and childWriteXml
        /// writes.
        /// </summary>
        public void AddChild(ManagedObject mo) 
        {
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// Uses the element name qosmIngrPktsHist1w, the same XML name given to Meta, so
        /// LoadFromXml and ClassFactory can recognise the output.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) 
        {
            WriteXml(w, "qosmIngrPktsHist1w", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) 
        {
            // A clean object under the Dirty option writes nothing at all, neither its element nor
            // its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) 
            {
                return;
            }

            // The element is always opened once this point is reached; only the attributes depend
            // on the option.
            w.WriteStartElement(localName);
            // Every attribute is guarded by the All check, so any other option writes the element
            // with no attributes and only its children. The attributes follow alphabetical order,
            // with dn, rn and status placed among the field values.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("admitAvg", System.Xml.XmlConvert.ToString((ulong)(admitAvg)));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("admitCum", System.Xml.XmlConvert.ToString((ulong)(admitCum)));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("admitMax", System.Xml.XmlConvert.ToString((ulong)(admitMax)));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("admitMin", System.Xml.XmlConvert.ToString((ulong)(admitMin)));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("admitPer", System.Xml.XmlConvert.ToString((ulong)(admitPer)));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("admitRate", System.Xml.XmlConvert.ToString((double)(admitRate)));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("admitSpct", System.Xml.XmlConvert.ToString((ushort)(admitSpct)));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("admitThr", admitThr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("admitTr", System.Xml.XmlConvert.ToString((long)(admitTr)));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)(cnt)));

            // dn is written exactly as stored, while rn below may be derived from it.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString((ulong)(dropAvg)));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString((ulong)(dropCum)));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString((ulong)(dropMax)));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString((ulong)(dropMin)));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString((ulong)(dropPer)));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString((double)(dropRate)));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString((ushort)(dropSpct)));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropThr", dropThr);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString((long)(dropTr)));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((ushort)(index)));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)(lastCollOffset)));

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);

            // When rn is empty but dn is set, the rn is derived from dn. The regex treats '[' and
            // ']' as a balanced depth counter and greedily matches up to the last '/' found at
            // depth zero, and that prefix is removed. For "topology/pod-1/x-[a/b]", the slash
            // inside the brackets is skipped and the result is "x-[a/b]". If dn has no unbracketed
            // '/', it is written unchanged.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);

            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);

            // Children are written inside this element after all of its attributes, with the same
            // option, so Dirty filtering applies to each child on its own.
            childWriteXml(w, option);
            // Closes the element opened above, after any child elements have been written.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects the reader to be on this object's start element. Existing field values and
        /// existing children are not cleared, so loading twice keeps any values not present the
        /// second time and appends a second set of children.
        /// </summary>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle=null) 
        {
            // Must be read before the attribute loop: once MoveToNextAttribute moves the reader
            // onto an attribute node, IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Visits each attribute once, in document order, which matters for the rn case below.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Each known name is parsed with XmlConvert, which throws on malformed or
                    // out-of-range text. For example, admitSpct="70000" overflows ushort, and the
                    // catch below handles it.
                    switch (r.Name)
                    {
                        case "admitAvg":
                            this.admitAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitCum":
                            this.admitCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitMax":
                            this.admitMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitMin":
                            this.admitMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitPer":
                            this.admitPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "admitRate":
                            this.admitRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "admitSpct":
                            this.admitSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "admitThr":
                            this.admitThr = r.Value;
                            break;
                        case "admitTr":
                            this.admitTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        // dn is stored as given; it must already be set when rn is read if an
                        // empty rn is to be derived from it.
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "dropAvg":
                            this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            this.dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            this.dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "index":
                            this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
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
                            // An empty rn is replaced by the tail of dn after its last unbracketed
                            // '/', using the same regex as WriteXml. This works only if the dn
                            // attribute came earlier in the element; otherwise dn is still unset
                            // and rn stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        default:
                            // Attribute names with no matching field are kept in xtraProperty
                            // under the name as transformed by Utils.FirstCharUpper, not dropped.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any exception in the switch, whether from a parse failure or from the Add
                    // above, stores the raw text by indexer instead. The field keeps its earlier
                    // value and loading moves on to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no content or end tag, so reading on would consume the
            // nodes of the next sibling.
            if(isEmpty)
                return;

            // Reads the content of this element. The first EndElement met ends it, which relies on
            // each child's LoadFromXml returning after its own end tag, as this method does.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name chooses the class. The child is added to the list before it is
                // loaded, so it stays in the list even if its loading throws.
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
                obj.LoadFromXml(r, Acihandle);

            }

        }

        /// <summary>
        /// Builds the relative name from index alone, matching the HDqosmIngrPkts1w-{index}
        /// template in Meta; for example, index 3 gives "HDqosmIngrPkts1w-3".
        /// </summary>
        public override string MakeRn() 
        {
            return string.Format("HDqosmIngrPkts1w-{0}", index.ToString());
        }

        /// <summary>
        /// Always returns the literal text "None", whatever the object's fields hold.
        /// </summary>
        public string MakePDn() 
        {
            return string.Format("None");
        }

        #region Managed Object Meta Info
        /// <summary>
        /// This class contains the Managed Object Meta Info.
        /// </summary>

        public static string[] AccessPrivilege = { "access-qos", "admin" };

        /// <summary>
        /// Arguments in order are the property name, the XML attribute name, the CLR type, the
        /// version, the access type, two slots that DnMeta and RnMeta fill with 0 and 256, a
        /// pattern, a list of constants and a list of ranges. Here they carry nulls and empty
        /// lists.
        /// </summary>
        public static readonly AciPropertyMeta AdmitAvgMeta = new AciPropertyMeta("AdmitAvg", "admitAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta AdmitCumMeta = new AciPropertyMeta("AdmitCum", "admitCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta AdmitMaxMeta = new AciPropertyMeta("AdmitMax", "admitMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta AdmitMinMeta = new AciPropertyMeta("AdmitMin", "admitMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta AdmitPerMeta = new AciPropertyMeta("AdmitPer", "admitPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta AdmitRateMeta = new AciPropertyMeta("AdmitRate", "admitRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta AdmitSpctMeta = new AciPropertyMeta("AdmitSpct", "admitSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// The pattern accepts up to 57 threshold names each followed by a comma, then at most one
        /// more name, all taken from the same fixed set of names.
        /// </summary>
        public static readonly AciPropertyMeta AdmitThrMeta = new AciPropertyMeta("AdmitThr", "admitThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta AdmitTrMeta = new AciPropertyMeta("AdmitTr", "admitTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null,  new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// Identical to AdmitThrMeta apart from the names, so both threshold strings follow the
        /// same rule.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// The only entry with Naming access, which ties index to the rn built by MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null,null,  new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,null,  new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// The pattern describes a timestamp of four-digit year, month, day, "T", hours, minutes
        /// and seconds, with optional three-digit fractional seconds and an optional +hh:mm offset.
        /// ModTs alone also lists the constants defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"}
            );

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// Like DnMeta, this fills the two slots with 0 and 256, where the field properties pass
        /// nulls.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256,null,  new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// Status is the only ReadWrite entry. Its pattern allows up to three of created, modified
        /// and deleted, separated by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), Calranex.Aci._VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
            );

        /// <summary>
        /// Class-level meta: OutputOnly access, the rn template that MakeRn follows, the same two
        /// privileges as AccessPrivilege, and the property entries in alphabetical order, including
        /// Dn, Rn and Status.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosmIngrPktsHist1w", "qosmIngrPktsHist1w", "HDqosmIngrPkts1w-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "access-qos", "admin" },
			new AciPropertyMeta[] { AdmitAvgMeta, AdmitCumMeta, AdmitMaxMeta, AdmitMinMeta, AdmitPerMeta, AdmitRateMeta, AdmitSpctMeta, AdmitThrMeta, AdmitTrMeta, CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });

        #endregion
    }

}
