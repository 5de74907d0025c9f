/*
 * Holds one record of denied byte and packet counters, rates, threshold states and interval times,
 * and converts it to and from XML. LoadFromXml fills the private fields from one element's
 * attributes. It keeps unknown or unparsable attributes in xtraProperty, then builds a child
 * object through ClassFactory for each nested element. WriteXml writes the same attributes back in
 * a fixed alphabetical order and passes nested output to childWriteXml. The getters only expose
 * what was loaded, because LoadFromXml is the only member here that assigns the statistics fields.
 * MakeRn and the static Meta table share one naming rule, in which the relative name is built from
 * index.
 */
namespace Calranex.Aci {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;


    /// <summary>
    /// Relies on members it does not declare (dn, rn, status, child, xtraProperty and dirtyMask0),
    /// which come from ManagedObject or its bases. The class itself adds only the statistics
    /// fields, their XML mapping and the static metadata. Meta marks every property ReadOnly except
    /// index (Naming) and status (ReadWrite), which matches the absence of setters here.
    /// </summary>
    public class CoppDropHist1mo : ManagedObject {
        private static Dictionary<string, int> propertyIndex;
        /// <summary>
        /// MarkDirty copies this constant into dirtyMask0 as a whole value; 15 has exactly the low
        /// four bits set, and the class defines no other mask constant.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        

        
        /// <summary>
        /// Byte counters are unsigned 64-bit, so LoadFromXml's XmlConvert.ToUInt64 rejects text
        /// such as -5 or 1.5. The rejected text goes to xtraProperty instead of the field. Min,
        /// Max, Avg, Per and Cum are each loaded independently, and no check ties them together, so
        /// Min can exceed Max if the input says so.
        /// </summary>
        private ulong bytesAvg;
        private ulong bytesCum;
        private ulong bytesMax;
        private ulong bytesMin;
        private ulong bytesPer;
        /// <summary>
        /// Rate fields are doubles; XmlConvert reads and writes the special values as INF, -INF and
        /// NaN, so those values survive a round trip through WriteXml and LoadFromXml.
        /// </summary>
        private double bytesRate;
        private double bytesRateAvg;
        private double bytesRateMax;
        private double bytesRateMin;
        /// <summary>
        /// Percentage fields are ushort, so XmlConvert.ToUInt16 limits a loaded value to 0 through
        /// 65535; nothing in this class caps it at 100, and text like 70000 is sent to xtraProperty
        /// instead.
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// Threshold fields keep the attribute text exactly as read; no code in this class converts
        /// the names into the bit values listed on the getter. The matching Meta entry carries the
        /// pattern for the accepted comma-separated form.
        /// </summary>
        private string bytesRateThr;
        private double bytesRateTr;
        private ushort bytesSpct;
        private string bytesThr;
        /// <summary>
        /// The Tr fields are signed 64-bit, unlike the other byte and packet counters, so a value
        /// such as -12 loads into bytesTr while the same text would fail for a ulong counter.
        /// </summary>
        private long bytesTr;
        /// <summary>
        /// Loaded and written like every other attribute but exposed only as protected internal; it
        /// is the one serialized field without an entry in the Meta property list.
        /// </summary>
        private string childAction;
        private ushort cnt;
        /// <summary>
        /// Naming value: MakeRn and the rn format in Meta both append it after HDcoppDrop1mo-, so
        /// two records with the same index produce the same relative name.
        /// </summary>
        private ushort index;
        /// <summary>
        /// Parsed with XmlConvert.ToUInt32, so only whole numbers from 0 to 4294967295 load into
        /// it; anything else lands in xtraProperty.
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// Kept as text; ModTsMeta describes its timestamp shape and also lists defaultValue and
        /// never as extra accepted values.
        /// </summary>
        private string modTs;
        /// <summary>
        /// Packet fields mirror the byte fields one for one with identical types, so each pkts
        /// field follows the same parsing and range rules as its bytes counterpart.
        /// </summary>
        private ulong pktsAvg;
        private ulong pktsCum;
        private ulong pktsMax;
        private ulong pktsMin;
        private ulong pktsPer;
        private double pktsRate;
        private double pktsRateAvg;
        private double pktsRateMax;
        private double pktsRateMin;
        private ushort pktsRateSpct;
        private string pktsRateThr;
        private double pktsRateTr;
        private ushort pktsSpct;
        private string pktsThr;
        private long pktsTr;
        /// <summary>
        /// Both interval bounds are stored as strings and never parsed to a date type, so
        /// LoadFromXml accepts any text; their Meta entries carry a timestamp pattern but do not
        /// apply it here.
        /// </summary>
        private string repIntvEnd;
        private string repIntvStart;

