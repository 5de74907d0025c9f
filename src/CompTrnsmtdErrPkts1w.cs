using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;

namespace Calranex.Aci {
    ///<summary>
    /// A class that represents the persistent ManagedObject compTrnsmtdErrPkts1w.
    ///</summary>
    ///<remarks>
    ///
    ///&lt;br&gt;
    ///A mapped classPackageLabel for this class is &quot;Transmitted Error Packets&quot;
    ///&lt;br&gt;
    ///Monitoring policies are responsible for monitoring the active state collection of monitored objects (class-level policies; traffic-level as defined in the policies) and outputting the collected information.&lt;br&gt;For an interval, Collected statistics such as number of Bytes that an end point downloaded or uploaded, or matched classified traffic, are in the current statistics calculation. When the first interval expires, two things happen: the current statistics data are moved into history statistics data and the current statistics are cleared to zero for fresh new data processing. For the next intervals, the current statistics are calculated and if a current statistics value is greater than the history statistics data. When current statistic value becomes the new history statistics data.&lt;br&gt;The time line for the current statistics is divided into multiple intervals (15-minute intervals). Each time the interval ends a new history statistics record is created. Therefore, only history records are saved for existing intervals. Each interval lasts for 900 seconds.&lt;br&gt;Only the history part of the statistics data is saved in the database.
    ///
    ///&lt;br/&gt;
    ///&lt;b&gt;Cardinality:&lt;/b&gt; Unspecified
    ///&lt;br/&gt;&lt;b&gt;Create/Delete:&lt;/b&gt; No how to create/delete
    ///&lt;br/&gt;&lt;b&gt;Class Version:&lt;/b&gt; 1.0(2j)
    ///</remarks>
    ///<ns>Calranex.Aci</ns>
    public class CompTrnsmtdErrPkts1w : ManagedObject {
        
        /// <summary>
        /// Backing fields are filled only by LoadFromXml, because every public property here is
        /// get-only. A value that fails to parse keeps its previous content, which is the type
        /// default on a new instance.
        /// </summary>
        private string childAction;
        private ushort cnt;
        private ulong dropAvg;
        private ulong dropBase;
        private ulong dropCum;
        private ulong dropLast;
        private ulong dropMax;
        private ulong dropMin;
        private ulong dropPer;
        private double dropRate;
        private ushort dropSpct;
        private string dropThr;
        private long dropTr;
        private ulong dropTrBase;
        private ulong errorAvg;
        private ulong errorBase;
        private ulong errorCum;
        private ulong errorLast;
        private ulong errorMax;
        private ulong errorMin;
        private ulong errorPer;
        private double errorRate;
        private ushort errorSpct;
        private string errorThr;
        private long errorTr;
        private ulong errorTrBase;
        private uint lastCollOffset;
        private string modTs;
        private string repIntvEnd;
        private string repIntvStart;
        private new const uint FLD_MASK0 = 0x0fu;
        
        static  new Dictionary<string, int> propertyIndex = null;
        
        public CompTrnsmtdErrPkts1w() {
        }
        
        /// <summary>
        /// Attaches this record under pMo. The parent link is set first, then the record is
        /// registered among the parent's children, so the parent sees a child that already knows
        /// its parent. pMo must not be null, since it is dereferenced directly.
        /// </summary>
        public  CompTrnsmtdErrPkts1w(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
                 pMo.AddManagedObject(this);       
        }
        
        /// <summary>
        /// Sets the whole dirty mask for this class, not a single field. After this, IsDirty makes
        /// a WriteXmlOption.Dirty write emit the element.
        /// </summary>
        public override void MarkDirty() {
            this.dirtyMask0 = FLD_MASK0;
        }
        
        protected internal string ChildAction {
            get {
                return this.childAction;
            }
        }
        
