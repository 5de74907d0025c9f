/*
 * Carries one record of statistics values for four attribute groups, drop, flood, multicast and
 * unicast. Each group has average, cumulative, maximum, minimum, periodic, rate, percentage,
 * threshold and trend values, alongside naming, interval and bookkeeping fields. LoadFromXml is
 * the only member here that assigns the private fields: it reads them from the attributes of one
 * XML element, parks unknown or unconvertible attributes in xtraProperty, and builds a child
 * object through ClassFactory for each nested element. WriteXml emits the same fields as
 * attributes, but only when every field is requested. MakeRn builds the relative name from index
 * and nodeId, and the static metadata at the end describes each property and the class.
 */
using System;
using System.Collections.Generic;



namespace Calranex.Aci
{
///
/// Each object instance of class L2IngrBytesPartHist1year (Year Interval) represents the L2IngrBytesPart accumulated statistics.
///
public class L2IngrBytesPartHist1year : ManagedObject 
{
    /// <summary>
    /// Filled from the childAction attribute in LoadFromXml and written back only when WriteXml is
    /// asked for all fields. It is exposed through the protected internal ChildAction property, and
    /// unlike the other serialized attributes it has no AciPropertyMeta entry in the metadata list
    /// at the end of the class.
    /// </summary>
    private string childAction;

    ///
    /// The total number of entries collected in the current sampling interval. An entry is one instance of statistics collection for all objects under the parent object
    ///
    private ushort cnt;

    ///
    /// The 15 minutes average drop-traffic-rate between two successive collections
    ///
    private ulong dropAvg;

    ///
    /// The periodic accumulated drop-traffic-rate so far in this sampling interval
    ///
    private ulong dropCum;

    ///
    /// The 15 minutes maximum drop-traffic-rate between two successive collections
    ///
    private ulong dropMax;

    ///
    /// The 15 minutes minimum drop-traffic-rate between two successive collections
    ///
    private ulong dropMin;

    ///
    /// The 15 minutes periodic drop-traffic-rate between two successive collections
    ///
    private ulong dropPer;

    ///
    /// The 15 minutes drop-traffic-rate between two successive collections
    ///
    private double dropRate;

    ///
    /// This identifies the contribution percentage of drop
    ///
    private ushort dropSpct;

    ///
    /// Threshold Value of "drop" which caused a threshold to generate a fault
    ///
    private string dropThr;

    ///
    /// This identifies the trend of the drop-traffic-rate in between two successive collections
    ///
    private long dropTr;

    ///
    /// The 15 minutes average flood-traffic-rate between two successive collections
    ///
    private ulong floodAvg;

    ///
    /// The periodic accumulated flood-traffic-rate so far in this sampling interval
    ///
    private ulong floodCum;

    ///
    /// The 15 minutes maximum flood-traffic-rate between two successive collections
    ///
    private ulong floodMax;

    ///
    /// The 15 minutes minimum flood-traffic-rate between two successive collections
    ///
    private ulong floodMin;

    ///
    /// The 15 minutes periodic flood-traffic-rate between two successive collections
    ///
    private ulong floodPer;

    ///
    /// The 15 minutes flood-traffic-rate between two successive collections
    ///
    private double floodRate;

    ///
    /// This identifies the contribution percentage of flood
    ///
    private ushort floodSpct;

    ///
    /// Threshold Value of "flood" which caused a threshold to generate a fault
    ///
    private string floodThr;

    ///
    /// This identifies the trend of the flood-traffic-rate in between two successive collections
    ///
    private long floodTr;

    ///
    /// An index used to keep track of whether we have received all the requested data
    ///
    private ushort index;

    ///
    /// Typically, the last collection arrives 30 seconds after the end of sampling interval, since collection is done every 30 seconds.  This parameter gives the offset of the end of sampling interval for the last collection and its actual arrival time in seconds
    ///
    private uint lastCollOffset;

    /// <summary>
    /// Kept exactly as the text received in the modTs attribute, without any date parsing. The
    /// format expected for it is recorded only in ModTsMeta's pattern, so nothing here rejects a
    /// malformed value.
    /// </summary>
    private string modTs;

