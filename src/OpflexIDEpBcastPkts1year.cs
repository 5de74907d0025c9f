/*
 * Holds a read-only record of paired rx and tx statistics (base, cumulative, last, min, max,
 * average, periodic, rate, trend and threshold values) plus interval timestamps, and moves it
 * between XML and typed fields. Within this class, only LoadFromXml assigns the backing fields. It
 * parses each attribute of the current element into its field, puts unknown or unparseable
 * attributes into xtraProperty, then builds nested child objects through ClassFactory. WriteXml
 * goes the other way: it emits the same attribute names in the same order, then the children. The
 * static AciPropertyMeta entries and Meta describe each property's XML name, type, access and
 * allowed pattern.
 */
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    ///<summary>
    /// The epp cntrs stats for pkts.
    ///</summary>
    public class OpflexIDEpBcastPkts1year : ManagedObject {

        ///<summary>
        /// Default constructor.
        ///</summary>
        public OpflexIDEpBcastPkts1year() {}

        ///<summary>
        /// Constructor. Argument is the Managed Object's parent
        ///</summary>
        public OpflexIDEpBcastPkts1year( ManagedObject pMo) {
            // The parent link is set first, then the object is added to the parent's collection,
            // so one call both attaches and registers it. A null pMo cannot get past the
            // AddManagedObject call below.
            SetParentManagedObject(pMo);
            // Unlike AddChild further down, this path also records the parent on the new object.
            pMo.AddManagedObject( this);
        }

        ///<summary>
        /// Mark the Managed Object as Dirty.
        /// A Dirty Managed Object specifies that an Create/Modify operation is to be performed with the Managed Object.
        ///</summary>
        public override void MarkDirty() {
            // Overwrites any earlier mask with FLD_MASK0 instead of adding bits to it. WriteXml
            // with the Dirty option checks IsDirty before writing anything.
            dirtyMask0 = FLD_MASK0;
        }

        #region Preencoded MO Properties

        /// <summary>
        /// Its value comes only from a childAction attribute read in LoadFromXml. It is written
        /// back first among the attributes, but Meta has no AciPropertyMeta entry for it.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        #endregion

        #region Managed Object Properties
        /// <summary>
        /// Every getter here is read-only. Until LoadFromXml sees the matching attribute, each
        /// field keeps its type default (0, 0.0 or null), so an object that is constructed and
        /// never loaded reports zeros and nulls.
        /// </summary>
        public ushort Cnt { get { return cnt; } }

        /// <summary>
        /// Holds the single privilege name admin. Meta below is built with its own separate array
        /// of the same name, so changing one leaves the other as it was.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{
            "admin"
        };

        /// <summary>
        /// A uint, so LoadFromXml accepts 0 to 4294967295 here; text outside that range goes to
        /// xtraProperty instead.
        /// </summary>
        public uint LastCollOffset { get { return lastCollOffset; } }

        /// <summary>
        /// Kept as the raw attribute text. This class does no parsing or pattern check on it, even
        /// though ModTsMeta carries a timestamp pattern.
        /// </summary>
        public string ModTs { get { return modTs; } }

        /// <summary>
        /// Both interval bounds are stored as unparsed strings, so ordering or comparing them means
        /// parsing them first.
        /// </summary>
        public string RepIntvEnd { get { return repIntvEnd; } }

        public string RepIntvStart { get { return repIntvStart; } }

        /// <summary>
        /// The rx counters are ulong and parsed with XmlConvert.ToUInt64. Text such as -1 therefore
        /// throws during load, and the text is kept in xtraProperty instead of the field.
        /// </summary>
        public ulong RxAvg { get { return rxAvg; } }

        public ulong RxBase { get { return rxBase; } }

        public ulong RxCum { get { return rxCum; } }

        public ulong RxLast { get { return rxLast; } }

        public ulong RxMax { get { return rxMax; } }

        public ulong RxMin { get { return rxMin; } }

        public ulong RxPer { get { return rxPer; } }

        /// <summary>
        /// A double that is read and written through XmlConvert, which uses a culture-independent
        /// format with a dot as decimal separator on every machine.
        /// </summary>
        public double RxRate { get { return rxRate; } }

        /// <summary>
        /// A ushort, so only 0 to 65535 loads. A value of 70000 overflows ToUInt16, so the text
        /// goes to xtraProperty and this field keeps its earlier value.
        /// </summary>
        public ushort RxSpct { get { return rxSpct; } }

        /// <summary>
        /// Stored as free text on load; the comma-list pattern in RxThrMeta is not applied here.
        /// </summary>
        public string RxThr { get { return rxThr; } }

        /// <summary>
        /// A signed long, unlike the unsigned rxTrBase next to it, so a trend value such as -5
        /// parses and round-trips.
        /// </summary>
        public long RxTr { get { return rxTr; } }

        public ulong RxTrBase { get { return rxTrBase; } }

        /// <summary>
        /// The tx getters mirror the rx ones field for field, with the same types, ranges and
        /// parsing rules.
        /// </summary>
        public ulong TxAvg { get { return txAvg; } }

        public ulong TxBase { get { return txBase; } }

        public ulong TxCum { get { return txCum; } }

        public ulong TxLast { get { return txLast; } }

        public ulong TxMax { get { return txMax; } }

        public ulong TxMin { get { return txMin; } }

        public ulong TxPer { get { return txPer; } }

        public double TxRate { get { return txRate; } }

        public ushort TxSpct { get { return txSpct; } }

        public string TxThr { get { return txThr; } }

        /// <summary>
        /// Signed like RxTr, so negative values are accepted here while TxTrBase rejects them.
        /// </summary>
        public long TxTr { get { return txTr; } }

        public ulong TxTrBase { get { return txTrBase; } }

