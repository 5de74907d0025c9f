using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci{
    public class EqptIngrUnkPktsHist1h : ManagedObject{
        
        /// <summary>
        /// Constructor 
        ///</summary>
        public EqptIngrUnkPktsHist1h()
        {
        }

        /// <summary>
        /// Constructor with ManagedObject as parameter
        /// </summary>
        public EqptIngrUnkPktsHist1h(ManagedObject pMo)
        {
            // The parent link is set first, and only then is this object added to the parent's
            // list, so the child is already linked back by the time the parent holds it. A null
            // pMo throws on the second line, after SetParentManagedObject has already run.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }//end constructor

         public override void MarkDirty()
        {
            // Sets all four bits of the mask, so the whole object counts as changed.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Four low bits, 0xf, one for each bit that MarkDirty sets.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;

        private string childAction;
        private ushort cnt;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong unclassifiedAvg;
        private ulong unclassifiedCum;
        private ulong unclassifiedMax;
        private ulong unclassifiedMin;
        private ulong unclassifiedPer;
        private double unclassifiedRate;
        private ushort unclassifiedSpct;
        private string unclassifiedThr;
        private long unclassifiedTr;
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;
        public static string[] AccessPrivilege = new string[] { 
            "admin"};
        #region Property Meta

        /// <summary>
        /// The declared range string is "0-4294967295", but the field is a ushort, and
        /// XmlConvert.ToUInt16 rejects anything above 65535. Such a value goes to xtraProperty
        /// instead of into cnt.
        /// </summary>
        public static readonly  AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Index is the naming property. Its value is the suffix of the relative name built by
        /// MakeRn.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly  AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// A timestamp must match this pattern, with an optional three-digit fraction and an
        /// optional +hh:mm offset. The extra value "never" is also listed.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, (uint)256, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// Status is the only ReadWrite property. It accepts up to three comma-separated words from
        /// created, modified and deleted, and an empty string also matches.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly  AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly  AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// A threshold value is a comma-separated list of up to 58 names drawn from the fixed set.
        /// An empty string also matches the pattern.
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        /// <summary>
        /// The trend fields are signed 64-bit, unlike the other counters, so a trend can be
        /// negative.
        /// </summary>
        public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { "0-4294967295" });

        #endregion /Property Meta

        #region Meta

        /// <summary>
        /// The naming pattern "HDeqptIngrUnkPkts1h-{index}" has to stay in step with MakeRn below.
        /// The property list sets the order in which the toolkit sees the fields.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkPktsHist1h", "eqptIngrUnkPktsHist1h", @"HDeqptIngrUnkPkts1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {
                    "admin"
                    }, new AciPropertyMeta[] {
                    CntMeta,
                        DnMeta,
                        IndexMeta,
                        LastCollOffsetMeta,
                        ModTsMeta,
                        RepIntvEndMeta,
                        RepIntvStartMeta,
                        RnMeta,
                        StatusMeta,
                        UnclassifiedAvgMeta,
                        UnclassifiedCumMeta,
                        UnclassifiedMaxMeta,
                        UnclassifiedMinMeta,
                        UnclassifiedPerMeta,
                        UnclassifiedRateMeta,
                        UnclassifiedSpctMeta,
                        UnclassifiedThrMeta,
                        UnclassifiedTrMeta,
                        UnicastAvgMeta,
                        UnicastCumMeta,
                        UnicastMaxMeta,
                        UnicastMinMeta,
                        UnicastPerMeta,
                        UnicastRateMeta,
                        UnicastSpctMeta,
                        UnicastThrMeta,
                        UnicastTrMeta
                        });
        #endregion /Meta

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
}


        public ushort Cnt
        {
            get
            {
                return this.cnt;
            }
}


        public ushort Index
        {
            get
            {
                return this.index;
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


        public ulong UnclassifiedAvg
        {
            get
            {
                return this.unclassifiedAvg;
            }
        }

        public ulong UnclassifiedCum
        {
            get
            {
                return this.unclassifiedCum;
            }
}


        public ulong UnclassifiedMax
        {
            get
            {
                return this.unclassifiedMax;
            }
}


        public ulong UnclassifiedMin
        {
            get
            {
                return this.unclassifiedMin;
            }
}


        public ulong UnclassifiedPer
        {
            get
            {
                return this.unclassifiedPer;
            }
}


        public double UnclassifiedRate
        {
            get
            {
                return this.unclassifiedRate;
            }
}


        public ushort UnclassifiedSpct
        {
            get
            {
                return this.unclassifiedSpct;
            }
}


        public string UnclassifiedThr
        {
            get
            {
                return this.unclassifiedThr;
            }
}


        public long UnclassifiedTr
        {
            get
            {
                return this.unclassifiedTr;
            }
}


        public ulong UnicastAvg
        {
            get
            {
                return this.unicastAvg;
            }
}


        public ulong UnicastCum
        {
            get
            {
                return this.unicastCum;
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

        /// <summary>
        /// Declared here, but never assigned or read in this class.
        /// </summary>
        private static Dictionary<string, int> propertyIndex;

        // To add mo as child of current object
        public void AddChild(ManagedObject mo){
           child.Add(mo);
                          }


        /// <summary>
        /// Writes the object under its class-level element name, "eqptIngrUnkPktsHist1h".
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All){
            WriteXml(w, "eqptIngrUnkPktsHist1h", option);
        }

        public  override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode a clean object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
// Attributes are written only in All mode. In Dirty mode a dirty object therefore produces just
// the element name and its children. A null string field is written as an attribute with an empty
// value.
if ( WriteXmlOption.All == option) w.WriteAttributeString("childAction",childAction);
if ( WriteXmlOption.All == option) w.WriteAttributeString("cnt",XmlConvert.ToString(cnt));
if ( WriteXmlOption.All == option) w.WriteAttributeString("dn",dn);
if ( WriteXmlOption.All == option) w.WriteAttributeString("index",XmlConvert.ToString(index));
if ( WriteXmlOption.All == option) w.WriteAttributeString("lastCollOffset",XmlConvert.ToString(lastCollOffset));
if ( WriteXmlOption.All == option) w.WriteAttributeString("modTs",modTs);
if ( WriteXmlOption.All == option) w.WriteAttributeString("repIntvEnd",repIntvEnd);
if ( WriteXmlOption.All == option) w.WriteAttributeString("repIntvStart",repIntvStart);
// The same rule applies on the way out: an empty rn is written as the tail of dn after its final
// slash, and the stored rn field is left unchanged.
if ( WriteXmlOption.All == option) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
if ( WriteXmlOption.All == option) w.WriteAttributeString("status",status);
if ( WriteXmlOption.All == option) w.WriteAttributeString("unclassifiedAvg",XmlConvert.ToString(unclassifiedAvg));
if ( WriteXmlOption.All == option) w.WriteAttributeString("unclassifiedCum",XmlConvert.ToString(unclassifiedCum));
if ( WriteXmlOption.All == option) w.WriteAttributeString("unclassifiedMax",XmlConvert.ToString(unclassifiedMax));
if ( WriteXmlOption.All == option) w.WriteAttributeString("unclassifiedMin",XmlConvert.ToString(unclassifiedMin));
if ( WriteXmlOption.All == option) w.WriteAttributeString("unclassifiedPer",XmlConvert.ToString(unclassifiedPer));
if ( WriteXmlOption.All == option) w.WriteAttributeString("unclassifiedRate",XmlConvert.ToString(unclassifiedRate));
if ( WriteXmlOption.All == option) w.WriteAttributeString("unclassifiedSpct",XmlConvert.ToString(unclassifiedSpct));
if ( WriteXmlOption.All == option) w.WriteAttributeString("unclassifiedThr",unclassifiedThr);
if ( WriteXmlOption.All == option) w.WriteAttributeString("unclassifiedTr",XmlConvert.ToString(unclassifiedTr));
if ( WriteXmlOption.All == option) w.WriteAttributeString("unicastAvg",XmlConvert.ToString(unicastAvg));
if ( WriteXmlOption.All == option) w.WriteAttributeString("unicastCum",XmlConvert.ToString(unicastCum));
if ( WriteXmlOption.All == option) w.WriteAttributeString("unicastMax",XmlConvert.ToString(unicastMax));
if ( WriteXmlOption.All == option) w.WriteAttributeString("unicastMin",XmlConvert.ToString(unicastMin));
if ( WriteXmlOption.All == option) w.WriteAttributeString("unicastPer",XmlConvert.ToString(unicastPer));
if ( WriteXmlOption.All == option) w.WriteAttributeString("unicastRate",XmlConvert.ToString(unicastRate));
if ( WriteXmlOption.All == option) w.WriteAttributeString("unicastSpct",XmlConvert.ToString(unicastSpct));
if ( WriteXmlOption.All == option) w.WriteAttributeString("unicastThr",unicastThr);
if ( WriteXmlOption.All == option) w.WriteAttributeString("unicastTr",XmlConvert.ToString(unicastTr));
        
            // Children are written after all attributes, because an XmlWriter cannot add
            // attributes once child content has started.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement has to be read before the attribute loop, because MoveToNextAttribute
            // moves the reader onto an attribute node, where IsEmptyElement no longer describes
            // the element.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);
            // Attributes are read one at a time in document order, so each case sees only the
            // fields already read before it. The "rn" case looks at dn, which means an empty rn
            // can be rebuilt only when dn comes earlier among the attributes.
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                {
        case "childAction" : { childAction = r.Value; break; }
        case "cnt" : { cnt = XmlConvert.ToUInt16(r.Value); break; }
        case "dn" : { dn = r.Value; break; }
        // An index above 65535 or below zero fails to parse here and is kept only in xtraProperty,
        // so index stays 0.
        case "index" : { index = XmlConvert.ToUInt16(r.Value); break; }
        case "lastCollOffset" : { lastCollOffset = XmlConvert.ToUInt32(r.Value); break; }
        case "modTs" : { modTs = r.Value; break; }
        case "repIntvEnd" : { repIntvEnd = r.Value; break; }
        case "repIntvStart" : { repIntvStart = r.Value; break; }
        // An empty or missing rn value is filled with the last segment of dn, taken by removing
        // everything up to and including the final slash. For example, a dn of
        // "a/b/HDeqptIngrUnkPkts1h-3" gives "HDeqptIngrUnkPkts1h-3". When dn is also empty, rn
        // keeps the empty value as read.
        case "rn" : { rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break; }
        case "status" : { status = r.Value; break; }
        case "unclassifiedAvg" : { unclassifiedAvg = XmlConvert.ToUInt64(r.Value); break; }
        case "unclassifiedCum" : { unclassifiedCum = XmlConvert.ToUInt64(r.Value); break; }
        case "unclassifiedMax" : { unclassifiedMax = XmlConvert.ToUInt64(r.Value); break; }
        case "unclassifiedMin" : { unclassifiedMin = XmlConvert.ToUInt64(r.Value); break; }
        case "unclassifiedPer" : { unclassifiedPer = XmlConvert.ToUInt64(r.Value); break; }
        case "unclassifiedRate" : { unclassifiedRate = XmlConvert.ToDouble(r.Value); break; }
        case "unclassifiedSpct" : { unclassifiedSpct = XmlConvert.ToUInt16(r.Value); break; }
        case "unclassifiedThr" : { unclassifiedThr = r.Value; break; }
        case "unclassifiedTr" : { unclassifiedTr = XmlConvert.ToInt64(r.Value); break; }
        case "unicastAvg" : { unicastAvg = XmlConvert.ToUInt64(r.Value); break; }
        case "unicastCum" : { unicastCum = XmlConvert.ToUInt64(r.Value); break; }
        case "unicastMax" : { unicastMax = XmlConvert.ToUInt64(r.Value); break; }
        case "unicastMin" : { unicastMin = XmlConvert.ToUInt64(r.Value); break; }
        case "unicastPer" : { unicastPer = XmlConvert.ToUInt64(r.Value); break; }
        case "unicastRate" : { unicastRate = XmlConvert.ToDouble(r.Value); break; }
        case "unicastSpct" : { unicastSpct = XmlConvert.ToUInt16(r.Value); break; }
        case "unicastThr" : { unicastThr = r.Value; break; }
        case "unicastTr" : { unicastTr = XmlConvert.ToInt64(r.Value); break; }
default:
    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
    break;
}
                }catch{
                        // A value that fails to parse is not lost: it lands in xtraProperty under
                        // its name with the first letter upper-cased, and the typed field keeps
                        // whatever it held before. A second bad or unknown attribute with the same
                        // name reaches xtraProperty.Add again, so what happens on a duplicate key
                        // depends on that collection.
                        xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                  }
}
            // A self-closing element has no child nodes and no end tag. Reading on from here would
            // consume nodes that belong to the parent.
            if (isEmpty)
            {
                return;
            }
            // Each child element is created by its tag name, and it reads its own subtree up to
            // and including its end tag. So the first EndElement seen at this level closes this
            // object.
            while (r.Read())
            {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) break;
                if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
                // The child is added to the list before it loads, so it stays attached even if its
                // own loading throws partway through.
                AciBase mo = ClassFactory.CreateObject(r.Name);
                child.Add(mo);
                    mo.LoadFromXml(r, Acihandle);
            }

        }
      
        /// <summary>
        /// Builds the relative name from index, which gives for example "HDeqptIngrUnkPkts1h-5" for
        /// index 5. It must match the pattern in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("HDeqptIngrUnkPkts1h-{0}",  this.index.ToString());
        }

        /// <summary>
        /// Always returns the literal text "None".
        /// </summary>
        public string MakePDn()
        {
            return string.Format("None");
        }
        }//end class
}//end namespace