    ///
    /// The 15 minutes average multicast-traffic-rate between two successive collections
    ///
    private ulong multicastAvg;

    ///
    /// The periodic accumulated multicast-traffic-rate so far in this sampling interval
    ///
    private ulong multicastCum;

    ///
    /// The 15 minutes maximum multicast-traffic-rate between two successive collections
    ///
    private ulong multicastMax;

    ///
    /// The 15 minutes minimum multicast-traffic-rate between two successive collections
    ///
    private ulong multicastMin;

    ///
    /// The 15 minutes periodic multicast-traffic-rate between two successive collections
    ///
    private ulong multicastPer;

    ///
    /// The 15 minutes multicast-traffic-rate between two successive collections
    ///
    private double multicastRate;

    ///
    /// This identifies the contribution percentage of multicast
    ///
    private ushort multicastSpct;

    ///
    /// Threshold Value of "multicast" which caused a threshold to generate a fault
    ///
    private string multicastThr;

    ///
    /// This identifies the trend of the multicast-traffic-rate in between two successive collections
    ///
    private long multicastTr;

    ///
    /// Unique identifier of the node to which these statistics are associated
    ///
    private uint nodeId;

    /// <summary>
    /// 
    /// The date and time of the end of the reporting period.
    /// Property values are reported using the ISO 8601 format.
    /// The data and time information is relative to Coordinated Universal Time (UTC), formerly known as Greenwich Mean Time (GMT). 
    /// YYYY-MM-DD'T'HH:MM:SS.SSS'Z'
    /// YYYY is year "1970" to "2038"
    /// MM is month "01" to "12"
    /// DD is day "01" to "31"
    /// (maximum value subject to month/year) 
    /// HH is hours in 24 hour format "00" to "23" 
    /// MM is minutes "00" to "59"
    /// SS is seconds "00" to "59" where 60 as a value is permitted to account for leap seconds
    /// SSS is milliseconds "000" to "999" (optional and may be omitted)
    /// 
    /// </summary>
    private string repIntvEnd;

    /// <summary>
    /// 
    /// The date and time of the beginning of the reporting period.
    /// Property values are reported using the ISO 8601 format.
    /// The data and time information is relative to Coordinated Universal Time (UTC), formerly known as Greenwich Mean Time (GMT).
    /// YYYY-MM-DD'T'HH:MM:SS.SSS'Z'
    /// YYYY is year "1970" to "2038" 
    /// MM is month "01" to "12" 
    /// DD is day "01" to "31"
    /// (maximum value subject to month/year) 
    /// HH is hours in 24 hour format "00" to "23" 
    /// MM is minutes "00" to "59" 
    /// SS is seconds "00" to "59" where 60 as a value is permitted to account for leap seconds 
    /// SSS is milliseconds "000" to "999" (optional and may be omitted)
    /// 
    /// </summary>
    private string repIntvStart;

    ///
    /// The 15 minutes average unicast-traffic-rate between two successive collections
    ///
    private ulong unicastAvg;

    ///
    /// The periodic accumulated unicast-traffic-rate so far in this sampling interval
    ///
    private ulong unicastCum;

    ///
    /// The 15 minutes maximum unicast-traffic-rate between two successive collections
    ///
    private ulong unicastMax;

    ///
    /// The 15 minutes minimum unicast-traffic-rate between two successive collections
    ///
    private ulong unicastMin;

    ///
    /// The 15 minutes periodic unicast-traffic-rate between two successive collections
    ///
    private ulong unicastPer;

    ///
    /// The 15 minutes unicast-traffic-rate between two successive collections
    ///
    private double unicastRate;

    ///
    /// This identifies the contribution percentage of unicast
    ///
    private ushort unicastSpct;

    ///
    /// Threshold Value of "unicast" which caused a threshold to generate a fault
    ///
    private string unicastThr;

    ///
    /// This identifies the trend of the unicast-traffic-rate in between two successive collections
    ///
    private long unicastTr;

    /// <summary>
    /// Bits 0 through 3 combined: 0x1 | 0x2 | 0x4 | 0x8 = 0xF, which is 15. MarkDirty copies this
    /// value into the inherited dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = ((uint)0x1<<0)|((uint)0x1<<1)|((uint)0x1<<2)|((uint)0x1<<3);

