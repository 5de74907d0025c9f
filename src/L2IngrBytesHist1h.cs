/*
 * Holds one record of ingress traffic counters taken from XML. For each of four traffic kinds
 * (drop, flood, multicast, unicast) it keeps average, cumulative, maximum, minimum, periodic,
 * rate, percentage, threshold and trend values, along with a count, an index, a collection offset
 * and several time strings. LoadFromXml fills the private fields from one element's attributes,
 * then builds a child object for each nested element through ClassFactory and lets each child read
 * its own subtree. WriteXml writes the same fields back out as attributes and passes the children
 * to childWriteXml. The class has no setters, so its values change only through LoadFromXml;
 * MakeRn builds the relative name from index, and the static meta entries give each property's
 * type, access kind and allowed pattern.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;


namespace Calranex.Aci
{

/// <summary>
/// Every public property is get-only and every field is private, so parsing XML is the only way
/// this class changes a value. That matches the ReadOnly access given to every meta entry except
/// IndexMeta and StatusMeta.
/// </summary>
public  class L2IngrBytesHist1h : ManagedObject 
{
    /// <summary>
    /// A string that represents the child action. This indicates the desired life-cycle action for any nested child object. If the child object does not provide a value, the value provided by the parent object is used by default.
    /// Note: On some parent objects, the effects of this property are applied recursively to all child objects.
    /// $n
    /// Valid values, and the resulting action, are:
    /// $n
    /// ‘created‘ - The child managed object is to be created and/or modified, if it already exists$n
    /// ‘deleted‘ - The child managed object is to be deleted, if it already exists$n
    /// ‘ignore‘ - Indicates that whether the child object is to be created/modified or deleted is strictly based on existence. ‘childAction‘ does not have any effect on the child.$n
    /// ‘modified‘ - The child managed object is to be created or modified, if it already exists
    /// </summary>
    private string childAction;
    /// <summary>
    /// Number.
    /// </summary>
    private ushort cnt;
    /// <summary>
    /// Packet Drops Average.
    /// </summary>
    private ulong dropAvg;
    /// <summary>
    /// Packet Drops Cumulative.
    /// </summary>
    private ulong dropCum;
    /// <summary>
    /// Packet Drops Maximum.
    /// </summary>
    private ulong dropMax;
    /// <summary>
    /// Packet Drops Minimum.
    /// </summary>
    private ulong dropMin;
    /// <summary>
    /// Packet Drops Periodic.
    /// </summary>
    private ulong dropPer;
    /// <summary>
    /// Packet Drops Rate.
    /// </summary>
    private double dropRate;
    /// <summary>
    /// Per second data rate, as percentage of the sampling interval traffic transmission rate.
    /// </summary>
    private ushort dropSpct;
    /// <summary>
    /// Packet Drops Thresholds.
    ///  Range: defaultValue - rateMinor, defaultValue - rateMinor.
    /// A string representing thresholds.
    /// </summary>
    private string dropThr;
    /// <summary>
    /// Packet Drops Trend.
    /// </summary>
    private long dropTr;
    /// <summary>
    /// Flood Traffic Average.
    /// </summary>
    private ulong floodAvg;
    /// <summary>
    /// Flood Traffic Cumulative.
    /// </summary>
    private ulong floodCum;
    /// <summary>
    /// Flood Traffic Maximum.
    /// </summary>
    private ulong floodMax;
    /// <summary>
    /// Flood Traffic Minimum.
    /// </summary>
    private ulong floodMin;
    /// <summary>
    /// Flood Traffic Periodic.
    /// </summary>
    private ulong floodPer;
    /// <summary>
    /// Flood Traffic Rate.
    /// </summary>
    private double floodRate;
    /// <summary>
    /// Per second data rate, as percentage of the sampling interval traffic transmission rate.
    /// </summary>
    private ushort floodSpct;
    /// <summary>
    /// Flood Traffic Thresholds.
    ///  Range: defaultValue - rateMinor, defaultValue - rateMinor.
    /// A string representing thresholds.
    /// </summary>
    private string floodThr;
    /// <summary>
    /// Flood Traffic Trend.
    /// </summary>
    private long floodTr;
    /// <summary>
    /// Index.
    /// </summary>
    private ushort index;
    /// <summary>
    /// Operational Data Collection Offset.
    /// </summary>
    private uint lastCollOffset;
    /// <summary>
    /// Last modification time.
    /// </summary>
    private string modTs;
    /// <summary>
    /// Multicast Traffic Average.
    /// </summary>
    private ulong multicastAvg;
    /// <summary>
    /// Multicast Traffic Cumulative.
    /// </summary>
    private ulong multicastCum;
    /// <summary>
    /// Multicast Traffic Maximum.
    /// </summary>
    private ulong multicastMax;
    /// <summary>
    /// Multicast Traffic Minimum.
    /// </summary>
    private ulong multicastMin;
    /// <summary>
    /// Multicast Traffic Periodic.
    /// </summary>
    private ulong multicastPer;
    /// <summary>
    /// Multicast Traffic Rate.
    /// </summary>
    private double multicastRate;
    /// <summary>
    /// Per second data rate, as percentage of the sampling interval traffic transmission rate.
    /// </summary>
    private ushort multicastSpct;
    /// <summary>
    /// Multicast Traffic Thresholds.
    ///  Range: defaultValue - rateMinor, defaultValue - rateMinor.
    /// A string representing thresholds.
    /// </summary>
    private string multicastThr;
    /// <summary>
    /// Multicast Traffic Trend.
    /// </summary>
    private long multicastTr;
    /// <summary>
    /// Collection End Time.
    /// </summary>
    private string repIntvEnd;
    /// <summary>
    /// Collection Start Time.
    /// </summary>
    private string repIntvStart;
    /// <summary>
    /// Unicast Traffic Average.
    /// </summary>
    private ulong unicastAvg;
    /// <summary>
    /// Unicast Traffic Cumulative.
    /// </summary>
    private ulong unicastCum;
    /// <summary>
    /// Unicast Traffic Maximum.
    /// </summary>
    private ulong unicastMax;
    /// <summary>
    /// Unicast Traffic Minimum.
    /// </summary>
    private ulong unicastMin;
    /// <summary>
    /// Unicast Traffic Periodic.
    /// </summary>
    private ulong unicastPer;
    /// <summary>
    /// Unicast Traffic Rate.
    /// </summary>
    private double unicastRate;
    /// <summary>
    /// Per second data rate, as percentage of the sampling interval traffic transmission rate.
    /// </summary>
    private ushort unicastSpct;
    /// <summary>
    /// Unicast Traffic Thresholds.
    ///  Range: defaultValue - rateMinor, defaultValue - rateMinor.
    /// A string representing thresholds.
    /// </summary>
    private string unicastThr;
    /// <summary>
    /// Unicast Traffic Trend.
    /// </summary>
    private long unicastTr;

    /// <summary>
    /// 0xF is binary 1111, the four lowest bits. MarkDirty copies this whole value into dirtyMask0
    /// rather than setting the bit for one field.
    /// </summary>
    private const uint FLD_MASK0 = (uint)0xF;
    private static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Leaves every field at its default, with numbers at zero and strings null, until LoadFromXml
    /// assigns them.
    /// </summary>
    public L2IngrBytesHist1h () { }

    /// <summary>
    /// Links the new object to an existing parent in two steps. The parent link is set first, and
    /// only then is the parent asked to add this object to its own collection, so the object
    /// already knows its parent when it joins. A null pMo fails no later than the AddManagedObject
    /// call.
    /// </summary>
    public L2IngrBytesHist1h (ManagedObject pMo) 
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Sets all four low bits at once instead of marking single fields. When WriteXml runs with
    /// WriteXmlOption.Dirty, it asks IsDirty whether to write anything.
    /// </summary>
    public override void MarkDirty ()
    {
        dirtyMask0 = FLD_MASK0;
    }

    #region Get/Set
    /// <summary>
    /// Protected internal, unlike the other getters, so only this assembly and derived classes can
    /// read childAction. The XML methods still write it out and read it back.
    /// </summary>
    protected internal string ChildAction
    {
        get { return childAction; }
    }

    /// <summary>
    /// Like every getter below, returns the field as LoadFromXml last set it, or zero or null if no
    /// matching attribute has been read.
    /// </summary>
    public ushort Cnt
    {
        get { return cnt; }
    }

    /// <summary>
    /// Drop family: nine properties (Avg, Cum, Max, Min, Per, Rate, Spct, Thr, Tr), each mapped one
    /// to one to an XML attribute with the same name in lower camel case, for example DropAvg to
    /// dropAvg. The flood, multicast and unicast families below follow the same shape.
    /// </summary>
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

    /// <summary>
    /// Stored as ushort. A parsed value above 65535, such as 70000, overflows in LoadFromXml; the
    /// field then keeps its prior value and the raw text goes to xtraProperty.
    /// </summary>
    public ushort DropSpct
    {
        get { return dropSpct; }
    }

    /// <summary>
    /// Range: defaultValue - rateMinor, defaultValue - rateMinor A string representing thresholds.
    /// </summary>
    public string DropThr
    {
        // Raw comma-separated text. Nothing in this class splits it or checks it against
        // DropThrMeta's pattern before it is stored or written.
        get { return dropThr; }
    }

    public long DropTr
    {
        get { return dropTr; }
    }

    /// <summary>
    /// Flood family, with the same nine members and the same types as the drop family.
    /// </summary>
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

    /// <summary>
    /// Double, like the other rate properties; it may hold NaN or infinity if the XML says so,
    /// because XmlConvert accepts NaN, INF and -INF.
    /// </summary>
    public double FloodRate
    {
        get { return floodRate; }
    }

    public ushort FloodSpct
    {
        get { return floodSpct; }
    }

    /// <summary>
    /// Range: defaultValue - rateMinor, defaultValue - rateMinor A string representing thresholds.
    /// </summary>
    public string FloodThr
    {
        // Same kind of unvalidated threshold text as DropThr.
        get { return floodThr; }
    }

    public long FloodTr
    {
        get { return floodTr; }
    }

    /// <summary>
    /// index is the naming property. MakeRn builds the relative name from it, and IndexMeta is the
    /// only meta entry with Naming access.
    /// </summary>
    public ushort Index
    {
        get { return index; }
    }

    /// <summary>
    /// uint, so the attribute must fit 0 to 4294967295. Any other value fails to parse and lands in
    /// xtraProperty instead.
    /// </summary>
    public uint LastCollOffset
    {
        get { return lastCollOffset; }
    }

    /// <summary>
    /// Property specifics Constraints: defaultValue, never
    /// </summary>
    public string ModTs
    {
        // Kept as the raw string from XML. This class does no date parsing or time zone handling.
        get { return modTs; }
    }

    /// <summary>
    /// Multicast family, with the same nine members as the drop family.
    /// </summary>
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

    /// <summary>
    /// Range: defaultValue - rateMinor, defaultValue - rateMinor A string representing thresholds.
    /// </summary>
    public string MulticastThr
    {
        get { return multicastThr; }
    }

    /// <summary>
    /// Signed like every trend value, so it is the kind of counter that can go below zero.
    /// </summary>
    public long MulticastTr
    {
        get { return multicastTr; }
    }

    /// <summary>
    /// Collection end and start are raw strings as well. Nothing here checks that the end comes
    /// after the start.
    /// </summary>
    public string RepIntvEnd
    {
        get { return repIntvEnd; }
    }

    public string RepIntvStart
    {
        get { return repIntvStart; }
    }

    /// <summary>
    /// Unicast family, the last of the four with the same nine members.
    /// </summary>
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

    /// <summary>
    /// Range: defaultValue - rateMinor, defaultValue - rateMinor A string representing thresholds.
    /// </summary>
    public string UnicastThr
    {
        get { return unicastThr; }
    }

    /// <summary>
    /// Last getter. Properties such as dn, rn and status are not declared in this class; they and
    /// their fields come from the base types.
    /// </summary>
    public long UnicastTr
    {
        get { return unicastTr; }
    }
    #endregion

    #region Methods

    /// <summary>
    /// Casts before adding. A ManagedObject that is not an AciBase throws InvalidCastException and
    /// nothing is added, while a null argument passes the cast.
    /// </summary>
    public void AddChild (ManagedObject mo) 
    {
        child.Add((AciBase)mo);
    }

    /// <summary>
    /// Uses the fixed element name l2IngrBytesHist1h, which matches the XML name given in Meta. The
    /// two-argument overload lets a caller choose another element name.
    /// </summary>
    public override void WriteXml (XmlWriter w, WriteXmlOption option= WriteXmlOption.All)
    {
        WriteXml(w, "l2IngrBytesHist1h", option);
    }
    
    /// <summary>
    /// Writes one element with every property as an attribute, then the children inside it. The
    /// attribute order is fixed and puts dn before rn, which LoadFromXml relies on when an rn
    /// attribute is empty.
    /// </summary>
    public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All)
    {
        // In Dirty mode, nothing is written when IsDirty is false, not even the start element, and
        // childWriteXml is never reached, so no children are written either.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;

        w.WriteStartElement(localName);
        
        // Each attribute is guarded by option == All. Any other option that gets past the dirty
        // check therefore writes a bare element holding only what childWriteXml adds.
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("childAction", childAction);
        // Numbers go through XmlConvert, which writes culture-independent text that the matching
        // XmlConvert.To calls in LoadFromXml read back, so a value survives a write followed by a
        // read.
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("cnt", XmlConvert.ToString((ushort)cnt));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("dropAvg", XmlConvert.ToString((ulong)dropAvg));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("dropCum", XmlConvert.ToString((ulong)dropCum));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("dropMax", XmlConvert.ToString((ulong)dropMax));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("dropMin", XmlConvert.ToString((ulong)dropMin));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("dropPer", XmlConvert.ToString((ulong)dropPer));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("dropRate", XmlConvert.ToString((double)dropRate));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("dropSpct", XmlConvert.ToString((ushort)dropSpct));
        // Threshold text is written exactly as stored. XmlWriter escapes special characters, but
        // no check against the meta pattern happens.
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("dropThr", dropThr);
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("dropTr", XmlConvert.ToString((long)dropTr));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("floodAvg", XmlConvert.ToString((ulong)floodAvg));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("floodCum", XmlConvert.ToString((ulong)floodCum));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("floodMax", XmlConvert.ToString((ulong)floodMax));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("floodMin", XmlConvert.ToString((ulong)floodMin));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("floodPer", XmlConvert.ToString((ulong)floodPer));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("floodRate", XmlConvert.ToString((double)floodRate));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("floodSpct", XmlConvert.ToString((ushort)floodSpct));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("floodThr", floodThr);
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("floodTr", XmlConvert.ToString((long)floodTr));
        // Written as a plain number. MakeRn would turn an index of 3 into HDl2IngrBytes1h-3.
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("index", XmlConvert.ToString((ushort)index));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("lastCollOffset", XmlConvert.ToString((uint)lastCollOffset));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("multicastAvg", XmlConvert.ToString((ulong)multicastAvg));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("multicastCum", XmlConvert.ToString((ulong)multicastCum));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("multicastMax", XmlConvert.ToString((ulong)multicastMax));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("multicastMin", XmlConvert.ToString((ulong)multicastMin));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("multicastPer", XmlConvert.ToString((ulong)multicastPer));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("multicastRate", XmlConvert.ToString((double)multicastRate));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("multicastSpct", XmlConvert.ToString((ushort)multicastSpct));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("multicastThr", multicastThr);
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("multicastTr", XmlConvert.ToString((long)multicastTr));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("repIntvEnd", repIntvEnd);
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("repIntvStart", repIntvStart);
        // When rn is empty and dn is not, the written name comes from dn. The pattern matches
        // greedily from the start up to the last slash outside square brackets, with group d
        // counting open brackets, and that prefix is removed. For dn uni/a/[x/y], the slash inside
        // the brackets is passed over and [x/y] remains. A dn with no such slash is written
        // unchanged, and the rn field itself is never updated here.
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        // status comes from the inherited field and is written like the other strings, without a
        // check against StatusMeta's pattern.
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("status", status);
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("unicastAvg", XmlConvert.ToString((ulong)unicastAvg));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("unicastCum", XmlConvert.ToString((ulong)unicastCum));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("unicastMax", XmlConvert.ToString((ulong)unicastMax));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("unicastMin", XmlConvert.ToString((ulong)unicastMin));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("unicastPer", XmlConvert.ToString((ulong)unicastPer));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("unicastRate", XmlConvert.ToString((double)unicastRate));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("unicastSpct", XmlConvert.ToString((ushort)unicastSpct));
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("unicastThr", unicastThr);
        if (option == WriteXmlOption.All)
        	w.WriteAttributeString("unicastTr", XmlConvert.ToString((long)unicastTr));

        // Children go inside this element, after all of its attributes, and the same option is
        // passed on to them.
        childWriteXml(w, option);

        // Closes the element opened above. If nothing was written inside it, XmlWriter emits the
        // short self-closing form, which LoadFromXml detects through IsEmptyElement.
        w.WriteEndElement();
    }

    /// <summary>
    /// Reads one element in two passes: first its attributes into fields, then, unless the element
    /// is empty, each nested element as a child object. The reader must start on the start tag. On
    /// return it sits on this element's end tag, or, for an empty element, on its last attribute
    /// (or the element itself if it had none).
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // IsEmptyElement must be captured now, because it reports false once MoveToNextAttribute
        // has moved onto an attribute. Without this, the child loop would read past this element
        // into the nodes that follow it.
        bool skipNextRead = r.IsEmptyElement;
        // The handle is stored before parsing and is also passed to every child created below.
        SetHandle(Acihandle);

        // Visits attributes in document order. When no attributes remain, MoveToNextAttribute
        // returns false and the reader stays on the last one.
        while (r.MoveToNextAttribute())
        {
            try
            {
                // Names are matched with exact case, so an attribute spelled with different
                // capitals falls through to the default branch.
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // ToUInt16 throws for text that is not a whole number or lies outside 0 to
                        // 65535. The catch below then keeps the raw text, and cnt keeps its
                        // earlier value.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "dropAvg":
                        // The ulong counters accept 0 to 18446744073709551615. A negative value
                        // such as -1 fails to convert and is kept as text only.
                        this.dropAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "dropCum":
                        this.dropCum = XmlConvert.ToUInt64(r.Value);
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
                        this.dropRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "dropSpct":
                        this.dropSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dropThr":
                        this.dropThr = r.Value;
                        break;
                    case "dropTr":
                        // ToInt64 accepts a leading minus sign, so negative trend values parse
                        // here.
                        this.dropTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "floodAvg":
                        this.floodAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodCum":
                        this.floodCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodMax":
                        this.floodMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodMin":
                        this.floodMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodPer":
                        this.floodPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "floodRate":
                        this.floodRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "floodSpct":
                        this.floodSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "floodThr":
                        this.floodThr = r.Value;
                        break;
                    case "floodTr":
                        this.floodTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "index":
                        // Reading index does not rebuild rn. rn still comes only from the rn
                        // attribute or its dn fallback.
                        this.index = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "modTs":
                        this.modTs = r.Value;
                        break;
                    case "multicastAvg":
                        this.multicastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastCum":
                        this.multicastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastMax":
                        this.multicastMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastMin":
                        this.multicastMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastPer":
                        this.multicastPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "multicastRate":
                        this.multicastRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "multicastSpct":
                        this.multicastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "multicastThr":
                        this.multicastThr = r.Value;
                        break;
                    case "multicastTr":
                        this.multicastTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "rn":
                        // The relative name falls back to the text after the last slash of dn when
                        // the incoming rn is empty. A dn without any slash is returned whole. This
                        // only works if the dn attribute was read before rn, because attributes
                        // are taken in document order. WriteXml emits dn ahead of rn, so its own
                        // output satisfies this.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        // status, like dn and rn, is stored in a field that this class does not
                        // declare.
                        this.status = r.Value;
                        break;
                    case "unicastAvg":
                        this.unicastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastCum":
                        this.unicastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMax":
                        this.unicastMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMin":
                        this.unicastMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastPer":
                        this.unicastPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastRate":
                        this.unicastRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastSpct":
                        this.unicastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unicastThr":
                        this.unicastThr = r.Value;
                        break;
                    case "unicastTr":
                        this.unicastTr = XmlConvert.ToInt64(r.Value);
                        break;
                    default:
                        // Unknown attribute names are kept rather than dropped. They go into
                        // xtraProperty under the key that Utils.FirstCharUpper returns for the
                        // attribute name.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (Exception)
        	{
        		// Any exception from a case above ends up here, whether from a failed conversion
        		// or from Add in the default branch. The raw text is stored through the indexer
        		// instead of Add, and the loop moves on to the next attribute. If this assignment
        		// throws, the exception leaves LoadFromXml.
        		xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        	}
        }
        // An empty element has no content and no end tag, so reading further would consume the
        // parent's following nodes.
        if (skipNextRead)
            return;

        // Steps forward node by node through the content of this element.
        while (r.Read())
        {
            // The first end tag met at this level is taken as this element's own. That holds only
            // if each child's LoadFromXml, like this one, stops on its own end tag before
            // returning.
            if (r.NodeType == XmlNodeType.EndElement) return;
            // Text, whitespace, comments and any other non-element nodes are skipped without
            // effect.
            if (r.NodeType != XmlNodeType.Element) continue;
            // The element name chooses the class to create. The cast throws InvalidCastException
            // if the factory returns an object that is not an AciBase.
            AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
            // The child joins the list before it loads, so if its load throws, a partly filled
            // child stays in the list.
            child.Add(ch);
            // The same handle is passed down, so the whole subtree shares it.
            ch.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Builds the relative name from index alone: index 7 gives HDl2IngrBytes1h-7, the same shape
    /// as the HDl2IngrBytes1h-{index} template in Meta. No field is read except index.
    /// </summary>
    public override string MakeRn() 
    {
    	var rn = string.Format("HDl2IngrBytes1h-{0}", index.ToString());
        return rn;
    }
    
    /// <summary>
    /// Always returns the literal None. string.Format with no placeholders returns its format text
    /// unchanged, so the parent name is never built from this object's fields.
    /// </summary>
    public string MakePDn() {
    	var pdn = string.Format("None");
    	
    	return pdn;
    }
    #endregion

    /// <summary>
    /// Lists admin as the only privilege. Meta is built with its own separate array holding the
    /// same entry, so the two are not the same array object.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin" };

    /// <summary>
    /// Meta Information for class l2IngrBytesHist1h
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    /// <summary>
    /// Each entry gives the Pascal-case property name, the XML attribute name, the CLR type, a
    /// version constant and an access kind. Dn and Rn are the only entries passed 0u and 256u in
    /// the two slots that are null elsewhere.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    /// <summary>
    /// Threshold pattern: a comma-separated list of names from a fixed set, made of defaultValue,
    /// unspecified and level names such as avgMajor or rateMinor. The {0,57} repeat plus one
    /// optional final name allows at most 58 names, and because both parts are optional an empty
    /// string also matches.
    /// </summary>
    public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    /// <summary>
    /// Same threshold pattern as DropThrMeta, applied to the flood thresholds.
    /// </summary>
    public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    /// <summary>
    /// The only entry with Naming access, which ties index to the rn template in Meta.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    /// <summary>
    /// The pattern describes four-digit year, month, day, T, then hour, minute and second, with
    /// optional three-digit milliseconds and an optional offset written with a plus sign. An offset
    /// with a minus sign does not fit the offset part.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{ "defaultValue", "never" }, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    /// <summary>
    /// Same threshold pattern again, for the multicast thresholds.
    /// </summary>
    public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    /// <summary>
    /// Same timestamp pattern as ModTsMeta, but with an empty constant list, so no named constants
    /// are listed for the collection end and start times.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{  }, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{  }, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[]{}, new string[]{ "0-4294967295" } );
    /// <summary>
    /// The only ReadWrite entry. Its pattern allows up to three of created, modified and deleted
    /// separated by commas, for example created,modified.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );
    /// <summary>
    /// Same threshold pattern, for the unicast thresholds.
    /// </summary>
    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{ "0-4294967295" } );
    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" } );

    /// <summary>
    /// Gathers the class description in one place: the class and XML names, the rn template
    /// matching MakeRn, OutputOnly access, the admin privilege and 45 property entries in
    /// alphabetical order. childAction is read and written by the XML methods but has no entry in
    /// this list.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("L2IngrBytesHist1h", "l2IngrBytesHist1h", "HDl2IngrBytes1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{ "admin" }, new AciPropertyMeta[]{ CntMeta, DnMeta, DropAvgMeta, DropCumMeta, DropMaxMeta, DropMinMeta, DropPerMeta, DropRateMeta, DropSpctMeta, DropThrMeta, DropTrMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta } );
}
}
