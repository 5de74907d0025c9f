using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
///<summary>
/// Class: "CompRcvdBytes1w"
///<para>
/// MO features and restrictions:
///<ul>
///<li> MOs of this MO class are read-only.</li>
///<li> MOs instantiated from this MO can't be labeled.</li>
///<li> MOs instantiated from this MO can't inherit properties from parent MOs. </li>
///</ul>
///</para>
///<para>
/// Num Properties: 18
///</para>
///<para>
/// Access Privileges: admin(W readPriv) 
///</para>
///<para>
///Functional group: none 
///</para>
///<para>
/// Child Classes:
///<ul>
///</ul>
/// Concrete Sub Classes:
///<ul>
///<li>Concrete  FlapCompRcvdBytes1w</li>
///<li>Concrete  CDlcompRcvdBytes1w</li>
///</ul>
///Super Classes:
///<ul>
///<li>    <see cref="ManagedObject">ManagedObject</see></li>
///</ul>
/// Change History : 
///<br>Version: 1.2(1.14c) 
///<ul><li>  Added class CompRcvdBytes1w.</li></ul>
///
///</para>
/// Usage : 
///<para>
///<list type="bullet">
///<item>
///<description>
/// You are not supposed to create a new MO from this class.There is no package/concrete class which has created
/// MOs of this class hence this class is read only.
///</description>
///</item>
///<item>
///<description>
/// They are always created and deleted by someone else.
///</description>
///</item>
///<item>
///<description>
/// Eg of using this class to query:
/// in http: https://plugin interface/class/CompRcvdBytes1w.json?&lt;Query options&gt; - To export data to xml
///</description>
///</item>
///</list>	
///</para>
///</summary>
public class CompRcvdBytes1w : ManagedObject {
    #region Constructor
    /// <summary>
    /// Used when a loader creates the object and fills it from XML.
    /// </summary>
    public CompRcvdBytes1w() {
    }
    
    /// <summary>
    /// The parent link is set first and this object is then added to the parent's children, so both
    /// sides refer to each other. pMo must not be null, because its AddManagedObject is called
    /// directly.
    /// </summary>
    public CompRcvdBytes1w(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }
    #endregion

    /// <summary>
    /// MarkDirty sets every bit in FLD_MASK0 instead of tracking single fields.
    /// </summary>
    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    string childAction;

    /// <summary>
    /// ChildAction
    ///<para>
    /// A field to express user intent for an operation on contained objects.
    ///</para>
    ///<para>
    /// Default value: none 
    ///</para>
    ///<para>
    ///Constraint:
    ///<para>
    /// Value is limited to following list: 
    ///	none ==> "none",	deleteAll ==> "deleteNonPresent", 	deleteNonPresent ==> "deleteNonPresent",	ignore ==> "ignore"	  
    ///</para>
    ///</para>
    ///</summary>
    protected internal string ChildAction {
        get {
            return this.childAction; 
        }
    }

    ushort cnt;

    /// <summary>
    /// DataCounter
    ///<para>
    /// The size of the data that has been generated in the rolled up time interval.
    ///</para>
    ///<para>
    /// Default value: 0 
    ///</para>
    ///<para>
    ///Constraint:
    ///<para>
    /// Min value: 0 
    ///</para>
    ///<para>
    /// Max value: 65535 
    ///</para>
    ///</para>
    ///</summary>
    public ushort Cnt {
        get {
            return this.cnt; 
        }
    }

    uint lastCollOffset;

    /// <summary>
    /// Last Collection Offset
    ///<para>
    /// Represents the time period overlap between two successive statistics collections
    ///</para>
    ///<para>
    /// Default value: 0
    ///</para>
    ///<para>
    ///Constraint:
    ///<para>
    /// Min value: 0 
    ///</para>
    ///<para>
    /// Max value: 4294967295 
    ///</para>
    ///</para>
    ///</summary>
    public uint LastCollOffset {
        get {
            return this.lastCollOffset; 
        }
    }

    string modTs;

    /// <summary>
    /// ModTs
    ///<para>
    /// The timestamp when the object was last modified. Every time there is anything that may modify the managed object, its value is updated.
    ///</para>
    ///<para>
    /// Default value: never 
    ///</para>
    ///<para>
    ///Constraint:
    ///<para>
    /// Min value: XMLD:dateTime 
    ///</para>
    ///<para>
    /// Max value: XMLD:dateTime 
    ///</para>
    ///</para>
    ///<para>
    ///Constraint:
    ///<para>
    /// format: (defaultValue|never|0|([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?)	  
    ///</para>
    ///</para>
    ///</summary>
    public string ModTs {
        get {
            return this.modTs; 
        }
    }