    private static Dictionary<string, int> propertyIndex;
    /// <summary>
    /// Leaves every field at its default: the numeric statistics are 0, the doubles 0.0 and the
    /// strings null. No parent link is set, so the object is not attached to any tree until
    /// something else adds it, for example LoadFromXml on a parent or AddChild.
    /// </summary>
    public L2IngrBytesPartHist1year()
    {
    }

    /// <summary>
    /// Attaches the new record to an existing object tree. If pMo is null, the call to
    /// pMo.AddManagedObject throws NullReferenceException, because the language requires a non-null
    /// receiver for an instance call.
    /// </summary>
    public L2IngrBytesPartHist1year (ManagedObject pMo)
    {
        // The parent link is set before the object is registered with pMo, so the record already
        // knows its parent when the parent's collection receives it.
        this.SetParentManagedObject(pMo);
        // Populate child objects tree for process of writing to xml
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Mark instance dirty.
    /// </summary>
    public override void MarkDirty()
    {
        // Assigns the mask rather than OR-ing it in, so dirtyMask0 ends up exactly 15 whatever
        // bits it held before. This method does not change which attributes WriteXml emits: every
        // attribute write there is gated on the All option, not on these bits.
        this.dirtyMask0 = FLD_MASK0;        
    }

    /// <summary>
    /// Read-only view of the childAction value from the last load. It is narrower than the public
    /// statistics properties and is visible only to derived types and the same assembly.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return childAction;
        }
    } 

    /// <summary>
    /// Tells number of statistics collected in one sampling cycle.
    /// </summary>
    public ushort Cnt
    {
        get
        {
            return cnt;
        }
    } 


    /// <summary>
    /// DropAvg, DropCum, DropMax, DropMin and DropPer return ulong values filled by
    /// XmlConvert.ToUInt64 in LoadFromXml. They stay 0 until a load supplies the matching
    /// attribute, and they also stay at their previous value if the attribute text cannot be
    /// converted.
    /// </summary>
    public ulong DropAvg
    {
        get
        {
            return dropAvg;
        }
    } 

    public ulong DropCum
    {
        get
        {
            return dropCum;
        }
    } 

    public ulong DropMax
    {
        get
        {
            return dropMax;
        }
    } 

    public ulong DropMin
    {
        get
        {
            return dropMin;
        }
    } 

    public ulong DropPer
    {
        get
        {
            return dropPer;
        }
    } 

    public double DropRate
    {
        get
        {
            return dropRate;
        }
    } 

    /// <summary>
    /// Parsed with XmlConvert.ToUInt16, so it holds 0 to 65535. A larger number in the XML, such as
    /// 70000, throws during conversion, and the raw text lands in xtraProperty instead of here.
    /// </summary>
    public ushort DropSpct
    {
        get
        {
            return dropSpct;
        }
    } 

    /// <summary>
    /// Holds the raw threshold text, for example a comma-separated list such as maxHigh,avgWarn.
    /// Its allowed names are listed only in DropThrMeta, and LoadFromXml stores whatever text
    /// arrives.
    /// </summary>
    public string DropThr
    {
        get
        {
            return dropThr;
        }
    } 

    /// <summary>
    /// Signed, unlike the other numeric drop values, so negative numbers from the XML such as -12
    /// load without error through XmlConvert.ToInt64.
    /// </summary>
    public long DropTr
    {
        get
        {
            return dropTr;
        }
    } 

    /// <summary>
    /// The flood properties follow the same layout and conversions as the drop group: ulong for the
    /// five accumulated values, double for the rate, ushort for the percentage, string for the
    /// threshold and long for the trend.
    /// </summary>
    public ulong FloodAvg
    {
        get
        {
            return floodAvg;
        }
    } 

    public ulong FloodCum
    {
        get
        {
            return floodCum;
        }
    } 

    public ulong FloodMax
    {
        get
        {
            return floodMax;
        }
    } 

    public ulong FloodMin
    {
        get
        {
            return floodMin;
        }
    } 

    public ulong FloodPer
    {
        get
        {
            return floodPer;
        }
    } 

    public double FloodRate
    {
        get
        {
            return floodRate;
        }
    } 