        ///<summary>
        ///Number of times a snapshot collection occured since the last counter transition between Normal state and Abnormal state.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>unsigned</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<remarks>
        ///
        ///&lt;/p&gt;
        ///&lt;p&gt;
        ///&lt;span class=&quot;wiki-rendered-anchor&quot; id=&quot;StatsCounters-ChangeinTimePeriodLogic2&quot;&gt;&lt;/span&gt;
        ///&lt;span style=&quot;color: rgb(0,0,0);&quot;&gt;If the ‘Sample with Reset’ option is checked, The LastXTrans and CumulativeXTrans statistics are cleared at the interval change boundary.&amp;#160; That is, if the number of packets is below a minimum value for the interval, the CumulativeXTrans is not increased in the interval and if the minimum value is exceeded, CumulativeXTrans is increased once during the interval. &lt;/span&gt;
        ///&lt;/p&gt;
        ///&lt;p&gt;
        ///&lt;span style=&quot;color: rgb(0,0,0);&quot;&gt;If the ‘Sample with Reset’ option is unchecked, LastXTrans statistic is NOT cleared at the interval change boundary. &amp;#160;That is, if the number of packets is below the minimum value for the preceding N continous intervals, the LastXTrans is not increased in the interval and if the minimum value is exceeded in an interval, LastXTrans is increased once during the interval. CumulativeXTrans is NEVER cleared when ‘Sample with Reset’ option is unchecked and the last statistics collection interval is saved to avoid double-counting at restarts. Under normal circumstances CumulativeXTrans is the sum total of all LastXTrans statistics since the ‘Sample with Reset’ option was unchecked.&lt;/span&gt;
        ///&lt;/p&gt;
        ///
        ///</remarks>
        ///<seealso cref="CntMeta"/>
        public ushort Cnt {
            get {
                return this.cnt;
            }
        }
        
        ///<summary>
        ///Average of delta between two successive samples. Sampling interval is 1 minute.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>unsigned</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<remarks>
        ///
        ///&lt;/p&gt;
        ///&lt;p&gt;
        /// &lt;span style=&quot;color: rgb(255,0,233);&quot;&gt; &lt;/span&gt;
        ///&lt;/p&gt;
        ///
        ///</remarks>
        ///<seealso cref="DropAvgMeta"/>
        public ulong DropAvg {
            get {
                return this.dropAvg;
            }
        }
        
        ///<summary>
        ///Last reading of base for value of eventual counter when associated threshold is missed.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>unsigned</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<remarks>
        ///
        ///&lt;/p&gt;
        ///&lt;p&gt;
        /// &lt;span style=&quot;color: rgb(0,0,0);&quot;&gt; LastXTrans (for example, LastSyncTrans) statistic contains the statistic for (sync bytes) from one statistics reporting interval. About the ‘Sample with Reset’ option, if the polled statistics value is not zero at the end of an iteration, the next interval is collected for that same counter. But if the polled statistics value is zero, the interval becomes a skipped interval, and the statistics value is written to the CumulativeXTrans (for example, CumulativeSyncTrans) statistic. If the polled statistics value is not zero, the next interval is collected.&lt;/span&gt;
        ///&lt;/p&gt;
        ///&lt;p&gt;
        ///The option Sample with Reset has an impact on the behavior of the LastXTrans/Base statistics (where ‘X’ may represent Drop,Error or any packet direction supported for the specific object). When the checkbox is checked, Calranex APIC’s behavior when the specified threshold is transitioned remains as normal, and operates based on the Base values. In one fetch interval, the Base values are read at the start of a fetch, and read again at the end of the fetch, the difference between the two values being an absolute increase/decrease in packets or bytes, for example. To correctly detect this charge in packet count and threshold transitions, the base value is set to zero and compared against the threshold. The threshold transition in such a case would be designated correctly because the number is reset to zero at the start of each fetch interval. On the contrary, when the checkbox is not checked, the LastXTrans increases and Base values are read in the same manner, but because the option is not checked, the Base value shows the difference between the Base value at the start of rhe fetch, and at the end of the fetch, on stable systems.
        ///&lt;/p&gt;
        ///
        ///</remarks>
        ///<seealso cref="DropBaseMeta"/>
        public ulong DropBase {
            get {
                return this.dropBase;
            }
        }
        
