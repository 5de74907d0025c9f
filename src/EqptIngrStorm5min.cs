using System;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;

namespace Calranex.Aci
{
///<summary>
///eqpt:IngrStorm5min is the schema for 5 minute ingress backplane storm packets on an interface.

///MO are manual:RnFormat-like class name used in APIC model.
///For non-named class, it is "className"
///For named class, it's "className-{value of naming property}"
///RN is relative name of object inside of parent MO.
///RnFormat indicates the format of "name" property value as RN inside of parent MO.
///For non-named class, RN is className, For named class, RN is className-{name-prop-value}.
///URL is relative URL of object in MIT access from root.
///URL format is parent's URL + RN path separated by "/"
///REF: URL of reference to others.
///HREF: URL of referene in MIT ws access.
///PDn: Parent MO dn.
///</summary>
public class EqptIngrStorm5min : ManagedObject
{
    /// <summary>
    /// All values are filled only by LoadFromXml, and no public setter exists, so the record is
    /// read-only to callers. The string fields stay null until the controller supplies them.
    /// </summary>
    private string childAction;
    /// <summary>
    /// Held as ushort, so values above 65535 cannot be stored here even though the metadata lists a
    /// wider range.
    /// </summary>
    private ushort cnt;
    private ulong dropBytesAvg;
    private ulong dropBytesBase;
    private ulong dropBytesCum;
    private ulong dropBytesLast;
    private ulong dropBytesMax;
    private ulong dropBytesMin;
    private ulong dropBytesPer;
    /// <summary>
    /// Rate fields are doubles, while byte counts are ulong, except dropBytesTr, which is signed.
    /// </summary>
    private double dropBytesRate;
    private double dropBytesRateAvg;
    private double dropBytesRateLast;
    private double dropBytesRateMax;
    private double dropBytesRateMin;
    private ushort dropBytesRateSpct;
    /// <summary>
    /// This holds a comma-separated list of threshold flag names as sent by the controller, without
    /// any parsing into an enum.
    /// </summary>
    private string dropBytesRateThr;
    private double dropBytesRateTr;
    private double dropBytesRateTrBase;
    private double dropBytesRateTtl;
    private ushort dropBytesSpct;
    private string dropBytesThr;
    private long dropBytesTr;
    private ulong dropBytesTrBase;
    private uint lastCollOffset;
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;