#region Private Fields
        /// <summary>
        /// These fields hold the last parsed values. Nothing in this class resets them, so loading
        /// a second element into the same object overwrites only the attributes that element
        /// carries.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong rxAvg;
        private ulong rxBase;
        private ulong rxCum;
        private ulong rxLast;
        private ulong rxMax;
        private ulong rxMin;
        private ulong rxPer;
        private double rxRate;
        private ushort rxSpct;
        private string rxThr;
        private long rxTr;
        private ulong rxTrBase;
        private ulong txAvg;
        private ulong txBase;
        private ulong txCum;
        private ulong txLast;
        private ulong txMax;
        private ulong txMin;
        private ulong txPer;
        private double txRate;
        private ushort txSpct;
        private string txThr;
        private long txTr;
        private ulong txTrBase;
        /// <summary>
        /// All four low bits are set; MarkDirty copies this whole value into dirtyMask0.
        /// </summary>
        private const uint FLD_MASK0 = 0xfu;
        #endregion
#endregion

#region Instantiating Child Managed Objects & Adding to Children List
        /// <summary>
        /// Appends mo to the inherited child list with no type or duplicate check here. Unlike the
        /// parent constructor, it does not set mo's parent.
        /// </summary>
        public void AddChild( ManagedObject mo) {
            child.Add( mo);
        }
#endregion