        ///<summary>
        ///Number of events occurred over cumulative period of time.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>unsigned</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<remarks>
        ///
        ///&lt;/p&gt;
        ///Current value of CumulativeXTrans: computed for one statistics collection interval. For example, CumulativeSyncTrans statistics contains the statistics for (sync bytes) that is, the bytes that are received on the port during the last collection. As described in the help information for LastXTrans, the system saves the previous interval until a non-zero value is present for the given interval.
        ///&lt;p&gt;
        ///
        ///</remarks>
        ///<seealso cref="DropCumMeta"/>
        public ulong DropCum {
            get {
                return this.dropCum;
            }
        }
        
        ///<summary>
        ///Value of LastXTrans after performing any computation for collection. For a non cumulative counter it will give the proper value based on the counter properties.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>unsigned</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<remarks>
        ///
        ///&lt;/p&gt;
        ///&lt;p&gt;
        /// &lt;span style=&quot;color: rgb(255,0,233);&quot;&gt; &lt;/span&gt;
        ///&lt;/p&gt;
        ///
        ///</remarks>
        ///<seealso cref="DropLastMeta"/>
        public ulong DropLast {
            get {
                return this.dropLast;
            }
        }
        
        ///<summary>
        ///Maximum value encpuntered during sampling.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>unsigned</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<remarks>
        ///
        ///&lt;/p&gt;
        ///&lt;p&gt;
        /// &lt;span style=&quot;color: rgb(255,0,233);&quot;&gt; &lt;/span&gt;
        ///&lt;/p&gt;
        ///
        ///</remarks>
        ///<seealso cref="DropMaxMeta"/>
        public ulong DropMax {
            get {
                return this.dropMax;
            }
        }
        
        ///<summary>
        ///Minimum value encpuntered during sampling.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>unsigned</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<remarks>
        ///
        ///&lt;/p&gt;
        ///&lt;p&gt;
        /// &lt;span style=&quot;color: rgb(255,0,233);&quot;&gt; &lt;/span&gt;
        ///&lt;/p&gt;
        ///
        ///</remarks>
        ///<seealso cref="DropMinMeta"/>
        public ulong DropMin {
            get {
                return this.dropMin;
            }
        }
        
        ///<summary>
        ///Percentage of difference between two samples computed as the difference between the two successive samples, divided by the major/high threshold.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>unsigned</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<remarks>
        ///
        ///&lt;/p&gt;
        ///&lt;p&gt;
        /// &lt;span style=&quot;color: rgb(255,0,233);&quot;&gt; &lt;/span&gt;
        ///&lt;/p&gt;
        ///
        ///</remarks>
        ///<seealso cref="DropPerMeta"/>
        public ulong DropPer {
            get {
                return this.dropPer;
            }
        }
        
        ///<summary>
        ///Per second rate of counter evaluated using normal sample or delta sample value. Sampling interval is 1 minute.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>float</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<seealso cref="DropRateMeta"/>
        public double DropRate {
            get {
                return this.dropRate;
            }
        }
        
        ///<summary>
        ///Number of samples in that interval in which counter has a value greater than 0.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>unsigned</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<remarks>
        ///
        ///&lt;/p&gt;
        ///&lt;p&gt;
        /// &lt;span style=&quot;color: rgb(255,0,233);&quot;&gt; &lt;/span&gt;
        ///&lt;/p&gt;
        ///
        ///</remarks>
        ///<seealso cref="DropSpctMeta"/>
        public ushort DropSpct {
            get {
                return this.dropSpct;
            }
        }
        
        ///<summary>
        ///Threshold that defines normal state.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>string:Enum</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<remarks>
        ///
        ///&lt;/p&gt;
        ///&lt;p&gt;
        /// &lt;span style=&quot;color: rgb(255,0,233);&quot;&gt; &lt;/span&gt;
        ///&lt;/p&gt;
        ///
        ///</remarks>
        ///<seealso cref="DropThrMeta"/>
        public string DropThr {
            get {
                return this.dropThr;
            }
        }
        
