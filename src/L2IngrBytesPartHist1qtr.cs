using System;

namespace Calranex.Aci {
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;

/// <summary>
/// Represents a <a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#l2IngrBytesPartHist1qtr'>L2 Ingress Bytes History 15 Minute</a> class with the possible properties given below:
/// <ul style="list-style-type:disc">
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#cnt'>cnt</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#dn'>dn</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#dropAvg'>dropAvg</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#dropCum'>dropCum</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#dropMax'>dropMax</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#dropMin'>dropMin</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#dropPer'>dropPer</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#dropRate'>dropRate</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#dropSpct'>dropSpct</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#dropThr'>dropThr</a> - This property has a valid range of 0 to 4,294,967,295.
/// The following tokens are defined:  &quot;defaultValue&quot;, &quot;unspecified&quot;, &quot;cumulativeWarn&quot;, &quot;periodicCrit&quot;, &quot;maxLow&quot;, &quot;avgMajor&quot;, &quot;rateHigh&quot;, &quot;cumulativeRecovering&quot;, &quot;periodicWarn&quot;, &quot;minCrit&quot;, &quot;avgLow&quot;, &quot;trendMajor&quot;, &quot;periodicRecovering&quot;, &quot;minWarn&quot;, &quot;lastReadingMinor&quot;, &quot;maxCrit&quot;, &quot;trendLow&quot;, &quot;rateMajor&quot;, &quot;lastReadingRecovering&quot;, &quot;cumulativeMinor&quot;, &quot;minRecovering&quot;, &quot;maxWarn&quot;, &quot;avgCrit&quot;, &quot;rateLow&quot;, &quot;cumulativeHigh&quot;, &quot;periodicMinor&quot;, &quot;maxRecovering&quot;, &quot;avgWarn&quot;, &quot;trendCrit&quot;, &quot;lastReadingHigh&quot;, &quot;periodicHigh&quot;, &quot;lastReadingMajor&quot;, &quot;minMinor&quot;, &quot;avgRecovering&quot;, &quot;trendWarn&quot;, &quot;rateCrit&quot;, &quot;cumulativeMajor&quot;, &quot;minHigh&quot;, &quot;maxMinor&quot;, &quot;trendRecovering&quot;, &quot;rateWarn&quot;, &quot;lastReadingLow&quot;, &quot;cumulativeLow&quot;, &quot;periodicMajor&quot;, &quot;maxHigh&quot;, &quot;avgMinor&quot;, &quot;rateRecovering&quot;, &quot;lastReadingCrit&quot;, &quot;periodicLow&quot;, &quot;minMajor&quot;, &quot;avgHigh&quot;, &quot;trendMinor&quot;, &quot;cumulativeCrit&quot;, &quot;minLow&quot;, &quot;maxMajor&quot;, &quot;trendHigh&quot;, &quot;lastReadingWarn&quot;, &quot;rateMinor&quot;
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#dropTr'>dropTr</a> - The interval in seconds. This property has a valid range of 0 to 4,294,967,295. By default, this property is set to 0.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#floodAvg'>floodAvg</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#floodCum'>floodCum</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#floodMax'>floodMax</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#floodMin'>floodMin</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#floodPer'>floodPer</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#floodRate'>floodRate</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#floodSpct'>floodSpct</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#floodThr'>floodThr</a> - This property has a valid range of 0 to 4,294,967,295.
/// The following tokens are defined:  &quot;defaultValue&quot;, &quot;unspecified&quot;, &quot;cumulativeWarn&quot;, &quot;periodicCrit&quot;, &quot;maxLow&quot;, &quot;avgMajor&quot;, &quot;rateHigh&quot;, &quot;cumulativeRecovering&quot;, &quot;periodicWarn&quot;, &quot;minCrit&quot;, &quot;avgLow&quot;, &quot;trendMajor&quot;, &quot;periodicRecovering&quot;, &quot;minWarn&quot;, &quot;lastReadingMinor&quot;, &quot;maxCrit&quot;, &quot;trendLow&quot;, &quot;rateMajor&quot;, &quot;lastReadingRecovering&quot;, &quot;cumulativeMinor&quot;, &quot;minRecovering&quot;, &quot;maxWarn&quot;, &quot;avgCrit&quot;, &quot;rateLow&quot;, &quot;cumulativeHigh&quot;, &quot;periodicMinor&quot;, &quot;maxRecovering&quot;, &quot;avgWarn&quot;, &quot;trendCrit&quot;, &quot;lastReadingHigh&quot;, &quot;periodicHigh&quot;, &quot;lastReadingMajor&quot;, &quot;minMinor&quot;, &quot;avgRecovering&quot;, &quot;trendWarn&quot;, &quot;rateCrit&quot;, &quot;cumulativeMajor&quot;, &quot;minHigh&quot;, &quot;maxMinor&quot;, &quot;trendRecovering&quot;, &quot;rateWarn&quot;, &quot;lastReadingLow&quot;, &quot;cumulativeLow&quot;, &quot;periodicMajor&quot;, &quot;maxHigh&quot;, &quot;avgMinor&quot;, &quot;rateRecovering&quot;, &quot;lastReadingCrit&quot;, &quot;periodicLow&quot;, &quot;minMajor&quot;, &quot;avgHigh&quot;, &quot;trendMinor&quot;, &quot;cumulativeCrit&quot;, &quot;minLow&quot;, &quot;maxMajor&quot;, &quot;trendHigh&quot;, &quot;lastReadingWarn&quot;, &quot;rateMinor&quot;
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#floodTr'>floodTr</a> - The interval in seconds. This property has a valid range of 0 to 4,294,967,295. By default, this property is set to 0.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#index'>index</a> - This property represents a key chosen by the user or assigned by the system that must be unique within the context of the current instance.This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#lastCollOffset'>lastCollOffset</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#modTs'>modTs</a> - This property has a valid range of 0 to 4,294,967,295.
/// The following tokens are defined: never, defaultValue. 
/// The valid pattern for this property is ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#multicastAvg'>multicastAvg</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#multicastCum'>multicastCum</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#multicastMax'>multicastMax</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#multicastMin'>multicastMin</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#multicastPer'>multicastPer</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#multicastRate'>multicastRate</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#multicastSpct'>multicastSpct</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#multicastThr'>multicastThr</a> - This property has a valid range of 0 to 4,294,967,295.
/// The following tokens are defined:  &quot;defaultValue&quot;, &quot;unspecified&quot;, &quot;cumulativeWarn&quot;, &quot;periodicCrit&quot;, &quot;maxLow&quot;, &quot;avgMajor&quot;, &quot;rateHigh&quot;, &quot;cumulativeRecovering&quot;, &quot;periodicWarn&quot;, &quot;minCrit&quot;, &quot;avgLow&quot;, &quot;trendMajor&quot;, &quot;periodicRecovering&quot;, &quot;minWarn&quot;, &quot;lastReadingMinor&quot;, &quot;maxCrit&quot;, &quot;trendLow&quot;, &quot;rateMajor&quot;, &quot;lastReadingRecovering&quot;, &quot;cumulativeMinor&quot;, &quot;minRecovering&quot;, &quot;maxWarn&quot;, &quot;avgCrit&quot;, &quot;rateLow&quot;, &quot;cumulativeHigh&quot;, &quot;periodicMinor&quot;, &quot;maxRecovering&quot;, &quot;avgWarn&quot;, &quot;trendCrit&quot;, &quot;lastReadingHigh&quot;, &quot;periodicHigh&quot;, &quot;lastReadingMajor&quot;, &quot;minMinor&quot;, &quot;avgRecovering&quot;, &quot;trendWarn&quot;, &quot;rateCrit&quot;, &quot;cumulativeMajor&quot;, &quot;minHigh&quot;, &quot;maxMinor&quot;, &quot;trendRecovering&quot;, &quot;rateWarn&quot;, &quot;lastReadingLow&quot;, &quot;cumulativeLow&quot;, &quot;periodicMajor&quot;, &quot;maxHigh&quot;, &quot;avgMinor&quot;, &quot;rateRecovering&quot;, &quot;lastReadingCrit&quot;, &quot;periodicLow&quot;, &quot;minMajor&quot;, &quot;avgHigh&quot;, &quot;trendMinor&quot;, &quot;cumulativeCrit&quot;, &quot;minLow&quot;, &quot;maxMajor&quot;, &quot;trendHigh&quot;, &quot;lastReadingWarn&quot;, &quot;rateMinor&quot;
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#multicastTr'>multicastTr</a> - The interval in seconds. This property has a valid range of 0 to 4,294,967,295. By default, this property is set to 0.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#nodeId'>nodeId</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#repIntvEnd'>repIntvEnd</a> - This property has a valid range of 0 to 4,294,967,295.
/// The valid pattern for this property is ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#repIntvStart'>repIntvStart</a> - This property has a valid range of 0 to 4,294,967,295.
/// The valid pattern for this property is ([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#rn'>rn</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#status'>status</a> - This property has a valid range of 0 to 4,294,967,295.
/// The following tokens are defined: created, modified, deleted.
/// The pattern for this property is ((created|modified|deleted),){0,2}(created|modified|deleted){0,1}
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#unicastAvg'>unicastAvg</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#unicastCum'>unicastCum</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#unicastMax'>unicastMax</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#unicastMin'>unicastMin</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#unicastPer'>unicastPer</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#unicastRate'>unicastRate</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#unicastSpct'>unicastSpct</a> - This property has a valid range of 0 to 4,294,967,295.
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#unicastThr'>unicastThr</a> - This property has a valid range of 0 to 4,294,967,295.
/// The following tokens are defined:  &quot;defaultValue&quot;, &quot;unspecified&quot;, &quot;cumulativeWarn&quot;, &quot;periodicCrit&quot;, &quot;maxLow&quot;, &quot;avgMajor&quot;, &quot;rateHigh&quot;, &quot;cumulativeRecovering&quot;, &quot;periodicWarn&quot;, &quot;minCrit&quot;, &quot;avgLow&quot;, &quot;trendMajor&quot;, &quot;periodicRecovering&quot;, &quot;minWarn&quot;, &quot;lastReadingMinor&quot;, &quot;maxCrit&quot;, &quot;trendLow&quot;, &quot;rateMajor&quot;, &quot;lastReadingRecovering&quot;, &quot;cumulativeMinor&quot;, &quot;minRecovering&quot;, &quot;maxWarn&quot;, &quot;avgCrit&quot;, &quot;rateLow&quot;, &quot;cumulativeHigh&quot;, &quot;periodicMinor&quot;, &quot;maxRecovering&quot;, &quot;avgWarn&quot;, &quot;trendCrit&quot;, &quot;lastReadingHigh&quot;, &quot;periodicHigh&quot;, &quot;lastReadingMajor&quot;, &quot;minMinor&quot;, &quot;avgRecovering&quot;, &quot;trendWarn&quot;, &quot;rateCrit&quot;, &quot;cumulativeMajor&quot;, &quot;minHigh&quot;, &quot;maxMinor&quot;, &quot;trendRecovering&quot;, &quot;rateWarn&quot;, &quot;lastReadingLow&quot;, &quot;cumulativeLow&quot;, &quot;periodicMajor&quot;, &quot;maxHigh&quot;, &quot;avgMinor&quot;, &quot;rateRecovering&quot;, &quot;lastReadingCrit&quot;, &quot;periodicLow&quot;, &quot;minMajor&quot;, &quot;avgHigh&quot;, &quot;trendMinor&quot;, &quot;cumulativeCrit&quot;, &quot;minLow&quot;, &quot;maxMajor&quot;, &quot;trendHigh&quot;, &quot;lastReadingWarn&quot;, &quot;rateMinor&quot;
/// </b></li>
/// <li>
/// <b><a href='doc/Content/AciDocumentationComingSoon_Object_Model_Documentation_L2IngrBytesPartHist1qtr.htm#unicastTr'>unicastTr</a> - The interval in seconds. This property has a valid range of 0 to 4,294,967,295. By default, this property is set to 0.
/// </b></li>
/// </ul>
/// </summary>
public class L2IngrBytesPartHist1qtr : ManagedObject
{
        private string childAction;
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropCum;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        private ulong floodAvg;
        private ulong floodCum;
        private ulong floodMax;
        private ulong floodMin;
        private ulong floodPer;
        private double floodRate;
        private ushort floodSpct;
        private string floodThr;
        private long floodTr;
        private ushort index;
        private uint lastCollOffset;
        private string modTs;
        private ulong multicastAvg;
        private ulong multicastCum;
        private ulong multicastMax;
        private ulong multicastMin;
        private ulong multicastPer;
        private double multicastRate;
        private ushort multicastSpct;
        private string multicastThr;
        private long multicastTr;
        private uint nodeId;
        private string repIntvEnd;
        private string repIntvStart;
        private ulong unicastAvg;
        private ulong unicastCum;
        private ulong unicastMax;
        private ulong unicastMin;
        private ulong unicastPer;
        private double unicastRate;
        private ushort unicastSpct;
        private string unicastThr;
        private long unicastTr;