    string repIntvEnd;

    /// <summary>
    /// End Time Interval
    ///<para>
    /// The end timestamp of the 5min samplings that are rolled up
    ///</para>
    ///<para>
    /// Default value: 
    ///</para>
    ///<para>
    ///Constraint:
    ///<para>
    /// Min value: XMLD:dateTime 
    ///</para>
    ///<para>
    /// Max value: XMLD:dateTime 
    ///</para>
    ///</para>
    ///<para>
    ///Constraint:
    ///<para>
    /// format: (([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?)	  
    ///</para>
    ///</para>
    ///</summary>
    public string RepIntvEnd {
        get {
            return this.repIntvEnd; 
        }
    }

    string repIntvStart;

    /// <summary>
    /// Start Time Interval
    ///<para>
    /// The start timestamp of the 5min samplings that are rolled up
    ///</para>
    ///<para>
    /// Default value: 
    ///</para>
    ///<para>
    ///Constraint:
    ///<para>
    /// Min value: XMLD:dateTime 
    ///</para>
    ///<para>
    /// Max value: XMLD:dateTime 
    ///</para>
    ///</para>
    ///<para>
    ///Constraint:
    ///<para>
    /// format: (([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?)	  
    ///</para>
    ///</para>
    ///</summary>
    public string RepIntvStart {
        get {
            return this.repIntvStart; 
        }
    }

    ulong usageAvg;

    /// <summary>
    /// Average
    ///<para>
    /// The average of the  the 5min sampled usage, shown in bytes per second.
    ///</para>
    ///<para>
    /// Default value: 0 
    ///</para>
    ///<para>
    ///Constraint:
    ///<para>
    /// Min value: 0 
    ///</para>
    ///<para>
    /// Max value: 285961346375618 
    ///</para>
    ///</para>
    ///</summary>
    public ulong UsageAvg {
        get {
            return this.usageAvg; 
        }
    }

    ulong usageLast;

    /// <summary>
    /// Last
    ///<para>
    /// The last of the  the 5min sampled usage, shown in bytes per second.
    ///</para>
    ///<para>
    /// Default value: 0 
    ///</para>
    ///<para>
    ///Constraint:
    ///<para>
    /// Min value: 0 
    ///</para>
    ///<para>
    /// Max value: 285961346375618 
    ///</para>
    ///</para>
    ///</summary>
    public ulong UsageLast {
        get {
            return this.usageLast; 
        }
    }

    ulong usageMax;

    /// <summary>
    /// Maximum
    ///<para>
    /// The maximum of the  the 5min sampled usage, shown in bytes per second.
    ///</para>
    ///<para>
    /// Default value: 0 
    ///</para>
    ///<para>
    ///Constraint:
    ///<para>
    /// Min value: 0 
    ///</para>
    ///<para>
    /// Max value: 285961346375618 
    ///</para>
    ///</para>
    ///</summary>
    public ulong UsageMax {
        get {
            return this.usageMax; 
        }
    }

    ulong usageMin;

    /// <summary>
    /// Minimum
    ///<para>
    /// The minimum of the  the 5min sampled usage, shown in bytes per second.
    ///</para>
    ///<para>
    /// Default value: 0 
    ///</para>
    ///<para>
    ///Constraint:
    ///<para>
    /// Min value: 0 
    ///</para>
    ///<para>
    /// Max value: 285961346375618 
    ///</para>
    ///</para>
    ///</summary>
    public ulong UsageMin {
        get {
            return this.usageMin; 
        }
    }

    ushort usageSpct;

    /// <summary>
    /// Normalized
    ///<para>
    /// The normalized usage (actual usage divided by the sample interval). This is generally calculated as percentage for most statistics, and in kilo-or-mega packets per second (KPPS or MPPS) for the packet type statistics.
    ///</para>
    ///<para>
    /// Default value: 0 
    ///</para>
    ///<para>
    ///Constraint:
    ///<para>
    /// Min value: 0 
    ///</para>
    ///<para>
    /// Max value: 65535 
    ///</para>
    ///</para>
    ///</summary>
    public ushort UsageSpct {
        get {
            return this.usageSpct; 
        }
    }

    string usageThr;

    /// <summary>
    /// Threshold
    ///<para>
    /// The threshold value at the time the statistics collection was taken.
    ///</para>
    ///<para>
    /// Default value: unspecified 
    ///</para>
    ///<para>
    ///Constraint:
    ///<para>
    /// format: (defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor	)
    ///</para>
    ///</para>
    ///</summary>
    public string UsageThr {
        get {
            return this.usageThr; 
        }
    }