    /// <summary>
    /// This is the value MarkDirty puts into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0x0000000F;

/// <summary>
///The '@promoted' on cumulatives, means it is interpreted as a cumulative of period granularity.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///A 16-bit object counter attribute that indicates the number of objects.
///</remarks>
    public ushort Cnt
    {
	    // Every property on this class is get-only and returns the last loaded value, or the
	    // type's default if none has been loaded.
	    get
	    {
		    return cnt;
	    }
    }

/// <summary>
///The 'numberOfDropBytes' avg value from the measured object since the rate monitoring
///was enabled.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///A 64-bit accumulating counter attribute, takes average over all counts.
///</remarks>
    public ulong DropBytesAvg
    {
	    get
	    {
		    return dropBytesAvg;
	    }
    }

/// <summary>
///The 'numberOfDropBytes' base value from the measured object since the rate monitoring
///was enabled.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///A 64-bit accumulating counter attribute, minimum in 1 update interval or period.
///</remarks>
    public ulong DropBytesBase
    {
	    get
	    {
		    return dropBytesBase;
	    }
    }

/// <summary>
///The 'numberOfDropBytes' cumul value from the measured object since the rate monitoring
///was enabled.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///A counter 64 value which can accumulate by a fixed number that does not roll over.
///A counter can only be reset to zero by the system, when $META[cdm.counter.resetOn=system] in CDM.
///</remarks>
    public ulong DropBytesCum
    {
	    get
	    {
		    return dropBytesCum;
	    }
    }

/// <summary>
///The 'numberOfDropBytes' last read value of the measured object since the rate monitoring
///was enabled.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///A 64-bit attribute value from last sample.
///</remarks>
    public ulong DropBytesLast
    {
	    get
	    {
		    return dropBytesLast;
	    }
    }

/// <summary>
///Creates a new instance of EqptIngrStorm5min that is a child of Managed Object pMo
///</summary>
///<param name="pMo" type="ManagedObject">Managed Object as parent of this MO</param>
    public EqptIngrStorm5min(ManagedObject pMo): base() {
        // The parent is recorded before this object joins the parent's child list, so the link is
        // set in both directions. pMo must not be null, because AddManagedObject is called on it
        // directly.
        SetParentManagedObject(pMo);
        // adds this MO to children list of parent MO.
        // GC uses this list to cleanup child MO objects
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Creates a new instance of EqptIngrStorm5min in memory.
    /// </summary>

    public EqptIngrStorm5min() : base() {
    }

    /// <summary>
    /// Marks all fields as dirty to include all fields in modify operation.
    /// </summary>
    public override void MarkDirty() {
    	// This overwrites the whole mask with FLD_MASK0 rather than adding to it. Every field
    	// tracked in dirtyMask0 is therefore dirty afterwards, whatever was set before.
    	dirtyMask0 = FLD_MASK0;
    }

    protected internal string ChildAction {
        get { return childAction; }
    }

/// <summary>
///The 'numberOfDropBytes' max value from the measured object since the rate monitoring
///was enabled.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///A 64-bit accumulating attribute, maximum in 1 update interval or period.
///</remarks>
    public ulong DropBytesMax
    {
	    get
	    {
		    return dropBytesMax;
	    }
    }

/// <summary>
///The 'numberOfDropBytes' min value from the measured object since the rate monitoring
///was enabled.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///A 64-bit accumulating attribute, minimum in 1 update interval or period.
///</remarks>
    public ulong DropBytesMin
    {
	    get
	    {
		    return dropBytesMin;
	    }
    }

/// <summary>
///The 'numberOfDropBytes' periodic value from the measured object since the rate monitoring
///was enabled.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///A counter 64 value which can accumulate by a fixed number that will roll over.
///A counter can only be reset to zero by the system, when $META[cdm.counter.resetOn=system] in CDM.
///</remarks>
    public ulong DropBytesPer
    {
	    get
	    {
		    return dropBytesPer;
	    }
    }

/// <summary>
///The Number of drop bytes per second received on the interface averaged over 5 Minutes.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///A double attribute that describes a rate.
///This value shows the number of bytes rate for one second. It is time Dependent.
///The time between samples can be estimated by &lt;tt&gt;lastCollOffset&lt;/tt&gt;.
///A precedent of doubles being used for rates exists in the Linux kernel.
///</remarks>
    public double DropBytesRate
    {
	    get
	    {
		    return dropBytesRate;
	    }
    }

/// <summary>
///The 'numberOfDropBytes' rate avg value from the measured object since the rate monitoring
///was enabled.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///A 64-bit rate attribute, average over all counts.
///</remarks>
    public double DropBytesRateAvg
    {
	    get
	    {
		    return dropBytesRateAvg;
	    }
    }

/// <summary>
///The 'numberOfDropBytes' rate last read value of the measured object since the rate 
///monitoring was enabled.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///A 64-bit rate attribute value from last sample.
///</remarks>
    public double DropBytesRateLast
    {
	    get
	    {
		    return dropBytesRateLast;
	    }
    }

/// <summary>
///The 'numberOfDropBytes' rate max value of the measured object since the rate 
///monitoring was enabled.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///A 64-bit rate attribute, maximum in 1 update interval or period.
///</remarks>
    public double DropBytesRateMax
    {
	    get
	    {
		    return dropBytesRateMax;
	    }
    }

/// <summary>
///The 'numberOfDropBytes' rate min value of the measured object since the rate 
///monitoring was enabled.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///A 64-bit rate  attribute, minimum in 1 update interval or period.
///</remarks>
    public double DropBytesRateMin
    {
	    get
	    {
		    return dropBytesRateMin;
	    }
    }

/// <summary>
///Indicates the number of percentage associated with numberOfDropBytes.
///</summary>
///<value>  Min Value: 0 , Max Value: 100 </value>
///<remarks>
///A smoothing percentage of rate for monitoring rate histry.
///</remarks>
    public ushort DropBytesRateSpct
    {
	    get
	    {
		    return dropBytesRateSpct;
	    }
    }

/// <summary>
///The 'numberOfDropBytes' rate threshold value of the measured object since the rate
///monitoring was enabled.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///Threshold attribute value.
///</remarks>
    public string DropBytesRateThr
    {
	    get
	    {
		    return dropBytesRateThr;
	    }
    }

/// <summary>
///The 'numberOfDropBytes' rate value from the measured object.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///A 64-bit rate attribute, trending and tracking change from base in 1 update
///interval or period.
///When $META[cdm.rate.monitor=true] in CDM. Has to be tested before measuring or reporting.
///</remarks>
    public double DropBytesRateTr
    {
	    get
	    {
		    return dropBytesRateTr;
	    }
    }

/// <summary>
///The 'numberOfDropBytes' rate value from the measured object.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///A 32-bit rate attribute, trending and tracking change from base in 1 update
///interval or period.
///When $META[cdm.rate.monitor=true] in CDM. Has to be tested before measuring or reporting.
///</remarks>
    public double DropBytesRateTrBase
    {
	    get
	    {
		    return dropBytesRateTrBase;
	    }
    }

/// <summary>
///The 'numberOfDropBytes' rate total value from the measured object since the rate monitoring
///was enabled.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///A 64-bit rate attribute, total over all counts.
///</remarks>
    public double DropBytesRateTtl
    {
	    get
	    {
		    return dropBytesRateTtl;
	    }
    }

/// <summary>
///Indicates the number of percentage associated with numberOfDropBytes.
///</summary>
///<value>  Min Value: 0 , Max Value: 100 </value>
///<remarks>
///A smoothing percentage of a value for monitoring history.
///</remarks>
    public ushort DropBytesSpct
    {
	    get
	    {
		    return dropBytesSpct;
	    }
    }

/// <summary>
///The 'numberOfDropBytes' threshold value of the measured object since the rate monitoring
///was enabled.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///Threshold attribute value.
///</remarks>
    public string DropBytesThr
    {
	    get
	    {
		    return dropBytesThr;
	    }
    }

/// <summary>
///The 'numberOfDropBytes' value from the measured object since the rate monitoring
///was enabled.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///A 64-bit attribute value trending up or down attribute, trending and tracking change
///from base in 1 update interval or period.
///</remarks>
    public long DropBytesTr
    {
	    get
	    {
		    return dropBytesTr;
	    }
    }

/// <summary>
///The 'numberOfDropBytes' trend base value from the monitored object since up/down/flat
///trend calculation was enabled.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///A 64-bit trending up or down attribute, trending and tracking change from base in 1 update
///interval or period.
///When $META[cdm.trend.monitor=true] in CDM. Has to be tested before measuring or reporting.
///</remarks>
    public ulong DropBytesTrBase
    {
	    get
	    {
		    return dropBytesTrBase;
	    }
    }

/// <summary>
///Number of milliseconds from when scheduled to actual collect
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///A 32-bit attribute. It is 0 if schedule not enabled.
///</remarks>
    public uint LastCollOffset
    {
	    get
	    {
		    return lastCollOffset;
	    }
    }

/// <summary>
///The timestamp when this object was last modified.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///A date and timestamp object attribute.
///The timestamp when the last modification of this object occured.
///</remarks>
    public string ModTs
    {
	    get
	    {
		    return modTs;
	    }
    }

/// <summary>
///The ending timeperiod for current (real-time) Dropped backplane storm Packets
///statistics on an interface.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///Timestamps are of the format: YYYY-MM-DDTHH:MM:SS.SSS+NNNN
///Where:
///YYYY is year
///MM is month
///DD is day
///T is a delimiter between the date and time of day
///HH is hours
///MM is minutes
///SS.SSS is seconds
///+NNNN indicates hours east or west of UTC
///</remarks>
    public string RepIntvEnd
    {
	    get
	    {
		    return repIntvEnd;
	    }
    }

/// <summary>
///The starting timeperiod for current (real-time) Dropped backplane storm Packets
///statistics on an interface.
///</summary>
///<value>  Min Value: 0 , Max Value: 4294967295 </value>
///<remarks>
///Timestamps are of the format: YYYY-MM-DDTHH:MM:SS.SSS+NNNN
///Where:
///YYYY is year
///MM is month
///DD is day
///T is a delimiter between the date and time of day
///HH is hours
///MM is minutes
///SS.SSS is seconds
///+NNNN indicates hours east or west of UTC
///</remarks>
    public string RepIntvStart
    {
	    get
	    {
		    return repIntvStart;
	    }
    }

    /// <summary>
    /// This lets callers attach children built outside LoadFromXml. They are written by
    /// childWriteXml like loaded ones.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        // The cast throws InvalidCastException for a ManagedObject that is not an AciBase. Nothing
        // checks for duplicates, so adding the same object twice lists it twice.
        child.Add((AciBase)mo);
    }