        ///<summary>
        ///Value of LastXTrans after performing any computation for collection.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>signed</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<remarks>
        ///
        ///&lt;/p&gt;
        ///&lt;p&gt;
        /// &lt;span style=&quot;color: rgb(255,0,233);&quot;&gt; &lt;/span&gt;
        ///&lt;/p&gt;
        ///
        ///</remarks>
        ///<seealso cref="DropTrMeta"/>
        public long DropTr {
            get {
                return this.dropTr;
            }
        }
        
        ///<summary>
        ///Statistics related to packets attempted for transmission in the VIF, excluding those that were eventually transmitted successfully..
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>unsigned</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<seealso cref="DropTrBaseMeta"/>
        public ulong DropTrBase {
            get {
                return this.dropTrBase;
            }
        }
        
        ///<summary>
        ///Average of delta between two successive samples. Sampling interval is 1 minute.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>unsigned</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<remarks>
        ///
        ///&lt;/p&gt;
        ///&lt;p&gt;
        /// &lt;span style=&quot;color: rgb(255,0,233);&quot;&gt; &lt;/span&gt;
        ///&lt;/p&gt;
        ///
        ///</remarks>
        ///<seealso cref="ErrorAvgMeta"/>
        public ulong ErrorAvg {
            get {
                return this.errorAvg;
            }
        }
        
        ///<summary>
        ///Last reading of base for value of eventual counter when associated threshold is missed.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>unsigned</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<remarks>
        ///
        ///&lt;/p&gt;
        ///&lt;p&gt;
        /// &lt;span style=&quot;color: rgb(0,0,0);&quot;&gt; LastXTrans (for example, LastSyncTrans) statistic contains the statistic for (sync bytes) from one statistics reporting interval. About the ‘Sample with Reset’ option, if the polled statistics value is not zero at the end of an iteration, the next interval is collected for that same counter. But if the polled statistics value is zero, the interval becomes a skipped interval, and the statistics value is written to the CumulativeXTrans (for example, CumulativeSyncTrans) statistic. If the polled statistics value is not zero, the next interval is collected.&lt;/span&gt;
        ///&lt;/p&gt;
        ///&lt;p&gt;
        ///The option Sample with Reset has an impact on the behavior of the LastXTrans/Base statistics (where ‘X’ may represent Drop,Error or any packet direction supported for the specific object). When the checkbox is checked, Calranex APIC’s behavior when the specified threshold is transitioned remains as normal, and operates based on the Base values. In one fetch interval, the Base values are read at the start of a fetch, and read again at the end of the fetch, the difference between the two values being an absolute increase/decrease in packets or bytes, for example. To correctly detect this charge in packet count and threshold transitions, the base value is set to zero and compared against the threshold. The threshold transition in such a case would be designated correctly because the number is reset to zero at the start of each fetch interval. On the contrary, when the checkbox is not checked, the LastXTrans increases and Base values are read in the same manner, but because the option is not checked, the Base value shows the difference between the Base value at the start of rhe fetch, and at the end of the fetch, on stable systems.
        ///&lt;/p&gt;
        ///
        ///</remarks>
        ///<seealso cref="ErrorBaseMeta"/>
        public ulong ErrorBase {
            get {
                return this.errorBase;
            }
        }
        
        ///<summary>
        ///Current value of CumulativeXTrans: computed for one statistics collection interval. For example, CumulativeSyncTrans statistics contains the statistics for (sync bytes) that is, the bytes that are received on the port during the last collection. As described in the help information for LastXTrans, the system saves the previous interval until a non-zero value is present for the given interval
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>unsigned</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<remarks>
        ///
        ///&lt;/p&gt;
        ///Number of events occurred over cumulative period of time.
        ///&lt;p&gt;
        ///
        ///</remarks>
        ///<seealso cref="ErrorCumMeta"/>
        public ulong ErrorCum {
            get {
                return this.errorCum;
            }
        }
        
        ///<summary>
        ///Value of LastXTrans after performing any computation for collection. For a non cumulative counter it will give the proper value based on the counter properties.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>unsigned</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<remarks>
        ///
        ///&lt;/p&gt;
        ///&lt;p&gt;
        /// &lt;span style=&quot;color: rgb(255,0,233);&quot;&gt; &lt;/span&gt;
        ///&lt;/p&gt;
        ///
        ///</remarks>
        ///<seealso cref="ErrorLastMeta"/>
        public ulong ErrorLast {
            get {
                return this.errorLast;
            }
        }
        
