/*
 * Holds a snapshot of paired receive and transmit packet counters, with interval and modification
 * timestamps, and moves that snapshot to and from XML elements. LoadFromXml fills the private
 * fields from the current element's attributes. It files unknown or unparsable attributes in
 * xtraProperty, then builds nested elements through ClassFactory and loads each one into child.
 * WriteXml writes the same attributes back only for the All option, then lets childWriteXml emit
 * the nested objects inside the element. The static AciPropertyMeta fields describe each
 * property's type, access and value pattern, and Meta gathers them for the whole class.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
#pragma warning disable
    /// <summary>
    /// The class has no setters, so its counters change only when LoadFromXml runs. dn, rn and
    /// status are read and written here but are not declared in this class, so they come from the
    /// ManagedObject hierarchy.
    /// </summary>
    public class FabricAcTxRx1d : ManagedObject 
    {
        /// <summary>
        /// Leaves every counter at zero and every string at null until LoadFromXml fills them.
        /// </summary>
        public FabricAcTxRx1d() {
        }

        /// <summary>
        /// The parent is recorded first and then told about this object, so by the time
        /// AddManagedObject runs, this object already knows its parent.
        /// </summary>
        public FabricAcTxRx1d(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns the constant outright rather than OR-ing it into the existing mask, so any other
        /// bits in dirtyMask0 are cleared. WriteXml with the Dirty option only checks IsDirty; it
        /// still writes no attributes, because each attribute is gated on All.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// The only writes to these fields in this class happen in LoadFromXml, one field per
        /// attribute name, and the public getters below return them unchanged.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong rxPktAvg;
        private ulong rxPktBase;
        private ulong rxPktCum;
        private ulong rxPktLast;
        private ulong rxPktMax;
        private ulong rxPktMin;
        private ulong rxPktPer;
        /// <summary>
        /// Rates are doubles, so they round-trip through XmlConvert and may hold the values INF,
        /// -INF or NaN.
        /// </summary>
        private double rxPktRate;
        private ushort rxPktSpct;
        private string rxPktThr;
        /// <summary>
        /// The trend values are the only signed counters, so a negative attribute such as "-5"
        /// parses here, where the unsigned fields would throw.
        /// </summary>
        private long rxPktTr;
        private ulong rxPktTrBase;
        private ulong txPktAvg;
        private ulong txPktBase;
        private ulong txPktCum;
        private ulong txPktLast;
        private ulong txPktMax;
        private ulong txPktMin;
        private ulong txPktPer;
        private double txPktRate;
        private ushort txPktSpct;
        private string txPktThr;
        private long txPktTr;
        private ulong txPktTrBase;
        /// <summary>
        /// Value that MarkDirty copies into dirtyMask0. The trailing 0U adds no bits to the OR.
        /// </summary>
        private const UInt32 FLD_MASK0 = (UInt32) (0x1U | 0x2U | 0x4U | 0x8U | 0U);
        /// <summary>
        /// Unlike the other getters, this one is visible only to derived types and the same
        /// assembly. Meta has no property entry for it, though it is read and written as an
        /// attribute.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        public ushort Cnt { get { return cnt; } }

        public uint LastCollOffset { get { return lastCollOffset; } }

        public string ModTs { get { return modTs; } }

        public string RepIntvEnd { get { return repIntvEnd; } }

        public string RepIntvStart { get { return repIntvStart; } }

        public ulong RxPktAvg { get { return rxPktAvg; } }

        public ulong RxPktBase { get { return rxPktBase; } }

        public ulong RxPktCum { get { return rxPktCum; } }

        public ulong RxPktLast { get { return rxPktLast; } }

        public ulong RxPktMax { get { return rxPktMax; } }

        public ulong RxPktMin { get { return rxPktMin; } }

        public ulong RxPktPer { get { return rxPktPer; } }

        public double RxPktRate { get { return rxPktRate; } }

        public ushort RxPktSpct { get { return rxPktSpct; } }

        public string RxPktThr { get { return rxPktThr; } }

        public long RxPktTr { get { return rxPktTr; } }

        public ulong RxPktTrBase { get { return rxPktTrBase; } }

        public ulong TxPktAvg { get { return txPktAvg; } }

        public ulong TxPktBase { get { return txPktBase; } }

        public ulong TxPktCum { get { return txPktCum; } }

        public ulong TxPktLast { get { return txPktLast; } }

        public ulong TxPktMax { get { return txPktMax; } }

        public ulong TxPktMin { get { return txPktMin; } }

        public ulong TxPktPer { get { return txPktPer; } }

        public double TxPktRate { get { return txPktRate; } }

        public ushort TxPktSpct { get { return txPktSpct; } }

        public string TxPktThr { get { return txPktThr; } }

        public long TxPktTr { get { return txPktTr; } }

        public ulong TxPktTrBase { get { return txPktTrBase; } }

        /// <summary>
        /// Appends to the same child list that LoadFromXml fills. It does not check for null or
        /// duplicates, and nothing here sets the added object's parent.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add(mo);
        }

        /// <summary>
        /// Uses the lowercase class name as the element name, the same string Meta carries as its
        /// second argument.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricAcTxRx1d", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, a clean object writes nothing at all, not even an empty
            // element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            // Every attribute is written only under All. With Dirty or any other option, the
            // element is written bare and only the nested objects carry content.
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("dn", dn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("modTs", modTs);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            if ((option == WriteXmlOption.All)) {
                // When rn is empty but dn is set, rn is taken as the part of dn after its last
                // slash that sits outside square brackets. The balancing group d counts open
                // brackets, and the conditional rejects a slash while the count is above zero. For
                // example, "a/b[c/d]" gives "b[c/d]", because the inner slash is at depth one. If
                // dn has no such slash, nothing matches and dn is written unchanged.
                w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn)) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxPktAvg", XmlConvert.ToString(rxPktAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxPktBase", XmlConvert.ToString(rxPktBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxPktCum", XmlConvert.ToString(rxPktCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxPktLast", XmlConvert.ToString(rxPktLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxPktMax", XmlConvert.ToString(rxPktMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxPktMin", XmlConvert.ToString(rxPktMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxPktPer", XmlConvert.ToString(rxPktPer));
            }
            if ((option == WriteXmlOption.All)) {
                // XmlConvert writes doubles in round-trip form, so LoadFromXml can read back the
                // exact rate value.
                w.WriteAttributeString("rxPktRate", XmlConvert.ToString(rxPktRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxPktSpct", XmlConvert.ToString(rxPktSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxPktThr", rxPktThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxPktTr", XmlConvert.ToString(rxPktTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("rxPktTrBase", XmlConvert.ToString(rxPktTrBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("status", status);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txPktAvg", XmlConvert.ToString(txPktAvg));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txPktBase", XmlConvert.ToString(txPktBase));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txPktCum", XmlConvert.ToString(txPktCum));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txPktLast", XmlConvert.ToString(txPktLast));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txPktMax", XmlConvert.ToString(txPktMax));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txPktMin", XmlConvert.ToString(txPktMin));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txPktPer", XmlConvert.ToString(txPktPer));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txPktRate", XmlConvert.ToString(txPktRate));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txPktSpct", XmlConvert.ToString(txPktSpct));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txPktThr", txPktThr);
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txPktTr", XmlConvert.ToString(txPktTr));
            }
            if ((option == WriteXmlOption.All)) {
                w.WriteAttributeString("txPktTrBase", XmlConvert.ToString(txPktTrBase));
            }
            // Children are written with the same option, before the end tag, so they appear nested
            // inside this element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement reports false. Reading it later would make a self-closing element
            // look as if it had content.
            var c = r.IsEmptyElement;
            // The handle is stored before parsing and passed unchanged to each nested object
            // loaded below.
            SetHandle(Acihandle);
            // Each pass moves the reader onto the next attribute of the current element. The loop
            // ends when none remain, and the reader then still belongs to this element.
            while (r.MoveToNextAttribute()) {
                // Each attribute is handled in its own try, so one bad value does not stop the
                // attributes after it from loading.
                try {
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;

                    case "cnt":
                        // A value outside 0 to 65535, for example "70000", throws an overflow
                        // exception here. cnt keeps its old value and the raw text goes to
                        // xtraProperty through the catch below.
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    // dn should arrive before rn: the rn case derives its value from dn when its
                    // own value is empty.
                    case "dn":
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
                        // If the rn attribute is empty, it is rebuilt from whatever dn holds at
                        // this moment, using the same bracket-aware pattern as WriteXml. If dn has
                        // not been read yet, it may be null or left over from an earlier load, and
                        // rn then stays empty or takes that stale value.
                        this.rn = ((string.IsNullOrEmpty(r.Value)) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "rxPktAvg":
                        this.rxPktAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "rxPktBase":
                        this.rxPktBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "rxPktCum":
                        this.rxPktCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "rxPktLast":
                        this.rxPktLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "rxPktMax":
                        this.rxPktMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "rxPktMin":
                        this.rxPktMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "rxPktPer":
                        this.rxPktPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "rxPktRate":
                        // Accepts the same forms WriteXml produces, including INF and NaN. A
                        // malformed number falls into the catch and leaves the old rate in place.
                        this.rxPktRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                    case "rxPktSpct":
                        this.rxPktSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    case "rxPktThr":
                        this.rxPktThr = r.Value;
                        break;

                    case "rxPktTr":
                        // Signed 64-bit parse. Text beyond the long range overflows and is routed
                        // to xtraProperty like any other failure.
                        this.rxPktTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;

                    case "rxPktTrBase":
                        this.rxPktTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "status":
                        this.status = r.Value;
                        break;

                    case "txPktAvg":
                        this.txPktAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "txPktBase":
                        this.txPktBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "txPktCum":
                        this.txPktCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "txPktLast":
                        this.txPktLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "txPktMax":
                        this.txPktMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "txPktMin":
                        this.txPktMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "txPktPer":
                        this.txPktPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "txPktRate":
                        this.txPktRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                    case "txPktSpct":
                        this.txPktSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    case "txPktThr":
                        this.txPktThr = r.Value;
                        break;

                    case "txPktTr":
                        this.txPktTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;

                    case "txPktTrBase":
                        this.txPktTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    default:
                        // Attributes this class does not know are kept rather than dropped, keyed
                        // by the name that Utils.FirstCharUpper returns for the attribute name.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;

                    }// switch
                }// try
                catch {
                    // Reached both when a typed parse fails and when the Add in the default case
                    // throws. The indexer then stores the raw text under the same key the default
                    // case uses.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }// while
            // A self-closing element has no content or end tag. Reading further here would consume
            // the parent's following nodes as if they were this element's children.
            if (c) {
                return;
            }// if
            // Read first moves the reader off the last attribute. The loop stops at the first end
            // tag, which belongs to this element, because each nested object consumes its own end
            // tag inside its recursive LoadFromXml.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The child is added to the list before it is loaded, so it stays in child even if
                // its own LoadFromXml throws partway through.
                AciBase aciBase = ClassFactory.CreateObject(r.Name);
                child.Add(aciBase);
                aciBase.LoadFromXml(r, Acihandle);
            }// while
        }//loadFromXml

        /// <summary>
        /// Always returns the literal "None"; string.Format with no arguments returns the format
        /// text as is.
        /// </summary>
        public String MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// The same single privilege string appears again in Meta's privilege array below.
        /// </summary>
        public static String[] AccessPrivilege = { "admin" };

        /// <summary>
        /// The arguments give the property name, attribute name, CLR type, version marker, access
        /// type, two optional bounds, an optional pattern, a string array and a range array. Dn and
        /// Rn are the only entries that pass 0 and 256 for the bounds.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern describes a date and time of the form yyyy-MM-ddTHH:mm:ss, with optional
        /// milliseconds and an optional +hh:mm offset. This is the only entry whose string array is
        /// not empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxPktAvgMeta = new AciPropertyMeta("RxPktAvg", "rxPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxPktBaseMeta = new AciPropertyMeta("RxPktBase", "rxPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxPktCumMeta = new AciPropertyMeta("RxPktCum", "rxPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxPktLastMeta = new AciPropertyMeta("RxPktLast", "rxPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxPktMaxMeta = new AciPropertyMeta("RxPktMax", "rxPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxPktMinMeta = new AciPropertyMeta("RxPktMin", "rxPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxPktPerMeta = new AciPropertyMeta("RxPktPer", "rxPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxPktRateMeta = new AciPropertyMeta("RxPktRate", "rxPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxPktSpctMeta = new AciPropertyMeta("RxPktSpct", "rxPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// The pattern allows up to 57 comma-terminated threshold names followed by an optional
        /// final name, so a comma-separated list of names from this set fits, and so does an empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta RxPktThrMeta = new AciPropertyMeta("RxPktThr", "rxPktThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxPktTrMeta = new AciPropertyMeta("RxPktTr", "rxPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta RxPktTrBaseMeta = new AciPropertyMeta("RxPktTrBase", "rxPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        /// <summary>
        /// Status is the only property declared ReadWrite. Its pattern allows up to three of
        /// created, modified and deleted, joined by commas.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxPktAvgMeta = new AciPropertyMeta("TxPktAvg", "txPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxPktBaseMeta = new AciPropertyMeta("TxPktBase", "txPktBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxPktCumMeta = new AciPropertyMeta("TxPktCum", "txPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxPktLastMeta = new AciPropertyMeta("TxPktLast", "txPktLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxPktMaxMeta = new AciPropertyMeta("TxPktMax", "txPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxPktMinMeta = new AciPropertyMeta("TxPktMin", "txPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxPktPerMeta = new AciPropertyMeta("TxPktPer", "txPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxPktRateMeta = new AciPropertyMeta("TxPktRate", "txPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxPktSpctMeta = new AciPropertyMeta("TxPktSpct", "txPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxPktThrMeta = new AciPropertyMeta("TxPktThr", "txPktThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxPktTrMeta = new AciPropertyMeta("TxPktTr", "txPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        public static readonly AciPropertyMeta TxPktTrBaseMeta = new AciPropertyMeta("TxPktTrBase", "txPktTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

        /// <summary>
        /// Lists 32 property entries: every field here except childAction, plus the inherited dn,
        /// rn and status. The class is marked OutputOnly and carries the same admin privilege as
        /// AccessPrivilege.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcTxRx1d", "fabricAcTxRx1d", "CDfabricAcTxRx1d", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxPktAvgMeta, RxPktBaseMeta, RxPktCumMeta, RxPktLastMeta, RxPktMaxMeta, RxPktMinMeta, RxPktPerMeta, RxPktRateMeta, RxPktSpctMeta, RxPktThrMeta, RxPktTrMeta, RxPktTrBaseMeta, StatusMeta, TxPktAvgMeta, TxPktBaseMeta, TxPktCumMeta, TxPktLastMeta, TxPktMaxMeta, TxPktMinMeta, TxPktPerMeta, TxPktRateMeta, TxPktSpctMeta, TxPktThrMeta, TxPktTrMeta, TxPktTrBaseMeta}
        );

	}
#pragma warning restore

}