    /// <summary>
    /// The default element name is the mo name used in the metadata, and LoadFromXml expects that
    /// same tag when it reads the record back.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "eqptIngrStorm5min", option);
    }

    /// <summary>
    /// Writes this record as one element named localName, then its children inside it. In any
    /// option other than All, every attribute is skipped, so a dirty record comes out as a bare
    /// element that still holds its children. With Dirty on a record that is not dirty, nothing is
    /// written at all, not even the children.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // A record with nothing changed is skipped entirely on dirty writes, so its children are
        // skipped with it.
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        
        if (WriteXmlOption.All == option) {                
            // A null string field is written as an empty attribute value rather than being
            // omitted.
            w.WriteAttributeString("childAction", childAction);
        }
        
        if (WriteXmlOption.All == option) {                
            // Numbers go through XmlConvert, so the text is culture-invariant and round-trips
            // through LoadFromXml unchanged. Doubles use the shortest exact form.
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("dn", dn);
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("dropBytesAvg", XmlConvert.ToString(dropBytesAvg));
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("dropBytesBase", XmlConvert.ToString(dropBytesBase));
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("dropBytesCum", XmlConvert.ToString(dropBytesCum));
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("dropBytesLast", XmlConvert.ToString(dropBytesLast));
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("dropBytesMax", XmlConvert.ToString(dropBytesMax));
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("dropBytesMin", XmlConvert.ToString(dropBytesMin));
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("dropBytesPer", XmlConvert.ToString(dropBytesPer));
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("dropBytesRate", XmlConvert.ToString(dropBytesRate));
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("dropBytesRateAvg", XmlConvert.ToString(dropBytesRateAvg));
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("dropBytesRateLast", XmlConvert.ToString(dropBytesRateLast));
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("dropBytesRateMax", XmlConvert.ToString(dropBytesRateMax));
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("dropBytesRateMin", XmlConvert.ToString(dropBytesRateMin));
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("dropBytesRateSpct", XmlConvert.ToString(dropBytesRateSpct));
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("dropBytesRateThr", dropBytesRateThr);
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("dropBytesRateTr", XmlConvert.ToString(dropBytesRateTr));
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("dropBytesRateTrBase", XmlConvert.ToString(dropBytesRateTrBase));
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("dropBytesRateTtl", XmlConvert.ToString(dropBytesRateTtl));
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("dropBytesSpct", XmlConvert.ToString(dropBytesSpct));
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("dropBytesThr", dropBytesThr);
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("dropBytesTr", XmlConvert.ToString(dropBytesTr));
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("dropBytesTrBase", XmlConvert.ToString(dropBytesTrBase));
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("modTs", modTs);
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("repIntvStart", repIntvStart);
        }
        
