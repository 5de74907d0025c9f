/*
 * Holds roughly sixty typed statistics values for one managed object: byte and packet counters,
 * rates, trends, utilization figures, thresholds and timestamps. LoadFromXml is the only code here
 * that assigns these fields. It walks the element's attributes, converts each one with XmlConvert
 * into its typed field, and keeps unknown or unparsable attributes as text in xtraProperty. It
 * then builds child objects through ClassFactory, recursively. The getters return the fields
 * unchanged. WriteXml emits them, in the same alphabetical attribute order, before childWriteXml
 * writes nested objects. The static AciPropertyMeta entries, gathered into Meta, describe each
 * attribute's name, CLR type, access and accepted pattern.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
    /// <summary>
    /// A class representing the managed object EqptEgrTotal1year.
    /// </summary>
    public class EqptEgrTotal1year : ManagedObject
    {
        #region EqptEgrTotal1year fields
        /// <summary>
        /// BytesAvg, average egress bytes
        /// </summary>
        private ulong bytesAvg;
        /// <summary>
        /// BytesBase, baseline egress bytes
        /// </summary>
        private ulong bytesBase;
        /// <summary>
        /// BytesCum, cumulative egress bytes
        /// </summary>
        private ulong bytesCum;
        /// <summary>
        /// BytesLast, last collected egress bytes
        /// </summary>
        private ulong bytesLast;
        /// <summary>
        /// BytesMax, max egress bytes
        /// </summary>
        private ulong bytesMax;
        /// <summary>
        /// BytesMin, min egress bytes
        /// </summary>
        private ulong bytesMin;
        /// <summary>
        /// BytesPer, periodic egress bytes
        /// </summary>
        private ulong bytesPer;
        /// <summary>
        /// BytesRate, egress bytes rate
        /// </summary>
        private double bytesRate;
        /// <summary>
        /// BytesRateAvg, average egress bytes rate
        /// </summary>
        private double bytesRateAvg;
        /// <summary>
        /// BytesRateLast, last collected egress bytes rate
        /// </summary>
        private double bytesRateLast;
        /// <summary>
        /// BytesRateMax, max egress bytes rate
        /// </summary>
        private double bytesRateMax;
        /// <summary>
        /// BytesRateMin, min egress bytes rate
        /// </summary>
        private double bytesRateMin;
        /// <summary>
        /// BytesRateSpct, suspect egress bytes rate
        /// </summary>
        private ushort bytesRateSpct;
        /// <summary>
        /// BytesRateThr, egress bytes rate thresholds
        /// </summary>
        private string bytesRateThr;
        /// <summary>
        /// BytesRateTr, egress bytes rate trend
        /// </summary>
        private double bytesRateTr;
        /// <summary>
        /// BytesRateTrBase, egress bytes rate baseline trend
        /// </summary>
        private double bytesRateTrBase;
        /// <summary>
        /// BytesRateTtl, total egress bytes rate
        /// </summary>
        private double bytesRateTtl;
        /// <summary>
        /// BytesSpct, suspect egress bytes
        /// </summary>
        private ushort bytesSpct;
        /// <summary>
        /// BytesThr, egress bytes thresholds
        /// </summary>
        private string bytesThr;
        /// <summary>
        /// BytesTr, egress bytes trend
        /// </summary>
        private long bytesTr;
        /// <summary>
        /// BytesTrBase, egress bytes baseline trend
        /// </summary>
        private ulong bytesTrBase;
        /// <summary>
        /// Action to be taken for this object.
        /// </summary>
        private string childAction;
        /// <summary>
        /// Cnt, collection count
        /// </summary>
        private ushort cnt;
        /// <summary>
        /// LastCollOffset, collection length
        /// </summary>
        private uint lastCollOffset;
        /// <summary>
        /// ModTs, modification timestamp
        /// </summary>
        private string modTs;
        /// <summary>
        /// PktsAvg, average egress packets
        /// </summary>
        private ulong pktsAvg;
        /// <summary>
        /// PktsBase, baseline egress packets
        /// </summary>
        private ulong pktsBase;
        /// <summary>
        /// PktsCum, cumulative egress packets
        /// </summary>
        private ulong pktsCum;
        /// <summary>
        /// PktsLast, last collected egress packets
        /// </summary>
        private ulong pktsLast;
        /// <summary>
        /// PktsMax, max egress packets
        /// </summary>
        private ulong pktsMax;
        /// <summary>
        /// PktsMin, min egress packets
        /// </summary>
        private ulong pktsMin;
        /// <summary>
        /// PktsPer, periodic egress packets
        /// </summary>
        private ulong pktsPer;
        /// <summary>
        /// PktsRate, egress packets rate
        /// </summary>
        private double pktsRate;
        /// <summary>
        /// PktsRateAvg, average egress packets rate
        /// </summary>
        private double pktsRateAvg;
        /// <summary>
        /// PktsRateLast, last collected egress packets rate
        /// </summary>
        private double pktsRateLast;
        /// <summary>
        /// PktsRateMax, max egress packets rate
        /// </summary>
        private double pktsRateMax;
        /// <summary>
        /// PktsRateMin, min egress packets rate
        /// </summary>
        private double pktsRateMin;
        /// <summary>
        /// PktsRateSpct, suspect egress packets rate
        /// </summary>
        private ushort pktsRateSpct;
        /// <summary>
        /// PktsRateThr, egress packets rate thresholds
        /// </summary>
        private string pktsRateThr;
        /// <summary>
        /// PktsRateTr, egress packets rate trend
        /// </summary>
        private double pktsRateTr;
        /// <summary>
        /// PktsRateTrBase, egress packets rate baseline trend
        /// </summary>
        private double pktsRateTrBase;
        /// <summary>
        /// PktsRateTtl, total egress packets rate
        /// </summary>
        private double pktsRateTtl;
        /// <summary>
        /// PktsSpct, suspect egress packets
        /// </summary>
        private ushort pktsSpct;
        /// <summary>
        /// PktsThr, egress packets thresholds
        /// </summary>
        private string pktsThr;
        /// <summary>
        /// PktsTr, egress packets trend
        /// </summary>
        private long pktsTr;
        /// <summary>
        /// PktsTrBase, egress packets baseline trend
        /// </summary>
        private ulong pktsTrBase;
        /// <summary>
        /// RepIntvEnd, reporting end time
        /// </summary>
        private string repIntvEnd;
        /// <summary>
        /// RepIntvStart, reporting start time
        /// </summary>
        private string repIntvStart;
        /// <summary>
        /// UtilAvg, average egress utilization
        /// </summary>
        private byte utilAvg;
        /// <summary>
        /// UtilLast, last collected egress utilization
        /// </summary>
        private byte utilLast;
        /// <summary>
        /// UtilMax, max egress utilization
        /// </summary>
        private byte utilMax;
        /// <summary>
        /// UtilMin, min egress utilization
        /// </summary>
        private byte utilMin;
        /// <summary>
        /// UtilSpct, suspect egress utilization
        /// </summary>
        private ushort utilSpct;
        /// <summary>
        /// UtilThr, egress utilization thresholds
        /// </summary>
        private string utilThr;
        /// <summary>
        /// UtilTr, egress utilization trend
        /// </summary>
        private sbyte utilTr;
        /// <summary>
        /// UtilTrBase, egress utilization baseline trend
        /// </summary>
        private byte utilTrBase;
        /// <summary>
        /// UtilTtl, total egress utilization
        /// </summary>
        private long utilTtl;
        /// <summary>
        /// Mask with all property bits set.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
    // End of EqptEgrTotal1year fields.

        #endregion

        #region Constructors
        /// <summary>
        /// Constructor of EqptEgrTotal1year object.
        /// </summary>
        public EqptEgrTotal1year(){
        }

        /// <summary>
        /// Constructor of EqptEgrTotal1year object with a parent managed object.
        /// </summary>
        /// <param name="pMo">the parent managed object.</param>
        public EqptEgrTotal1year(ManagedObject pMo) {
            // Sets this object's parent reference first and only then registers it in the parent's
            // collection, so the parent link already exists when the parent receives the object. A
            // null pMo fails no later than the AddManagedObject call, which dereferences it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
        // End of EqptEgrTotal1year constructors.

        #endregion

        /// <summary>
        /// Set the status of all properties to dirty.
        /// </summary>
        public override void MarkDirty()
            {
                // FLD_MASK0 is 15, binary 1111, so this sets the four lowest bits of dirtyMask0.
                // It is a plain assignment, not an OR, so any bits above those four are cleared.
                dirtyMask0 = FLD_MASK0;
            }
        
        /// <summary>
        /// Gets the value of the BytesAvg property. 
        /// average egress bytes.
        /// </summary>
        public ulong BytesAvg
        {
            // Returns bytesAvg exactly as LoadFromXml parsed it. The class computes nothing
            // itself, so before any load this reads 0, the ulong default.
            get
            {
                return this.bytesAvg;
            }
        }
        
        /// <summary>
        /// Gets the value of the BytesBase property. 
        /// baseline egress bytes.
        /// </summary>
        public ulong BytesBase
        {
            // There is no setter, so bytesBase changes only when a later LoadFromXml call meets a
            // bytesBase attribute and overwrites it.
            get
            {
                return this.bytesBase;
            }
        }
        
        /// <summary>
        /// Gets the value of the BytesCum property. 
        /// cumulative egress bytes.
        /// </summary>
        public ulong BytesCum
        {
            // As a ulong this holds 0 through 18446744073709551615. Text such as "-5" fails
            // ToUInt64, leaves this field at its prior value, and is stored in xtraProperty under
            // "BytesCum".
            get
            {
                return this.bytesCum;
            }
        }
        
        /// <summary>
        /// Gets the value of the BytesLast property. 
        /// last collected egress bytes.
        /// </summary>
        public ulong BytesLast
        {
            // Returns the last parsed bytesLast. If a later load lacks that attribute, the old
            // value stays, because LoadFromXml assigns only the attributes it actually visits.
            get
            {
                return this.bytesLast;
            }
        }
        
        /// <summary>
        /// Gets the value of the BytesMax property. 
        /// max egress bytes.
        /// </summary>
        public ulong BytesMax
        {
            // Nothing here checks that BytesMax is at least BytesMin or BytesAvg; each of the
            // three is parsed independently from its own attribute.
            get
            {
                return this.bytesMax;
            }
        }
        
        /// <summary>
        /// Gets the value of the BytesMin property. 
        /// min egress bytes.
        /// </summary>
        public ulong BytesMin
        {
            // A 0 here can mean either a parsed zero or an attribute that never appeared; the
            // class keeps no flag to tell these apart.
            get
            {
                return this.bytesMin;
            }
        }
        
        /// <summary>
        /// Gets the value of the BytesPer property. 
        /// periodic egress bytes.
        /// </summary>
        public ulong BytesPer
        {
            // Parsed as an integer with XmlConvert.ToUInt64, so text with a decimal point such as
            // "12.5" is rejected and kept in xtraProperty instead.
            get
            {
                return this.bytesPer;
            }
        }
        
        /// <summary>
        /// Gets the value of the BytesRate property. 
        /// egress bytes rate.
        /// </summary>
        public double BytesRate
        {
            get
            {
                return this.bytesRate;
            }
        }
        
        /// <summary>
        /// Gets the value of the BytesRateAvg property. 
        /// average egress bytes rate.
        /// </summary>
        public double BytesRateAvg
        {
            // WriteXml formats this back with XmlConvert.ToString, so a load followed by a write
            // emits the value in culture-independent XML number form.
            get
            {
                return this.bytesRateAvg;
            }
        }
        
        /// <summary>
        /// Gets the value of the BytesRateLast property. 
        /// last collected egress bytes rate.
        /// </summary>
        public double BytesRateLast
        {
            // Reads 0.0 until a bytesRateLast attribute parses successfully. After that it holds
            // the last value that parsed.
            get
            {
                return this.bytesRateLast;
            }
        }
        
        /// <summary>
        /// Gets the value of the BytesRateMax property. 
        /// max egress bytes rate.
        /// </summary>
        public double BytesRateMax
        {
            // No ordering between BytesRateMax, BytesRateMin and BytesRateAvg is enforced; each is
            // whatever its own attribute held.
            get
            {
                return this.bytesRateMax;
            }
        }
        
        /// <summary>
        /// Gets the value of the BytesRateMin property. 
        /// min egress bytes rate.
        /// </summary>
        public double BytesRateMin
        {
            // A failed parse of bytesRateMin leaves the earlier number here and puts the raw text
            // under "BytesRateMin" in xtraProperty.
            get
            {
                return this.bytesRateMin;
            }
        }
        
        /// <summary>
        /// Gets the value of the BytesRateSpct property. 
        /// suspect egress bytes rate.
        /// </summary>
        public ushort BytesRateSpct
        {
            // Held as a ushort, so 0 to 65535. An attribute of "70000" overflows ToUInt16, is
            // caught, and the field keeps its previous value.
            get
            {
                return this.bytesRateSpct;
            }
        }
        
        /// <summary>
        /// Gets the value of the BytesRateThr property. 
        /// egress bytes rate thresholds.
        /// </summary>
        public string BytesRateThr
        {
            // The raw attribute string, neither parsed nor validated in this class.
            // BytesRateThrMeta's pattern describes a comma-separated list of flag names, but
            // nothing here applies it. Null until loaded.
            get
            {
                return this.bytesRateThr;
            }
        }
        
        /// <summary>
        /// Gets the value of the BytesRateTr property. 
        /// egress bytes rate trend.
        /// </summary>
        public double BytesRateTr
        {
            // A double, so unlike the unsigned counters it can be negative; a value like "-3.5"
            // loads directly.
            get
            {
                return this.bytesRateTr;
            }
        }
        
        /// <summary>
        /// Gets the value of the BytesRateTrBase property. 
        /// egress bytes rate baseline trend.
        /// </summary>
        public double BytesRateTrBase
        {
            // Loaded from its own attribute; this and BytesRateTr are not derived from each other
            // here.
            get
            {
                return this.bytesRateTrBase;
            }
        }
        
        /// <summary>
        /// Gets the value of the BytesRateTtl property. 
        /// total egress bytes rate.
        /// </summary>
        public double BytesRateTtl
        {
            // Returns bytesRateTtl as parsed; nothing sums the other rate fields into it.
            get
            {
                return this.bytesRateTtl;
            }
        }
        
        /// <summary>
        /// Gets the value of the BytesSpct property. 
        /// suspect egress bytes.
        /// </summary>
        public ushort BytesSpct
        {
            // A ushort like every other Spct field, range 0 to 65535. Out-of-range or negative
            // text is caught and kept in xtraProperty.
            get
            {
                return this.bytesSpct;
            }
        }
        
        /// <summary>
        /// Gets the value of the BytesThr property. 
        /// egress bytes thresholds.
        /// </summary>
        public string BytesThr
        {
            // The raw bytesThr text. WriteXml writes it back without conversion, so whatever
            // string was loaded is what is emitted.
            get
            {
                return this.bytesThr;
            }
        }
        
        /// <summary>
        /// Gets the value of the BytesTr property. 
        /// egress bytes trend.
        /// </summary>
        public long BytesTr
        {
            // A signed long, so unlike bytesTrBase (ulong) it can hold a negative value such as
            // -1200, read with XmlConvert.ToInt64.
            get
            {
                return this.bytesTr;
            }
        }
        
        /// <summary>
        /// Gets the value of the BytesTrBase property. 
        /// egress bytes baseline trend.
        /// </summary>
        public ulong BytesTrBase
        {
            // Unsigned, so "-1" fails ToUInt64 and the text goes to xtraProperty, while this field
            // stays at its previous value (0 if never loaded).
            get
            {
                return this.bytesTrBase;
            }
        }
        
        /// <summary>
        /// Gets the value of the ChildAction property. 
        /// 'No Description'
        /// </summary>
        protected internal string ChildAction
        {
            // The only getter that is protected internal rather than public. It returns the raw
            // childAction string, null until loaded, and Meta's property list has no entry for it.
            get
            {
                return this.childAction;
            }
        }
        
        /// <summary>
        /// Gets the value of the Cnt property. 
        /// collection count.
        /// </summary>
        public ushort Cnt
        {
            // A ushort, so a cnt attribute above 65535 overflows during load and survives only as
            // text in xtraProperty under "Cnt".
            get
            {
                return this.cnt;
            }
        }
        
        /// <summary>
        /// Gets the value of the LastCollOffset property. 
        /// collection length.
        /// </summary>
        public uint LastCollOffset
        {
            // Unsigned 32-bit, read with ToUInt32. The largest accepted value is 4294967295; one
            // more overflows into the catch.
            get
            {
                return this.lastCollOffset;
            }
        }
        
        /// <summary>
        /// Gets the value of the ModTs property. 
        /// modification timestamp.
        /// </summary>
        public string ModTs
        {
            // Returned as the raw string, not a DateTime. ModTsMeta's pattern and extra values
            // describe the expected forms, but this class performs no conversion or check.
            get
            {
                return this.modTs;
            }
        }
        
        /// <summary>
        /// Gets the value of the PktsAvg property. 
        /// average egress packets.
        /// </summary>
        public ulong PktsAvg
        {
            // Packet counterpart of BytesAvg with the same ulong parsing rules; the two come from
            // separate attributes and are never cross-checked.
            get
            {
                return this.pktsAvg;
            }
        }
        
        /// <summary>
        /// Gets the value of the PktsBase property. 
        /// baseline egress packets.
        /// </summary>
        public ulong PktsBase
        {
            // Returns pktsBase unchanged: the default 0 before any load, afterwards the last
            // successfully parsed value.
            get
            {
                return this.pktsBase;
            }
        }
        
        /// <summary>
        /// Gets the value of the PktsCum property. 
        /// cumulative egress packets.
        /// </summary>
        public ulong PktsCum
        {
            // Parsed with ToUInt64, so fractional or negative text is rejected and the previous
            // value stays.
            get
            {
                return this.pktsCum;
            }
        }
        
        /// <summary>
        /// Gets the value of the PktsLast property. 
        /// last collected egress packets.
        /// </summary>
        public ulong PktsLast
        {
            // Holds the most recently parsed pktsLast. A reload without that attribute leaves the
            // old number in place.
            get
            {
                return this.pktsLast;
            }
        }
        
        /// <summary>
        /// Gets the value of the PktsMax property. 
        /// max egress packets.
        /// </summary>
        public ulong PktsMax
        {
            // pktsMax and pktsMin are independent fields, and no check keeps max at or above min.
            get
            {
                return this.pktsMax;
            }
        }
        
        /// <summary>
        /// Gets the value of the PktsMin property. 
        /// min egress packets.
        /// </summary>
        public ulong PktsMin
        {
            // Returns the stored ulong, which defaults to 0 before any load.
            get
            {
                return this.pktsMin;
            }
        }
        
        /// <summary>
        /// Gets the value of the PktsPer property. 
        /// periodic egress packets.
        /// </summary>
        public ulong PktsPer
        {
            // Parsed like PktsCum, but from its own attribute; nothing here relates the periodic
            // value to the cumulative one.
            get
            {
                return this.pktsPer;
            }
        }
        
        /// <summary>
        /// Gets the value of the PktsRate property. 
        /// egress packets rate.
        /// </summary>
        public double PktsRate
        {
            get
            {
                return this.pktsRate;
            }
        }
        
        /// <summary>
        /// Gets the value of the PktsRateAvg property. 
        /// average egress packets rate.
        /// </summary>
        public double PktsRateAvg
        {
            // Returns the parsed average rate; WriteXml re-emits it with XmlConvert.ToString under
            // the pktsRateAvg attribute.
            get
            {
                return this.pktsRateAvg;
            }
        }
        
        /// <summary>
        /// Gets the value of the PktsRateLast property. 
        /// last collected egress packets rate.
        /// </summary>
        public double PktsRateLast
        {
            // Reads 0.0 until a pktsRateLast attribute parses; afterwards it holds the last value
            // that parsed.
            get
            {
                return this.pktsRateLast;
            }
        }
        
        /// <summary>
        /// Gets the value of the PktsRateMax property. 
        /// max egress packets rate.
        /// </summary>
        public double PktsRateMax
        {
            // Plain read of pktsRateMax; no relation to PktsRateMin or PktsRateAvg is enforced.
            get
            {
                return this.pktsRateMax;
            }
        }
        
        /// <summary>
        /// Gets the value of the PktsRateMin property. 
        /// min egress packets rate.
        /// </summary>
        public double PktsRateMin
        {
            // A failed parse leaves this unchanged and records the raw text under "PktsRateMin" in
            // xtraProperty.
            get
            {
                return this.pktsRateMin;
            }
        }
        
        /// <summary>
        /// Gets the value of the PktsRateSpct property. 
        /// suspect egress packets rate.
        /// </summary>
        public ushort PktsRateSpct
        {
            // A ushort filled by ToUInt16, range 0 to 65535, like the other Spct fields.
            get
            {
                return this.pktsRateSpct;
            }
        }
        
        /// <summary>
        /// Gets the value of the PktsRateThr property. 
        /// egress packets rate thresholds.
        /// </summary>
        public string PktsRateThr
        {
            // The raw pktsRateThr text, null until loaded and written back verbatim by WriteXml.
            get
            {
                return this.pktsRateThr;
            }
        }
        
        /// <summary>
        /// Gets the value of the PktsRateTr property. 
        /// egress packets rate trend.
        /// </summary>
        public double PktsRateTr
        {
            // A signed double, so a negative trend such as "-0.25" loads directly.
            get
            {
                return this.pktsRateTr;
            }
        }
        
        /// <summary>
        /// Gets the value of the PktsRateTrBase property. 
        /// egress packets rate baseline trend.
        /// </summary>
        public double PktsRateTrBase
        {
            // Parsed from its own attribute, not computed from PktsRateTr.
            get
            {
                return this.pktsRateTrBase;
            }
        }
        
        /// <summary>
        /// Gets the value of the PktsRateTtl property. 
        /// total egress packets rate.
        /// </summary>
        public double PktsRateTtl
        {
            // Returns pktsRateTtl as parsed; this class performs no aggregation.
            get
            {
                return this.pktsRateTtl;
            }
        }
        
        /// <summary>
        /// Gets the value of the PktsSpct property. 
        /// suspect egress packets.
        /// </summary>
        public ushort PktsSpct
        {
            // A ushort, like every Spct field, so "-1" fails ToUInt16 and stays as text in
            // xtraProperty.
            get
            {
                return this.pktsSpct;
            }
        }
        
        /// <summary>
        /// Gets the value of the PktsThr property. 
        /// egress packets thresholds.
        /// </summary>
        public string PktsThr
        {
            // Returns the pktsThr text unchanged. Any list structure in it is left for callers to
            // split.
            get
            {
                return this.pktsThr;
            }
        }
        
        /// <summary>
        /// Gets the value of the PktsTr property. 
        /// egress packets trend.
        /// </summary>
        public long PktsTr
        {
            // A signed long read by ToInt64, spanning -9223372036854775808 to 9223372036854775807.
            // Negative trends fit here, though they cannot fit in pktsTrBase.
            get
            {
                return this.pktsTr;
            }
        }
        
        /// <summary>
        /// Gets the value of the PktsTrBase property. 
        /// egress packets baseline trend.
        /// </summary>
        public ulong PktsTrBase
        {
            // An unsigned ulong. Because of the signed/unsigned split with PktsTr, a negative base
            // value cannot load here and is diverted to xtraProperty.
            get
            {
                return this.pktsTrBase;
            }
        }
        
        /// <summary>
        /// Gets the value of the RepIntvEnd property. 
        /// reporting end time.
        /// </summary>
        public string RepIntvEnd
        {
            // Kept as the attribute's text. The timestamp shape in RepIntvEndMeta is not applied
            // here, so any string loads.
            get
            {
                return this.repIntvEnd;
            }
        }
        
        /// <summary>
        /// Gets the value of the RepIntvStart property. 
        /// reporting start time.
        /// </summary>
        public string RepIntvStart
        {
            // Raw text, like RepIntvEnd; nothing compares the two or checks that start precedes
            // end.
            get
            {
                return this.repIntvStart;
            }
        }
        
        /// <summary>
        /// Gets the value of the UtilAvg property. 
        /// average egress utilization.
        /// </summary>
        public byte UtilAvg
        {
            // A byte, so 0 to 255. "256" overflows ToByte during load, and the text is kept in
            // xtraProperty under "UtilAvg" instead.
            get
            {
                return this.utilAvg;
            }
        }
        
        /// <summary>
        /// Gets the value of the UtilLast property. 
        /// last collected egress utilization.
        /// </summary>
        public byte UtilLast
        {
            // Byte range 0 to 255, with the same overflow handling as UtilAvg.
            get
            {
                return this.utilLast;
            }
        }
        
        /// <summary>
        /// Gets the value of the UtilMax property. 
        /// max egress utilization.
        /// </summary>
        public byte UtilMax
        {
            // Returns utilMax; no check ties it to UtilMin or UtilAvg.
            get
            {
                return this.utilMax;
            }
        }
        
        /// <summary>
        /// Gets the value of the UtilMin property. 
        /// min egress utilization.
        /// </summary>
        public byte UtilMin
        {
            // A byte that reads 0 before any load and afterwards the last value that parsed.
            get
            {
                return this.utilMin;
            }
        }
        
        /// <summary>
        /// Gets the value of the UtilSpct property. 
        /// suspect egress utilization.
        /// </summary>
        public ushort UtilSpct
        {
            // Unlike the other util fields this is a ushort, 0 to 65535, matching every other Spct
            // field.
            get
            {
                return this.utilSpct;
            }
        }
        
        /// <summary>
        /// Gets the value of the UtilThr property. 
        /// egress utilization thresholds.
        /// </summary>
        public string UtilThr
        {
            // Raw threshold text, null until a utilThr attribute is loaded.
            get
            {
                return this.utilThr;
            }
        }
        
        /// <summary>
        /// Gets the value of the UtilTr property. 
        /// egress utilization trend.
        /// </summary>
        public sbyte UtilTr
        {
            // The only sbyte field, range -128 to 127. "-5" loads, but "200" overflows ToSByte and
            // is diverted to xtraProperty.
            get
            {
                return this.utilTr;
            }
        }
        
        /// <summary>
        /// Gets the value of the UtilTrBase property. 
        /// egress utilization baseline trend.
        /// </summary>
        public byte UtilTrBase
        {
            // A byte, so unlike UtilTr it cannot go negative; "-5" fails here and stays as text.
            get
            {
                return this.utilTrBase;
            }
        }
        
        /// <summary>
        /// Gets the value of the UtilTtl property. 
        /// total egress utilization.
        /// </summary>
        public long UtilTtl
        {
            // A long rather than a byte, so as parsed by ToInt64 it can hold totals far beyond
            // 255, and negative ones.
            get
            {
                return this.utilTtl;
            }
        }
        
          /**
          *  Add child AciBase objects to the child list.
          *  @param mo, the child AciBase object.
          **/
          public void AddChild(ManagedObject mo) {
             // Casts the argument to AciBase before adding it to child, since the parameter is
             // typed ManagedObject. An object that is not an AciBase throws InvalidCastException
             // at the cast; a null mo passes the cast unchanged.
             this.child.Add((AciBase)mo);
          }
        
        /// <summary>
        /// Writes the object's properties in XML format.
        /// </summary>
        /// <param name="w">XmlWriter to which the XML will be written.</param>
        /// <param name="option">WriteXmlOption.Dirty writes out only those properties that are modified.</param>
        public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Delegates with the element name eqptEgrTotal1year, the same XML name Meta declares,
            // so the default output tag matches the name this type is described by.
            WriteXml(w, "eqptEgrTotal1year", option);
        }
        
        /// <summary>
        /// Writes the object's properties in XML format.
        /// </summary>
        /// <param name="w">XmlWriter to which the XML will be written.</param>
        /// <param name="localName">Elements that get selectively wrapped up in Xml tags appropriately.</param>
        /// <param name="option">WriteXmlOption.Dirty writes out only those properties that are modified.</param>
        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an object whose IsDirty reports false writes nothing at all,
            // not even an empty element. Its children are skipped too, since childWriteXml is
            // never reached.
            if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            
            // Every attribute block below checks for WriteXmlOption.All. Under Dirty, a dirty
            // object is therefore written as this bare element with no attributes, followed by
            // whatever childWriteXml emits.
            w.WriteStartElement(localName);
            // Numbers go through XmlConvert.ToString, which gives culture-independent text such as
            // "1500" that XmlConvert.ToUInt64 in LoadFromXml reads back.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesAvg", System.Xml.XmlConvert.ToString(bytesAvg));
            }
            
            // Each attribute has its own identical guard. Under All the element gets 60
            // attributes, including the inherited dn, rn and status, whether or not they were ever
            // loaded; unloaded numbers come out as 0.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesBase", System.Xml.XmlConvert.ToString(bytesBase));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesCum", System.Xml.XmlConvert.ToString(bytesCum));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesLast", System.Xml.XmlConvert.ToString(bytesLast));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesMax", System.Xml.XmlConvert.ToString(bytesMax));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesMin", System.Xml.XmlConvert.ToString(bytesMin));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesPer", System.Xml.XmlConvert.ToString(bytesPer));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRate", System.Xml.XmlConvert.ToString(bytesRate));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateAvg", System.Xml.XmlConvert.ToString(bytesRateAvg));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateLast", System.Xml.XmlConvert.ToString(bytesRateLast));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateMax", System.Xml.XmlConvert.ToString(bytesRateMax));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateMin", System.Xml.XmlConvert.ToString(bytesRateMin));
            }
            
            // bytesRateSpct is a ushort; the field's type selects the matching XmlConvert.ToString
            // overload.
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateSpct", System.Xml.XmlConvert.ToString(bytesRateSpct));
            }
            
            if (option == WriteXmlOption.All) {
                // String fields are written without conversion. The attribute order follows the
                // same alphabetical sequence as the switch in LoadFromXml.
                w.WriteAttributeString("bytesRateThr", bytesRateThr);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateTr", System.Xml.XmlConvert.ToString(bytesRateTr));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateTrBase", System.Xml.XmlConvert.ToString(bytesRateTrBase));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesRateTtl", System.Xml.XmlConvert.ToString(bytesRateTtl));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesSpct", System.Xml.XmlConvert.ToString(bytesSpct));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesThr", bytesThr);
            }
            
            // bytesTr is signed, so a negative trend is written with a leading minus, as in
            // "-1200".
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesTr", System.Xml.XmlConvert.ToString(bytesTr));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("bytesTrBase", System.Xml.XmlConvert.ToString(bytesTrBase));
            }
            
            if (option == WriteXmlOption.All) {
                // childAction is written under All like every other attribute, even though its
                // getter is not public.
                w.WriteAttributeString("childAction", childAction);
            }
            
            if (option == WriteXmlOption.All) {
                // cnt is written as a plain integer between 0 and 65535.
                w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
            }
            
            if (option == WriteXmlOption.All) {
                // dn is not declared in this class; it is written in its alphabetical slot between
                // cnt and lastCollOffset.
                w.WriteAttributeString("dn", dn);
            }
            
            if (option == WriteXmlOption.All) {
                // lastCollOffset uses the uint overload of XmlConvert.ToString.
                w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
            }
            
            if (option == WriteXmlOption.All) {
                // modTs, like repIntvEnd and repIntvStart, was stored as text on load and goes out
                // unchanged.
                w.WriteAttributeString("modTs", modTs);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsAvg", System.Xml.XmlConvert.ToString(pktsAvg));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsBase", System.Xml.XmlConvert.ToString(pktsBase));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsCum", System.Xml.XmlConvert.ToString(pktsCum));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsLast", System.Xml.XmlConvert.ToString(pktsLast));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsMax", System.Xml.XmlConvert.ToString(pktsMax));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsMin", System.Xml.XmlConvert.ToString(pktsMin));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsPer", System.Xml.XmlConvert.ToString(pktsPer));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRate", System.Xml.XmlConvert.ToString(pktsRate));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateAvg", System.Xml.XmlConvert.ToString(pktsRateAvg));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateLast", System.Xml.XmlConvert.ToString(pktsRateLast));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateMax", System.Xml.XmlConvert.ToString(pktsRateMax));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateMin", System.Xml.XmlConvert.ToString(pktsRateMin));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateSpct", System.Xml.XmlConvert.ToString(pktsRateSpct));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateThr", pktsRateThr);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateTr", System.Xml.XmlConvert.ToString(pktsRateTr));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateTrBase", System.Xml.XmlConvert.ToString(pktsRateTrBase));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsRateTtl", System.Xml.XmlConvert.ToString(pktsRateTtl));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsSpct", System.Xml.XmlConvert.ToString(pktsSpct));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsThr", pktsThr);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsTr", System.Xml.XmlConvert.ToString(pktsTr));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("pktsTrBase", System.Xml.XmlConvert.ToString(pktsTrBase));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvEnd", repIntvEnd);
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("repIntvStart", repIntvStart);
            }
            
            if (option == WriteXmlOption.All) {
                // When rn is empty but dn is set, the relative name is derived from dn with a
                // balancing-group regex that removes everything up to the last '/' outside square
                // brackets. For dn "a/b/c[x/y]" the match is "a/b/", giving "c[x/y]", because the
                // inner '/' occurs while group d is still open. If no such slash exists, dn comes
                // back unchanged. Only the written text changes; the rn field stays as it is.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            
            if (option == WriteXmlOption.All) {
                // status is written like every other attribute; StatusMeta is the only metadata
                // entry marked ReadWrite.
                w.WriteAttributeString("status", status);
            }
            
            if (option == WriteXmlOption.All) {
                // The util fields are bytes, plus one sbyte; XmlConvert.ToString writes them as
                // plain integers such as "87" or "-3".
                w.WriteAttributeString("utilAvg", System.Xml.XmlConvert.ToString(utilAvg));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("utilLast", System.Xml.XmlConvert.ToString(utilLast));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("utilMax", System.Xml.XmlConvert.ToString(utilMax));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("utilMin", System.Xml.XmlConvert.ToString(utilMin));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("utilSpct", System.Xml.XmlConvert.ToString(utilSpct));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("utilThr", utilThr);
            }
            
            if (option == WriteXmlOption.All) {
                // utilTr is the one sbyte, so negative values such as -3 are written with a
                // leading minus.
                w.WriteAttributeString("utilTr", System.Xml.XmlConvert.ToString(utilTr));
            }
            
            if (option == WriteXmlOption.All) {
                w.WriteAttributeString("utilTrBase", System.Xml.XmlConvert.ToString(utilTrBase));
            }
            
            if (option == WriteXmlOption.All) {
                // utilTtl is the last attribute; after it come the child elements.
                w.WriteAttributeString("utilTtl", System.Xml.XmlConvert.ToString(utilTtl));
            }
            
            // Children are written before WriteEndElement so they nest inside this element. The
            // same option is passed on to them.
            childWriteXml(w, option);
            // Closes the element opened with localName; if nothing was written inside it,
            // XmlWriter closes it in short self-closing form.
            w.WriteEndElement();
        }

        /// <summary>
        /// Method returns the Xml from where it can abstract the property of a managed object.
        /// </summary>
        /// <param name="r">XmlReader to which the XML will be read.</param>
        public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read now, while the reader is still on the element. Once
            // MoveToNextAttribute moves onto an attribute, the property reports false, and the
            // child loop below would read past a self-closing element into its siblings.
            bool isEmpty = r.IsEmptyElement;
            // Passes the handle to SetHandle before parsing. The same Acihandle value is also
            // handed to each child's LoadFromXml below.
            SetHandle(Acihandle);
            
            // Visits each attribute once, in document order. Order matters only for rn: its
            // fallback reads dn, so it sees a value only if dn was set earlier, normally by a
            // preceding dn attribute.
            while (r.MoveToNextAttribute()) { 
                // The try wraps each attribute on its own, so one bad value costs only that
                // attribute and the loop moves on to the next.
                try {
                    // The switch matches r.Name exactly and case-sensitively, so "BytesAvg" with a
                    // capital B falls to default and lands in xtraProperty, not in bytesAvg.
                    switch (r.Name) {
                        case "bytesAvg":
                            // ToUInt64 rejects negatives, fractions and values above
                            // 18446744073709551615 with an exception, which the catch below turns
                            // into an xtraProperty entry.
                            this.bytesAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesBase":
                            this.bytesBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesCum":
                            this.bytesCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesLast":
                            this.bytesLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesMax":
                            this.bytesMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesMin":
                            this.bytesMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesPer":
                            this.bytesPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "bytesRate":
                            this.bytesRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateAvg":
                            this.bytesRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateLast":
                            this.bytesRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateMax":
                            this.bytesRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateMin":
                            this.bytesRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateSpct":
                            // Spct values are ushort, so "65536" overflows here and goes to the
                            // catch.
                            this.bytesRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesRateThr":
                            // Threshold strings are stored as-is, with no check against the
                            // pattern in BytesRateThrMeta.
                            this.bytesRateThr = r.Value;
                            break;
                        case "bytesRateTr":
                            this.bytesRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateTrBase":
                            this.bytesRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesRateTtl":
                            this.bytesRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "bytesSpct":
                            this.bytesSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "bytesThr":
                            this.bytesThr = r.Value;
                            break;
                        case "bytesTr":
                            // A signed long, so "-42" parses here, unlike the ulong bytesTrBase
                            // case just below.
                            this.bytesTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "bytesTrBase":
                            this.bytesTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "childAction":
                            // childAction is taken verbatim from the attribute.
                            this.childAction = r.Value;
                            break;
                        case "cnt":
                            this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "dn":
                            // Sets the inherited dn; an rn attribute later in the same element can
                            // fall back on it.
                            this.dn = r.Value;
                            break;
                        case "lastCollOffset":
                            // ToUInt32 caps the value at 4294967295; "4294967296" overflows and is
                            // diverted to xtraProperty.
                            this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "pktsAvg":
                            this.pktsAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsBase":
                            this.pktsBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsCum":
                            this.pktsCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsLast":
                            this.pktsLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMax":
                            this.pktsMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsMin":
                            this.pktsMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsPer":
                            this.pktsPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "pktsRate":
                            this.pktsRate = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateAvg":
                            this.pktsRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateLast":
                            this.pktsRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateMax":
                            this.pktsRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateMin":
                            this.pktsRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateSpct":
                            this.pktsRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pktsRateThr":
                            this.pktsRateThr = r.Value;
                            break;
                        case "pktsRateTr":
                            this.pktsRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateTrBase":
                            this.pktsRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsRateTtl":
                            this.pktsRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
                            break;
                        case "pktsSpct":
                            this.pktsSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "pktsThr":
                            this.pktsThr = r.Value;
                            break;
                        case "pktsTr":
                            // pktsTr is signed like bytesTr, so negative text parses through
                            // ToInt64.
                            this.pktsTr = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        case "pktsTrBase":
                            // pktsTrBase is unsigned, so a negative value here fails and is kept
                            // as text.
                            this.pktsTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                            break;
                        case "repIntvEnd":
                            // Timestamps stay strings; no DateTime parsing is attempted.
                            this.repIntvEnd = r.Value;
                            break;
                        case "repIntvStart":
                            this.repIntvStart = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute falls back to dn through the same regex
                            // WriteXml uses, stripping everything up to the last '/' outside
                            // square brackets; for dn "x/y/z" that yields "z". If dn has not been
                            // set yet, for example because it follows rn or is absent, the empty
                            // value is stored unchanged.
                            this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                            break;
                        case "status":
                            // status is stored as text; no check against StatusMeta's pattern
                            // happens here.
                            this.status = r.Value;
                            break;
                        case "utilAvg":
                            // ToByte limits utilization fields to 0 through 255; "300" throws
                            // OverflowException and ends up in xtraProperty.
                            this.utilAvg = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "utilLast":
                            this.utilLast = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "utilMax":
                            this.utilMax = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "utilMin":
                            this.utilMin = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "utilSpct":
                            // utilSpct uses ToUInt16, a wider range than the byte util fields.
                            this.utilSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;
                        case "utilThr":
                            this.utilThr = r.Value;
                            break;
                        case "utilTr":
                            // ToSByte accepts -128 through 127; "128" overflows and is diverted.
                            this.utilTr = System.Xml.XmlConvert.ToSByte(r.Value);
                            break;
                        case "utilTrBase":
                            // utilTrBase is unsigned, unlike utilTr two cases above, so "-1" fails
                            // here.
                            this.utilTrBase = System.Xml.XmlConvert.ToByte(r.Value);
                            break;
                        case "utilTtl":
                            // utilTtl is parsed as a signed long, not a byte.
                            this.utilTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                            break;
                        default:
                            // Attributes this class does not know are kept in xtraProperty under
                            // their name with the first character uppercased, so "fooBar" becomes
                            // "FooBar". Any exception from Add is caught below, where the value is
                            // stored through the indexer instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    // Reached on any exception in the switch, parse failures included. The field
                    // keeps its previous value and the raw text is stored under the capitalised
                    // attribute name. For bytesAvg="abc" on a fresh object, BytesAvg stays 0 and
                    // xtraProperty["BytesAvg"] holds "abc".
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                } // End of try-catch block
            } // End of while.
            // A self-closing element has no children and no end tag to wait for, so the method
            // returns here.
            if (isEmpty) { return; } // This node does not have any child node.
            
            // The first Read moves the reader off the last attribute onto the element's first
            // content node.
            while (r.Read()) {
                if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
                    // Returning on the first EndElement ends this level. Nested children consume
                    // their own end tags in their recursive calls, so the end tag seen here
                    // belongs to this element.
                    return;
                } // Dead end if this is an end element to leave recursive function.
                // Text, whitespace, comments and other non-element nodes are skipped.
                if (r.NodeType != System.Xml.XmlNodeType.Element) { continue; } // Not an element, read next node.
                
                // The element name picks the child's class through ClassFactory. The child is
                // added to child before it loads, then reads its own attributes and descendants
                // from the same reader.
                AciBase child = ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                // When this returns, the reader sits on the child's end tag, or on its attributes
                // if it was self-closing, so the next Read continues with the following sibling.
                child.LoadFromXml(r, Acihandle);
            } // End of while
        }
        
        /// <summary>
        /// Method returns the parametric distinguised name of this object.
        /// </summary>
        public string MakePDn() {
            // string.Format with no placeholders returns its format string, so this always yields
            // "None"; none of the object's fields go into it.
            return string.Format("None");
        }
        
        /// <summary>
        /// Holds the single privilege "admin", the same list Meta is given.
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };
        /// <summary>
        /// Each entry pairs the property name with its XML attribute name and CLR type (ulong here)
        /// and marks it ReadOnly. The trailing "0-4294967295" string is identical on every entry in
        /// this class, whatever the type.
        /// </summary>
        public static readonly AciPropertyMeta BytesAvgMeta = new AciPropertyMeta("BytesAvg", "bytesAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesBaseMeta = new AciPropertyMeta("BytesBase", "bytesBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesCumMeta = new AciPropertyMeta("BytesCum", "bytesCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesLastMeta = new AciPropertyMeta("BytesLast", "bytesLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesMaxMeta = new AciPropertyMeta("BytesMax", "bytesMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesMinMeta = new AciPropertyMeta("BytesMin", "bytesMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesPerMeta = new AciPropertyMeta("BytesPer", "bytesPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Typed double, but built with the same remaining arguments and range string as the ulong
        /// entries above.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateMeta = new AciPropertyMeta("BytesRate", "bytesRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateAvgMeta = new AciPropertyMeta("BytesRateAvg", "bytesRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateLastMeta = new AciPropertyMeta("BytesRateLast", "bytesRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateMaxMeta = new AciPropertyMeta("BytesRateMax", "bytesRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateMinMeta = new AciPropertyMeta("BytesRateMin", "bytesRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateSpctMeta = new AciPropertyMeta("BytesRateSpct", "bytesRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern accepts a comma-separated list of flag names: up to 57 names each followed
        /// by a comma, then at most one more, so 58 at most. An empty string also matches, since
        /// both parts are optional.
        /// </summary>
        public static readonly AciPropertyMeta BytesRateThrMeta = new AciPropertyMeta("BytesRateThr", "bytesRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateTrMeta = new AciPropertyMeta("BytesRateTr", "bytesRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateTrBaseMeta = new AciPropertyMeta("BytesRateTrBase", "bytesRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesRateTtlMeta = new AciPropertyMeta("BytesRateTtl", "bytesRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesSpctMeta = new AciPropertyMeta("BytesSpct", "bytesSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Same flag-list pattern as BytesRateThrMeta; all four Thr entries share this one pattern.
        /// </summary>
        public static readonly AciPropertyMeta BytesThrMeta = new AciPropertyMeta("BytesThr", "bytesThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] { }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Declared as long, matching the signed bytesTr field that ToInt64 fills.
        /// </summary>
        public static readonly AciPropertyMeta BytesTrMeta = new AciPropertyMeta("BytesTr", "bytesTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta BytesTrBaseMeta = new AciPropertyMeta("BytesTrBase", "bytesTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// DnMeta and RnMeta are the only entries passing 0 and 256 in the two numeric slots, which
        /// every other entry leaves null.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The pattern describes a four-digit year, month and day, a T, then hour:minute:second, an
        /// optional three-digit fraction and an optional +hh:mm offset. ModTsMeta also lists
        /// "defaultValue" and "never" in the array every other entry leaves empty.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsAvgMeta = new AciPropertyMeta("PktsAvg", "pktsAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsBaseMeta = new AciPropertyMeta("PktsBase", "pktsBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsCumMeta = new AciPropertyMeta("PktsCum", "pktsCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsLastMeta = new AciPropertyMeta("PktsLast", "pktsLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsMaxMeta = new AciPropertyMeta("PktsMax", "pktsMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsMinMeta = new AciPropertyMeta("PktsMin", "pktsMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsPerMeta = new AciPropertyMeta("PktsPer", "pktsPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateMeta = new AciPropertyMeta("PktsRate", "pktsRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateAvgMeta = new AciPropertyMeta("PktsRateAvg", "pktsRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateLastMeta = new AciPropertyMeta("PktsRateLast", "pktsRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateMaxMeta = new AciPropertyMeta("PktsRateMax", "pktsRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateMinMeta = new AciPropertyMeta("PktsRateMin", "pktsRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateSpctMeta = new AciPropertyMeta("PktsRateSpct", "pktsRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateThrMeta = new AciPropertyMeta("PktsRateThr", "pktsRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateTrMeta = new AciPropertyMeta("PktsRateTr", "pktsRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateTrBaseMeta = new AciPropertyMeta("PktsRateTrBase", "pktsRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsRateTtlMeta = new AciPropertyMeta("PktsRateTtl", "pktsRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsSpctMeta = new AciPropertyMeta("PktsSpct", "pktsSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsThrMeta = new AciPropertyMeta("PktsThr", "pktsThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta PktsTrMeta = new AciPropertyMeta("PktsTr", "pktsTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Declared ulong, unsigned like pktsTrBase and unlike the long PktsTrMeta just above.
        /// </summary>
        public static readonly AciPropertyMeta PktsTrBaseMeta = new AciPropertyMeta("PktsTrBase", "pktsTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Same timestamp pattern as ModTsMeta, but without the two extra named values.
        /// </summary>
        public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {}, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string [] {}, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Like DnMeta, passes 0 and 256. LoadFromXml and WriteXml can both fill rn from dn when it
        /// is empty.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string [] { }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// The only ReadWrite entry. Its pattern allows up to three comma-separated words from
        /// created, modified and deleted, or an empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string [] { }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Declared typeof(byte), matching the utilAvg field that ToByte fills.
        /// </summary>
        public static readonly AciPropertyMeta UtilAvgMeta = new AciPropertyMeta("UtilAvg", "utilAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UtilLastMeta = new AciPropertyMeta("UtilLast", "utilLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UtilMaxMeta = new AciPropertyMeta("UtilMax", "utilMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UtilMinMeta = new AciPropertyMeta("UtilMin", "utilMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UtilSpctMeta = new AciPropertyMeta("UtilSpct", "utilSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UtilThrMeta = new AciPropertyMeta("UtilThr", "utilThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string [] { }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Declared typeof(sbyte), the single signed byte property in this class.
        /// </summary>
        public static readonly AciPropertyMeta UtilTrMeta = new AciPropertyMeta("UtilTr", "utilTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        public static readonly AciPropertyMeta UtilTrBaseMeta = new AciPropertyMeta("UtilTrBase", "utilTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        
        /// <summary>
        /// Declared typeof(long), the widest type among the util properties.
        /// </summary>
        public static readonly AciPropertyMeta UtilTtlMeta = new AciPropertyMeta("UtilTtl", "utilTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string [] { }, new string[] {"0-4294967295"});
        

        /// <summary>
        /// Collects all 59 property entries in the same alphabetical order WriteXml uses. The XML
        /// name eqptEgrTotal1year matches the element WriteXml emits by default. The class is
        /// marked OutputOnly and given the "admin" privilege, and childAction, although read and
        /// written, has no entry in this list.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrTotal1year", "eqptEgrTotal1year", "CDeqptEgrTotal1year", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { BytesAvgMeta, BytesBaseMeta, BytesCumMeta, BytesLastMeta, BytesMaxMeta, BytesMinMeta, BytesPerMeta, BytesRateMeta, BytesRateAvgMeta, BytesRateLastMeta, BytesRateMaxMeta, BytesRateMinMeta, BytesRateSpctMeta, BytesRateThrMeta, BytesRateTrMeta, BytesRateTrBaseMeta, BytesRateTtlMeta, BytesSpctMeta, BytesThrMeta, BytesTrMeta, BytesTrBaseMeta, CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PktsAvgMeta, PktsBaseMeta, PktsCumMeta, PktsLastMeta, PktsMaxMeta, PktsMinMeta, PktsPerMeta, PktsRateMeta, PktsRateAvgMeta, PktsRateLastMeta, PktsRateMaxMeta, PktsRateMinMeta, PktsRateSpctMeta, PktsRateThrMeta, PktsRateTrMeta, PktsRateTrBaseMeta, PktsRateTtlMeta, PktsSpctMeta, PktsThrMeta, PktsTrMeta, PktsTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UtilAvgMeta, UtilLastMeta, UtilMaxMeta, UtilMinMeta, UtilSpctMeta, UtilThrMeta, UtilTrMeta, UtilTrBaseMeta, UtilTtlMeta });
    }
}