        // COPP - Drop Historical Stats - 1 month sampling.
        public CoppDropHist1mo() {
        }

        /// <summary>
        /// Links parent and child both ways: the parent reference is set first, then this object is
        /// added to pMo's collection, so the caller need not also call AddManagedObject. A null pMo
        /// fails no later than the AddManagedObject call.
        /// </summary>
        public CoppDropHist1mo(ManagedObject pMo) {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Assigns instead of OR-ing, so any bit of dirtyMask0 outside FLD_MASK0 is cleared and the
        /// four low bits are set; it leaves every field value untouched.
        /// </summary>
        public override void MarkDirty() {
            dirtyMask0 = FLD_MASK0;
        }

        // Bytes which are denied per second.
        public ulong BytesAvg {
            // Returns 0 until LoadFromXml has seen a bytesAvg attribute that parses as an unsigned
            // 64-bit number; a failed parse leaves whatever value was there before.
            get { return this.bytesAvg; }
        }

        // Bytes which are denied cumulatively.
        public ulong BytesCum {
            get { return this.bytesCum; }
        }

        // Maximum number of bytes which are denied per second.
        public ulong BytesMax {
            get { return this.bytesMax; }
        }

        // Minimum number of bytes which are denied per second.
        public ulong BytesMin {
            get { return this.bytesMin; }
        }

        // Bytes which are denied periodically.
        public ulong BytesPer {
            get { return this.bytesPer; }
        }

        // Bytes which are denied per second rate.
        public double BytesRate {
            // Returns 0.0 until loaded; the value is whatever double the XML held, including NaN
            // or infinity.
            get { return this.bytesRate; }
        }

        // Average number of bytes which are denied per second rate.
        public double BytesRateAvg {
            get { return this.bytesRateAvg; }
        }

        // Maximum number of bytes which are denied per second rate.
        public double BytesRateMax {
            get { return this.bytesRateMax; }
        }

        // Minimum number of bytes which are denied per second rate.
        public double BytesRateMin {
            get { return this.bytesRateMin; }
        }

        // Rate of change of percentage of periodic samples which crossed the maximum threshold.
        public ushort BytesRateSpct {
            // Stays 0 until a bytesRateSpct attribute that fits in a ushort is loaded.
            get { return this.bytesRateSpct; }
        }

        // Indicates if the counter crossed some threshold severity. This refers to the severity at the end of the time interval. 
        //      defaultValue == 0
        //      unspecified == 1
        //      cumulativeWarn == 2
        //      periodicCrit == 4
        //      maxLow == 8
        //      avgMajor == 16
        //      rateHigh == 32
        //      cumulativeRecovering == 64
        //      periodicWarn == 128
        //      minCrit == 256
        //      avgLow == 512
        //      trendMajor == 1024
        //      periodicRecovering == 2048
        //      minWarn == 4096
        //      lastReadingMinor == 8192
        //      maxCrit == 16384
        //      trendLow == 32768
        //      rateMajor == 65536
        //      lastReadingRecovering == 131072
        //      cumulativeMinor == 262144
        //      minRecovering == 524288
        //      maxWarn == 1048576
        //      avgCrit == 2097152
        //      rateLow == 4194304
        //      cumulativeHigh == 8388608
        //      periodicMinor == 16777216
        //      maxRecovering == 33554432
        //      avgWarn == 67108864
        //      trendCrit == 134217728
        //      lastReadingHigh == 268435456
        //      periodicHigh == 536870912
        //      lastReadingMajor == 1073741824
        //      minMinor == 2147483648
        //      avgRecovering == 4294967296
        //      trendWarn == 8589934592
        //      rateCrit == 17179869184
        //      cumulativeMajor == 34359738368
        //      minHigh == 68719476736
        //      maxMinor == 137438953472
        //      trendRecovering == 274877906944
        //      rateWarn == 549755813888
        //      lastReadingLow == 1099511627776
        //      cumulativeLow == 2199023255552
        //      periodicMajor == 4398046511104
        //      maxHigh == 8796093022208
        //      avgMinor == 17592186044416
        //      rateRecovering == 35184372088832
        //      lastReadingCrit == 70368744177664
        //      periodicLow == 140737488355328
        //      minMajor == 281474976710656
        //      avgHigh == 562949953421312
        //      trendMinor == 1125899906842624
        //      cumulativeCrit == 2251799813685248
        //      minLow == 4503599627370496
        //      maxMajor == 9007199254740992
        //      trendHigh == 18014398509481984
        //      lastReadingWarn == 36028797018963968
        //      rateMinor == 72057594037927936
        public string BytesRateThr {
            // Returns the raw comma-separated names, or null if no bytesRateThr attribute was
            // loaded; callers that need the bit values above must map the names themselves.
            get { return this.bytesRateThr; }
        }

        // Rate of change in threshold at the end of the sampling interval as compared to the rate in previous sampling interval.
        public double BytesRateTr {
            get { return this.bytesRateTr; }
        }

        // Percentage of samples in last interval which crossed the maximum threshold.
        public ushort BytesSpct {
            // Holds a value from 0 to 65535 as parsed; nothing here checks that it is a valid
            // percentage.
            get { return this.bytesSpct; }
        }

        // Indicates if the counter crossed some threshold severity. This refers to the severity at the end of the time interval. 
        //      defaultValue == 0
        //      unspecified == 1
        //      cumulativeWarn == 2
        //      periodicCrit == 4
        //      maxLow == 8
        //      avgMajor == 16
        //      rateHigh == 32
        //      cumulativeRecovering == 64
        //      periodicWarn == 128
        //      minCrit == 256
        //      avgLow == 512
        //      trendMajor == 1024
        //      periodicRecovering == 2048
        //      minWarn == 4096
        //      lastReadingMinor == 8192
        //      maxCrit == 16384
        //      trendLow == 32768
        //      rateMajor == 65536
        //      lastReadingRecovering == 131072
        //      cumulativeMinor == 262144
        //      minRecovering == 524288
        //      maxWarn == 1048576
        //      avgCrit == 2097152
        //      rateLow == 4194304
        //      cumulativeHigh == 8388608
        //      periodicMinor == 16777216
        //      maxRecovering == 33554432
        //      avgWarn == 67108864
        //      trendCrit == 134217728
        //      lastReadingHigh == 268435456
        //      periodicHigh == 536870912
        //      lastReadingMajor == 1073741824
        //      minMinor == 2147483648
        //      avgRecovering == 4294967296
        //      trendWarn == 8589934592
        //      rateCrit == 17179869184
        //      cumulativeMajor == 34359738368
        //      minHigh == 68719476736
        //      maxMinor == 137438953472
        //      trendRecovering == 274877906944
        //      rateWarn == 549755813888
        //      lastReadingLow == 1099511627776
        //      cumulativeLow == 2199023255552
        //      periodicMajor == 4398046511104
        //      maxHigh == 8796093022208
        //      avgMinor == 17592186044416
        //      rateRecovering == 35184372088832
        //      lastReadingCrit == 70368744177664
        //      periodicLow == 140737488355328
        //      minMajor == 281474976710656
        //      avgHigh == 562949953421312
        //      trendMinor == 1125899906842624
        //      cumulativeCrit == 2251799813685248
        //      minLow == 4503599627370496
        //      maxMajor == 9007199254740992
        //      trendHigh == 18014398509481984
        //      lastReadingWarn == 36028797018963968
        //      rateMinor == 72057594037927936
        public string BytesThr {
            // Same raw-text rule as BytesRateThr: null until loaded, with no conversion to the
            // listed numbers.
            get { return this.bytesThr; }
        }

        // Rate of change in threshold at the end of the sampling interval as compared to the rate in previous sampling interval.
        public long BytesTr {
            // Signed, unlike BytesCum and the other ulong counters, so it can report a negative
            // value.
            get { return this.bytesTr; }
        }

        protected internal string ChildAction {
            // Protected internal, so only subclasses and code in the same assembly can read it,
            // although WriteXml always emits it as an attribute.
            get { return this.childAction; }
        }

        // Number of times, the count crossed the alarm threshold.
        public ushort Cnt {
            // A ushort, so a count above 65535 in the XML fails to parse and is kept in
            // xtraProperty instead.
            get { return this.cnt; }
        }

        // An index used for persistence
        public ushort Index {
            // The only property Meta marks as Naming; MakeRn builds the relative name from it.
            get { return this.index; }
        }

        // Offset into the collection sampling interval.
        public uint LastCollOffset {
            get { return this.lastCollOffset; }
        }

        // Modification timestamp.
        public string ModTs {
            // Returns the modTs text as loaded; it is not checked against the ModTsMeta pattern
            // here.
            get { return this.modTs; }
        }

        // Packets which are denied per second.
        public ulong PktsAvg {
            get { return this.pktsAvg; }
        }

        // Packets which are denied cumulatively.
        public ulong PktsCum {
            get { return this.pktsCum; }
        }

        // Maximum number of packets which are denied per second.
        public ulong PktsMax {
            get { return this.pktsMax; }
        }

        // Minimum number of packets which are denied per second.
        public ulong PktsMin {
            get { return this.pktsMin; }
        }

        // Packets which are denied periodically.
        public ulong PktsPer {
            get { return this.pktsPer; }
        }

        // Packets which are denied per second rate.
        public double PktsRate {
            // Returns 0.0 until a pktsRate attribute that parses as a double is loaded.
            get { return this.pktsRate; }
        }

        // Average number of packets which are denied per second rate.
        public double PktsRateAvg {
            get { return this.pktsRateAvg; }
        }

        // Maximum number of packets which are denied per second rate.
        public double PktsRateMax {
            get { return this.pktsRateMax; }
        }

        // Minimum number of packets which are denied per second rate.
        public double PktsRateMin {
            get { return this.pktsRateMin; }
        }

        // Rate of change of percentage of periodic samples which crossed the maximum threshold.
        public ushort PktsRateSpct {
            get { return this.pktsRateSpct; }
        }

        // Indicates if the counter crossed some threshold severity. This refers to the severity at the end of the time interval. 
        //      defaultValue == 0
        //      unspecified == 1
        //      cumulativeWarn == 2
        //      periodicCrit == 4
        //      maxLow == 8
        //      avgMajor == 16
        //      rateHigh == 32
        //      cumulativeRecovering == 64
        //      periodicWarn == 128
        //      minCrit == 256
        //      avgLow == 512
        //      trendMajor == 1024
        //      periodicRecovering == 2048
        //      minWarn == 4096
        //      lastReadingMinor == 8192
        //      maxCrit == 16384
        //      trendLow == 32768
        //      rateMajor == 65536
        //      lastReadingRecovering == 131072
        //      cumulativeMinor == 262144
        //      minRecovering == 524288
        //      maxWarn == 1048576
        //      avgCrit == 2097152
        //      rateLow == 4194304
        //      cumulativeHigh == 8388608
        //      periodicMinor == 16777216
        //      maxRecovering == 33554432
        //      avgWarn == 67108864
        //      trendCrit == 134217728
        //      lastReadingHigh == 268435456
        //      periodicHigh == 536870912
        //      lastReadingMajor == 1073741824
        //      minMinor == 2147483648
        //      avgRecovering == 4294967296
        //      trendWarn == 8589934592
        //      rateCrit == 17179869184
        //      cumulativeMajor == 34359738368
        //      minHigh == 68719476736
        //      maxMinor == 137438953472
        //      trendRecovering == 274877906944
        //      rateWarn == 549755813888
        //      lastReadingLow == 1099511627776
        //      cumulativeLow == 2199023255552
        //      periodicMajor == 4398046511104
        //      maxHigh == 8796093022208
        //      avgMinor == 17592186044416
        //      rateRecovering == 35184372088832
        //      lastReadingCrit == 70368744177664
        //      periodicLow == 140737488355328
        //      minMajor == 281474976710656
        //      avgHigh == 562949953421312
        //      trendMinor == 1125899906842624
        //      cumulativeCrit == 2251799813685248
        //      minLow == 4503599627370496
        //      maxMajor == 9007199254740992
        //      trendHigh == 18014398509481984
        //      lastReadingWarn == 36028797018963968
        //      rateMinor == 72057594037927936
        public string PktsRateThr {
            // Raw text of pktsRateThr, null until loaded, kept in the same comma-separated form as
            // the byte thresholds.
            get { return this.pktsRateThr; }
        }

        // Rate of change in threshold at the end of the sampling interval as compared to the rate in previous sampling interval.
        public double PktsRateTr {
            get { return this.pktsRateTr; }
        }

        // Percentage of samples in last interval which crossed the maximum threshold.
        public ushort PktsSpct {
            get { return this.pktsSpct; }
        }

        // Indicates if the counter crossed some threshold severity. This refers to the severity at the end of the time interval. 
        //      defaultValue == 0
        //      unspecified == 1
        //      cumulativeWarn == 2
        //      periodicCrit == 4
        //      maxLow == 8
        //      avgMajor == 16
        //      rateHigh == 32
        //      cumulativeRecovering == 64
        //      periodicWarn == 128
        //      minCrit == 256
        //      avgLow == 512
        //      trendMajor == 1024
        //      periodicRecovering == 2048
        //      minWarn == 4096
        //      lastReadingMinor == 8192
        //      maxCrit == 16384
        //      trendLow == 32768
        //      rateMajor == 65536
        //      lastReadingRecovering == 131072
        //      cumulativeMinor == 262144
        //      minRecovering == 524288
        //      maxWarn == 1048576
        //      avgCrit == 2097152
        //      rateLow == 4194304
        //      cumulativeHigh == 8388608
        //      periodicMinor == 16777216
        //      maxRecovering == 33554432
        //      avgWarn == 67108864
        //      trendCrit == 134217728
        //      lastReadingHigh == 268435456
        //      periodicHigh == 536870912
        //      lastReadingMajor == 1073741824
        //      minMinor == 2147483648
        //      avgRecovering == 4294967296
        //      trendWarn == 8589934592
        //      rateCrit == 17179869184
        //      cumulativeMajor == 34359738368
        //      minHigh == 68719476736
        //      maxMinor == 137438953472
        //      trendRecovering == 274877906944
        //      rateWarn == 549755813888
        //      lastReadingLow == 1099511627776
        //      cumulativeLow == 2199023255552
        //      periodicMajor == 4398046511104
        //      maxHigh == 8796093022208
        //      avgMinor == 17592186044416
        //      rateRecovering == 35184372088832
        //      lastReadingCrit == 70368744177664
        //      periodicLow == 140737488355328
        //      minMajor == 281474976710656
        //      avgHigh == 562949953421312
        //      trendMinor == 1125899906842624
        //      cumulativeCrit == 2251799813685248
        //      minLow == 4503599627370496
        //      maxMajor == 9007199254740992
        //      trendHigh == 18014398509481984
        //      lastReadingWarn == 36028797018963968
        //      rateMinor == 72057594037927936
        public string PktsThr {
            // Same handling as PktsRateThr; the numbers listed above are documentation only and
            // are not used by any code here.
            get { return this.pktsThr; }
        }

        // Rate of change in threshold at the end of the sampling interval as compared to the rate in previous sampling interval.
        public long PktsTr {
            // Signed 64-bit, so it can hold a negative value that the ulong packet counters
            // cannot.
            get { return this.pktsTr; }
        }

        // Represents the end time of the sampling interval.
        public string RepIntvEnd {
            // Plain text, null until loaded; RepIntvEndMeta describes its expected timestamp
            // shape.
            get { return this.repIntvEnd; }
        }

        // Represents the start time of the sampling interval. This value is in seconds since EPOCH time.
        public string RepIntvStart {
            // Plain text loaded verbatim; no parsing into a number or date happens in this class.
            get { return this.repIntvStart; }
        }

        /// <summary>
        /// Appends to the inherited child collection without calling SetParentManagedObject on mo,
        /// unlike the pMo constructor, so the added object's parent link is left as it was.
        /// </summary>
        public void AddChild(ManagedObject mo) {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses coppDropHist1mo as the element name, the same XML name that Meta records for this
        /// class; the second overload lets a caller pick another tag for the same content.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            this.WriteXml(w, "coppDropHist1mo", option);
        }

        /// <summary>
        /// Writes either a complete element or nothing at all. The option decides whether
        /// attributes appear and is handed on to the children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
            // With the Dirty option, a record that is not dirty writes nothing: no start tag, no
            // attributes and no children.
            if ((option == WriteXmlOption.Dirty) && !this.IsDirty()) {
                return;
            }
            // Opens the element first so that each later WriteAttributeString attaches to it. With
            // any option other than All, the element gets no attributes and contains only what
            // childWriteXml writes.
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All) {
                // Attributes follow a fixed alphabetical order by name. Each cast only selects the
                // XmlConvert.ToString overload for the field's own type and changes no value.
                w.WriteAttributeString("bytesAvg", XmlConvert.ToString((ulong)this.bytesAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesCum", XmlConvert.ToString((ulong)this.bytesCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesMax", XmlConvert.ToString((ulong)this.bytesMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesMin", XmlConvert.ToString((ulong)this.bytesMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesPer", XmlConvert.ToString((ulong)this.bytesPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRate", XmlConvert.ToString((double)this.bytesRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateAvg", XmlConvert.ToString((double)this.bytesRateAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateMax", XmlConvert.ToString((double)this.bytesRateMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateMin", XmlConvert.ToString((double)this.bytesRateMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateSpct", XmlConvert.ToString((ushort)this.bytesRateSpct));
            }
            if (option == WriteXmlOption.All) {
                // String fields are written as they are, without XmlConvert, so threshold text
                // appears exactly as it was loaded.
                w.WriteAttributeString("bytesRateThr", this.bytesRateThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateTr", XmlConvert.ToString((double)this.bytesRateTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesSpct", XmlConvert.ToString((ushort)this.bytesSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesThr", this.bytesThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesTr", XmlConvert.ToString((long)this.bytesTr));
            }
            if (option == WriteXmlOption.All) {
                // childAction is written even though Meta has no property entry for it.
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)this.cnt));
            }
            if (option == WriteXmlOption.All) {
                // dn is an inherited field, placed between cnt and index to keep the alphabetical
                // order.
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("index", XmlConvert.ToString((ushort)this.index));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)this.lastCollOffset));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsAvg", XmlConvert.ToString((ulong)this.pktsAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsCum", XmlConvert.ToString((ulong)this.pktsCum));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsMax", XmlConvert.ToString((ulong)this.pktsMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsMin", XmlConvert.ToString((ulong)this.pktsMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsPer", XmlConvert.ToString((ulong)this.pktsPer));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRate", XmlConvert.ToString((double)this.pktsRate));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateAvg", XmlConvert.ToString((double)this.pktsRateAvg));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateMax", XmlConvert.ToString((double)this.pktsRateMax));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateMin", XmlConvert.ToString((double)this.pktsRateMin));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateSpct", XmlConvert.ToString((ushort)this.pktsRateSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateThr", this.pktsRateThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateTr", XmlConvert.ToString((double)this.pktsRateTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsSpct", XmlConvert.ToString((ushort)this.pktsSpct));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsThr", this.pktsThr);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsTr", XmlConvert.ToString((long)this.pktsTr));
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
            }
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", this.repIntvStart);
            }
            if (option == WriteXmlOption.All) {
                // If rn is empty but dn is set, the regex strips everything up to and including
                // the last slash that is not inside square brackets. The balancing group d is
                // pushed on [ and popped on ], and it must be empty at the chosen slash. For dn
                // a/b[c/d]/HDcoppDrop1mo-3 the attribute becomes HDcoppDrop1mo-3, and for a/x[p/q]
                // it becomes x[p/q]. Otherwise rn is written unchanged.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))?Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
            }
            if (option == WriteXmlOption.All) {
                // status is inherited and written last, after rn.
                w.WriteAttributeString("status", this.status);
            }
            // Children are written inside this element, after all attributes and before the end
            // tag, with the same option passed down.
            this.childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Expects r on this record's start tag. It reads the attributes, then consumes nested
        /// elements until it reaches the matching end tag. On return r sits on that end tag, or,
        /// for an empty element, still on the last attribute or the element itself.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // Must be read before moving to the attributes, because XmlReader reports false for
            // IsEmptyElement once it is positioned on an attribute; otherwise a self-closing
            // element would fall through into the child loop.
            bool isEmptyElement = r.IsEmptyElement;
            // The handle is stored before parsing and passed on to every child below, so the whole
            // loaded subtree shares the same handle, null included.
            this.SetHandle(Acihandle);
            // Visits the attributes in document order, and each name is matched exactly and
            // case-sensitively; a repeated attribute name makes the later value win for known
            // fields.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        // Each numeric case converts with XmlConvert, which throws on text that
                        // does not fit the target type, for example -1 for a ulong or 70000 for a
                        // ushort. The field then keeps its previous value, and the catch below
                        // records the text.
                        case "bytesAvg": 
                            this.bytesAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesCum": 
                            this.bytesCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesMax": 
                            this.bytesMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesMin": 
                            this.bytesMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesPer": 
                            this.bytesPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesRate": 
                            this.bytesRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateAvg": 
                            this.bytesRateAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateMax": 
                            this.bytesRateMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateMin": 
                            this.bytesRateMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateSpct": 
                            this.bytesRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesRateThr": 
                            // String cases copy the value directly and cannot fail, so any text,
                            // including an empty one, is kept.
                            this.bytesRateThr = r.Value;
                            break;
                        case "bytesRateTr": 
                            this.bytesRateTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesSpct": 
                            this.bytesSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesThr": 
                            this.bytesThr = r.Value;
                            break;
                        case "bytesTr": 
                            this.bytesTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "childAction": 
                            this.childAction = r.Value;
                            break;
                        case "cnt": 
                            this.cnt = XmlConvert.ToUInt16(r.Value);
                            break;
                        // dn has to come before rn in the attribute order for an empty rn to be
                        // derived from it, because the rn case reads this.dn as loaded so far.
                        case "dn": 
                            this.dn = r.Value;
                            break;
                        case "index": 
                            this.index = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "lastCollOffset": 
                            this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs": 
                            this.modTs = r.Value;
                            break;
                        case "pktsAvg": 
                            this.pktsAvg = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsCum": 
                            this.pktsCum = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMax": 
                            this.pktsMax = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMin": 
                            this.pktsMin = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsPer": 
                            this.pktsPer = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsRate": 
                            this.pktsRate = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateAvg": 
                            this.pktsRateAvg = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateMax": 
                            this.pktsRateMax = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateMin": 
                            this.pktsRateMin = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateSpct": 
                            this.pktsRateSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pktsRateThr": 
                            this.pktsRateThr = r.Value;
                            break;
                        case "pktsRateTr": 
                            this.pktsRateTr = XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsSpct": 
                            this.pktsSpct = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pktsThr": 
                            this.pktsThr = r.Value;
                            break;
                        case "pktsTr": 
                            this.pktsTr = XmlConvert.ToInt64(r.Value);
                            break;
                        case "repIntvEnd": 
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart": 
                            this.repIntvStart = r.Value;
                            break;
                        case "rn": 
                            // An empty rn is replaced by the last bracket-aware segment of dn, the
                            // same rule WriteXml applies. A non-empty rn is kept as given, and an
                            // empty rn stays empty if dn is still unset.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))?Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
                            break;
                        case "status": 
                            this.status = r.Value;
                            break;
                        default: 
                            // Attribute names with no matching field are kept under the key that
                            // Utils.FirstCharUpper produces from the name, so they survive loading
                            // without a field here.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                        }
                    }
                catch (Exception) {
                    // Catches any exception thrown inside the switch, whether from a failed
                    // conversion or from the Add in the default case, and stores the raw text
                    // through the indexer. For example, bytesAvg=abc leaves bytesAvg unchanged and
                    // records abc in xtraProperty.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content and no end tag, so returning here keeps the
            // reader from running on into the parent's remaining content.
            if (isEmptyElement){
                return;
            }
            // Each Read moves to the next node. This loop relies on each child's LoadFromXml
            // leaving the reader on that child's last node, so the next EndElement met here closes
            // this element.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement){
                    return;
                }
                // Text, whitespace, comments and other non-element nodes between children are
                // skipped.
                if (r.NodeType != XmlNodeType.Element){
                    continue;
                }
                // The element name selects the class through ClassFactory. The new object is added
                // to child before it loads, so it stays in the list even if its own LoadFromXml
                // throws; no parent link is set on it here.
                AciBase childObject = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(childObject);
                childObject.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// Builds the relative name from index with no padding, so index 7 gives HDcoppDrop1mo-7,
        /// matching the HDcoppDrop1mo-{index} format in Meta.
        /// </summary>
        public override string MakeRn() {
            return string.Format("HDcoppDrop1mo-{0}", this.index.ToString());
        }

        /// <summary>
        /// Returns the literal None for every instance, because string.Format with no arguments
        /// returns its format text unchanged; it reads neither dn nor the parent.
        /// </summary>
        public string MakePDn() {
            return string.Format("None");
        }

        /// <summary>
        /// Lists the same two privileges that Meta receives, but as a separate array, so changing
        /// one does not change the other.
        /// </summary>
        public static string[] AccessPrivilege = { "access-qos" , "admin" };

        /// <summary>
        /// Each property entry records the property name, the XML attribute name, the field's CLR
        /// type, the same version marker and an access type. The counters pass null in the pattern
        /// position, so no textual format is attached to them.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        /// <summary>
        /// The pattern allows up to 57 names each followed by a comma, then at most one more name,
        /// so a list of up to 58 names such as maxCrit,avgWarn fits. An empty string also matches,
        /// because both parts are optional.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        /// <summary>
        /// Dn and Rn are the only entries that pass 0 and 256 in the two positions where every
        /// other entry passes default(uint?).
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        /// <summary>
        /// Marked Naming, the only such entry, which ties index to the HDcoppDrop1mo-{index}
        /// relative-name format.
        /// </summary>
        public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        /// <summary>
        /// The pattern expects a four-digit year, month 01 to 12, day 00 to 31, hour 00 to 23, and
        /// minutes and seconds 00 to 59. It allows an optional three-digit fraction and an optional
        /// offset written only with a plus sign. ModTs is also the only entry with extra values,
        /// defaultValue and never.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        /// <summary>
        /// Uses the same timestamp pattern as ModTsMeta but lists no extra values, so defaultValue
        /// and never are not part of its description.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        /// <summary>
        /// Read-only like Dn and sharing its 0 and 256 values; WriteXml and LoadFromXml derive rn
        /// from dn when rn is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"}
                .ToArray());
        /// <summary>
        /// The only ReadWrite entry. Its pattern accepts up to three of created, modified and
        /// deleted separated by commas, such as created,modified, and also matches an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"}
                .ToArray());

        /// <summary>
        /// Class-level metadata: the class name, the XML name used by WriteXml, the relative-name
        /// format that MakeRn follows, OutputOnly access, the two privileges, and all 39 property
        /// entries in the same alphabetical order WriteXml uses, with childAction left out.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CoppDropHist1mo", "coppDropHist1mo", "HDcoppDrop1mo-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-qos" , "admin" }, new AciPropertyMeta[] {
            BytesAvgMeta, BytesCumMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateMaxMeta, 
            BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, CntMeta, 
            DnMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsCumMeta, PktsMaxMeta, PktsMinMeta, 
            PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, 
            PktsSpctMeta, PktsThrMeta, PktsTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, 
            StatusMeta}
            .ToArray());
    }
}