        ///<summary>
        ///Maximum value encpuntered during sampling.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>unsigned</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<remarks>
        ///
        ///&lt;/p&gt;
        ///&lt;p&gt;
        /// &lt;span style=&quot;color: rgb(255,0,233);&quot;&gt; &lt;/span&gt;
        ///&lt;/p&gt;
        ///
        ///</remarks>
        ///<seealso cref="ErrorMaxMeta"/>
        public ulong ErrorMax {
            get {
                return this.errorMax;
            }
        }
        
        ///<summary>
        ///Minimum value encpuntered during sampling.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>unsigned</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<remarks>
        ///
        ///&lt;/p&gt;
        ///&lt;p&gt;
        /// &lt;span style=&quot;color: rgb(255,0,233);&quot;&gt; &lt;/span&gt;
        ///&lt;/p&gt;
        ///
        ///</remarks>
        ///<seealso cref="ErrorMinMeta"/>
        public ulong ErrorMin {
            get {
                return this.errorMin;
            }
        }
        
        ///<summary>
        ///Percentage of difference between two samples computed as the difference between the two successive samples, divided by the major/high threshold.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>unsigned</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<remarks>
        ///
        ///&lt;/p&gt;
        ///&lt;p&gt;
        /// &lt;span style=&quot;color: rgb(255,0,233);&quot;&gt; &lt;/span&gt;
        ///&lt;/p&gt;
        ///
        ///</remarks>
        ///<seealso cref="ErrorPerMeta"/>
        public ulong ErrorPer {
            get {
                return this.errorPer;
            }
        }
        
        ///<summary>
        ///Per second rate of counter evaluated using normal sample or delta sample value. Sampling interval is 1 minute.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>float</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<seealso cref="ErrorRateMeta"/>
        public double ErrorRate {
            get {
                return this.errorRate;
            }
        }
        
        ///<summary>
        ///Number of samples in that interval in which counter has a value greater than 0
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>unsigned</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<remarks>
        ///
        ///&lt;/p&gt;
        ///&lt;p&gt;
        /// &lt;span style=&quot;color: rgb(255,0,233);&quot;&gt; &lt;/span&gt;
        ///&lt;/p&gt;
        ///
        ///</remarks>
        ///<seealso cref="ErrorSpctMeta"/>
        public ushort ErrorSpct {
            get {
                return this.errorSpct;
            }
        }
        
        ///<summary>
        ///Threshold that defines normal state.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>string:Enum</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<remarks>
        ///
        ///&lt;/p&gt;
        ///&lt;p&gt;
        /// &lt;span style=&quot;color: rgb(255,0,233);&quot;&gt; &lt;/span&gt;
        ///&lt;/p&gt;
        ///
        ///</remarks>
        ///<seealso cref="ErrorThrMeta"/>
        public string ErrorThr {
            get {
                return this.errorThr;
            }
        }
        
        ///<summary>
        ///Value of LastXTrans after performing any computation for collection.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>signed</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<remarks>
        ///
        ///&lt;/p&gt;
        ///&lt;p&gt;
        /// &lt;span style=&quot;color: rgb(255,0,233);&quot;&gt; &lt;/span&gt;
        ///&lt;/p&gt;
        ///
        ///</remarks>
        ///<seealso cref="ErrorTrMeta"/>
        public long ErrorTr {
            get {
                return this.errorTr;
            }
        }
        
        ///<summary>
        ///Statistics related to packets attempted for transmission in the VIF, excluding those that were eventually transmitted successfully. .
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>unsigned</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<remarks>
        ///
        ///&lt;/p&gt;
        ///&lt;p&gt;
        /// &lt;span style=&quot;color: rgb(255,0,233);&quot;&gt; &lt;/span&gt;
        ///&lt;/p&gt;
        ///
        ///</remarks>
        ///<seealso cref="ErrorTrBaseMeta"/>
        public ulong ErrorTrBase {
            get {
                return this.errorTrBase;
            }
        }
        
