/*
 * Models one statistics record whose counters, rates, thresholds and interval bounds are read from
 * XML attributes and written back as XML. The static AciPropertyMeta fields describe each
 * serialized attribute, and Meta bundles them with the element name and a relative-name pattern
 * built from index. LoadFromXml parses attributes into private fields, routes unknown or
 * unparsable ones to xtraProperty, then creates and loads child elements through ClassFactory.
 * WriteXml emits the same attributes and passes children to childWriteXml. Within this class the
 * private fields are assigned only by LoadFromXml, and callers read them through getters.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci{
    ///<summary>
    ///Access Tx Rx Hist 5min
    ///</summary>
    public class FabricAcTxRxHist5min : ManagedObject {

        /// <summary>
        /// Hides the base AccessPrivilege with a one-entry list; the same single privilege is
        /// passed separately to Meta, so a change to one does not reach the other.
        /// </summary>
        public new static string[] AccessPrivilege = new string[] {
            "admin",
        };

        /// <summary>
        /// Each property meta pairs a property name with its XML attribute name, a CLR type, the
        /// version constant and an access type, followed by per-field arguments as shown. Cnt is
        /// typed ushort and parsed with XmlConvert.ToUInt16, so an attribute above 65535 throws and
        /// ends up in xtraProperty while cnt keeps its prior value.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});


        /// <summary>
        /// Dn and Rn are the only metas given the 0 and 256 pair after the access type; their
        /// values live in inherited dn and rn fields, not in fields declared in this class.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});


        /// <summary>
        /// Index is the only meta with Naming access; its value is what MakeRn substitutes for
        /// {index} in the pattern passed to Meta.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});


        /// <summary>
        /// Timestamp pattern: four-digit year, month 01 to 12, day 00 to 31, a T, hour 00 to 23,
        /// minute and second 00 to 59, an optional dot with exactly three digits, then an optional
        /// offset written only with a plus sign and two-digit hour and minute. ModTs alone among
        /// the timestamps passes two names in the array after the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] {"0-4294967295"});


        /// <summary>
        /// Uses the same timestamp pattern as ModTs with an empty array after it; RepIntvStart
        /// repeats both.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});


        /// <summary>
        /// The Rx packet metas and the Tx ones further down mirror each other: Avg, Cum, Max, Min
        /// and Per as ulong, Rate as double, Spct as ushort, Thr as a pattern-checked string and Tr
        /// as signed long.
        /// </summary>
        public static readonly AciPropertyMeta RxPktAvgMeta = new AciPropertyMeta("RxPktAvg", "rxPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta RxPktCumMeta = new AciPropertyMeta("RxPktCum", "rxPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta RxPktMaxMeta = new AciPropertyMeta("RxPktMax", "rxPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta RxPktMinMeta = new AciPropertyMeta("RxPktMin", "rxPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta RxPktPerMeta = new AciPropertyMeta("RxPktPer", "rxPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});


        /// <summary>
        /// Rate is the only floating-point value; XmlConvert writes and reads it
        /// culture-invariantly, including the INF, -INF and NaN spellings, so the text round-trips
        /// between WriteXml and LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta RxPktRateMeta = new AciPropertyMeta("RxPktRate", "rxPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta RxPktSpctMeta = new AciPropertyMeta("RxPktSpct", "rxPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});


        /// <summary>
        /// Threshold pattern: up to 57 names each followed by a comma, then at most one final name,
        /// all from one fixed set. For example avgCrit,maxWarn matches as avgCrit plus a comma,
        /// then maxWarn; the empty string fits too, because every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta RxPktThrMeta = new AciPropertyMeta("RxPktThr", "rxPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});


        /// <summary>
        /// Tr is the only signed counter, read with ToInt64, so negative values parse here while
        /// the unsigned counters would reject them.
        /// </summary>
        public static readonly AciPropertyMeta RxPktTrMeta = new AciPropertyMeta("RxPktTr", "rxPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});


        /// <summary>
        /// Status is the only ReadWrite meta; its pattern allows up to three of created, modified
        /// and deleted joined by commas, such as created,modified. Its value moves through the
        /// inherited status field.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta TxPktAvgMeta = new AciPropertyMeta("TxPktAvg", "txPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta TxPktCumMeta = new AciPropertyMeta("TxPktCum", "txPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta TxPktMaxMeta = new AciPropertyMeta("TxPktMax", "txPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta TxPktMinMeta = new AciPropertyMeta("TxPktMin", "txPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta TxPktPerMeta = new AciPropertyMeta("TxPktPer", "txPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta TxPktRateMeta = new AciPropertyMeta("TxPktRate", "txPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta TxPktSpctMeta = new AciPropertyMeta("TxPktSpct", "txPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});


        /// <summary>
        /// Uses the same threshold list grammar as RxPktThrMeta.
        /// </summary>
        public static readonly AciPropertyMeta TxPktThrMeta = new AciPropertyMeta("TxPktThr", "txPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"});


        public static readonly AciPropertyMeta TxPktTrMeta = new AciPropertyMeta("TxPktTr", "txPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

        /// <summary>
        /// Ties the class to the XML element name fabricAcTxRxHist5min, the relative-name pattern
        /// HDfabricAcTxRx5min-{index}, OutputOnly access and the admin privilege, and lists all 27
        /// property metas above in declaration order. childAction is read and written by this class
        /// but has no entry in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcTxRxHist5min", "fabricAcTxRxHist5min", "HDfabricAcTxRx5min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxPktAvgMeta, RxPktCumMeta, RxPktMaxMeta, RxPktMinMeta, RxPktPerMeta, RxPktRateMeta, RxPktSpctMeta, RxPktThrMeta, RxPktTrMeta, StatusMeta, TxPktAvgMeta, TxPktCumMeta, TxPktMaxMeta, TxPktMinMeta, TxPktPerMeta, TxPktRateMeta, TxPktSpctMeta, TxPktThrMeta, TxPktTrMeta });

        /// <summary>
        /// Leaves numbers at zero, strings null and no parent link; within this class LoadFromXml
        /// is what fills the fields.
        /// </summary>
        public FabricAcTxRxHist5min() {
        }

        /// <summary>
        /// Links both ways: the parent is recorded on this object, then this object is registered
        /// with pMo. A null pMo throws by the AddManagedObject call at the latest.
        /// </summary>
        public FabricAcTxRxHist5min(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns rather than ORs, so any bits already in dirtyMask0 outside FLD_MASK0 are
        /// cleared; this is the only assignment to the mask in this class.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;

        }

        /// <summary>
        /// Held only for serialization: filled from the childAction attribute and written back
        /// unchanged under the All option.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Numeric fields stay zero until their attribute is parsed, so a value of zero and a
        /// missing attribute look the same to callers.
        /// </summary>
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong rxPktAvg;
        private ulong rxPktCum;
        private ulong rxPktMax;
        private ulong rxPktMin;
        private ulong rxPktPer;
        private double rxPktRate;
        private ushort rxPktSpct;
        private string rxPktThr;
        private long rxPktTr;
        private ulong txPktAvg;
        private ulong txPktCum;
        private ulong txPktMax;
        private ulong txPktMin;
        private ulong txPktPer;
        private double txPktRate;
        private ushort txPktSpct;
        private string txPktThr;
        private long txPktTr;
        /// <summary>
        /// Bits 0 through 3 combined: 1 + 2 + 4 + 8 = 15.
        /// </summary>
        private const uint FLD_MASK0 = (1 << 0) | (1 << 1) | (1 << 2) | (1 << 3);
        /// <summary>
        /// Unlike the public getters below, ChildAction is visible only to derived types and this
        /// assembly.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// Getter-only properties: callers can read these values but cannot change them through
        /// this class.
        /// </summary>
        public ushort Cnt { get { return cnt; }  }
        public ushort Index { get { return index; }  }
        public uint LastCollOffset { get { return lastCollOffset; }  }
        public string ModTs { get { return modTs; }  }
        public string RepIntvEnd { get { return repIntvEnd; }  }
        public string RepIntvStart { get { return repIntvStart; }  }
        public ulong RxPktAvg { get { return rxPktAvg; }  }
        public ulong RxPktCum { get { return rxPktCum; }  }
        public ulong RxPktMax { get { return rxPktMax; }  }
        public ulong RxPktMin { get { return rxPktMin; }  }
        public ulong RxPktPer { get { return rxPktPer; }  }
        public double RxPktRate { get { return rxPktRate; }  }
        public ushort RxPktSpct { get { return rxPktSpct; }  }
        public string RxPktThr { get { return rxPktThr; }  }
        public long RxPktTr { get { return rxPktTr; }  }
        public ulong TxPktAvg { get { return txPktAvg; }  }
        public ulong TxPktCum { get { return txPktCum; }  }
        public ulong TxPktMax { get { return txPktMax; }  }
        public ulong TxPktMin { get { return txPktMin; }  }
        public ulong TxPktPer { get { return txPktPer; }  }
        public double TxPktRate { get { return txPktRate; }  }
        public ushort TxPktSpct { get { return txPktSpct; }  }
        public string TxPktThr { get { return txPktThr; }  }
        public long TxPktTr { get { return txPktTr; }  }

        /// <summary>
        /// Appends to the inherited child list through an explicit cast, so an object that is not
        /// an AciBase throws InvalidCastException. Unlike the pMo constructor, no parent link is
        /// set.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// Delegates with the element name fabricAcTxRxHist5min, the same XML name given to Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "fabricAcTxRxHist5min", option);
        }

        /// <summary>
        /// With Dirty and a record that IsDirty reports clean, nothing is written, not even the
        /// element. Every attribute is gated on option being exactly All, so any other option
        /// yields a bare element holding only what childWriteXml emits. Attribute order follows the
        /// metas, with childAction first.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All){
            if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
                return;
            }
            w.WriteStartElement(localName);
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (WriteXmlOption.All == option) {
                // Numbers go through culture-invariant XmlConvert, so the matching XmlConvert
                // calls in LoadFromXml read them back unchanged.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((ushort)this.cnt));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", this.dn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((ushort)this.index));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((uint)this.lastCollOffset));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (WriteXmlOption.All == option) {
                // When rn is empty but dn is set, rn is derived from dn: the pattern matches from
                // the start any text whose square brackets balance, up to the last slash outside
                // brackets, and removes it. For a/b-[x/y]/HDfabricAcTxRx5min-3 the result is
                // HDfabricAcTxRx5min-3, the bracketed slash being skipped; a dn with no such slash
                // is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("rxPktAvg", System.Xml.XmlConvert.ToString((ulong)this.rxPktAvg));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("rxPktCum", System.Xml.XmlConvert.ToString((ulong)this.rxPktCum));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("rxPktMax", System.Xml.XmlConvert.ToString((ulong)this.rxPktMax));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("rxPktMin", System.Xml.XmlConvert.ToString((ulong)this.rxPktMin));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("rxPktPer", System.Xml.XmlConvert.ToString((ulong)this.rxPktPer));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("rxPktRate", System.Xml.XmlConvert.ToString((double)this.rxPktRate));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("rxPktSpct", System.Xml.XmlConvert.ToString((ushort)this.rxPktSpct));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("rxPktThr", this.rxPktThr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("rxPktTr", System.Xml.XmlConvert.ToString((long)this.rxPktTr));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", this.status);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("txPktAvg", System.Xml.XmlConvert.ToString((ulong)this.txPktAvg));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("txPktCum", System.Xml.XmlConvert.ToString((ulong)this.txPktCum));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("txPktMax", System.Xml.XmlConvert.ToString((ulong)this.txPktMax));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("txPktMin", System.Xml.XmlConvert.ToString((ulong)this.txPktMin));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("txPktPer", System.Xml.XmlConvert.ToString((ulong)this.txPktPer));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("txPktRate", System.Xml.XmlConvert.ToString((double)this.txPktRate));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("txPktSpct", System.Xml.XmlConvert.ToString((ushort)this.txPktSpct));
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("txPktThr", this.txPktThr);
            }
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("txPktTr", System.Xml.XmlConvert.ToString((long)this.txPktTr));
            }
            // Children are written inside this element after all attributes and get the same
            // option; on a Dirty pass they are reached only when this record passed the dirty
            // check above.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this element's start tag. It stores the handle, reads every attribute,
        /// then, unless the element was empty, loads child elements until the matching end tag.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Captured before moving to attributes, because IsEmptyElement reports false once the
            // reader sits on an attribute; read later, an empty element would send the child loop
            // past this element into its parent's content.
            bool isEmptyElement = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()){
                try {
                    // Known names parse into fields. XmlConvert throws on malformed or
                    // out-of-range text, for instance cnt="70000" overflows ToUInt16, and the
                    // catch then keeps the raw text in xtraProperty while the field keeps its
                    // earlier value.
                    switch (r.Name) {
                    case "childAction":
                        this.childAction = r.Value;
                        break;

                    case "cnt":
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    case "dn":
                        this.dn = r.Value;
                        break;

                    case "index":
                        // index feeds MakeRn, so if parsing fails, index stays at its prior value,
                        // zero on a fresh object, and the relative name ends in -0.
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
                        // Same dn-based derivation as in WriteXml, applied only to an empty value;
                        // attributes are visited in document order, so it sees dn only when the dn
                        // attribute came earlier.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;

                    case "rxPktAvg":
                        this.rxPktAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "rxPktCum":
                        this.rxPktCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
                        this.rxPktRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;

                    case "rxPktSpct":
                        this.rxPktSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;

                    case "rxPktThr":
                        this.rxPktThr = r.Value;
                        break;

                    case "rxPktTr":
                        this.rxPktTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;

                    case "status":
                        this.status = r.Value;
                        break;

                    case "txPktAvg":
                        this.txPktAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;

                    case "txPktCum":
                        this.txPktCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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

                    // Unrecognized names are stored under Utils.FirstCharUpper of the name using
                    // Add; if Add throws, the catch assigns the same key by indexer.
                    default:
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                    }
                }
                catch {
                    // Catches every exception from parsing or Add, so one bad attribute does not
                    // stop the loop; assigning by indexer makes the last value for a key win.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // An empty element has no children or end tag, so returning here leaves the reader
            // where the caller expects it.
            if (isEmptyElement){ return; }
            // Read first moves off the last attribute; text, comments and whitespace are skipped,
            // and the first end tag reached here ends the loop. This depends on each child's
            // LoadFromXml consuming through its own end tag, as this class's version does.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) { break; }
                if (r.NodeType != System.Xml.XmlNodeType.Element) { continue; }
                // The child is added to the list before it loads, so a child whose load throws is
                // already attached, and it shares this record's handle.
                AciBase childObj = ClassFactory.CreateObject(r.Name);
                child.Add(childObj);
                childObj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Fills the Meta pattern with index; index 3 gives HDfabricAcTxRx5min-3.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDfabricAcTxRx5min-{0}", this.index.ToString());
        }

        /// <summary>
        /// Returns the fixed text None whatever the record holds; string.Format with no
        /// placeholders returns its format string, so nothing from dn or the parent enters the
        /// result.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

    }
}