#region Serialize/Deserialize

        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // Uses the element name opflexIDEpBcastPkts1year, the same string passed to Meta as
            // its second name, and forwards the option unchanged.
            WriteXml(w, "opflexIDEpBcastPkts1year", option);
        }
        /// <summary>
        /// The attribute set written does not depend on localName, so this overload only renames
        /// the enclosing element.
        /// </summary>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option and a clean object nothing is written at all, not even an
            // empty element, so an unchanged object leaves no trace in the output.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            // Every attribute write below is guarded by the All option. Any other option that
            // passes the dirty check yields only the start tag, the children from childWriteXml
            // and the end tag.
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option) w.WriteAttributeString("childAction", childAction);
            if (WriteXmlOption.All == option) w.WriteAttributeString("cnt", XmlConvert.ToString( cnt));
            // The dn is written as stored, even when rn below has to be derived from it.
            if (WriteXmlOption.All == option) w.WriteAttributeString("dn", dn);
            if (WriteXmlOption.All == option) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString( lastCollOffset));
            if (WriteXmlOption.All == option) w.WriteAttributeString("modTs", modTs);
            if (WriteXmlOption.All == option) w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (WriteXmlOption.All == option) w.WriteAttributeString("repIntvStart", repIntvStart);
            // When rn was never set but dn is known, rn is derived from dn. The pattern tracks the
            // depth of [ and ] and strips everything up to and including the last / found at depth
            // zero. For dn a/b-[x/y], the slash inside the brackets is skipped, so rn becomes
            // b-[x/y]. A dn with no slash outside brackets does not match and is returned whole.
            if (WriteXmlOption.All == option) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") :rn);
            if (WriteXmlOption.All == option) w.WriteAttributeString("rxAvg", XmlConvert.ToString( rxAvg));
            if (WriteXmlOption.All == option) w.WriteAttributeString("rxBase", XmlConvert.ToString( rxBase));
            if (WriteXmlOption.All == option) w.WriteAttributeString("rxCum", XmlConvert.ToString( rxCum));
            if (WriteXmlOption.All == option) w.WriteAttributeString("rxLast", XmlConvert.ToString( rxLast));
            if (WriteXmlOption.All == option) w.WriteAttributeString("rxMax", XmlConvert.ToString( rxMax));
            if (WriteXmlOption.All == option) w.WriteAttributeString("rxMin", XmlConvert.ToString( rxMin));
            if (WriteXmlOption.All == option) w.WriteAttributeString("rxPer", XmlConvert.ToString( rxPer));
            if (WriteXmlOption.All == option) w.WriteAttributeString("rxRate", XmlConvert.ToString( rxRate));
            if (WriteXmlOption.All == option) w.WriteAttributeString("rxSpct", XmlConvert.ToString( rxSpct));
            if (WriteXmlOption.All == option) w.WriteAttributeString("rxThr", rxThr);
            if (WriteXmlOption.All == option) w.WriteAttributeString("rxTr", XmlConvert.ToString( rxTr));
            if (WriteXmlOption.All == option) w.WriteAttributeString("rxTrBase", XmlConvert.ToString( rxTrBase));
            // The status value comes from the inherited field; StatusMeta marks it as the one
            // read-write property.
            if (WriteXmlOption.All == option) w.WriteAttributeString("status", status);
            if (WriteXmlOption.All == option) w.WriteAttributeString("txAvg", XmlConvert.ToString( txAvg));
            if (WriteXmlOption.All == option) w.WriteAttributeString("txBase", XmlConvert.ToString( txBase));
            if (WriteXmlOption.All == option) w.WriteAttributeString("txCum", XmlConvert.ToString( txCum));
            if (WriteXmlOption.All == option) w.WriteAttributeString("txLast", XmlConvert.ToString( txLast));
            if (WriteXmlOption.All == option) w.WriteAttributeString("txMax", XmlConvert.ToString( txMax));
            if (WriteXmlOption.All == option) w.WriteAttributeString("txMin", XmlConvert.ToString( txMin));
            if (WriteXmlOption.All == option) w.WriteAttributeString("txPer", XmlConvert.ToString( txPer));
            if (WriteXmlOption.All == option) w.WriteAttributeString("txRate", XmlConvert.ToString( txRate));
            if (WriteXmlOption.All == option) w.WriteAttributeString("txSpct", XmlConvert.ToString( txSpct));
            if (WriteXmlOption.All == option) w.WriteAttributeString("txThr", txThr);
            if (WriteXmlOption.All == option) w.WriteAttributeString("txTr", XmlConvert.ToString( txTr));
            if (WriteXmlOption.All == option) w.WriteAttributeString("txTrBase", XmlConvert.ToString( txTrBase));

            // Children are written only after every attribute, because XmlWriter accepts no
            // further attributes once child content has started in an element.
            childWriteXml(w, option);
            // Closes the element opened above whether or not any attributes or children were
            // written.
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this object's start element. Attributes are applied in document order to
        /// fields that are not cleared first, and each nested element becomes a new entry appended
        /// to the child list, so loading twice into one object adds its children twice.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Read before moving to the attributes: once the reader sits on an attribute node,
            // IsEmptyElement reports false, so checking later would try to read the body of a
            // self-closing element.
            bool hsBody = !r.IsEmptyElement;
            // The handle is stored even when it is null (the parameter default), and the same
            // handle is passed to every child below.
            SetHandle(Acihandle);
            // The loop body is a single try statement, so a bad attribute is handled on its own
            // and the loop moves on to the next one.
            while (r.MoveToNextAttribute())
                try {
                    switch (r.Name) {
                        // String attributes are copied as is and cannot fail, so only the numeric
                        // cases can reach the catch.
                        case "childAction" : this.childAction = r.Value; break;
                        // ToUInt16 throws for text such as abc or 70000; the catch then keeps the
                        // raw text and cnt stays unchanged.
                        case "cnt" : this.cnt = XmlConvert.ToUInt16( r.Value); break;
                        case "dn" : this.dn = r.Value; break;
                        case "lastCollOffset" : this.lastCollOffset = XmlConvert.ToUInt32( r.Value); break;
                        case "modTs" : this.modTs = r.Value; break;
                        case "repIntvEnd" : this.repIntvEnd = r.Value; break;
                        case "repIntvStart" : this.repIntvStart = r.Value; break;
                        // An empty rn is rebuilt from dn with the same pattern WriteXml uses, but
                        // only from a dn read earlier. When rn comes before dn in attribute order,
                        // the empty value is stored.
                        case "rn" : this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") :r.Value; break;
                        case "rxAvg" : this.rxAvg = XmlConvert.ToUInt64( r.Value); break;
                        case "rxBase" : this.rxBase = XmlConvert.ToUInt64( r.Value); break;
                        case "rxCum" : this.rxCum = XmlConvert.ToUInt64( r.Value); break;
                        case "rxLast" : this.rxLast = XmlConvert.ToUInt64( r.Value); break;
                        case "rxMax" : this.rxMax = XmlConvert.ToUInt64( r.Value); break;
                        case "rxMin" : this.rxMin = XmlConvert.ToUInt64( r.Value); break;
                        case "rxPer" : this.rxPer = XmlConvert.ToUInt64( r.Value); break;
                        // Parsed as a culture-independent XML double, so text that uses a comma as
                        // the decimal separator ends up in xtraProperty.
                        case "rxRate" : this.rxRate = XmlConvert.ToDouble( r.Value); break;
                        case "rxSpct" : this.rxSpct = XmlConvert.ToUInt16( r.Value); break;
                        case "rxThr" : this.rxThr = r.Value; break;
                        case "rxTr" : this.rxTr = XmlConvert.ToInt64( r.Value); break;
                        case "rxTrBase" : this.rxTrBase = XmlConvert.ToUInt64( r.Value); break;
                        // Status is accepted as free text here, without the
                        // created/modified/deleted pattern from StatusMeta.
                        case "status" : this.status = r.Value; break;
                        case "txAvg" : this.txAvg = XmlConvert.ToUInt64( r.Value); break;
                        case "txBase" : this.txBase = XmlConvert.ToUInt64( r.Value); break;
                        case "txCum" : this.txCum = XmlConvert.ToUInt64( r.Value); break;
                        case "txLast" : this.txLast = XmlConvert.ToUInt64( r.Value); break;
                        case "txMax" : this.txMax = XmlConvert.ToUInt64( r.Value); break;
                        case "txMin" : this.txMin = XmlConvert.ToUInt64( r.Value); break;
                        case "txPer" : this.txPer = XmlConvert.ToUInt64( r.Value); break;
                        case "txRate" : this.txRate = XmlConvert.ToDouble( r.Value); break;
                        case "txSpct" : this.txSpct = XmlConvert.ToUInt16( r.Value); break;
                        case "txThr" : this.txThr = r.Value; break;
                        case "txTr" : this.txTr = XmlConvert.ToInt64( r.Value); break;
                        case "txTrBase" : this.txTrBase = XmlConvert.ToUInt64( r.Value); break;
                        // Attribute names without a case go to xtraProperty under the key that
                        // Utils.FirstCharUpper returns. If this Add throws, the catch stores the
                        // value through the indexer instead.
                        default: xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value); break;
                    }
                } catch {
                    // The switch assignment did not complete, so the field keeps its earlier value
                    // and only the raw text is kept, under the same key form as unknown names.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            // A self-closing element has no content and no end tag to stop on, so returning here
            // keeps the loop below from reading into the following sibling's nodes.
            if (!hsBody) return;
            // Each child's LoadFromXml must leave the reader at the end of that child's own
            // subtree, so the next EndElement seen here is this element's own closing tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) break;
                else if (r.NodeType != XmlNodeType.Element) continue;
                // The element name selects the type. The object joins the child list before it
                // loads, so it stays in the list even if its own load throws.
                AciBase  mo =  ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                // The child reads from the same reader with the same handle, so its attributes and
                // nested elements are consumed before this loop calls Read again.
                mo.LoadFromXml(r, Acihandle);
            }
        }