    long usageTr;

    /// <summary>
    /// Trend
    ///<para>
    /// The trend of the  the 5min samplings normalized in bytes.
    ///</para>
    ///<para>
    /// Default value: 0 
    ///</para>
    ///<para>
    ///Constraint:
    ///<para>
    /// Min value: -334505297809409 
    ///</para>
    ///<para>
    /// Max value: 334576562870027 
    ///</para>
    ///</para>
    ///</summary>
    public long UsageTr {
        get {
            return this.usageTr; 
        }
    }

    ulong usageTrBase;

    /// <summary>
    /// Trend Base
    ///<para>
    /// The trend of the baseline used for 5min samplings normalized in bytes.
    ///</para>
    ///<para>
    /// Default value: 0 
    ///</para>
    ///<para>
    ///Constraint:
    ///<para>
    /// Min value: 0 
    ///</para>
    ///<para>
    /// Max value: 285961346375618 
    ///</para>
    ///</para>
    ///</summary>
    public ulong UsageTrBase {
        get {
            return this.usageTrBase; 
        }
    }

    long usageTtl;

    /// <summary>
    /// Total
    ///<para>
    /// The total of the  the 5min sampled usage, shown in bytes.
    ///</para>
    ///<para>
    /// Default value: 0 
    ///</para>
    ///<para>
    ///Constraint:
    ///<para>
    /// Min value: -334505297809409 
    ///</para>
    ///<para>
    /// Max value: 334576562870027 
    ///</para>
    ///</para>
    ///</summary>
    public long UsageTtl {
        get {
            return this.usageTtl; 
        }
    }

