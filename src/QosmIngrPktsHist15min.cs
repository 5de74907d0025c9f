/*
 * Holds one 15-minute history record of ingress queue admit and drop statistics and reads it from,
 * or writes it to, an XML element. The record covers counters, rates, percentages, threshold
 * flags, trends, a naming index and interval timestamps. Static AciPropertyMeta entries and the
 * AciMoMeta describe each attribute's XML name, CLR type, access kind and allowed text pattern,
 * along with the rn template filled from index. LoadFromXml is the only code in this class that
 * assigns the statistic fields. It parses each attribute into its typed field, sends unparseable
 * or unknown attributes to xtraProperty, and then loads nested elements as children through
 * ClassFactory. WriteXml emits the same attribute names in a fixed order, and MakeRn rebuilds the
 * relative name from index.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;


namespace Calranex.Aci
{
    /// <summary>
    /// History (15min)
    /// A class that represents the historical  statistics for a 15 minute sampling interval for Ingress Queueing Statistics. This class updates every 900 seconds.
    /// </summary>
    public class QosmIngrPktsHist15min : ManagedObject
    {
        /// <summary>
        /// These fields have no setters and are assigned only in LoadFromXml, so a newly
        /// constructed record reports 0, 0.0 or null until a load has run.
        /// </summary>
        private UInt64 admitAvg;
        private UInt64 admitCum;
        private UInt64 admitMax;
        private UInt64 admitMin;
        private UInt64 admitPer;
        private Double admitRate;
        private UInt16 admitSpct;
        /// <summary>
        /// Kept as the raw attribute text; LoadFromXml stores whatever string it reads and does not
        /// match it against the AdmitThrMeta pattern.
        /// </summary>
        private String admitThr;
        private Int64 admitTr;
        private String childAction;
        /// <summary>
        /// UInt16, so it holds 0 to 65535; a larger value in the XML fails to parse in LoadFromXml
        /// and leaves this field unchanged.
        /// </summary>
        private UInt16 cnt;
        private UInt64 dropAvg;
        private UInt64 dropCum;
        private UInt64 dropMax;
        private UInt64 dropMin;
        private UInt64 dropPer;
        private Double dropRate;
        private UInt16 dropSpct;
        private String dropThr;
        private Int64 dropTr;
        /// <summary>
        /// MakeRn turns this value into the relative name, so two records under one parent with the
        /// same index produce the same rn.
        /// </summary>
        private UInt16 index;
        private UInt32 lastCollOffset;
        /// <summary>
        /// The three timestamps stay as text and are never parsed into a date type; their expected
        /// shape is given by the pattern in ModTsMeta and the two interval entries.
        /// </summary>
        private String modTs;
        private String repIntvEnd;
        private String repIntvStart;
        /// <summary>
        /// Arguments in order are the C# property name, the XML attribute name, the CLR type, a
        /// version constant and an access kind. The three slots that are null here are where DnMeta
        /// passes 0 and 256 and the threshold and timestamp entries pass a pattern. Every entry in
        /// this class ends with the same single-range array.
        /// </summary>
        public static readonly AciPropertyMeta AdmitAvgMeta = new AciPropertyMeta("AdmitAvg", "admitAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitCumMeta = new AciPropertyMeta("AdmitCum", "admitCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitMaxMeta = new AciPropertyMeta("AdmitMax", "admitMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitMinMeta = new AciPropertyMeta("AdmitMin", "admitMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitPerMeta = new AciPropertyMeta("AdmitPer", "admitPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitRateMeta = new AciPropertyMeta("AdmitRate", "admitRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitSpctMeta = new AciPropertyMeta("AdmitSpct", "admitSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern takes a comma-separated list of the listed flag names, such as
        /// "avgMajor,rateHigh": up to 57 name-plus-comma groups followed by at most one name. Both
        /// quantifiers allow zero, so the pattern also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta AdmitThrMeta = new AciPropertyMeta("AdmitThr", "admitThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta AdmitTrMeta = new AciPropertyMeta("AdmitTr", "admitTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Dn and Rn are the only entries that fill the two numeric slots, with 0 and 256. The
        /// class declares no private field for them, because dn and rn are members it inherits.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(Double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(Int64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Index is the only property with AccessType.Naming; its value fills {index} in the Meta
        /// rn template and in MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// The pattern describes YYYY-MM-DDTHH:MM:SS with an optional three-digit fraction and an
        /// optional +HH:MM offset. ModTs is the only entry whose first string array is not empty;
        /// it lists "defaultValue" and "never" alongside the pattern.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Status is the only ReadWrite property. Its pattern takes up to three comma-separated
        /// words from created, modified and deleted, for example "created,modified".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });
        /// <summary>
        /// Describes the whole class: its class and XML names, the rn template that MakeRn fills,
        /// OutputOnly access, the two privilege names, and the 27 property entries above in
        /// alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("QosmIngrPktsHist15min", "qosmIngrPktsHist15min", "HDqosmIngrPkts15min-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-qos", "admin" }, new AciPropertyMeta[] {
              AdmitAvgMeta , AdmitCumMeta , AdmitMaxMeta , AdmitMinMeta , AdmitPerMeta , AdmitRateMeta , AdmitSpctMeta , 
              AdmitThrMeta , AdmitTrMeta , CntMeta , DnMeta , DropAvgMeta , DropCumMeta , DropMaxMeta , 
              DropMinMeta , DropPerMeta , DropRateMeta , DropSpctMeta , DropThrMeta , DropTrMeta , IndexMeta , 
              LastCollOffsetMeta , ModTsMeta , RepIntvEndMeta , RepIntvStartMeta , RnMeta , StatusMeta 
              }
              );        
        /// <summary>
        /// 0xf is binary 1111, so MarkDirty sets exactly bits 0 to 3 of dirtyMask0 and clears any
        /// higher bit.
        /// </summary>
        private const UInt32 FLD_MASK0 = 0xfu
;        private static Dictionary<string, int> propertyIndex;

        /// <summary>
        /// Lists the same two names given to Meta, but in a separate array instance, so changing an
        /// element of one array leaves the other unchanged.
        /// </summary>
        public static string[] AccessPrivilege = {
        "access-qos", "admin"
        };
        /// <summary>
        /// Creates a record with no parent; every field keeps its default until LoadFromXml runs.
        /// </summary>
        public QosmIngrPktsHist15min() :
                base()
        {
        }
        

        /// <summary>
        /// SetParentManagedObject runs before pMo.AddManagedObject, so whatever the first call sets
        /// on this object is in place when pMo receives it. A null pMo ends in a
        /// NullReferenceException at the AddManagedObject call if it has not failed earlier.
        /// </summary>
        public QosmIngrPktsHist15min(ManagedObject pMo):
                base()
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        
        /// <summary>
        /// Assigns the mask instead of OR-ing into it, so afterwards dirtyMask0 equals 0xf whatever
        /// it held before.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
}

        /// <summary>
        /// Each statistic property has only a getter, so callers see the values produced by the
        /// most recent LoadFromXml.
        /// </summary>
        public UInt64 AdmitAvg
        {
            get
            {
                return admitAvg;
            }
        }

        public UInt64 AdmitCum
        {
            get
            {
                return admitCum;
            }
        }

        public UInt64 AdmitMax
        {
            get
            {
                return admitMax;
            }
        }

        public UInt64 AdmitMin
        {
            get
            {
                return admitMin;
            }
        }

        public UInt64 AdmitPer
        {
            get
            {
                return admitPer;
            }
        }

        public Double AdmitRate
        {
            get
            {
                return admitRate;
            }
        }

        public UInt16 AdmitSpct
        {
            get
            {
                return admitSpct;
            }
        }

        public String AdmitThr
        {
            get
            {
                return admitThr;
            }
        }

        public Int64 AdmitTr
        {
            get
            {
                return admitTr;
            }
        }

        /// <summary>
        /// Visible only to derived classes and the same assembly, unlike the other properties;
        /// WriteXml and LoadFromXml still use it as the childAction attribute.
        /// </summary>
        protected internal String ChildAction
        {
            get
            {
                return childAction;
            }
        }

        public UInt16 Cnt
        {
            get
            {
                return cnt;
            }
        }

        public UInt64 DropAvg
        {
            get
            {
                return dropAvg;
            }
        }

        public UInt64 DropCum
        {
            get
            {
                return dropCum;
            }
        }

        public UInt64 DropMax
        {
            get
            {
                return dropMax;
            }
        }

        public UInt64 DropMin
        {
            get
            {
                return dropMin;
            }
        }

        public UInt64 DropPer
        {
            get
            {
                return dropPer;
            }
        }

        public Double DropRate
        {
            get
            {
                return dropRate;
            }
        }

        public UInt16 DropSpct
        {
            get
            {
                return dropSpct;
            }
        }

        public String DropThr
        {
            get
            {
                return dropThr;
            }
        }

        public Int64 DropTr
        {
            get
            {
                return dropTr;
            }
        }

        public UInt16 Index
        {
            get
            {
                return index;
            }
        }

        public UInt32 LastCollOffset
        {
            get
            {
                return lastCollOffset;
            }
        }

        public String ModTs
        {
            get
            {
                return modTs;
            }
        }

        public String RepIntvEnd
        {
            get
            {
                return repIntvEnd;
            }
        }

        public String RepIntvStart
        {
            get
            {
                return repIntvStart;
            }
        }
        

        /// <summary>
        /// Appends mo to the inherited child list through an explicit cast, which throws
        /// InvalidCastException for an object that is not an AciBase. No parent link is set here,
        /// unlike in the pMo constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
 

        /// <summary>
        /// Uses the same element name as Meta, so when a parent's LoadFromXml meets this element it
        /// passes that name to ClassFactory.CreateObject.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
                        WriteXml(w, "qosmIngrPktsHist15min", option);


        }

        /// <summary>
        /// Writes the start tag, then the attributes, then the children, then the end tag. The
        /// caller picks localName, and LoadFromXml never checks which element name it is reading
        /// from.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
        {
            // With Dirty on a record that is not dirty, nothing is emitted, not even the start
            // tag, and childWriteXml is never reached, so the children are skipped too.
            if( option == (WriteXmlOption.Dirty) && !IsDirty()){
				return;
			}
			w.WriteStartElement(localName);


                        // Every attribute below has the same equality guard. With any option other
                        // than All, including Dirty on a dirty record, the output is a bare start
                        // tag followed only by the children's XML.
                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("admitAvg", System.Xml.XmlConvert.ToString(admitAvg));
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("admitCum", System.Xml.XmlConvert.ToString(admitCum));
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("admitMax", System.Xml.XmlConvert.ToString(admitMax));
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("admitMin", System.Xml.XmlConvert.ToString(admitMin));
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("admitPer", System.Xml.XmlConvert.ToString(admitPer));
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("admitRate", System.Xml.XmlConvert.ToString(admitRate));
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("admitSpct", System.Xml.XmlConvert.ToString(admitSpct));
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("admitThr", admitThr);
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("admitTr", System.Xml.XmlConvert.ToString(admitTr));
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("childAction", childAction);
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                // dn is written before rn, so when this output is loaded again, dn is already set
                // by the time the rn case checks it.
                w.WriteAttributeString("dn", dn);
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(dropAvg));
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(dropCum));
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(dropMax));
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(dropMin));
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(dropPer));
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(dropRate));
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(dropSpct));
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("dropThr", dropThr);
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                // The trend values are signed Int64 and may be negative, for example "-12", unlike
                // the unsigned counters.
                w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(dropTr));
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("modTs", modTs);
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                // When rn is empty and dn is set, rn is derived by removing everything up to and
                // including the last '/' that is outside square brackets. The balancing group d
                // counts each open '[', and (?(d)(?!)) rejects a cut while a bracket is still
                // open. For example, "topology/pod-1/node-101/HDqosmIngrPkts15min-3" gives
                // "HDqosmIngrPkts15min-3", and "a/[b/c]/x" gives "x". A dn with no unbracketed
                // slash does not match and is written whole. Only the output text changes; the rn
                // member keeps its value.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

                        if ( option == (WriteXmlOption.All) ) {
                
                w.WriteAttributeString("status", status);
            }


            // Children come after all the attributes because XmlWriter does not accept attributes
            // once element content has started. childWriteXml receives the same option value.
            childWriteXml(w, option);
            w.WriteEndElement();

        }
        
        /// <summary>
        /// Expects r to be positioned on this record's start element. It reads the attributes, then
        /// any child elements, and returns with r on this element's end tag. For an empty element
        /// it returns with r on the element or its last attribute. The handle is set before any
        /// parsing and is passed to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before the attribute loop because XmlReader reports IsEmptyElement as true only
            // while it is on the element node. Once r is on an attribute the property reads false,
            // and an element like <x a="1"/> would then be treated as having content.
            bool isEmptyElement =r.IsEmptyElement;

            SetHandle(Acihandle);
             // Attributes are processed in document order. When a known name fails to parse, its
             // field keeps its previous value and the raw text goes into xtraProperty under the
             // key Utils.FirstCharUpper builds from the attribute name.
             while (r.MoveToNextAttribute())
            {
                 switch (r.Name) {
                
                    case "admitAvg": 
                        // XmlConvert.ToUInt64 throws for text such as "abc" or "-1". The bare
                        // catch handles every such failure the same way: admitAvg is left as it
                        // was and the text is kept in xtraProperty.
                        try {
                        admitAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "admitCum": 
                        try {
                        admitCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "admitMax": 
                        try {
                        admitMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "admitMin": 
                        try {
                        admitMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "admitPer": 
                        try {
                        admitPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "admitRate": 
                        try {
                        admitRate = System.Xml.XmlConvert.ToDouble(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "admitSpct": 
                        try {
                        // The value must fit a UInt16; for example "70000" throws and ends up in
                        // xtraProperty instead of admitSpct.
                        admitSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "admitThr": 
                        try {
                        admitThr = (string)(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "admitTr": 
                        try {
                        // Parsed as signed, so "-5" is accepted here but would fail for the
                        // unsigned counters.
                        admitTr = System.Xml.XmlConvert.ToInt64(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "childAction": 
                        try {
                        childAction = (string)(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "cnt": 
                        try {
                        cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "dn": 
                        try {
                        // dn must already be set when the rn case runs for the empty-rn rule to
                        // work. That holds when dn comes before rn in the element, as WriteXml
                        // emits them.
                        dn = (string)(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "dropAvg": 
                        try {
                        dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "dropCum": 
                        try {
                        dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "dropMax": 
                        try {
                        dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "dropMin": 
                        try {
                        dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "dropPer": 
                        try {
                        dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "dropRate": 
                        try {
                        dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "dropSpct": 
                        try {
                        dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "dropThr": 
                        try {
                        dropThr = (string)(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "dropTr": 
                        try {
                        dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "index": 
                        try {
                        // If index fails to parse, it keeps its old value, and MakeRn then uses
                        // that value; on a new object that is 0, giving "HDqosmIngrPkts15min-0".
                        index = System.Xml.XmlConvert.ToUInt16(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "lastCollOffset": 
                        try {
                        // UInt32, so values above 4294967295 fail to parse and go to xtraProperty.
                        lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "modTs": 
                        try {
                        modTs = (string)(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "repIntvEnd": 
                        try {
                        repIntvEnd = (string)(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "repIntvStart": 
                        try {
                        repIntvStart = (string)(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "rn": 
                        try {
                        // An empty rn attribute is replaced by the part of dn after its last
                        // unbracketed '/', using the same regex as WriteXml. If dn is still empty
                        // at this point, the empty value is stored as it is. A non-empty rn is
                        // kept exactly as read, even if it differs from MakeRn's result.
                        rn =   string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;

                    case "status": 
                        try {
                        status = (string)(r.Value);
                         } catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
                    break;
                                        // Any attribute without its own case is not parsed; its
                                        // text is stored in xtraProperty under the key built from
                                        // its name, for example foo="1".
                                        default:
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                    break;
                }
            }

            // An empty element has no content. Reading on would move r past it into the parent's
            // content, and sibling elements would be loaded as this record's children.
            if (isEmptyElement) return;

            // The first EndElement met here is this element's own end tag, provided each child's
            // LoadFromXml returns positioned at its own end tag as this method does.
            while (r.Read())
            {
                if(r.NodeType == System.Xml.XmlNodeType.EndElement)
                    break;
                // Text, whitespace, comments and processing instructions between child elements
                // are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element)
                    continue;
                
                // The element name alone decides which class ClassFactory creates. The child is
                // added to the list before its attributes load, so it stays in child even if its
                // LoadFromXml throws partway through.
                AciBase cobj = ClassFactory.CreateObject(r.Name);
                var moCobj = (AciBase)cobj;
                child.Add(moCobj);
                // Passes the same handle down, so the whole subtree shares it.
                moCobj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Uses the same prefix as the Meta rn template; for example, index 3 gives
        /// "HDqosmIngrPkts15min-3".
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDqosmIngrPkts15min-{0}", this.index.ToString());
            }

        /// <summary>
        /// string.Format with no arguments returns its format text unchanged, so this always
        /// returns "None" and reads nothing from the record.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
            }
            
    }
}