#endregion

#region Get Comma Seperated properties class
        /// <summary>
        /// Returns the fixed text None for every instance; no field takes part in the result.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
#endregion

        ///<summary> cnt METADATA </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> Dn METADATA </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[]{}, new string[]{"0-4294967295", });

        ///<summary> LastCollOffset METADATA </summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> ModTs METADATA </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never", }, new string[]{"0-4294967295", });

        ///<summary> RepIntvEnd METADATA </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295", });

        ///<summary> RepIntvStart METADATA </summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295", });

        ///<summary> Rn METADATA </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null,new string[]{}, new string[]{"0-4294967295", });

        ///<summary> RxAvg METADATA </summary>
        public static readonly AciPropertyMeta RxAvgMeta = new AciPropertyMeta("RxAvg", "rxAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> RxBase METADATA </summary>
        public static readonly AciPropertyMeta RxBaseMeta = new AciPropertyMeta("RxBase", "rxBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> RxCum METADATA </summary>
        public static readonly AciPropertyMeta RxCumMeta = new AciPropertyMeta("RxCum", "rxCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> RxLast METADATA </summary>
        public static readonly AciPropertyMeta RxLastMeta = new AciPropertyMeta("RxLast", "rxLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> RxMax METADATA </summary>
        public static readonly AciPropertyMeta RxMaxMeta = new AciPropertyMeta("RxMax", "rxMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> RxMin METADATA </summary>
        public static readonly AciPropertyMeta RxMinMeta = new AciPropertyMeta("RxMin", "rxMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> RxPer METADATA </summary>
        public static readonly AciPropertyMeta RxPerMeta = new AciPropertyMeta("RxPer", "rxPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> RxRate METADATA </summary>
        public static readonly AciPropertyMeta RxRateMeta = new AciPropertyMeta("RxRate", "rxRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> RxSpct METADATA </summary>
        public static readonly AciPropertyMeta RxSpctMeta = new AciPropertyMeta("RxSpct", "rxSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> RxThr METADATA </summary>
        public static readonly AciPropertyMeta RxThrMeta = new AciPropertyMeta("RxThr", "rxThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{"0-4294967295", });

        ///<summary> RxTr METADATA </summary>
        public static readonly AciPropertyMeta RxTrMeta = new AciPropertyMeta("RxTr", "rxTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> RxTrBase METADATA </summary>
        public static readonly AciPropertyMeta RxTrBaseMeta = new AciPropertyMeta("RxTrBase", "rxTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> Status METADATA </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295", });

        ///<summary> TxAvg METADATA </summary>
        public static readonly AciPropertyMeta TxAvgMeta = new AciPropertyMeta("TxAvg", "txAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> TxBase METADATA </summary>
        public static readonly AciPropertyMeta TxBaseMeta = new AciPropertyMeta("TxBase", "txBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> TxCum METADATA </summary>
        public static readonly AciPropertyMeta TxCumMeta = new AciPropertyMeta("TxCum", "txCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> TxLast METADATA </summary>
        public static readonly AciPropertyMeta TxLastMeta = new AciPropertyMeta("TxLast", "txLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> TxMax METADATA </summary>
        public static readonly AciPropertyMeta TxMaxMeta = new AciPropertyMeta("TxMax", "txMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> TxMin METADATA </summary>
        public static readonly AciPropertyMeta TxMinMeta = new AciPropertyMeta("TxMin", "txMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> TxPer METADATA </summary>
        public static readonly AciPropertyMeta TxPerMeta = new AciPropertyMeta("TxPer", "txPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> TxRate METADATA </summary>
        public static readonly AciPropertyMeta TxRateMeta = new AciPropertyMeta("TxRate", "txRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> TxSpct METADATA </summary>
        public static readonly AciPropertyMeta TxSpctMeta = new AciPropertyMeta("TxSpct", "txSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> TxThr METADATA </summary>
        public static readonly AciPropertyMeta TxThrMeta = new AciPropertyMeta("TxThr", "txThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",new string[]{}, new string[]{"0-4294967295", });

        ///<summary> TxTr METADATA </summary>
        public static readonly AciPropertyMeta TxTrMeta = new AciPropertyMeta("TxTr", "txTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        ///<summary> TxTrBase METADATA </summary>
        public static readonly AciPropertyMeta TxTrBaseMeta = new AciPropertyMeta("TxTrBase", "txTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295", });

        /// <summary>
        /// Ties the class to its XML element name and lists 32 property entries in the same
        /// alphabetical order WriteXml uses for attributes; childAction is written but has no
        /// entry. StatusMeta is the only ReadWrite entry, the object as a whole is OutputOnly, and
        /// every entry carries the range 0-4294967295. The ModTs and interval entries carry
        /// timestamp patterns, and ModTs also names defaultValue and never. The Thr patterns allow
        /// a comma list of up to 58 fixed names, and Status allows up to three words. Only Dn and
        /// Rn pass 0 and 256 in two slots the others leave null.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("OpflexIDEpBcastPkts1year", "opflexIDEpBcastPkts1year", "CDopflexIDEpBcastPkts1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{
                                                        "admin"
                                                      }, new AciPropertyMeta[]{
                                                          CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, 
                                                          RnMeta, RxAvgMeta, RxBaseMeta, RxCumMeta, RxLastMeta, RxMaxMeta, 
                                                          RxMinMeta, RxPerMeta, RxRateMeta, RxSpctMeta, RxThrMeta, RxTrMeta, 
                                                          RxTrBaseMeta, StatusMeta, TxAvgMeta, TxBaseMeta, TxCumMeta, TxLastMeta, 
                                                          TxMaxMeta, TxMinMeta, TxPerMeta, TxRateMeta, TxSpctMeta, TxThrMeta, 
                                                          TxTrMeta, TxTrBaseMeta
                                                      });
    }
}