    #region Meta Information
    /// <summary>
    /// The "0-4294967295" range is shared by every entry and does not follow the field type; cnt is
    /// a ushort and its parser rejects anything above 65535.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }); 
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] { "0-4294967295" }); 
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }); 
    /// <summary>
    /// The empty-set values "defaultValue" and "never" are accepted as well as timestamps that
    /// match the pattern.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" }); 
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" }); 
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" }); 
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] { "0-4294967295" }); 
    /// <summary>
    /// Status is the only read-write property. Its pattern allows up to three comma-separated
    /// values from created, modified and deleted, for example "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" }); 
    public static readonly AciPropertyMeta UsageAvgMeta = new AciPropertyMeta("UsageAvg", "usageAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }); 
    public static readonly AciPropertyMeta UsageLastMeta = new AciPropertyMeta("UsageLast", "usageLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }); 
    public static readonly AciPropertyMeta UsageMaxMeta = new AciPropertyMeta("UsageMax", "usageMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }); 
    public static readonly AciPropertyMeta UsageMinMeta = new AciPropertyMeta("UsageMin", "usageMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }); 
    public static readonly AciPropertyMeta UsageSpctMeta = new AciPropertyMeta("UsageSpct", "usageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }); 
    /// <summary>
    /// The pattern allows a comma-separated list of up to 58 threshold names, because 57 repeated
    /// items can be followed by one final item.
    /// </summary>
    public static readonly AciPropertyMeta UsageThrMeta = new AciPropertyMeta("UsageThr", "usageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" }); 
    /// <summary>
    /// UsageTr and UsageTtl are signed, so negative values can be loaded, for example a falling
    /// trend.
    /// </summary>
    public static readonly AciPropertyMeta UsageTrMeta = new AciPropertyMeta("UsageTr", "usageTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }); 
    public static readonly AciPropertyMeta UsageTrBaseMeta = new AciPropertyMeta("UsageTrBase", "usageTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }); 
    public static readonly AciPropertyMeta UsageTtlMeta = new AciPropertyMeta("UsageTtl", "usageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" }); 

    /// <summary>
    /// Four low bits, 0xf, are the full dirty mask used by MarkDirty.
    /// </summary>
    const uint FLD_MASK0 = 0xfu;

    public static string[] AccessPrivilege = new string[] {"admin"}; 

    /// <summary>
    /// The property list here holds 17 entries, one fewer than the 18 in the class summary;
    /// ChildAction has no meta entry, although WriteXml still writes it. "CDcompRcvdBytes1w"
    /// matches the fixed value returned by MakeRn.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("CompRcvdBytes1w", "compRcvdBytes1w", "CDcompRcvdBytes1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsageAvgMeta, UsageLastMeta, UsageMaxMeta, UsageMinMeta, UsageSpctMeta, UsageThrMeta, UsageTrMeta, UsageTrBaseMeta, UsageTtlMeta }); 
    #endregion

    #region AciObject implementation
    /// <summary>
    /// The cast to AciBase throws if mo is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) 
    {
        this.child.Add((AciBase)mo);
    }

    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
        WriteXml(w,"compRcvdBytes1w", option);
    }
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        // In Dirty mode an unchanged object writes nothing at all, not even an empty element.
        if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
        {
            return;
        }
        w.WriteStartElement(localName);
        // Every attribute is written only in All mode, so in Dirty mode a dirty object writes just
        // the bare element and its children. This holds because all fields are read-only.
        if (option == WriteXmlOption.All) 
        {
            // Strings that were never loaded stay null. Given null, WriteAttributeString writes an
            // empty attribute value.
            w.WriteAttributeString("childAction", childAction);
        }

        if (option == WriteXmlOption.All)  
        {
            // XmlConvert writes numbers in invariant, culture-independent form, which matches the
            // ToUInt16/ToUInt64 parsing in LoadFromXml, so a write followed by a load gives back
            // the same values.
            w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
        }

        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("dn", dn);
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
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        }

        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("repIntvStart", repIntvStart);
        }

        if (option == WriteXmlOption.All) 
        {
            // The same last-segment rule is applied on write, so a loaded object with dn but no rn
            // still writes a non-empty rn.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ?  Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }

        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("status", status);
        }

        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("usageAvg", System.Xml.XmlConvert.ToString(usageAvg));
        }

        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("usageLast", System.Xml.XmlConvert.ToString(usageLast));
        }

        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("usageMax", System.Xml.XmlConvert.ToString(usageMax));
        }

        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("usageMin", System.Xml.XmlConvert.ToString(usageMin));
        }

        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("usageSpct", System.Xml.XmlConvert.ToString(usageSpct));
        }

        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("usageThr", usageThr);
        }

        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("usageTr", System.Xml.XmlConvert.ToString(usageTr));
        }

        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("usageTrBase", System.Xml.XmlConvert.ToString(usageTrBase));
        }

        if (option == WriteXmlOption.All) 
        {
            w.WriteAttributeString("usageTtl", System.Xml.XmlConvert.ToString(usageTtl));
        }

        // Children are written inside this element, after all attributes, because XmlWriter cannot
        // add attributes once child content has begun.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null)
    {
        // IsEmptyElement must be read before the attribute loop, because MoveToNextAttribute moves
        // the reader off the element node and the flag no longer describes the element afterwards.
        // A self-closing element has no end tag, so reading on would consume nodes that belong to
        // the parent.
        bool isEmptyNode = r.IsEmptyElement;
        SetHandle(Acihandle);
        while(r.MoveToNextAttribute()) { 
            try {
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        this.cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        this.dn = r.Value;
                        break;
                    case "lastCollOffset":
                        this.lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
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
                        // An empty rn attribute is filled from the last path segment of dn, so
                        // "a/b/c" gives "c". This only works if dn was read first; when rn comes
                        // before dn in the attribute order, dn is still unset and rn stays empty.
                        this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ?  Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    case "usageAvg":
                        this.usageAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usageLast":
                        this.usageLast = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usageMax":
                        this.usageMax = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usageMin":
                        this.usageMin = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usageSpct":
                        this.usageSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
                        break;
                    case "usageThr":
                        this.usageThr = r.Value;
                        break;
                    case "usageTr":
                        this.usageTr = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    case "usageTrBase":
                        this.usageTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
                        break;
                    case "usageTtl":
                        this.usageTtl = System.Xml.XmlConvert.ToInt64(r.Value);
                        break;
                    default:
                        // Unknown attribute names are kept rather than dropped, so replies that
                        // carry extra attributes still load.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } 
            catch  {
                   // A value that fails conversion, such as a cnt above 65535 or a non-numeric
                   // usageAvg, is kept as an extra property under its capitalised name and the
                   // typed field keeps its earlier value.
                   xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        if (isEmptyNode) {
           return; 
        }
        // Child elements are read until this element's end tag; text, comments and whitespace are
        // skipped. Each child loads itself and consumes its own subtree, so the next Read
        // continues after that child.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement)  {
                return;  
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }

            // The element name picks the concrete class. The result is cast without a check, so a
            // name that does not map to an AciBase throws here.
            AciBase ch = (AciBase)ClassFactory.CreateObject(r.Name);
            child.Add(ch);
            ch.LoadFromXml(r, Acihandle);
        }
    }

    public override string MakeRn() 
    {
        // The rn is fixed and carries no naming property, so at most one such object can exist
        // under a given parent.
        return string.Format("CDcompRcvdBytes1w");
    }
    public string MakePDn()
    {
        // The parent dn is the fixed string "None"; it is not computed from dn.
        return string.Format("None");
    }
    #endregion
}

}