        ///<summary>
        ///The offset of the last collection time from the start of the collection window. 
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>unsigned</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<seealso cref="LastCollOffsetMeta"/>
        public uint LastCollOffset {
            get {
                return this.lastCollOffset;
            }
        }
        
        ///<summary>
        ///Timestamp of the last modification for the monitoring object.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>string:TimeStamp</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<seealso cref="ModTsMeta"/>
        public string ModTs {
            get {
                return this.modTs;
            }
        }
        
        ///<summary>
        ///All observed samples are accumulated, every 15 minute, and at the end of that time span, a final statistics record is created, and the accumulated values are used as the data for this record. When the 15 minute span completes, a new accumulation is started for the next record and the previous is saved to the database.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>string:TimeStamp</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<seealso cref="RepIntvEndMeta"/>
        public string RepIntvEnd {
            get {
                return this.repIntvEnd;
            }
        }
        
        ///<summary>
        ///All observed samples are accumulated, every 15 minute, and at the end of that time span, a final statistics record is created, and the accumulated values are used as the data for this record. When the 15 minute span completes, a new accumulation is started for the next record and the previous is saved to the database.
        ///</summary>
        ///<value>
        ///<list type="bullet">
        ///<item><term>Default</term><description><b></b></description></item>
        ///<item><term>Access</term><description>ReadOnly</description></item>
        ///<item><term>Range</term><description><b>0 .. 4294967295</b></description></item>
        ///<item><term>Type</term><description>string:TimeStamp</description></item>
        ///<item><term>Used in Version</term><description><b>1.0(2j)&#160;-&#160;Unspecified&#160;(Newest)</b></description></item>
        ///</list>
        ///</value>
        ///<seealso cref="RepIntvStartMeta"/>
        public string RepIntvStart {
            get {
                return this.repIntvStart;
            }
        }
        
        ///<summary>
        ///Adding a child to CompTrnsmtdErrPkts1w.
        ///</summary>
        ///<param name="mo">Child object to be added.</param>
        public new void AddChild(ManagedObject mo) {
            // The argument must be an AciBase at run time, or the cast throws InvalidCastException
            // before anything is added. There is no check for duplicates, so adding the same
            // object twice lists it twice.
            this.child.Add((AciBase)mo);
        }
        
        ///<summary>
        ///Writes compTrnsmtdErrPkts1w to XmlWriter.
        ///</summary>
        ///<param name="w">XmlWriter to write the XML information to.</param>
        ///<param name="option">Options for the XML.</param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
            this.WriteXml(w, "compTrnsmtdErrPkts1w", option);
        }
        
        ///<summary>
        ///Creating XML representation for the ManagedObject.
        ///</summary>
        ///<remarks>
        ///The is the main method called to create an XML representation of
        ///the ManagedObject, the ManagedObject instance's children will also
        ///be represented.
        ///</remarks>
        ///<param name="w">XmlWriter to write the XML information to.</param>
        ///<param name="localName">Local name of the XML sub-element of this ManagedObject.</param>
        ///<param name="option">Options for the XML.</param>
        ///<seealso cref="ManagedObject.LoadFromXml"/>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
            // With the Dirty option, a record that is not dirty writes nothing at all, not even an
            // empty element, and its children are skipped too.
            if( option == WriteXmlOption.Dirty && !this.IsDirty() ) {
                return;
            }
            // Every attribute below is gated on WriteXmlOption.All. With Dirty, a dirty record
            // therefore writes a bare element that holds only its children.
            w.WriteStartElement(localName);

