/*
 * Models a read-only record of sampled readings (counts; current and normalized values with their
 * averages, extremes, trends and totals; threshold lists; reporting-interval timestamps) that is
 * filled from XML attributes and can be written back as XML. LoadFromXml copies each known
 * attribute into a private field. It stores unknown or unparsable attributes in xtraProperty. It
 * then builds a child object through ClassFactory for each nested element. The getters expose only
 * what that load stored. WriteXml emits the fields as attributes when everything is requested and
 * then lets childWriteXml write the children. The static AciPropertyMeta fields describe each
 * attribute, and Meta gathers them into the class-level description.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.Text.RegularExpressions;
    using System.Xml;
    using System.Security;

/// <summary>
/// Every data field is private and is assigned only in LoadFromXml, so an instance built in code
/// keeps default values until it is loaded from XML.
/// </summary>
public class EqptTemp1mo : ManagedObject
{
    /// <summary>
    /// Creates a detached object with no parent. Numeric fields stay 0 and string fields stay null
    /// until LoadFromXml runs.
    /// </summary>
    public EqptTemp1mo()
    {
    }
    
    // constructor
    public EqptTemp1mo(ManagedObject pMo)
    {
        //Setting the parent dn.
        SetParentManagedObject(pMo);
        //Adding mo as child to the parent.
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Assigns rather than ORs, so the mask becomes exactly FLD_MASK0 whatever bits were set
    /// before. WriteXml with WriteXmlOption.Dirty skips the object only when IsDirty returns false.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    /**
     * Property that holds value of the field childAction.
     * This would be -
     *      a none value for a mo which is created as part of a request and 
     *      a valid value for mo which is returned as a part of response. 
     **/
    protected internal String ChildAction
    {
        get
        {
            return childAction;
        }
    }

    /// <summary>
    /// Cnt and every getter below have no setter, so each reports what the last LoadFromXml read.
    /// On a fresh object, an attribute that was absent or failed to parse leaves the type's
    /// default: 0, or null for strings.
    /// </summary>
    public ushort Cnt
    {
        get
        {
            return cnt;
        }
    }

    public uint CurrentAvg
    {
        get
        {
            return currentAvg;
        }
    }

    public uint CurrentLast
    {
        get
        {
            return currentLast;
        }
    }

    public uint CurrentMax
    {
        get
        {
            return currentMax;
        }
    }

    public uint CurrentMin
    {
        get
        {
            return currentMin;
        }
    }

    public ushort CurrentSpct
    {
        get
        {
            return currentSpct;
        }
    }

    /// <summary>
    /// Returns the attribute text as received, without splitting it. Per CurrentThrMeta, it is a
    /// comma-joined list of names such as "maxCrit,avgWarn".
    /// </summary>
    public String CurrentThr
    {
        get
        {
            return currentThr;
        }
    }

    /// <summary>
    /// Unlike the unsigned current fields, this is a signed int. XmlConvert.ToInt32 in LoadFromXml
    /// accepts "-5" here, while ToUInt32 would throw OverflowException for it.
    /// </summary>
    public int CurrentTr
    {
        get
        {
            return currentTr;
        }
    }

    public uint CurrentTrBase
    {
        get
        {
            return currentTrBase;
        }
    }

    /// <summary>
    /// A long, so LoadFromXml parses it with ToInt64 and accepts values beyond the uint range used
    /// by the other current fields.
    /// </summary>
    public long CurrentTtl
    {
        get
        {
            return currentTtl;
        }
    }

    public uint LastCollOffset
    {
        get
        {
            return lastCollOffset;
        }
    }

    public String ModTs
    {
        get
        {
            return modTs;
        }
    }

    /// <summary>
    /// The normalized values are bytes, so LoadFromXml accepts only 0 to 255. A value of "300"
    /// overflows and ends up in xtraProperty instead of this field.
    /// </summary>
    public byte NormalizedAvg
    {
        get
        {
            return normalizedAvg;
        }
    }

    public byte NormalizedLast
    {
        get
        {
            return normalizedLast;
        }
    }

    public byte NormalizedMax
    {
        get
        {
            return normalizedMax;
        }
    }

    public byte NormalizedMin
    {
        get
        {
            return normalizedMin;
        }
    }

    public ushort NormalizedSpct
    {
        get
        {
            return normalizedSpct;
        }
    }

    public String NormalizedThr
    {
        get
        {
            return normalizedThr;
        }
    }

    /// <summary>
    /// An sbyte limits this to -128 through 127. Outside that range, ToSByte throws and the raw
    /// text goes to xtraProperty.
    /// </summary>
    public sbyte NormalizedTr
    {
        get
        {
            return normalizedTr;
        }
    }

    public byte NormalizedTrBase
    {
        get
        {
            return normalizedTrBase;
        }
    }

    public long NormalizedTtl
    {
        get
        {
            return normalizedTtl;
        }
    }

    /// <summary>
    /// Kept as text and never parsed into a date, so no format check happens in this class.
    /// </summary>
    public String RepIntvEnd
    {
        get
        {
            return repIntvEnd;
        }
    }

    public String RepIntvStart
    {
        get
        {
            return repIntvStart;
        }
    }

    /**
     * Helper method to add child managed object.
     **/

    public void AddChild(ManagedObject mo)
    {
        // The cast throws InvalidCastException for a ManagedObject that is not an AciBase. Unlike
        // the two-argument constructor, nothing here sets the child's parent.
        child.Add((AciBase)mo);
    }

    /// <summary>
    /// Holds the same three names passed separately to Meta below. The two are distinct arrays, and
    /// this field is writable, so changing one does not change the other.
    /// </summary>
    public static string[] AccessPrivilege = {"access-equipment", "admin", "fabric-equipment"};

    /// <summary>
    /// Each property meta passes the C# property name, the XML attribute name, the CLR type and an
    /// access type. The attribute name must match the string used in WriteXml and the case label in
    /// LoadFromXml, so renaming one means changing all three.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta ("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurrentAvgMeta = new AciPropertyMeta ("CurrentAvg", "currentAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurrentLastMeta = new AciPropertyMeta ("CurrentLast", "currentLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurrentMaxMeta = new AciPropertyMeta ("CurrentMax", "currentMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurrentMinMeta = new AciPropertyMeta ("CurrentMin", "currentMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurrentSpctMeta = new AciPropertyMeta ("CurrentSpct", "currentSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The pattern allows up to 57 names each followed by a comma, plus one optional final name
    /// without a comma. For example, "maxCrit,avgWarn" matches as one comma-terminated item and one
    /// final item.
    /// </summary>
    public static readonly AciPropertyMeta CurrentThrMeta = new AciPropertyMeta ("CurrentThr", "currentThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurrentTrMeta = new AciPropertyMeta ("CurrentTr", "currentTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurrentTrBaseMeta = new AciPropertyMeta ("CurrentTrBase", "currentTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta CurrentTtlMeta = new AciPropertyMeta ("CurrentTtl", "currentTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Dn and Rn are the only metas here that pass 0 and 256 in the two slots where the others pass
    /// null.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta ("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The pattern describes a timestamp: four-digit year, month 01 to 12, day 00 to 31, "T", hour
    /// 00 to 23, minutes and seconds 00 to 59, an optional three-digit fraction after a dot, and an
    /// optional offset written only with "+". This is the only meta whose first string array is
    /// non-empty, holding "defaultValue" and "never".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta ("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta ("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta ("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta ("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta ("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta ("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta ("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta ("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta ("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Uses the same timestamp pattern as ModTsMeta but passes an empty first array.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta ("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta ("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] {"0-4294967295"});

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// The only meta declared ReadWrite. Its pattern admits up to three of created, modified and
    /// deleted joined by commas, for example "created,deleted".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

    /// <summary>
    /// Lists 26 property metas, one for every data attribute that WriteXml emits except
    /// childAction. The class itself is declared OutputOnly, and its XML name matches the element
    /// name used by the one-argument WriteXml.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta ("EqptTemp1mo", "eqptTemp1mo", "CDeqptTemp1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-equipment", "admin", "fabric-equipment"}, new AciPropertyMeta[] {CntMeta, CurrentAvgMeta, CurrentLastMeta, CurrentMaxMeta, CurrentMinMeta, CurrentSpctMeta, CurrentThrMeta, CurrentTrMeta, CurrentTrBaseMeta, CurrentTtlMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, NormalizedAvgMeta, NormalizedLastMeta, NormalizedMaxMeta, NormalizedMinMeta, NormalizedSpctMeta, NormalizedThrMeta, NormalizedTrMeta, NormalizedTrBaseMeta, NormalizedTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});

    /// <summary>
    /// The only field without an AciPropertyMeta. WriteXml and LoadFromXml still handle it like the
    /// others.
    /// </summary>
    private String childAction;

    private ushort cnt;

    private uint currentAvg;

    private uint currentLast;

    private uint currentMax;

    private uint currentMin;

    private ushort currentSpct;

    private String currentThr;

    private int currentTr;

    private uint currentTrBase;

    private long currentTtl;

    private uint lastCollOffset;

    private String modTs;

    private byte normalizedAvg;

    private byte normalizedLast;

    private byte normalizedMax;

    private byte normalizedMin;

    private ushort normalizedSpct;

    private String normalizedThr;

    private sbyte normalizedTr;

    private byte normalizedTrBase;

    private long normalizedTtl;

    private String repIntvEnd;

    private String repIntvStart;

    /// <summary>
    /// Read only by MarkDirty, which copies it into dirtyMask0.
    /// </summary>
    private const uint FLD_MASK0 = 0xFu;

    private static System.Collections.Generic.Dictionary<string, int> propertyIndexMap;

    public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        // Delegates with the fixed element name "eqptTemp1mo". Callers that need another element
        // name use the overload below.
        this.WriteXml(w, "eqptTemp1mo", option);
    }

    public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // A clean object under the Dirty option produces no output at all, not even an empty
        // element.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }
        w.WriteStartElement(localName);
        // Every attribute below is guarded by option == All. For any other option, including Dirty
        // on a dirty object, the element carries no attributes and only its children are written.
        if (((WriteXmlOption.All)
                    == option))
        {
            // A null field reaches WriteAttributeString unchanged, because no field is defaulted
            // before writing.
            w.WriteAttributeString("childAction", childAction);
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            // XmlConvert formats numbers culture-independently. This keeps the text readable by
            // the matching XmlConvert.To* calls in LoadFromXml.
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("currentAvg", XmlConvert.ToString(currentAvg));
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("currentLast", XmlConvert.ToString(currentLast));
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("currentMax", XmlConvert.ToString(currentMax));
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("currentMin", XmlConvert.ToString(currentMin));
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("currentSpct", XmlConvert.ToString(currentSpct));
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("currentThr", currentThr);
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("currentTr", XmlConvert.ToString(currentTr));
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("currentTrBase", XmlConvert.ToString(currentTrBase));
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("currentTtl", XmlConvert.ToString(currentTtl));
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("dn", dn);
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("modTs", modTs);
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("normalizedLast", XmlConvert.ToString(normalizedLast));
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("normalizedThr", normalizedThr);
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(normalizedTrBase));
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(normalizedTtl));
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("repIntvStart", repIntvStart);
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            // When rn is empty but dn is set, rn is derived from dn. The balanced-group regex
            // removes the longest prefix that ends in "/" with all square brackets closed, so
            // slashes inside brackets are not treated as separators. Example: "a/b[x/y]/c" gives
            // "c", and "a/b[x/y]" gives "b[x/y]".
            w.WriteAttributeString("rn", (((string.IsNullOrEmpty(rn)
                            && !string.IsNullOrEmpty(dn)))
                        ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                        : rn));
        }
        if (((WriteXmlOption.All)
                    == option))
        {
            w.WriteAttributeString("status", status);
        }
        // Children are written only after every attribute. XmlWriter rejects attributes once
        // element content has started, so this call must stay after the last WriteAttributeString.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Must be called with the reader positioned on this object's start element. On return, the
    /// reader is on that element's end tag or, for an empty element, on its last attribute.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = default(AciHandle))
    {
        // Captured before moving to the attributes, because IsEmptyElement describes the element
        // node and is not meaningful once the reader sits on an attribute.
        bool isElemEmpty = r.IsEmptyElement;
        // The handle is set before any parsing, and the same handle is passed to every child
        // loaded below.
        SetHandle(Acihandle);
        for (
        ; r.MoveToNextAttribute(); )
        {
            // The try surrounds each attribute separately, so one bad value does not stop the
            // remaining attributes from loading.
            try
            {
                switch (r.Name)
                {
                    case "childAction":
                        this.childAction = r.Value;
                        break;
                    case "cnt":
                        // XmlConvert.ToUInt16("70000") throws OverflowException. The catch then
                        // stores "70000" in xtraProperty under "Cnt", and cnt keeps its previous
                        // value.
                        this.cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "currentAvg":
                        this.currentAvg = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "currentLast":
                        this.currentLast = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "currentMax":
                        this.currentMax = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "currentMin":
                        this.currentMin = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "currentSpct":
                        this.currentSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "currentThr":
                        this.currentThr = r.Value;
                        break;
                    case "currentTr":
                        this.currentTr = XmlConvert.ToInt32(r.Value);
                        break;
                    case "currentTrBase":
                        this.currentTrBase = XmlConvert.ToUInt32(r.Value);
                        break;
                    case "currentTtl":
                        this.currentTtl = XmlConvert.ToInt64(r.Value);
                        break;
                    case "dn":
                        // dn must be read before rn for the rn fallback below to work.
                        this.dn = r.Value;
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
                    case "normalizedLast":
                        this.normalizedLast = XmlConvert.ToByte(r.Value);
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
                    case "normalizedTrBase":
                        this.normalizedTrBase = XmlConvert.ToByte(r.Value);
                        break;
                    case "normalizedTtl":
                        this.normalizedTtl = XmlConvert.ToInt64(r.Value);
                        break;
                    case "repIntvEnd":
                        this.repIntvEnd = r.Value;
                        break;
                    case "repIntvStart":
                        this.repIntvStart = r.Value;
                        break;
                    case "rn":
                        // Depends on attribute order. An empty rn is derived from dn only if the
                        // dn attribute came earlier. If dn appears later, rn stays empty even
                        // though dn is eventually set.
                        this.rn = ((
                                    (string.IsNullOrEmpty(r.Value)
                                    && !string.IsNullOrEmpty(dn)))
                                ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")
                                : r.Value);
                        break;
                    case "status":
                        this.status = r.Value;
                        break;
                    default:
                        // Attributes without a matching case are kept under their name with the
                        // first character upper-cased, for example "foo" becomes "Foo".
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch (System.Exception)
            {
                // Uses the indexer, so a failed attribute replaces any value already stored under
                // the same key.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // With no content to read, the method returns without moving the reader past the
        // attributes.
        if (isElemEmpty)
        {
            return;
        }
        // The first Read after the attribute loop moves from the attributes to the element's first
        // content node.
        for (
        ; r.Read(); )
        {
            // Each child load consumes its own subtree through its end tag, as this method does,
            // so the first EndElement met at this level is this element's own closing tag.
            if (r.NodeType == XmlNodeType.EndElement)
            {
                return;
            }
            // Text, whitespace, comments and other non-element nodes are skipped.
            if (r.NodeType != XmlNodeType.Element)
            {
            }
            else
            {
                // The element name alone selects the class that ClassFactory creates. The child is
                // added to this object before its own attributes and children are loaded.
                AciBase newChild = ((AciBase)(ClassFactory.CreateObject(r.Name)));
                this.child.Add(newChild);
                newChild.LoadFromXml(r, Acihandle);
            }
        }
    }

    public string MakePDn()
    {
        // String.Format with no arguments returns its format string, so this always returns the
        // literal "None" whatever the object's dn or parent.
        return String.Format("None");
    }
}
}
