/*
 * Holds one read-only record of receive and transmit packet statistics and converts it to and from
 * XML. The record covers counts, averages, extremes, rates, trends, threshold lists and the bounds
 * of its reporting interval. LoadFromXml is the only code here that assigns the statistic fields:
 * it parses each known attribute into a typed field, keeps unknown or unparsable attributes as
 * strings in xtraProperty, and then creates and loads nested elements through ClassFactory.
 * WriteXml writes the same attributes back, rebuilding rn from dn when rn is empty, and then
 * writes the children. The static metadata objects give each property's XML name, type, access
 * kind and text pattern, and Meta links them to the relative-name template that MakeRn fills from
 * index.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
    /// <summary>
    /// @brief   fabricAcTxRxHist1d information for ACI inteface
    /// </summary>
    public  class FabricAcTxRxHist1d : ManagedObject {

            /// <summary>
            /// Each field keeps its previous value, which is zero or null on a new instance, when
            /// its attribute is missing or fails to parse. Text fields hold the attribute string
            /// exactly as received.
            /// </summary>
            private string childAction;

            private  ushort cnt;

            /// <summary>
            /// Naming value: MakeRn builds the relative name from it, so two siblings with equal
            /// index would get the same rn.
            /// </summary>
            private  ushort index;

            private  uint lastCollOffset;

            /// <summary>
            /// Kept as text and not parsed to a date-time. ModTsMeta describes its expected shape.
            /// </summary>
            private string modTs;

            private string repIntvEnd;

            private string repIntvStart;

            private  ulong rxPktAvg;

            private  ulong rxPktCum;

            private  ulong rxPktMax;

            private  ulong rxPktMin;

            private  ulong rxPktPer;

            /// <summary>
            /// A double, unlike the integer counters around it. Both XML directions go through
            /// XmlConvert, which uses the XML Schema format, so infinities appear as "INF" and
            /// "-INF" and no culture setting applies.
            /// </summary>
            private  double rxPktRate;

            private  ushort rxPktSpct;

            /// <summary>
            /// Holds a comma-separated list of threshold names in the shape given by RxPktThrMeta.
            /// An empty string is also a valid value.
            /// </summary>
            private string rxPktThr;

            /// <summary>
            /// Signed, unlike the other packet counters, so the parsed value may be negative.
            /// </summary>
            private  long rxPktTr;

            private  ulong txPktAvg;

            private  ulong txPktCum;

            private  ulong txPktMax;

            private  ulong txPktMin;

            private  ulong txPktPer;

            private  double txPktRate;

            private  ushort txPktSpct;

            private string txPktThr;

            private  long txPktTr;

        /// <summary>
        /// Sets the four low bits, value 15. MarkDirty copies it into the inherited dirty mask.
        /// </summary>
        private const uint FLD_MASK0 = (uint) 0b1111;

        private static Dictionary<string, int> propertyIndex;

        public FabricAcTxRxHist1d() {
        }
        
        /// <summary>
        /// The parent link is set before the object is added to the parent's collection, so the
        /// parent already sees a linked child when it receives this object.
        /// </summary>
        public FabricAcTxRxHist1d(ManagedObject pMo) {
            SetParentManagedObject(pMo);

            pMo.AddManagedObject(this);
        }
        /// <summary>
        /// Marks all properties in this managed object to indicate that they are all dirty.
        /// </summary>
        public override void MarkDirty() {
            // Overwrites the whole mask instead of OR-ing into it. Any higher bits that were set
            // before are cleared.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Protected internal, so it is visible only inside this assembly or to derived types,
        /// although WriteXml always emits it under the All option.
        /// </summary>
        protected internal  string ChildAction {
            get {
                return childAction;
            }
            
        }


        public  ushort Cnt {
            get {
                return cnt;
            }
            
        }

        public  ushort Index {
            get {
                return index;
            }
            
        }

        public  uint LastCollOffset {
            get {
                return lastCollOffset;
            }
            
        }

        public string ModTs {
            get {
                return modTs;
            }
            
        }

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

        public  ulong RxPktAvg {
            get {
                return rxPktAvg;
            }
            
        }

        public  ulong RxPktCum {
            get {
                return rxPktCum;
            }
            
        }

        public  ulong RxPktMax {
            get {
                return rxPktMax;
            }
            
        }

        public  ulong RxPktMin {
            get {
                return rxPktMin;
            }
            
        }

        public  ulong RxPktPer {
            get {
                return rxPktPer;
            }
            
        }

        public  double RxPktRate {
            get {
                return rxPktRate;
            }
            
        }

        public  ushort RxPktSpct {
            get {
                return rxPktSpct;
            }
            
        }

        public string RxPktThr {
            get {
                return rxPktThr;
            }
            
        }

        public  long RxPktTr {
            get {
                return rxPktTr;
            }
            
        }


        public  ulong TxPktAvg {
            get {
                return txPktAvg;
            }
            
        }

        public  ulong TxPktCum {
            get {
                return txPktCum;
            }
            
        }

        public  ulong TxPktMax {
            get {
                return txPktMax;
            }
            
        }

        public  ulong TxPktMin {
            get {
                return txPktMin;
            }
            
        }

        public  ulong TxPktPer {
            get {
                return txPktPer;
            }
            
        }

        public  double TxPktRate {
            get {
                return txPktRate;
            }
            
        }

        public  ushort TxPktSpct {
            get {
                return txPktSpct;
            }
            
        }

        public string TxPktThr {
            get {
                return txPktThr;
            }
            
        }

        public  long TxPktTr {
            get {
                return txPktTr;
            }
            
        }

    
        /// <summary>
        /// The explicit cast throws InvalidCastException if the object's runtime type is not an
        /// AciBase, and in that case nothing is added.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            child.Add((AciBase)mo);
        }


        /// <summary>
        /// Holds the same single privilege that Meta receives as its privilege list.
        /// </summary>
        public static string[] AccessPrivilege = new string[]{"admin"};
        /// <summary>
        /// The arguments are, in order: C# name, XML attribute name, CLR type, version tag, access
        /// kind, two slots that are null here, text pattern, value list and range list.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two slots that the numeric
        /// entries leave null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The only entry with Naming access. Its value fills the {index} placeholder in Meta's
        /// name template.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The pattern reads a four-digit year, a month from 01 to 12 and a day from 00 to 31, then
        /// 'T' and hours 00 to 23, minutes and seconds. Optional three-digit milliseconds and an
        /// optional offset follow, and the offset is written with '+' only. This entry alone lists
        /// values, "defaultValue" and "never", in its value list.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RxPktAvgMeta = new AciPropertyMeta("RxPktAvg", "rxPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RxPktCumMeta = new AciPropertyMeta("RxPktCum", "rxPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RxPktMaxMeta = new AciPropertyMeta("RxPktMax", "rxPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RxPktMinMeta = new AciPropertyMeta("RxPktMin", "rxPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RxPktPerMeta = new AciPropertyMeta("RxPktPer", "rxPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RxPktRateMeta = new AciPropertyMeta("RxPktRate", "rxPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RxPktSpctMeta = new AciPropertyMeta("RxPktSpct", "rxPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The pattern allows up to 57 names from the fixed set, each followed by a comma, and then
        /// an optional last name. A list can therefore hold at most 58 names, and the empty string
        /// also fits the pattern.
        /// </summary>
        public static readonly AciPropertyMeta RxPktThrMeta = new AciPropertyMeta("RxPktThr", "rxPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta RxPktTrMeta = new AciPropertyMeta("RxPktTr", "rxPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// The only ReadWrite entry. Its value is a comma-separated list of up to three words drawn
        /// from created, modified and deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta TxPktAvgMeta = new AciPropertyMeta("TxPktAvg", "txPktAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta TxPktCumMeta = new AciPropertyMeta("TxPktCum", "txPktCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta TxPktMaxMeta = new AciPropertyMeta("TxPktMax", "txPktMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta TxPktMinMeta = new AciPropertyMeta("TxPktMin", "txPktMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta TxPktPerMeta = new AciPropertyMeta("TxPktPer", "txPktPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta TxPktRateMeta = new AciPropertyMeta("TxPktRate", "txPktRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta TxPktSpctMeta = new AciPropertyMeta("TxPktSpct", "txPktSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta TxPktThrMeta = new AciPropertyMeta("TxPktThr", "txPktThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
        
        public static readonly AciPropertyMeta TxPktTrMeta = new AciPropertyMeta("TxPktTr", "txPktTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
        
        /// <summary>
        /// Joins the C# and XML class names, the rn template "HDfabricAcTxRx1d-{index}",
        /// output-only access, the admin privilege and all 27 property entries. The array order
        /// sets the order of the property entries in this metadata.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricAcTxRxHist1d", "fabricAcTxRxHist1d", "HDfabricAcTxRx1d-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, 
           new string[]{"admin"}, 
           new AciPropertyMeta[]{CntMeta, DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, RxPktAvgMeta, RxPktCumMeta, RxPktMaxMeta, RxPktMinMeta, RxPktPerMeta, RxPktRateMeta, RxPktSpctMeta, RxPktThrMeta, RxPktTrMeta, StatusMeta, TxPktAvgMeta, TxPktCumMeta, TxPktMaxMeta, TxPktMinMeta, TxPktPerMeta, TxPktRateMeta, TxPktSpctMeta, TxPktThrMeta, TxPktTrMeta});
        /// <summary>
        /// Uses "fabricAcTxRxHist1d" as the element name, the same XML name that Meta declares.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        {
            WriteXml(w, "fabricAcTxRxHist1d", option);
        }

        public override void WriteXml(XmlWriter w, String  localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element or its
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            // Each attribute below is written only when option is All. In Dirty mode, or any other
            // option, the element is therefore written empty apart from whatever childWriteXml
            // adds.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((cnt)));
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("dn", dn);
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((index)));
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((lastCollOffset)));
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("modTs", modTs);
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
                    // When rn is empty and dn is set, the regex strips the longest prefix that
                    // ends in a '/' outside square brackets. The balancing group d counts '[' and
                    // ']', and the conditional rejects any '/' found while a bracket is open. For
                    // "a/b/HDfabricAcTxRx1d-3" this gives "HDfabricAcTxRx1d-3". For "a/b-[x/y]" it
                    // gives "b-[x/y]", because the inner slash is inside brackets. A dn with no
                    // such slash is written unchanged.
                    w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("rxPktAvg", System.Xml.XmlConvert.ToString((rxPktAvg)));
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("rxPktCum", System.Xml.XmlConvert.ToString((rxPktCum)));
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("rxPktMax", System.Xml.XmlConvert.ToString((rxPktMax)));
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("rxPktMin", System.Xml.XmlConvert.ToString((rxPktMin)));
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("rxPktPer", System.Xml.XmlConvert.ToString((rxPktPer)));
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("rxPktRate", System.Xml.XmlConvert.ToString((rxPktRate)));
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("rxPktSpct", System.Xml.XmlConvert.ToString((rxPktSpct)));
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("rxPktThr", rxPktThr);
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("rxPktTr", System.Xml.XmlConvert.ToString((rxPktTr)));
            }
            if (option == WriteXmlOption.All)
            {
                    // The status attribute comes from the inherited field, and StatusMeta is the
                    // one ReadWrite entry.
                    w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("txPktAvg", System.Xml.XmlConvert.ToString((txPktAvg)));
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("txPktCum", System.Xml.XmlConvert.ToString((txPktCum)));
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("txPktMax", System.Xml.XmlConvert.ToString((txPktMax)));
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("txPktMin", System.Xml.XmlConvert.ToString((txPktMin)));
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("txPktPer", System.Xml.XmlConvert.ToString((txPktPer)));
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("txPktRate", System.Xml.XmlConvert.ToString((txPktRate)));
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("txPktSpct", System.Xml.XmlConvert.ToString((txPktSpct)));
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("txPktThr", txPktThr);
            }
            if (option == WriteXmlOption.All)
            {
                    w.WriteAttributeString("txPktTr", System.Xml.XmlConvert.ToString((txPktTr)));
            }
            // Children are written after every attribute and before the end tag, because XmlWriter
            // accepts attributes only while the start tag is still open.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the attributes of the current element, then consumes its child elements up to and
        /// including its end tag. The reader must be on this element's start tag when the method is
        /// called.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Saved before moving to the attributes. IsEmptyElement reports false once the reader
            // sits on an attribute node, so it could not be checked later.
            bool wasEmptyElement = r.IsEmptyElement;
            // The same handle is passed down to every child this method loads.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Typed cases convert with XmlConvert, which throws on malformed or
                    // out-of-range text. For example, cnt="70000" exceeds the ushort range, so cnt
                    // keeps its old value and the catch stores "70000" under "Cnt".
                    switch (r.Name)
                    {
    								case "childAction":
										childAction = r.Value;
										break;
    								case "cnt":
										cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
										break;
    								case "dn":
										dn = r.Value;
										break;
    								case "index":
										index = System.Xml.XmlConvert.ToUInt16(r.Value);
										break;
    								case "lastCollOffset":
										lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
										break;
    								case "modTs":
										modTs = r.Value;
										break;
    								case "repIntvEnd":
										repIntvEnd = r.Value;
										break;
    								case "repIntvStart":
										repIntvStart = r.Value;
										break;
    								case "rn":
										// Attribute order matters here. If rn arrives empty before
										// dn, dn is still unset or holds an earlier value, so rn
										// stays empty instead of being derived.
										rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
										break;
    								case "rxPktAvg":
										rxPktAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
										break;
    								case "rxPktCum":
										rxPktCum = System.Xml.XmlConvert.ToUInt64(r.Value);
										break;
    								case "rxPktMax":
										rxPktMax = System.Xml.XmlConvert.ToUInt64(r.Value);
										break;
    								case "rxPktMin":
										rxPktMin = System.Xml.XmlConvert.ToUInt64(r.Value);
										break;
    								case "rxPktPer":
										rxPktPer = System.Xml.XmlConvert.ToUInt64(r.Value);
										break;
    								case "rxPktRate":
										rxPktRate = System.Xml.XmlConvert.ToDouble(r.Value);
										break;
    								case "rxPktSpct":
										rxPktSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
										break;
    								case "rxPktThr":
										rxPktThr = r.Value;
										break;
    								case "rxPktTr":
										rxPktTr = System.Xml.XmlConvert.ToInt64(r.Value);
										break;
    								case "status":
										status = r.Value;
										break;
    								case "txPktAvg":
										txPktAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
										break;
    								case "txPktCum":
										txPktCum = System.Xml.XmlConvert.ToUInt64(r.Value);
										break;
    								case "txPktMax":
										txPktMax = System.Xml.XmlConvert.ToUInt64(r.Value);
										break;
    								case "txPktMin":
										txPktMin = System.Xml.XmlConvert.ToUInt64(r.Value);
										break;
    								case "txPktPer":
										txPktPer = System.Xml.XmlConvert.ToUInt64(r.Value);
										break;
    								case "txPktRate":
										txPktRate = System.Xml.XmlConvert.ToDouble(r.Value);
										break;
    								case "txPktSpct":
										txPktSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
										break;
    								case "txPktThr":
										txPktThr = r.Value;
										break;
    								case "txPktTr":
										txPktTr = System.Xml.XmlConvert.ToInt64(r.Value);
										break;

                        default:
                            // Unknown attribute names are stored with their first letter
                            // upper-cased, for example "fooBar" becomes "FooBar". If Add throws,
                            // for instance on a repeated key, the catch below stores the value
                            // through the indexer instead.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Catches every failure from the switch, so a bad attribute never stops the
                    // load. Its raw text is kept under the upper-cased name, and the loop moves on
                    // to the next attribute.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // An element written as <x/> has no content and no end tag. Reading further would
            // consume the parent's following nodes.
            if (wasEmptyElement)
            {
                return;
            }

            while (r.Read())
            {
                // The first end tag reached is this element's own, since each child's LoadFromXml
                // consumes its own subtree as this method does. Returning here leaves the reader
                // on that end tag.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }

                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                // The element name picks the class to create, and the child is added to the list
                // before its own attributes and subtree are loaded.
                AciBase  child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);    
            }
        }

        public override string MakeRn() {
            // Fills the same template that Meta declares, for example index 3 gives
            // "HDfabricAcTxRx1d-3".
            return string.Format("HDfabricAcTxRx1d-{0}", index.ToString());
        }

        public string MakePDn()
        {
            // Returns the fixed text "None" whatever the object's state, since no placeholders are
            // passed to Format.
            return string.Format("None");
        }
    }
}