        if (WriteXmlOption.All == option) {                
            // When rn was never set, the written rn is derived from dn in the same way as on load,
            // so the output always carries an rn when dn is known.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        
        if (WriteXmlOption.All == option) {                
            w.WriteAttributeString("status", status);
        }
        // Children are written after all attributes, because XmlWriter cannot add attributes once
        // child content has started.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // This must be read before the attribute loop. Once the reader moves onto an attribute
        // node, IsEmptyElement reports false, so a self-closing element would then be taken as
        // having content and the loop below would read past its end.
        bool isEmpty = r.IsEmptyElement;

        SetHandle(Acihandle);
        
        // Attributes are taken in document order, and each known name overwrites its field. A name
        // that repeats keeps only its last value. Fields whose attribute is absent keep whatever
        // they held before, so loading into a used instance can mix old and new values.
        while(r.MoveToNextAttribute()) {
            try {
                switch(r.Name) {
                case "childAction":
                    childAction = r.Value;
                    break;
                case "cnt":
                    // ToUInt16 accepts only 0 to 65535. Anything larger throws, and the catch
                    // below stores it as an extra property.
                    cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                case "dn":
                    dn = r.Value;
                    break;
                case "dropBytesAvg":
                    dropBytesAvg = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropBytesBase":
                    dropBytesBase = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropBytesCum":
                    dropBytesCum = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropBytesLast":
                    dropBytesLast = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropBytesMax":
                    dropBytesMax = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropBytesMin":
                    dropBytesMin = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropBytesPer":
                    dropBytesPer = XmlConvert.ToUInt64(r.Value);
                    break;
                case "dropBytesRate":
                    // Rates are parsed as culture-invariant doubles, so "1.5E3" and "INF" are
                    // accepted and "1,5" is not.
                    dropBytesRate = XmlConvert.ToDouble(r.Value);
                    break;
                case "dropBytesRateAvg":
                    dropBytesRateAvg = XmlConvert.ToDouble(r.Value);
                    break;
                case "dropBytesRateLast":
                    dropBytesRateLast = XmlConvert.ToDouble(r.Value);
                    break;
                case "dropBytesRateMax":
                    dropBytesRateMax = XmlConvert.ToDouble(r.Value);
                    break;
                case "dropBytesRateMin":
                    dropBytesRateMin = XmlConvert.ToDouble(r.Value);
                    break;
                case "dropBytesRateSpct":
                    dropBytesRateSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "dropBytesRateThr":
                    dropBytesRateThr = r.Value;
                    break;
                case "dropBytesRateTr":
                    dropBytesRateTr = XmlConvert.ToDouble(r.Value);
                    break;
                case "dropBytesRateTrBase":
                    dropBytesRateTrBase = XmlConvert.ToDouble(r.Value);
                    break;
                case "dropBytesRateTtl":
                    dropBytesRateTtl = XmlConvert.ToDouble(r.Value);
                    break;
                case "dropBytesSpct":
                    dropBytesSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                case "dropBytesThr":
                    dropBytesThr = r.Value;
                    break;
                case "dropBytesTr":
                    // This is the only byte counter parsed as signed, because a trend can move
                    // down from its base. Negative text such as "-512" is valid here, while the
                    // same text on any ulong field throws.
                    dropBytesTr = XmlConvert.ToInt64(r.Value);
                    break;
                case "dropBytesTrBase":
                    dropBytesTrBase = XmlConvert.ToUInt64(r.Value);
                    break;
                case "lastCollOffset":
                    lastCollOffset = XmlConvert.ToUInt32(r.Value);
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
                    // The rn is derived from dn here only if the dn attribute came earlier in the
                    // same element. If rn comes first, dn is still null or stale at this point,
                    // and an empty rn is kept as it is.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    status = r.Value;
                    break;

                    // Unknown attribute names are not dropped. They are kept as strings in
                    // xtraProperty, under the name with its first letter in upper case, for
                    // example "fooBar" becomes "FooBar".
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch (Exception) {
                // here we don't know what type property is.
                // so assume it's string and just set
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag. Reading on from here would
        // consume the parent's nodes.
        if (isEmpty) {
            return;
        }

        // Reads nested nodes until the end tag of this element. Text, comments and whitespace are
        // skipped, and each child element is built by the class factory from its tag name.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                return;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            
            // A tag the factory does not know is handled by the factory itself. This loop adds
            // whatever object it returns.
            AciBase ch = ClassFactory.CreateObject(r.Name);
            // The child is added before it loads, so it stays in the list even if its own
            // LoadFromXml throws part way through.
            child.Add(ch);
            
            // The child reads its own subtree, which leaves the reader positioned so that this
            // loop's next Read moves on to the following sibling or to this element's end tag.
            ch.LoadFromXml(r, Acihandle);
            
        }
    }

    public String MakePDn() {
        // This always returns the literal text "None", whatever the dn or the parent is.
        return String.Format("None");
    }

    /**<summary>Constants that indicate having privileges. This field is used to indicate the privileges of
    ///the current logged-in user.
    ///see L{AccessPrivilege}
    ///</summary>
    */
    public static string[] AccessPrivilege = {
        "admin"
    };

    /// <summary>Property Cnt's metadata</summary>

    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property Dn's metadata</summary>

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0, 256, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property DropBytesAvg's metadata</summary>

    public static readonly AciPropertyMeta DropBytesAvgMeta = new AciPropertyMeta("DropBytesAvg", "dropBytesAvg", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property DropBytesBase's metadata</summary>

    public static readonly AciPropertyMeta DropBytesBaseMeta = new AciPropertyMeta("DropBytesBase", "dropBytesBase", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property DropBytesCum's metadata</summary>

    public static readonly AciPropertyMeta DropBytesCumMeta = new AciPropertyMeta("DropBytesCum", "dropBytesCum", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property DropBytesLast's metadata</summary>

    public static readonly AciPropertyMeta DropBytesLastMeta = new AciPropertyMeta("DropBytesLast", "dropBytesLast", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property DropBytesMax's metadata</summary>

    public static readonly AciPropertyMeta DropBytesMaxMeta = new AciPropertyMeta("DropBytesMax", "dropBytesMax", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property DropBytesMin's metadata</summary>

    public static readonly AciPropertyMeta DropBytesMinMeta = new AciPropertyMeta("DropBytesMin", "dropBytesMin", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property DropBytesPer's metadata</summary>

    public static readonly AciPropertyMeta DropBytesPerMeta = new AciPropertyMeta("DropBytesPer", "dropBytesPer", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property DropBytesRate's metadata</summary>

    public static readonly AciPropertyMeta DropBytesRateMeta = new AciPropertyMeta("DropBytesRate", "dropBytesRate", typeof(double), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property DropBytesRateAvg's metadata</summary>

    public static readonly AciPropertyMeta DropBytesRateAvgMeta = new AciPropertyMeta("DropBytesRateAvg", "dropBytesRateAvg", typeof(double), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property DropBytesRateLast's metadata</summary>

    public static readonly AciPropertyMeta DropBytesRateLastMeta = new AciPropertyMeta("DropBytesRateLast", "dropBytesRateLast", typeof(double), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property DropBytesRateMax's metadata</summary>

    public static readonly AciPropertyMeta DropBytesRateMaxMeta = new AciPropertyMeta("DropBytesRateMax", "dropBytesRateMax", typeof(double), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property DropBytesRateMin's metadata</summary>

    public static readonly AciPropertyMeta DropBytesRateMinMeta = new AciPropertyMeta("DropBytesRateMin", "dropBytesRateMin", typeof(double), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property DropBytesRateSpct's metadata</summary>

    public static readonly AciPropertyMeta DropBytesRateSpctMeta = new AciPropertyMeta("DropBytesRateSpct", "dropBytesRateSpct", typeof(ushort), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property DropBytesRateThr's metadata</summary>

    public static readonly AciPropertyMeta DropBytesRateThrMeta = new AciPropertyMeta("DropBytesRateThr", "dropBytesRateThr", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property DropBytesRateTr's metadata</summary>

    public static readonly AciPropertyMeta DropBytesRateTrMeta = new AciPropertyMeta("DropBytesRateTr", "dropBytesRateTr", typeof(double), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property DropBytesRateTrBase's metadata</summary>

    public static readonly AciPropertyMeta DropBytesRateTrBaseMeta = new AciPropertyMeta("DropBytesRateTrBase", "dropBytesRateTrBase", typeof(double), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property DropBytesRateTtl's metadata</summary>

    public static readonly AciPropertyMeta DropBytesRateTtlMeta = new AciPropertyMeta("DropBytesRateTtl", "dropBytesRateTtl", typeof(double), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property DropBytesSpct's metadata</summary>

    public static readonly AciPropertyMeta DropBytesSpctMeta = new AciPropertyMeta("DropBytesSpct", "dropBytesSpct", typeof(ushort), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property DropBytesThr's metadata</summary>

    public static readonly AciPropertyMeta DropBytesThrMeta = new AciPropertyMeta("DropBytesThr", "dropBytesThr", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
            new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property DropBytesTr's metadata</summary>

    public static readonly AciPropertyMeta DropBytesTrMeta = new AciPropertyMeta("DropBytesTr", "dropBytesTr", typeof(long), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property DropBytesTrBase's metadata</summary>

    public static readonly AciPropertyMeta DropBytesTrBaseMeta = new AciPropertyMeta("DropBytesTrBase", "dropBytesTrBase", typeof(ulong), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property LastCollOffset's metadata</summary>

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property ModTs's metadata</summary>

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {"defaultValue", "never"}, new string[] { "0-4294967295"});


    /// <summary>Property RepIntvEnd's metadata</summary>

    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property RepIntvStart's metadata</summary>

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            null, null, // min value, max value
            @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
            new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property Rn's metadata</summary>

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly,
            0, 256, // min value, max value
            null, new string[] {}, new string[] { "0-4294967295"});


    /// <summary>Property Status's metadata</summary>

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), 
            _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite,
            null, null, // min value, max value
            @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
            new string[] {}, new string[] { "0-4294967295"});


    /// <summary>
    /// This is output-only class metadata with no container classes listed. The property array must
    /// name each property meta exactly once. Its order follows the XML attribute names
    /// alphabetically, matching the order used by WriteXml.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta(
        "EqptIngrStorm5min",                 // class name
        "eqptIngrStorm5min",                 // mo name
        "CDeqptIngrStorm5min",                 // CDxxxx object number for stats query
        _VersionMeta.Version102j,        // version
        AciMoMeta.AccessType.OutputOnly, // access type
        new string[] {              // container classes
        
        },
        new string[] {                // privileges
            "admin"
        },
        new AciPropertyMeta[] {        // property
            CntMeta, 
            DnMeta, 
            DropBytesAvgMeta, 
            DropBytesBaseMeta, 
            DropBytesCumMeta, 
            DropBytesLastMeta, 
            DropBytesMaxMeta, 
            DropBytesMinMeta, 
            DropBytesPerMeta, 
            DropBytesRateMeta, 
            DropBytesRateAvgMeta, 
            DropBytesRateLastMeta, 
            DropBytesRateMaxMeta, 
            DropBytesRateMinMeta, 
            DropBytesRateSpctMeta, 
            DropBytesRateThrMeta, 
            DropBytesRateTrMeta, 
            DropBytesRateTrBaseMeta, 
            DropBytesRateTtlMeta, 
            DropBytesSpctMeta, 
            DropBytesThrMeta, 
            DropBytesTrMeta, 
            DropBytesTrBaseMeta, 
            LastCollOffsetMeta, 
            ModTsMeta, 
            RepIntvEndMeta, 
            RepIntvStartMeta, 
            RnMeta, 
            StatusMeta         
        }
    );
} // end class EqptIngrStorm5min

} // end namespace Calranex.Aci
