#pragma warning disable 219, 1591, 0183

using System.Runtime.CompilerServices;
using System.ComponentModel.DataAnnotations;
using System;
using System.Text.RegularExpressions;
using System.Xml;


namespace Calranex.Aci
{
/// <summary>
///<para>
/// A class that represents the most current state of the class as it is known by the APIC.
/// This class represents an hourly history record of an Eqptcapacity policy entry.
///</para>
///</summary>
public class EqptcapacityPolEntryHist1h : ManagedObject 
{
    private  string childAction  ;
    private  ushort cnt  ;
    private  ushort index  ;
    private  uint lastCollOffset  ;
    private  string modTs  ;
    private  byte normalizedAvg  ;
    private  byte normalizedMax  ;
    private  byte normalizedMin  ;
    private  ushort normalizedSpct  ;
    private  string normalizedThr  ;
    private  sbyte normalizedTr  ;
    private  string repIntvEnd  ;
    private  string repIntvStart  ;
    private const uint FLD_MASK0 = (uint)0xF;

    /// <summary>
    /// The privilege list matches the "admin" entry given in Meta.
    /// </summary>
    public static string[] AccessPrivilege = new string[] { "admin" };

    /// <summary>
    ///<para>
    /// The constructor of the class. This method is typically called when an object is received from APIC.
    ///</para>
    ///</summary>
    public EqptcapacityPolEntryHist1h() 
    {
    }

    /// <summary>
    ///<para>
    /// Constructs a new object and adds it to the provided parent Managed Object.
    ///</para>
    ///</summary>
    ///<param name="pMo">- Parent Managed Object</param>
    public EqptcapacityPolEntryHist1h(ManagedObject pMo) 
    {
        // The parent link is set before this object is added to the parent's children, so the
        // parent already sees a fully linked child.
        this.SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <remarks>MarkDirty is a function inherited from the base ManagedObject class.
    /// Please refer to the definition and documentation in that class for more detail.
    /// </remarks>
    public override void MarkDirty()
    {
        // All four low bits of the mask are set, one pass marking the whole object dirty rather
        // than single fields.
        dirtyMask0 = FLD_MASK0;
    }

    /// <returns>
    ///<para>
    /// The value of the "childAction" attribute as received from APIC.
    /// </para>
    /// </returns>
    protected internal string ChildAction { get { return this.childAction; } }
    /// <value>
    ///<para>
    /// The value of "cnt" attribute of the Managed Object Namespace.
    /// When retrieved, this details the current value known by APIC.
    /// The value corresponds to the organization and timing when the status update occurs. Number is 
    /// included in data collection policies to track buckets
    ///</para></value>
    public ushort Cnt
    {
        get
        {
            return this.cnt;
        }
    }
    /// <value>
    ///<para>
    /// The value of "index" attribute of the Managed Object Namespace.
    /// When retrieved, this detail the naming convention to make Rn path that uniquely identify this object from its sibling.
    /// This property is a property that is included intentionally in the Naming of Managed Object.
    /// The value is used as the id of the bucket
    ///</para></value>
    public ushort Index
    {
        get
        {
            return this.index;
        }
    }
    /// <value>
    ///<para>
    /// The value of "lastCollOffset" attribute of the Managed Object Namespace.
    /// When retrieved, this details the current value known by APIC.
    /// The zero-based offset of current time relative to the interval
    ///</para></value>
    public uint LastCollOffset
    {
        get
        {
            return this.lastCollOffset;
        }
    }
    /// <value>
    ///<para>
    /// The value of "modTs" attribute of the Managed Object Namespace.
    /// When retrieved, this detail the current value known by APIC.
    /// When the record is last modified
    ///</para></value>
    public string ModTs
    {
        get
        {
            return this.modTs;
        }
    }
    /// <value>
    ///<para>
    /// The value of "normalizedAvg" attribute of the Managed Object Namespace.
    /// When retrieved, this details the current value known by APIC.
    /// Average normalized utilization score, --, INF
    ///</para></value>
    public byte NormalizedAvg
    {
        get
        {
            return this.normalizedAvg;
        }
    }
    /// <value>
    ///<para>
    /// The value of "normalizedMax" attribute of the Managed Object Namespace.
    /// When retrieved, this detail the current value known by APIC.
    /// Maximum normalized utilization score, --, INF
    ///</para></value>
    public byte NormalizedMax
    {
        get
        {
            return this.normalizedMax;
        }
    }
    /// <value>
    ///<para>
    /// The value of "normalizedMin" attribute of the Managed Object Namespace.
    /// When retrieved, this detail the current value known by APIC.
    /// Minimum normalized utilization score, --, INF
    ///</para></value>
    public byte NormalizedMin
    {
        get
        {
            return this.normalizedMin;
        }
    }
    /// <value>
    ///<para>
    /// The value of "normalizedSpct" attribute of the Managed Object Namespace.
    /// When retrieved, this detail the current value known by APIC.
    /// Number of normalized metrics under threshold
    ///</para></value>
    public ushort NormalizedSpct
    {
        get
        {
            return this.normalizedSpct;
        }
    }
    /// <value>
    ///<para>
    /// The value of "normalizedThr" attribute of the Managed Object Namespace.
    /// When retrieved, this detail the current value known by APIC.
    ///</para></value>
    public string NormalizedThr
    {
        get
        {
            return this.normalizedThr;
        }
    }
    /// <value>
    ///<para>
    /// The value of "normalizedTr" attribute of the Managed Object Namespace.
    /// When retrieved, this detail the current value known by APIC.
    /// Trend for last collection period, --, flapping
    ///</para></value>
    public sbyte NormalizedTr
    {
        get
        {
            return this.normalizedTr;
        }
    }
    /// <value>
    ///<para>
    /// The value of "repIntvEnd" attribute of the Managed Object Namespace.
    /// When retrieved, this detail the current value known by APIC.
    /// End time of the current bucket
    ///</para></value>
    public string RepIntvEnd
    {
        get
        {
            return this.repIntvEnd;
        }
    }
    /// <value>
    ///<para>
    /// The value of "repIntvStart" attribute of the Managed Object Namespace.
    /// When retrieved, this detail the current value known by APIC.
    /// Start time of the current bucket
    ///</para></value>
    public string RepIntvStart
    {
        get
        {
            return this.repIntvStart;
        }
    }
    /// <summary>
    /// Add child Managed Object to this Managed Object. This method establish a relationship that associates the new Child Managed Object to the current Managed Object. Oftentimes this method is called directly to build a tree.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
         // The argument is cast to AciBase, so an object of another ManagedObject type fails here
         // with an InvalidCastException instead of being added.
         child.Add((AciBase)mo);
    }