            // Generate attributes.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (option == WriteXmlOption.All) {
                // The ushort count is widened to uint before formatting. Widening keeps the value,
                // so 65535 is written as "65535".
                w.WriteAttributeString("cnt", XmlConvert.ToString((uint) this.cnt));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dn", this.dn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropAvg", XmlConvert.ToString((ulong) this.dropAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropBase", XmlConvert.ToString((ulong) this.dropBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropCum", XmlConvert.ToString((ulong) this.dropCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropLast", XmlConvert.ToString((ulong) this.dropLast));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMax", XmlConvert.ToString((ulong) this.dropMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropMin", XmlConvert.ToString((ulong) this.dropMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropPer", XmlConvert.ToString((ulong) this.dropPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropRate", XmlConvert.ToString((double) this.dropRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropSpct", XmlConvert.ToString((uint) this.dropSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropThr", this.dropThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTr", XmlConvert.ToString((long) this.dropTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("dropTrBase", XmlConvert.ToString((ulong) this.dropTrBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorAvg", XmlConvert.ToString((ulong) this.errorAvg));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorBase", XmlConvert.ToString((ulong) this.errorBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorCum", XmlConvert.ToString((ulong) this.errorCum));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorLast", XmlConvert.ToString((ulong) this.errorLast));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorMax", XmlConvert.ToString((ulong) this.errorMax));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorMin", XmlConvert.ToString((ulong) this.errorMin));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorPer", XmlConvert.ToString((ulong) this.errorPer));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorRate", XmlConvert.ToString((double) this.errorRate));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorSpct", XmlConvert.ToString((uint) this.errorSpct));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorThr", this.errorThr);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorTr", XmlConvert.ToString((long) this.errorTr));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("errorTrBase", XmlConvert.ToString((ulong) this.errorTrBase));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint) this.lastCollOffset));
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }

            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, the written rn is the last path segment of dn.
                // The pattern removes everything up to the final slash, so
                // "a/b/CDcompTrnsmtdErrPkts1w" is written as "CDcompTrnsmtdErrPkts1w". A dn
                // without a slash is written unchanged.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }

            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("status", this.status);
            }
            // Children are written inside this element, before the end tag, so they nest under it
            // in the output.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }
        
        /// <summary>
        /// Reads the attributes of the current element into the fields, then reads child elements
        /// until this element's end tag. The reader must be positioned on this record's start
        /// element when the method is called.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
            // This must be read before moving to the attributes. Once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            bool b = r.IsEmptyElement;
            this.SetHandle(Acihandle);
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            // Strings are stored as received, with no pattern check against the
                            // metadata regexes.
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            // This throws on a value above 65535 or on non-numeric text. The catch
                            // below then files the raw text as an extra property, and cnt keeps
                            // its previous value.
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // dn is stored before rn is handled only when the reply lists dn
                            // first, and the rn fallback below relies on that.
                            this.dn = r.Value;
                            break;
                        case "dropAvg":
                            this.dropAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropBase":
                            this.dropBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropCum":
                            this.dropCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropLast":
                            this.dropLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMax":
                            this.dropMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropMin":
                            this.dropMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropPer":
                            this.dropPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dropRate":
                            // XmlConvert accepts the XML forms "INF", "-INF" and "NaN", but not
                            // culture-formatted numbers such as "1,5".
                            this.dropRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "dropSpct":
                            this.dropSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dropThr":
                            this.dropThr = r.Value;
                            break;
                        case "dropTr":
                            // This is the only signed counter pair here, so negative text parses
                            // for dropTr and errorTr but fails for the unsigned fields.
                            this.dropTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "dropTrBase":
                            this.dropTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorAvg":
                            this.errorAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorBase":
                            this.errorBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorCum":
                            this.errorCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorLast":
                            this.errorLast = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMax":
                            this.errorMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorMin":
                            this.errorMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorPer":
                            this.errorPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "errorRate":
                            this.errorRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "errorSpct":
                            this.errorSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "errorThr":
                            this.errorThr = r.Value;
                            break;
                        case "errorTr":
                            this.errorTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "errorTrBase":
                            this.errorTrBase = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "lastCollOffset":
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
                            // An empty rn is derived from the text after the last slash of dn. If
                            // dn has not been read yet, the empty value is kept as it is.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;

                        default:
                            // Unknown attribute names are kept rather than dropped, under the name
                            // with its first letter uppercased. For example, "fooBar" is stored as
                            // "FooBar".
                            this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Default behavior for Unknown/Invalid property
                    this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no end tag. Reading on would walk into the siblings that
            // follow this element.
            if (b) {
                return;
            }
            while (r.Read()) {
                // Each child's own LoadFromXml consumes that child's end tag. The first end tag
                // met at this level is therefore this element's own, which ends the load.
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    return;
                }

                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) {
                    continue;
                }
                // The child's type is chosen from the element name. The child is added before it
                // is loaded, so a child whose load throws is still listed.
                AciBase mo = (AciBase) ClassFactory.CreateObject(r.Name);
                this.child.Add(mo);
                mo.LoadFromXml(r, Acihandle);
            }
        }
        