    public ushort FloodSpct
    {
        get
        {
            return floodSpct;
        }
    } 

    public string FloodThr
    {
        get
        {
            return floodThr;
        }
    } 

    public long FloodTr
    {
        get
        {
            return floodTr;
        }
    } 

    ///
    /// This is mo object naming property
    ///
    public ushort Index
    {
        // Index is one of the two values that name this record. MakeRn places it first in the
        // relative name, and IndexMeta marks it with AccessType.Naming.
        get
        {
            return index;
        }
    } 


    /// <summary>
    /// Parsed with XmlConvert.ToUInt32, so it covers 0 to 4294967295. A negative value in the XML
    /// fails conversion and goes to xtraProperty.
    /// </summary>
    public uint LastCollOffset
    {
        get
        {
            return lastCollOffset;
        }
    } 


    /// <summary>
    /// Returns the timestamp string unparsed. Callers that need a DateTime must convert it
    /// themselves and cope with values that do not fit the pattern in ModTsMeta.
    /// </summary>
    public string ModTs
    {
        get
        {
            return modTs;
        }
    } 


    /// <summary>
    /// The multicast properties repeat the drop group's types and loading rules, with values read
    /// from the attributes prefixed multicast.
    /// </summary>
    public ulong MulticastAvg
    {
        get
        {
            return multicastAvg;
        }
    } 

    public ulong MulticastCum
    {
        get
        {
            return multicastCum;
        }
    } 

    public ulong MulticastMax
    {
        get
        {
            return multicastMax;
        }
    } 

    public ulong MulticastMin
    {
        get
        {
            return multicastMin;
        }
    } 

    public ulong MulticastPer
    {
        get
        {
            return multicastPer;
        }
    } 

    public double MulticastRate
    {
        get
        {
            return multicastRate;
        }
    } 

    public ushort MulticastSpct
    {
        get
        {
            return multicastSpct;
        }
    } 

    public string MulticastThr
    {
        get
        {
            return multicastThr;
        }
    } 

    public long MulticastTr
    {
        get
        {
            return multicastTr;
        }
    } 


    /// <summary>
    /// The second naming value. MakeRn places it after "-node-" in the relative name, so changing
    /// how it is loaded changes the name every record of this class reports.
    /// </summary>
    public uint NodeId
    {
        get
        {
            return nodeId;
        }
    } 


    /// <summary>
    /// RepIntvEnd and RepIntvStart hold the interval bounds as plain strings. This class never
    /// compares them, so nothing checks that the start comes before the end.
    /// </summary>
    public string RepIntvEnd
    {
        get
        {
            return repIntvEnd;
        }
    } 

    public string RepIntvStart
    {
        get
        {
            return repIntvStart;
        }
    } 


    /// <summary>
    /// The unicast properties mirror the drop group's types and conversions, reading the attributes
    /// prefixed unicast.
    /// </summary>
    public ulong UnicastAvg
    {
        get
        {
            return unicastAvg;
        }
    } 

    public ulong UnicastCum
    {
        get
        {
            return unicastCum;
        }
    } 

    public ulong UnicastMax
    {
        get
        {
            return unicastMax;
        }
    } 

    public ulong UnicastMin
    {
        get
        {
            return unicastMin;
        }
    } 

    public ulong UnicastPer
    {
        get
        {
            return unicastPer;
        }
    } 

    public double UnicastRate
    {
        get
        {
            return unicastRate;
        }
    } 

    public ushort UnicastSpct
    {
        get
        {
            return unicastSpct;
        }
    } 

    public string UnicastThr
    {
        get
        {
            return unicastThr;
        }
    } 

    public long UnicastTr
    {
        get
        {
            return unicastTr;
        }
    } 


    /// <summary>
    /// Appends to the same child list that LoadFromXml fills and that childWriteXml serializes. The
    /// cast throws InvalidCastException if mo is not an AciBase, and nothing prevents the same
    /// object from being added twice.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }

    /// <summary>
    /// Uses the fixed element name l2IngrBytesPartHist1year, which matches the XML name in Meta.
    /// Callers that need another element name use the overload below.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "l2IngrBytesPartHist1year", option);
    }

    /// <summary>
    /// With option All, every field is written as an attribute, in alphabetical order of the
    /// attribute name, followed by the children. With any other option, each attribute block is
    /// skipped, so the output is a bare element holding only whatever childWriteXml writes. In
    /// Dirty mode that happens only if IsDirty passes.
    /// </summary>
    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode, a record for which IsDirty reports false produces no output at all, not
        // even an empty element, and its children are skipped with it.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        // The start element is opened before any attribute. XmlWriter only accepts attributes
        // while the start tag is still open, so this order cannot change.
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
        {
            // childAction is written as held. After a load with no childAction attribute it is
            // still null.
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All)
        {
            // XmlConvert.ToString gives a culture-invariant form, so a cnt of 7 is always written
            // as "7" whatever the thread culture. This keeps the output readable by the XmlConvert
            // parsing in LoadFromXml.
            w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
        }
        if (option == WriteXmlOption.All)
        {
            // dn is written as stored. It is never rebuilt from MakeRn here, so a record loaded
            // without a dn attribute writes whatever the inherited field holds.
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropAvg", System.Xml.XmlConvert.ToString(dropAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropCum", System.Xml.XmlConvert.ToString(dropCum));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropMax", System.Xml.XmlConvert.ToString(dropMax));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropMin", System.Xml.XmlConvert.ToString(dropMin));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropPer", System.Xml.XmlConvert.ToString(dropPer));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropRate", System.Xml.XmlConvert.ToString(dropRate));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropSpct", System.Xml.XmlConvert.ToString(dropSpct));
        }
        if (option == WriteXmlOption.All)
        {
            // Threshold strings are emitted without checking them against DropThrMeta's pattern.
            w.WriteAttributeString("dropThr", dropThr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dropTr", System.Xml.XmlConvert.ToString(dropTr));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(floodAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(floodCum));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(floodMax));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(floodMin));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(floodPer));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(floodRate));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(floodSpct));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("floodThr", floodThr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(floodTr));
        }
        if (option == WriteXmlOption.All)
        {
            // index and nodeId are written as plain numbers. They are the same values MakeRn
            // combines into the relative name.
            w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(index));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(multicastAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(multicastCum));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(multicastMax));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(multicastMin));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(multicastPer));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(multicastRate));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(multicastSpct));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("multicastThr", multicastThr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(multicastTr));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("nodeId", System.Xml.XmlConvert.ToString(nodeId));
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
            // When rn is empty and dn is not, the attribute is derived from dn without storing the
            // result in the field. The pattern counts [ and ] with a balancing group, so only a
            // slash outside brackets can end the removed prefix, and the greedy scan picks the
            // last such slash. For dn "a/b-[c/d]", the slash inside the brackets is rejected, and
            // the result is "b-[c/d]". A dn with no slash outside brackets, such as "abc", does
            // not match, so the whole dn is written.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All)
        {
            // status is written like the other strings. StatusMeta is the only property meta
            // marked ReadWrite.
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(unicastAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(unicastCum));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(unicastMax));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(unicastMin));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(unicastPer));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(unicastRate));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(unicastSpct));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("unicastThr", unicastThr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(unicastTr));
        }
        // Children are written after all attributes, because XmlWriter closes the start tag as
        // soon as content is written inside it. The same option is passed down, so Dirty mode
        // applies to each child in turn.
        childWriteXml(w, option);
        // The element is closed after its children, so everything childWriteXml wrote stays nested
        // inside this element.
        w.WriteEndElement();
    }

    /// <summary>
    /// The reader must be positioned on this record's start element. Attributes are read first,
    /// then nested elements until the matching end tag, leaving the reader on that end tag, or
    /// still on the last attribute for a self-closing element.
    /// </summary>
    public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
    {
        // Read before moving to the attributes, because on an attribute node IsEmptyElement
        // reports false. Reading it later would treat <x/> as having content, and the Read loop
        // below would then consume nodes that belong to the parent.
        var isEmpty = r.IsEmptyElement;
        // The handle, which may be null, is stored before parsing and passed unchanged to every
        // child loaded below.
        this.SetHandle(Acihandle);
        // An element with no attributes ends this loop at once and leaves every field at its
        // current value. Each known name overwrites its field, so a repeated attribute keeps the
        // last value read.
        while (r.MoveToNextAttribute())
        {
            // The try covers one attribute at a time. A bad value therefore affects only its own
            // field, and the loop continues with the next attribute.
            try
            {
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // XmlConvert.ToUInt16 throws on text outside 0 to 65535 or on non-numeric
                        // text. For cnt="70000", cnt keeps its old value and the text goes to
                        // xtraProperty through the catch below.
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        // Stored without comparing it to MakeRn, so a dn whose last part differs
                        // from the index and nodeId attributes is kept as given.
                        this.dn = r.Value;
                        break;
                    case "dropAvg":
                        this.dropAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropCum":
                        this.dropCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropMax":
                        this.dropMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropMin":
                        this.dropMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropPer":
                        this.dropPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropRate":
                        this.dropRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "dropSpct":
                        this.dropSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dropThr":
                        // Threshold text is copied as is. Empty text from dropThr="" is kept as an
                        // empty string, not null.
                        this.dropThr = r.Value;
                        break;
                    case "dropTr":
                        // The trend values are the only signed 64-bit conversions in this switch,
                        // so "-5" succeeds here but would fail for the ulong fields.
                        this.dropTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "floodAvg":
                        this.floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodCum":
                        this.floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodMax":
                        this.floodMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodMin":
                        this.floodMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodPer":
                        this.floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodRate":
                        this.floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "floodSpct":
                        this.floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "floodThr":
                        this.floodThr = r.Value;
                        break;
                    case "floodTr":
                        this.floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "index":
                        // A naming value. Loading it changes the result of MakeRn but not the
                        // stored dn or rn.
                        this.index = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset":
                        // Values above 4294967295, or negative ones, throw in ToUInt32 and move
                        // the text to xtraProperty.
                        this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "multicastAvg":
                        this.multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastCum":
                        this.multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastMax":
                        this.multicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastMin":
                        this.multicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastPer":
                        this.multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastRate":
                        this.multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastSpct":
                        this.multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "multicastThr":
                        this.multicastThr = r.Value;
                        break;
                    case "multicastTr":
                        this.multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "nodeId":
                        this.nodeId = System.Xml.XmlConvert.ToUInt32(r.Value);
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "rn":
                        // When the reply carries an empty rn, it is rebuilt from dn by the regex,
                        // which strips everything up to the last slash. For example,
                        // "topology/pod-1/node-101/HDl2IngrBytesPart1year-0-node-101" gives
                        // "HDl2IngrBytesPart1year-0-node-101". This only works if dn was already
                        // read, that is, if dn appears before rn in the attribute list. Otherwise
                        // rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "unicastAvg":
                        this.unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastCum":
                        this.unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMax":
                        this.unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMin":
                        this.unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastPer":
                        this.unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastRate":
                        this.unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastSpct":
                        this.unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unicastThr":
                        this.unicastThr = r.Value;
                        break;
                    case "unicastTr":
                        this.unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    default:
                        // Attribute names not handled above are kept rather than dropped, keyed by
                        // the result of Utils.FirstCharUpper on the name. If Add throws, the catch
                        // below stores the same pair through the indexer.
                        this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); // to handle property mismatch
                        break;
                }
            }
            catch
            {
                // Reached for any exception inside the switch, whether from a failed numeric
                // conversion or from Add. The indexer assignment replaces any earlier value under
                // the same key, so a repeated bad attribute keeps its last text.
                this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; // to handle property mismatch
            }
        }

        // A self-closing element has no children and no end tag to read. Returning here leaves the
        // reader on its last attribute, or on the element itself if it had none.
        if (isEmpty)
        {
            return;
        }
        // Read steps past the attributes into the element's content. For <x></x>, the first node
        // read is the end tag, and the method returns at once.
        while (r.Read())
        {
            // Child loads go through LoadFromXml, which stops on its own end tag. A child built on
            // this same pattern therefore returns after consuming that tag, and the next
            // EndElement seen here closes this record.
            if (r.NodeType == System.Xml.XmlNodeType.EndElement)
            {
                return;
            }

            // Text, whitespace, comments and other non-element nodes between children are skipped
            // without being stored.
            if (r.NodeType != System.Xml.XmlNodeType.Element)
            {
                continue;
            }

            // The child's type is chosen by ClassFactory from the element name alone, so one
            // record can hold children of several classes.
            AciBase child = ClassFactory.CreateObject(r.Name);
            // The child joins the list before it loads. An exception thrown while it loads is not
            // caught in this method, so it leaves a partly loaded child in the list and ends the
            // whole load.
            this.child.Add(child);
            // The child reads its own attributes and content from the shared reader and returns
            // with the reader on its end tag, or on its last attribute if the element was
            // self-closing.
            child.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Joins the two naming values into the fixed template. With index 3 and nodeId 201, the result
    /// is "HDl2IngrBytesPart1year-3-node-201". The template matches the one given in Meta, so both
    /// must change together.
    /// </summary>
    public override string MakeRn()
    {
        return string.Format(@"HDl2IngrBytesPart1year-{0}-node-{1}", this.index.ToString(), this.nodeId.ToString());
    }

    /// <summary>
    /// Returns the fixed text None whatever the record holds. The format string has no
    /// placeholders, so string.Format leaves it unchanged.
    /// </summary>
    public string MakePDn()
    {
        return string.Format(@"None");
    }

    /// <summary>
    /// Holds the same single privilege as the privilege array passed to Meta. These are two
    /// separate arrays, so changing one does not change the other.
    /// </summary>
    public static string[] AccessPrivilege = { "admin" };
    /// <summary>
    /// Each property meta pairs the C# property name with its XML attribute name and a type, tags
    /// it with _VersionMeta.Version102j, and sets an access type. Here the type is ushort, matching
    /// the cnt field and its ToUInt16 conversion, so a change to the field's type should be made
    /// here too. The argument slot that holds a regular expression in DropThrMeta, ModTsMeta and
    /// StatusMeta is null for Cnt.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    /// <summary>
    /// DnMeta and RnMeta are the only entries that pass 0 and 256 where the other metas pass two
    /// nulls.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    /// <summary>
    /// The pattern allows up to 57 comma-terminated threshold names followed by at most one more
    /// name. For example, "maxHigh,avgWarn" matches with one repeat of the first group and then the
    /// final name. FloodThrMeta, MulticastThrMeta and UnicastThrMeta carry the same list.
    /// LoadFromXml does not apply this pattern.
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    /// <summary>
    /// IndexMeta and NodeIdMeta are the only entries marked AccessType.Naming. Their XML names
    /// match the {index} and {nodeId} placeholders in Meta's name template.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    /// <summary>
    /// The pattern expects a four-digit year, month 01 to 12, a day, and hours 00 to 23 with
    /// minutes and seconds. It then allows an optional three-digit fraction and an optional +HH:MM
    /// offset. Unlike the interval metas, ModTsMeta also lists defaultValue and never in the array
    /// that is empty everywhere else.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    /// <summary>
    /// Declares uint, matching the nodeId field and its ToUInt32 conversion.
    /// </summary>
    public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(uint),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    /// <summary>
    /// RepIntvEndMeta and RepIntvStartMeta share the timestamp pattern used by ModTsMeta, but their
    /// extra value list is empty.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" }
            );
    /// <summary>
    /// Describes the rn value that LoadFromXml and WriteXml may derive from dn when no rn is given.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" }
            );
    /// <summary>
    /// Accepts up to two comma-terminated words from created, modified and deleted, followed by at
    /// most one more. For example, "created,modified" matches with one repeat and a final word.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }
            );
    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long),
                    _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }
            );

    /// <summary>
    /// Describes the class as a whole: its C# and XML names, the same rn template that MakeRn
    /// fills, AccessType.OutputOnly, the admin privilege, and all 46 property metas in alphabetical
    /// order of attribute name. Every attribute that WriteXml emits has an entry here except
    /// childAction.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesPartHist1year", "l2IngrBytesPartHist1year", @"HDl2IngrBytesPart1year-{index}-node-{nodeId}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
                     new string[] {},
                     new string[] { "admin" },
                     new AciPropertyMeta[] {CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, NodeIdMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta});
}
}