        /// <summary>
        /// This is the mask MarkDirty assigns to dirtyMask0. Its value is 15, which sets the four
        /// lowest bits.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        public L2IngrBytesPartHist1qtr()
        {
        }

        /// <summary>
        /// The parent link is set before the object is registered with the parent, so the parent
        /// sees a child that already points back to it. A null pMo fails on the AddManagedObject
        /// call, after SetParentManagedObject has already run with null.
        /// </summary>
        public L2IngrBytesPartHist1qtr(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        /// <summary>
        /// Marks all fields of this MO as dirty.
        /// </summary>
        public override void MarkDirty() {
            // This sets the whole first dirty word to the class mask, 15 (binary 1111, the low
            // four bits). Any bits outside that mask are cleared rather than preserved.
            this.dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// childAction is exposed only within the assembly and to subclasses. It is still read from
        /// and written to XML like the public fields.
        /// </summary>
        protected internal string ChildAction
        {
                get { return childAction; }
        }

        /// <summary>
        /// Every property of this class is get-only. Values change only through LoadFromXml, which
        /// matches the ReadOnly access in the meta.
        /// </summary>
        public ushort Cnt
        {
                get { return cnt; }
        }

        public ulong DropAvg
        {
                get { return dropAvg; }
        }

        public ulong DropCum
        {
                get { return dropCum; }
        }

        public ulong DropMax
        {
                get { return dropMax; }
        }

        public ulong DropMin
        {
                get { return dropMin; }
        }

        public ulong DropPer
        {
                get { return dropPer; }
        }

        public double DropRate
        {
                get { return dropRate; }
        }

        public ushort DropSpct
        {
                get { return dropSpct; }
        }

        public string DropThr
        {
                get { return dropThr; }
        }

        public long DropTr
        {
                get { return dropTr; }
        }

        public ulong FloodAvg
        {
                get { return floodAvg; }
        }

        public ulong FloodCum
        {
                get { return floodCum; }
        }

        public ulong FloodMax
        {
                get { return floodMax; }
        }

        public ulong FloodMin
        {
                get { return floodMin; }
        }

        public ulong FloodPer
        {
                get { return floodPer; }
        }

        public double FloodRate
        {
                get { return floodRate; }
        }

        public ushort FloodSpct
        {
                get { return floodSpct; }
        }

        public string FloodThr
        {
                get { return floodThr; }
        }

        public long FloodTr
        {
                get { return floodTr; }
        }

        public ushort Index
        {
                get { return index; }
        }

        public uint LastCollOffset
        {
                get { return lastCollOffset; }
        }

        public string ModTs
        {
                get { return modTs; }
        }

        public ulong MulticastAvg
        {
                get { return multicastAvg; }
        }

        public ulong MulticastCum
        {
                get { return multicastCum; }
        }

        public ulong MulticastMax
        {
                get { return multicastMax; }
        }

        public ulong MulticastMin
        {
                get { return multicastMin; }
        }

        public ulong MulticastPer
        {
                get { return multicastPer; }
        }

        public double MulticastRate
        {
                get { return multicastRate; }
        }

        public ushort MulticastSpct
        {
                get { return multicastSpct; }
        }

        public string MulticastThr
        {
                get { return multicastThr; }
        }

        public long MulticastTr
        {
                get { return multicastTr; }
        }

        public uint NodeId
        {
                get { return nodeId; }
        }

        public string RepIntvEnd
        {
                get { return repIntvEnd; }
        }

        public string RepIntvStart
        {
                get { return repIntvStart; }
        }

        public ulong UnicastAvg
        {
                get { return unicastAvg; }
        }

        public ulong UnicastCum
        {
                get { return unicastCum; }
        }

        public ulong UnicastMax
        {
                get { return unicastMax; }
        }

        public ulong UnicastMin
        {
                get { return unicastMin; }
        }

        public ulong UnicastPer
        {
                get { return unicastPer; }
        }

        public double UnicastRate
        {
                get { return unicastRate; }
        }

        public ushort UnicastSpct
        {
                get { return unicastSpct; }
        }

        public string UnicastThr
        {
                get { return unicastThr; }
        }

        public long UnicastTr
        {
                get { return unicastTr; }
        }

        /// <summary>
        /// Users Access Privilege required to access this object.
        /// </summary>
        public static string[] AccessPrivilege = {
            "admin", 
    };

        public void AddChild(ManagedObject mo) {
            // The cast to AciBase throws InvalidCastException if mo does not derive from it.
            // Nothing is checked for duplicates, so adding the same object twice lists it twice.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// This writes under the fixed tag "l2IngrBytesPartHist1qtr", which is the same class name
        /// ClassFactory would see for this element on reading.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            WriteXml(w, "l2IngrBytesPartHist1qtr", option);
        }

        /// <summary>
        /// Writes object to xml writer. Takes the xml writer and output option as input, writes properties in the Mo to the xml writer 
        /// If writeXmlOption is complete then all the properties are written to the xml.
        /// If option is dirty then the properties that are modified are written to the xml.
        /// This method to be used if you need to give custom tagname for dn
        /// as most of these are local names.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // In Dirty mode the whole element is skipped when nothing is marked dirty. If
            // something is dirty, every attribute below is still gated on All, so Dirty output is
            // only the start tag, the children written by childWriteXml, and the end tag.
            if (option == WriteXmlOption.Dirty && !IsDirty())
                return;

            // The start element is written even in Dirty mode, once the early return is passed.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropAvg", XmlConvert.ToString(dropAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropCum", XmlConvert.ToString(dropCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropMax", XmlConvert.ToString(dropMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropMin", XmlConvert.ToString(dropMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropPer", XmlConvert.ToString(dropPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropRate", XmlConvert.ToString(dropRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropSpct", XmlConvert.ToString(dropSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropThr", dropThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("dropTr", XmlConvert.ToString(dropTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodAvg", XmlConvert.ToString(floodAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodCum", XmlConvert.ToString(floodCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodMax", XmlConvert.ToString(floodMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodMin", XmlConvert.ToString(floodMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodPer", XmlConvert.ToString(floodPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodRate", XmlConvert.ToString(floodRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodSpct", XmlConvert.ToString(floodSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodThr", floodThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("floodTr", XmlConvert.ToString(floodTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("index", XmlConvert.ToString(index));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastAvg", XmlConvert.ToString(multicastAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastCum", XmlConvert.ToString(multicastCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastMax", XmlConvert.ToString(multicastMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastMin", XmlConvert.ToString(multicastMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastPer", XmlConvert.ToString(multicastPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastRate", XmlConvert.ToString(multicastRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastSpct", XmlConvert.ToString(multicastSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastThr", multicastThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("multicastTr", XmlConvert.ToString(multicastTr));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("nodeId", XmlConvert.ToString(nodeId));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("repIntvStart", repIntvStart);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastThr", unicastThr);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            // Children are written after every attribute of this element and before its end tag,
            // with the same option passed down.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Process all properties in the MO that are read from xml reader. This method reads all the properties of the Mo from the
        /// xml reader -r. It uses the APIC model to decode the properties, decodes all the children recursively and adds to the
        /// current Mo.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // IsEmptyElement has to be read before MoveToNextAttribute moves the reader onto an
            // attribute node, where it reports false. Reading it later would send a self-closing
            // element into the child loop, which would then consume the parent's following
            // siblings.
            bool isEmpty = r.IsEmptyElement;
            // The handle is stored before any attribute is parsed, and the same handle is passed
            // down to every child this load creates. A null handle is passed through unchanged.
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) // Read until we get all attributes of the element
            {
                try {
                    // Matching is on the exact, case-sensitive attribute name. A name differing
                    // only in case falls to the default branch.
                    switch (r.Name) {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "cnt":
                            // cnt is held as a ushort, so XmlConvert accepts only 0 to 65535 here.
                            // Larger values are routed to xtraProperty by the catch below.
                            cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "dropAvg":
                            dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            dropCum = XmlConvert.ToUInt64(r.Value);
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
                            // XmlConvert reads doubles in invariant culture, so "1.5" parses
                            // whatever the thread culture is. "INF" and "NaN" are accepted as
                            // infinity and not-a-number.
                            dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            // Threshold strings are stored as received, without checking them
                            // against the token pattern in DropThrMeta.
                            dropThr = r.Value;
                            break;
                        case "dropTr":
                            // The Tr values are signed 64-bit, so negative text such as "-5"
                            // parses here, unlike the unsigned counters.
                            dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "floodAvg":
                            floodAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "floodCum":
                            floodCum = XmlConvert.ToUInt64(r.Value);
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
                        case "index":
                            // index is a naming property and is parsed as a ushort. Anything above
                            // 65535 is diverted to xtraProperty, and the MakeRn output then uses
                            // the old index.
                            index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset":
                            lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            // Timestamps are kept as raw strings, not parsed into DateTime. The
                            // ModTsMeta pattern is not applied on load.
                            modTs = r.Value;
                            break;
                        case "multicastAvg":
                            multicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "multicastCum":
                            multicastCum = XmlConvert.ToUInt64(r.Value);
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
                        case "nodeId":
                            // nodeId is the second naming property and is parsed as a uint, 0 to
                            // 4294967295.
                            nodeId = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "repIntvEnd":
                            repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            repIntvStart = r.Value;
                            break;
                        case "rn":
                            // The fallback to dn only works if the dn attribute appeared before rn
                            // in this element. Otherwise dn is still whatever it held before and
                            // rn stays empty. For example, with dn
                            // "topology/pod-1/node-101/HDl2IngrBytesPart1qtr-3-node-101" and an
                            // empty rn, rn becomes "HDl2IngrBytesPart1qtr-3-node-101".
                            rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "unicastAvg":
                            unicastAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "unicastCum":
                            unicastCum = XmlConvert.ToUInt64(r.Value);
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
                        default:
                            // Attributes this class does not model are kept as strings, keyed with
                            // the first character upper-cased. For example, "foo" is stored as
                            // "Foo".
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (isEmpty)
                return;

            // Each nested element is built by ClassFactory from its tag name and reads itself to
            // its own end tag. The next EndElement seen here is therefore this element's own
            // closing tag, which ends the load.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                // Text, whitespace and comment nodes between children carry no data and are
                // skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                AciBase cobj = ClassFactory.CreateObject(r.Name);
                // The child is added to the collection before its attributes are loaded. If its
                // load throws, a partly filled object is left in the collection.
                child.Add(cobj);
                cobj.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Returns the RN of this MO formatted according to the naming rules of this MO.
        /// </summary>
        public override string MakeRn() {
    // The relative name is built from the two naming properties, index and nodeId, in that order.
    // For example, index 3 and nodeId 101 give "HDl2IngrBytesPart1qtr-3-node-101". This must match
    // the "HDl2IngrBytesPart1qtr-{index}-node-{nodeId}" template in Meta, so changing one means
    // changing the other.
    return string.Format("HDl2IngrBytesPart1qtr-{0}-node-{1}", index.ToString(), nodeId.ToString());
        }

        /// <summary>
        /// This always returns the literal text "None". No parent distinguished name is derived
        /// from the fields.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }
#region Meta information of the class L2IngrBytesPartHist1qtr: L2 Ingress Bytes History 15 Minute

        /// <summary>
        /// Meta entries list each property's wire name, CLR type and access kind. The range strings
        /// are carried as given and are wider than types such as ushort can hold.
        /// </summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// dn and rn carry length bounds of 0 and 256 in their meta, the only properties here with
        /// length bounds.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The Thr pattern allows up to 57 comma-terminated tokens followed by at most one more, so
        /// the empty string also matches. For example, "avgHigh,rateLow" fits the pattern.
        /// </summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Index and NodeId are the only properties with Naming access. Together they form the rn,
        /// so two objects under one parent differ in at least one of them.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// modTs also accepts the listed token strings "defaultValue" and "never" in place of a
        /// timestamp.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// status is the only ReadWrite property. Its pattern allows up to three of created,
        /// modified or deleted joined by commas, for example "created,modified", and also the empty
        /// string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The class is marked OutputOnly and needs the "admin" privilege, matching
        /// AccessPrivilege. The property array order follows the alphabetical order used in
        /// WriteXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesPartHist1qtr", "l2IngrBytesPartHist1qtr", "HDl2IngrBytesPart1qtr-{index}-node-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta [] {CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta });

#endregion
    }

}