        ///<summary>
        ///Method to compute the naming of the current ManagedObject.
        ///</summary>
        ///<remarks>
        ///This method will compute the naming of the current ManagedObject.
        ///The XML writer uses this method to write the value of the attribute 'rn'.
        ///<br/>
        ///Expression used to deduce this: 'CDcompTrnsmtdErrPkts1w'
        ///</remarks>
        ///<value>the naming string fragment value for this ManagedObject</value>

        public override string MakeRn() {
            // The relative name is fixed, so each parent can hold at most one such record under
            // this name.
            return "CDcompTrnsmtdErrPkts1w";
        }
        
        ///<summary>
        ///Method to compute the naming of the partial Dn of the managed object instance.
        ///</summary>
        ///<remarks>
        ///This method will compute the naming of the current ManagedObject.
        ///The ManagedObject uses this method to generate the value of the attribute 'dn'.
        ///<br/>
        ///Expression used to deduce this: ''
        ///</remarks>
        ///<value>the naming string fragment value for this ManagedObject</value>
        public string MakePDn() {
            // This returns the literal text "None", not a null reference.
            return string.Format("None");
        }
        
        ///<summary>
        ///Privilege of this managed object.
        ///</summary>
        public static string[] AccessPrivilege = new string[] {"admin"};
        
        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta ErrorAvgMeta = new AciPropertyMeta("ErrorAvg", "errorAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta ErrorBaseMeta = new AciPropertyMeta("ErrorBase", "errorBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta ErrorCumMeta = new AciPropertyMeta("ErrorCum", "errorCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta ErrorLastMeta = new AciPropertyMeta("ErrorLast", "errorLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta ErrorMaxMeta = new AciPropertyMeta("ErrorMax", "errorMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta ErrorMinMeta = new AciPropertyMeta("ErrorMin", "errorMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta ErrorPerMeta = new AciPropertyMeta("ErrorPer", "errorPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta ErrorRateMeta = new AciPropertyMeta("ErrorRate", "errorRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta ErrorSpctMeta = new AciPropertyMeta("ErrorSpct", "errorSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta ErrorThrMeta = new AciPropertyMeta("ErrorThr", "errorThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta ErrorTrMeta = new AciPropertyMeta("ErrorTr", "errorTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta ErrorTrBaseMeta = new AciPropertyMeta("ErrorTrBase", "errorTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

        ///<summary>
        ///Metadata information for the class compTrnsmtdErrPkts1w.
        ///</summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// The order of the property array follows the alphabetical property names, not the write
        /// order of WriteXml. OutputOnly marks the record as one the controller reports rather than
        /// one the client creates.
        /// </summary>
        public static readonly Calranex.Aci.AciMoMeta Meta = new Calranex.Aci.AciMoMeta("CompTrnsmtdErrPkts1w", "compTrnsmtdErrPkts1w", "CDcompTrnsmtdErrPkts1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] {"admin"}, new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropBaseMeta, DropCumMeta, DropLastMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, DropTrBaseMeta, ErrorAvgMeta, ErrorBaseMeta, ErrorCumMeta, ErrorLastMeta, ErrorMaxMeta, ErrorMinMeta, ErrorPerMeta, ErrorRateMeta, ErrorSpctMeta, ErrorThrMeta, ErrorTrMeta, ErrorTrBaseMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
    }
    }