	/// <summary>
    ///<para>
    /// This method compose the current Managed Object property and its relationship Managed Object to a <i>System.Xml.XmlWriter</i> object.
    ///</para></summary>
    /// <param name="option">
    /// Supplies the option to dump the XML request.
    /// Refer to <see cref="WriteXmlOption"/> for available option.
    ///</param>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = (WriteXmlOption)WriteXmlOption.All)
    {
         WriteXml(w, "eqptcapacityPolEntryHist1h", option);
    }

	/// <summary>
    ///<para>
    /// This method compose the current Managed Object property and its relationship Managed Object to a <i>System.Xml.XmlWriter</i> object.
    /// The 2nd parameter allows developer to customize the XML Element&#39;s Tag.
    ///</para></summary>
    /// <param name="localName">
    /// Supplies an alternate name as the XML Element&#39;s Tag. 
    /// </param>
    /// <param name="option">Refer to <see cref="WriteXmlOption"/> for available option.</param>
   public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = (WriteXmlOption)WriteXmlOption.All)
    {
        // With the Dirty option and no dirty fields, nothing is emitted, not even an empty
        // element. When the object is dirty, every attribute below is still skipped, because each
        // one is written only for the All option. Only the tag and the children are written.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        { return; }
        w.WriteStartElement(localName);
        if (((option == (WriteXmlOption)WriteXmlOption.All)))
        { w.WriteAttributeString("childAction", childAction); }
        if (((option == (WriteXmlOption)WriteXmlOption.All)))
        { w.WriteAttributeString("cnt", XmlConvert.ToString(cnt)); }
        if (((option == (WriteXmlOption)WriteXmlOption.All)))
        { w.WriteAttributeString("dn", dn); }
        if (((option == (WriteXmlOption)WriteXmlOption.All)))
        { w.WriteAttributeString("index", XmlConvert.ToString(index)); }
        if (((option == (WriteXmlOption)WriteXmlOption.All)))
        { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset)); }
        if (((option == (WriteXmlOption)WriteXmlOption.All)))
        { w.WriteAttributeString("modTs", modTs); }
        if (((option == (WriteXmlOption)WriteXmlOption.All)))
        { w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg)); }
        if (((option == (WriteXmlOption)WriteXmlOption.All)))
        { w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax)); }
        if (((option == (WriteXmlOption)WriteXmlOption.All)))
        { w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin)); }
        if (((option == (WriteXmlOption)WriteXmlOption.All)))
        { w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct)); }
        if (((option == (WriteXmlOption)WriteXmlOption.All)))
        { w.WriteAttributeString("normalizedThr", normalizedThr); }
        if (((option == (WriteXmlOption)WriteXmlOption.All)))
        { w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr)); }
        if (((option == (WriteXmlOption)WriteXmlOption.All)))
        { w.WriteAttributeString("repIntvEnd", repIntvEnd); }
        if (((option == (WriteXmlOption)WriteXmlOption.All)))
        { w.WriteAttributeString("repIntvStart", repIntvStart); }
        if (((option == (WriteXmlOption)WriteXmlOption.All)))
        { w.WriteAttributeString("rn", ((string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn)); }
        if (((option == (WriteXmlOption)WriteXmlOption.All)))
        { w.WriteAttributeString("status", status); }
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    ///<para>
    /// This method load the content of <i>System.Xml.XmlReader</i> object into this object&#39;s Properties and Managed Object relations.
    ///</para>
    ///<para>
    /// This method is invoked by the framework to parse the XML output from APIC.
    ///</para></summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // IsEmptyElement has to be captured before the attribute loop, because MoveToNextAttribute
        // leaves the reader on an attribute node. For a self-closing element the method returns
        // after the attributes; the Read loop below would otherwise move into the following
        // sibling's content.
        var c = r.IsEmptyElement;
	SetHandle(Acihandle);

        while(r.MoveToNextAttribute()) 
        {
            try
            {
                switch(r.Name)
                {
                    case "childAction": 
                        this.childAction = r.Value;
                    break;
                    case "cnt": 
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                    break;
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
                    case "normalizedAvg": 
                        this.normalizedAvg = XmlConvert.ToByte(r.Value);
                    break;
                    case "normalizedMax": 
                        this.normalizedMax = XmlConvert.ToByte(r.Value);
                    break;
                    case "normalizedMin": 
                        this.normalizedMin = XmlConvert.ToByte(r.Value);
                    break;
                    case "normalizedSpct": 
                        this.normalizedSpct = XmlConvert.ToUInt16(r.Value);
                    break;
                    case "normalizedThr": 
                        this.normalizedThr = r.Value;
                    break;
                    case "normalizedTr": 
                        this.normalizedTr = XmlConvert.ToSByte(r.Value);
                    break;
                    case "repIntvEnd": 
                        this.repIntvEnd = r.Value;
                    break;
                    case "repIntvStart": 
                        this.repIntvStart = r.Value;
                    break;
                    case "rn": 
                        // An empty rn is rebuilt from the last segment of dn. For example, dn
                        // "sys/eqptcapacity/HDeqptcapacityPolEntry1h-3" gives
                        // "HDeqptcapacityPolEntry1h-3". This only works when the dn attribute came
                        // earlier in the same element or was set before; otherwise the empty value
                        // is kept.
                        this.rn = ((string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
                    break;
                    case "status": 
                        this.status = r.Value;
                    break;
                    default:
                        // An attribute without a typed field is kept under its name with the first
                        // letter upper-cased, for example "fooBar" becomes "FooBar".
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch(Exception)
            {
                // A value that fails to convert is not thrown to the caller. For example,
                // cnt="70000" is past the ushort limit of 65535, and normalizedTr="200" is past
                // the sbyte range of -128 to 127. The raw text is stored as an extra property
                // instead, and the typed field keeps its previous value.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        if (c) { return; }
        while(r.Read())
        {
            // This loop stops at this element's own closing tag. Each child's LoadFromXml is
            // handed the reader and is expected to consume through its own end tag, so a nested
            // end tag does not end this object's loop early.
            if (r.NodeType == XmlNodeType.EndElement)
            { return; }
            // Whitespace, comments and text between child elements are skipped. Only element nodes
            // become child objects.
            if (r.NodeType != XmlNodeType.Element)
            { continue; }
            AciBase dnObj;
            // The element name picks the child type, so child order and types follow the incoming
            // XML exactly as read.
            dnObj = ClassFactory.CreateObject(r.Name);
            child.Add(dnObj);
            dnObj.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    ///<para>
    ///This method compose the Rn path. Rn is part of Dn that relative to the immediate 
    ///parent Managed Object.
    ///</para>
    ///<para>
    ///The constructed Rn path is based on the naming property "index" of this Managed Object.
    ///</para>
    ///</summary>
    ///<returns>The Rn pathname that corresponds to this Managed Object Name</returns>
    public override string MakeRn() 
    {
        // The Rn is the fixed prefix followed by the decimal index, for example index 3 gives
        // "HDeqptcapacityPolEntry1h-3". It must stay in step with the rn template in Meta.
        return string.Format("HDeqptcapacityPolEntry1h-{0}", this.index.ToString());
    }

    ///<summary>
    ///<para>
    ///This method construct the parent name of place where this Managed Object should be contained in the Managed Object Namespace.
    ///</para>
    ///<para>
    ///The output will be <i>sys/eqptcapacity</i>.
    ///</para>
    ///</summary>
    ///<returns>string that represent the naming convention on how this Managed Object is to be placed in the Managed Object Namespace database of APIC.</returns>
    public string MakePDn()
    {
        // The parent path is the same constant for every record and does not depend on index or on
        // the parent object passed to the constructor.
        return string.Format("sys/eqptcapacity");
    }

    /// <summary>
    /// A collection of meta information about the properties. This information is to be used by advance developers
    /// who want to rely on dynamic method of knowing
    /// the datatype and its constraints of every property.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta
                 ("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta
                 ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// index is the naming property. Two records under the same parent with equal index values
    /// produce the same Rn.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta
                 ("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta
                 ("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta
                 ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never",}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta
                 ("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta
                 ("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta
                 ("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta
                 ("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// normalizedThr is a comma-separated list of threshold flags, with up to 58 entries, or an
    /// empty string.
    /// </summary>
    public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta
                 ("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta
                 ("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta
                 ("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta
                 ("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta
                 ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, (uint)0, 256, null, new string[]{}, new string[]{"0-4294967295"});

    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta
                 ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

    /// <summary>
    /// The record is output-only, and its rn template "HDeqptcapacityPolEntry1h-{index}" mirrors
    /// MakeRn.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta(
        "EqptcapacityPolEntryHist1h",
        "eqptcapacityPolEntryHist1h", @"HDeqptcapacityPolEntry1h-{index}",  
        _VersionMeta.Version102j,
        AciMoMeta.AccessType.OutputOnly,
        new string[] {
        },new string[] {
            "admin"
        }, new AciPropertyMeta[] {
            CntMeta,
            DnMeta,
            IndexMeta,
            LastCollOffsetMeta,
            ModTsMeta,
            NormalizedAvgMeta,
            NormalizedMaxMeta,
            NormalizedMinMeta,
            NormalizedSpctMeta,
            NormalizedThrMeta,
            NormalizedTrMeta,
            RepIntvEndMeta,
            RepIntvStartMeta,
            RnMeta,
            StatusMeta,
        }
   );

}
}
#pragma warning restore 219, 1591
