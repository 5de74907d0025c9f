/*
 * Holds one read-only monthly power-statistics record and moves it to and from XML. LoadFromXml
 * copies each attribute into the field of the same name and keeps unknown or unparsable attributes
 * in xtraProperty. It then builds nested objects through ClassFactory until it reaches its own end
 * tag. WriteXml emits every attribute only for WriteXmlOption.All; other options write just the
 * element and its children. The static AciPropertyMeta fields give each property's type, access
 * and pattern, and Meta gathers them with the class names and privileges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using Calranex.Aci;


namespace Calranex.Aci
{
/// <summary>
/// Monthly statistics sample of a power supply: the power drawn by the device and the power
/// supplied, each with average, last, minimum, maximum, sample percentage, threshold,
/// trend, trend baseline and total values. All statistics are read only.
/// </summary>
public class EqptPsPower1mo : ManagedObject
{
    public    EqptPsPower1mo() 
    {
    }

    /// <summary>
    /// Links both ways, so the parent must be non-null: the parent is recorded first, then this
    /// object registers itself in the parent's collection.
    /// </summary>
    public EqptPsPower1mo(ManagedObject pMo) 
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this); 
    }

    /// <summary>
    /// Sets dirtyMask0 to FLD_MASK0 (15, binary 1111), which sets its low four bits.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 =FLD_MASK0;
    }

    protected internal string ChildAction
    {
        get
        {
            return childAction ;
        }
    }
    /// <summary>
    /// Read-only, like every statistic below, with no setter. Values arrive only through
    /// LoadFromXml, so a freshly constructed object reports 0 for numbers and null for strings.
    /// </summary>
    public ushort Cnt
    {
        get
        {
            return cnt;
        }
    }
    public double DrawnAvg
    {
        get
        {
            return drawnAvg;
        }
    }
    public double DrawnLast
    {
        get
        {
            return drawnLast;
        }
    }
    public double DrawnMax
    {
        get
        {
            return drawnMax;
        }
    }
    public double DrawnMin
    {
        get
        {
            return drawnMin;
        }
    }
    public ushort DrawnSpct
    {
        get
        {
            return drawnSpct;
        }
    }
    public string DrawnThr
    {
        get
        {
            return drawnThr;
        }
    }
    public double DrawnTr
    {
        get
        {
            return drawnTr;
        }
    }
    public double DrawnTrBase
    {
        get
        {
            return drawnTrBase;
        }
    }
    public double DrawnTtl
    {
        get
        {
            return drawnTtl;
        }
    }
    public uint LastCollOffset
    {
        get
        {
            return lastCollOffset;
        }
    }
    public string ModTs
    {
        get
        {
            return modTs;
        }
    }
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
    public double SuppliedAvg
    {
        get
        {
            return suppliedAvg;
        }
    }
    public double SuppliedLast
    {
        get
        {
            return suppliedLast;
        }
    }
    public double SuppliedMax
    {
        get
        {
            return suppliedMax;
        }
    }
    public double SuppliedMin
    {
        get
        {
            return suppliedMin;
        }
    }
    public ushort SuppliedSpct
    {
        get
        {
            return suppliedSpct;
        }
    }
    public string SuppliedThr
    {
        get
        {
            return suppliedThr;
        }
    }
    public double SuppliedTr
    {
        get
        {
            return suppliedTr;
        }
    }
    public double SuppliedTrBase
    {
        get
        {
            return suppliedTrBase;
        }
    }
    public double SuppliedTtl
    {
        get
        {
            return suppliedTtl;
        }
    }
    /// <summary>
    /// The cast throws InvalidCastException when mo is a ManagedObject that is not also an AciBase,
    /// and nothing is added in that case.
    /// </summary>
    public  void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }



#region Mo Paths

    /// <summary>
    /// String.Format with no arguments returns its format string unchanged, so this always yields
    /// the literal "None" whatever the object's dn or parent is.
    /// </summary>
    public string MakePDn()
    {
       return String.Format("None");
       
    }


#endregion


    /// <summary>
    /// The same three privilege names are passed to Meta, so the two lists need to change together.
    /// </summary>
    public static string[] AccessPrivilege = new string[] {
"access-equipment" ,
"admin" ,
"fabric-equipment"
    };

    #region MetaInformation
    ///<summary>
    ///Constraints
    ///~~~~~~~~~
    ///min : 0, max : 4294967295
    ///defaultValue : 0, unspecified
    ///</summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" }) ;

    /// <summary>
    /// DnMeta and RnMeta pass 0 and 256 where the other properties pass null, and they give no
    /// pattern.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295" }) ;

    ///<summary>
    ///Constraints
    ///~~~~~~~~~
    ///min : 0, max : 4294967295
    ///defaultValue : 0, unspecified
    ///</summary>
    public static readonly AciPropertyMeta DrawnAvgMeta = new AciPropertyMeta("DrawnAvg", "drawnAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" }) ;

    ///<summary>
    ///Constraints
    ///~~~~~~~~~
    ///min : 0, max : 4294967295
    ///defaultValue : 0, unspecified
    ///</summary>
    public static readonly AciPropertyMeta DrawnLastMeta = new AciPropertyMeta("DrawnLast", "drawnLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" }) ;

    ///<summary>
    ///Constraints
    ///~~~~~~~~~
    ///min : 0, max : 4294967295
    ///defaultValue : 0, unspecified
    ///</summary>
    public static readonly AciPropertyMeta DrawnMaxMeta = new AciPropertyMeta("DrawnMax", "drawnMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" }) ;

    ///<summary>
    ///Constraints
    ///~~~~~~~~~
    ///min : 0, max : 4294967295
    ///defaultValue : 0, unspecified
    ///</summary>
    public static readonly AciPropertyMeta DrawnMinMeta = new AciPropertyMeta("DrawnMin", "drawnMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" }) ;

    ///<summary>
    ///Constraints
    ///~~~~~~~~~
    ///min : 0, max : 4294967295
    ///defaultValue : 0, unspecified
    ///</summary>
    public static readonly AciPropertyMeta DrawnSpctMeta = new AciPropertyMeta("DrawnSpct", "drawnSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" }) ;

    /// <summary>
    /// The pattern allows up to 57 comma-terminated names followed by one optional final name, so a
    /// value holds at most 58 names, e.g. "avgMajor,maxCrit" or "unspecified". Nothing in this
    /// class checks drawnThr against it on load.
    /// </summary>
    public static readonly AciPropertyMeta DrawnThrMeta = new AciPropertyMeta("DrawnThr", "drawnThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[] {}, new string[] {"0-4294967295" }) ;

    ///<summary>
    ///Constraints
    ///~~~~~~~~~
    ///min : 0, max : 4294967295
    ///defaultValue : 0, unspecified
    ///</summary>
    public static readonly AciPropertyMeta DrawnTrMeta = new AciPropertyMeta("DrawnTr", "drawnTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" }) ;

    ///<summary>
    ///Constraints
    ///~~~~~~~~~
    ///min : 0, max : 4294967295
    ///defaultValue : 0, unspecified
    ///</summary>
    public static readonly AciPropertyMeta DrawnTrBaseMeta = new AciPropertyMeta("DrawnTrBase", "drawnTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" }) ;

    ///<summary>
    ///Constraints
    ///~~~~~~~~~
    ///min : 0, max : 4294967295
    ///defaultValue : 0, unspecified
    ///</summary>
    public static readonly AciPropertyMeta DrawnTtlMeta = new AciPropertyMeta("DrawnTtl", "drawnTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" }) ;

    ///<summary>
    ///Constraints
    ///~~~~~~~~~
    ///min : 0, max : 4294967295
    ///defaultValue : 0, unspecified
    ///</summary>
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" }) ;

    /// <summary>
    /// The pattern takes a date and time written as four-digit year, month, day, the letter T, then
    /// hours, minutes and seconds, with optional three-digit milliseconds and an optional "+hh:mm"
    /// offset. Besides the pattern, ModTsMeta also lists the named values "defaultValue" and
    /// "never".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {"defaultValue","never"}, new string[] {"0-4294967295" }) ;

    /// <summary>
    /// RepIntvEndMeta and RepIntvStartMeta reuse the ModTs timestamp pattern but list no named
    /// values.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {}, new string[] {"0-4294967295" }) ;

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {}, new string[] {"0-4294967295" }) ;

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295" }) ;

    /// <summary>
    /// The only property here declared ReadWrite. Its pattern allows up to three of created,
    /// modified and deleted, comma-separated, e.g. "created,modified".
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",  new string[] {}, new string[] {"0-4294967295" }) ;

    ///<summary>
    ///Constraints
    ///~~~~~~~~~
    ///min : 0, max : 4294967295
    ///defaultValue : 0, unspecified
    ///</summary>
    public static readonly AciPropertyMeta SuppliedAvgMeta = new AciPropertyMeta("SuppliedAvg", "suppliedAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" }) ;

    ///<summary>
    ///Constraints
    ///~~~~~~~~~
    ///min : 0, max : 4294967295
    ///defaultValue : 0, unspecified
    ///</summary>
    public static readonly AciPropertyMeta SuppliedLastMeta = new AciPropertyMeta("SuppliedLast", "suppliedLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" }) ;

    ///<summary>
    ///Constraints
    ///~~~~~~~~~
    ///min : 0, max : 4294967295
    ///defaultValue : 0, unspecified
    ///</summary>
    public static readonly AciPropertyMeta SuppliedMaxMeta = new AciPropertyMeta("SuppliedMax", "suppliedMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" }) ;

    ///<summary>
    ///Constraints
    ///~~~~~~~~~
    ///min : 0, max : 4294967295
    ///defaultValue : 0, unspecified
    ///</summary>
    public static readonly AciPropertyMeta SuppliedMinMeta = new AciPropertyMeta("SuppliedMin", "suppliedMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" }) ;

    ///<summary>
    ///Constraints
    ///~~~~~~~~~
    ///min : 0, max : 4294967295
    ///defaultValue : 0, unspecified
    ///</summary>
    public static readonly AciPropertyMeta SuppliedSpctMeta = new AciPropertyMeta("SuppliedSpct", "suppliedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" }) ;

    /// <summary>
    /// Same list pattern as DrawnThrMeta, applied to the supplied-side threshold string.
    /// </summary>
    public static readonly AciPropertyMeta SuppliedThrMeta = new AciPropertyMeta("SuppliedThr", "suppliedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",  new string[] {}, new string[] {"0-4294967295" }) ;

    ///<summary>
    ///Constraints
    ///~~~~~~~~~
    ///min : 0, max : 4294967295
    ///defaultValue : 0, unspecified
    ///</summary>
    public static readonly AciPropertyMeta SuppliedTrMeta = new AciPropertyMeta("SuppliedTr", "suppliedTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" }) ;

    ///<summary>
    ///Constraints
    ///~~~~~~~~~
    ///min : 0, max : 4294967295
    ///defaultValue : 0, unspecified
    ///</summary>
    public static readonly AciPropertyMeta SuppliedTrBaseMeta = new AciPropertyMeta("SuppliedTrBase", "suppliedTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" }) ;

    ///<summary>
    ///Constraints
    ///~~~~~~~~~
    ///min : 0, max : 4294967295
    ///defaultValue : 0, unspecified
    ///</summary>
    public static readonly AciPropertyMeta SuppliedTtlMeta = new AciPropertyMeta("SuppliedTtl", "suppliedTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295" }) ;

    #endregion
    
    /// <summary>
    /// Declares the class as OutputOnly and lists 26 property metas in alphabetical order, which is
    /// also the order WriteXml writes them in. childAction is written to XML but has no meta entry
    /// here.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptPsPower1mo", "eqptPsPower1mo", "CDeqptPsPower1mo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"access-equipment","admin","fabric-equipment"}, new AciPropertyMeta[] {CntMeta,DnMeta,DrawnAvgMeta,DrawnLastMeta,DrawnMaxMeta,DrawnMinMeta,DrawnSpctMeta,DrawnThrMeta,DrawnTrMeta,DrawnTrBaseMeta,DrawnTtlMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta,SuppliedAvgMeta,SuppliedLastMeta,SuppliedMaxMeta,SuppliedMinMeta,SuppliedSpctMeta,SuppliedThrMeta,SuppliedTrMeta,SuppliedTrBaseMeta,SuppliedTtlMeta});

    /// <summary>
    /// The fields are assigned in this class only by LoadFromXml. dn, rn and status, which WriteXml
    /// also emits, are not declared here.
    /// </summary>
    private string childAction;
    private ushort cnt;
    private double drawnAvg;
    private double drawnLast;
    private double drawnMax;
    private double drawnMin;
    private ushort drawnSpct;
    private string drawnThr;
    private double drawnTr;
    private double drawnTrBase;
    private double drawnTtl;
    private uint lastCollOffset;
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    private double suppliedAvg;
    private double suppliedLast;
    private double suppliedMax;
    private double suppliedMin;
    private ushort suppliedSpct;
    private string suppliedThr;
    private double suppliedTr;
    private double suppliedTrBase;
    private double suppliedTtl;

    private static Dictionary<string, int> propertyIndex;
    const uint FLD_MASK0 = 15 ;

    /// <summary>
    /// Always uses "eqptPsPower1mo" as the element name, the same XML name given in Meta.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All)
    {
        WriteXml( w, "eqptPsPower1mo", option);
    }
    
    /// <summary>
    /// With Dirty, nothing at all is written unless IsDirty() reports a change. Every attribute
    /// below is guarded by option == All, so a dirty write produces a bare element holding only the
    /// children's output.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All)
    {
        if (option == WriteXmlOption.Dirty && !IsDirty()) return;  // skip if there are no changes
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All)
        {
            // XmlConvert formats with the invariant culture, so numbers never pick up locale
            // separators, and LoadFromXml parses them back with the matching XmlConvert methods.
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("drawnAvg", XmlConvert.ToString(drawnAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("drawnLast", XmlConvert.ToString(drawnLast));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("drawnMax", XmlConvert.ToString(drawnMax));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("drawnMin", XmlConvert.ToString(drawnMin));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("drawnSpct", XmlConvert.ToString(drawnSpct));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("drawnThr", drawnThr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("drawnTr", XmlConvert.ToString(drawnTr));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("drawnTrBase", XmlConvert.ToString(drawnTrBase));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("drawnTtl", XmlConvert.ToString(drawnTtl));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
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
            // When rn is empty but dn is set, rn is derived from dn. The regex counts '[' and ']'
            // with a balancing group, and the final (?(d)(?!)) only lets a match end where
            // brackets are balanced. Replace then strips everything up to the last '/' outside
            // brackets. Example: "a/b[x/y]" gives "b[x/y]", because the slash inside brackets
            // cannot end the match; "a/b/c" gives "c".
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("status", status);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("suppliedAvg", XmlConvert.ToString(suppliedAvg));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("suppliedLast", XmlConvert.ToString(suppliedLast));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("suppliedMax", XmlConvert.ToString(suppliedMax));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("suppliedMin", XmlConvert.ToString(suppliedMin));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("suppliedSpct", XmlConvert.ToString(suppliedSpct));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("suppliedThr", suppliedThr);
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("suppliedTr", XmlConvert.ToString(suppliedTr));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("suppliedTrBase", XmlConvert.ToString(suppliedTrBase));
        }
        if (option == WriteXmlOption.All)
        {
            w.WriteAttributeString("suppliedTtl", XmlConvert.ToString(suppliedTtl));
        }
        // Must come before WriteEndElement so the children nest inside this element. It receives
        // the same option, so a Dirty write filters the children the same way.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    /// <summary>
    /// Expects the reader to be positioned on this object's start element. Afterwards it leaves the
    /// reader on this element's end tag, or still on the attributes of an empty element.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Captured before walking the attributes, because once the reader sits on an attribute
        // node IsEmptyElement reads false and the element's emptiness is lost.
        bool isEmpty = r.IsEmptyElement;
        // Stored before any child is created. The same handle is also passed explicitly to each
        // child's LoadFromXml.
        SetHandle(Acihandle);
        //load atttributes from xml reader
        while (r.MoveToNextAttribute()) {
        // The try wraps each attribute separately, so one bad value does not stop the rest of the
        // attributes from loading.
        try {
        switch (r.Name) {
        case "childAction":
            this.childAction = r.Value;
            break;
        case "cnt":
            // XmlConvert.ToUInt16 throws for anything outside 0 to 65535, e.g. "70000", or for
            // non-numeric text. The catch then keeps the raw string in xtraProperty and cnt keeps
            // its earlier value.
            this.cnt = XmlConvert.ToUInt16(r.Value);
            break;
        case "dn":
            this.dn = r.Value;
            break;
        case "drawnAvg":
            // A malformed double likewise ends in the catch, leaving drawnAvg unchanged. The same
            // holds for every numeric case below.
            this.drawnAvg = XmlConvert.ToDouble(r.Value);
            break;
        case "drawnLast":
            this.drawnLast = XmlConvert.ToDouble(r.Value);
            break;
        case "drawnMax":
            this.drawnMax = XmlConvert.ToDouble(r.Value);
            break;
        case "drawnMin":
            this.drawnMin = XmlConvert.ToDouble(r.Value);
            break;
        case "drawnSpct":
            this.drawnSpct = XmlConvert.ToUInt16(r.Value);
            break;
        case "drawnThr":
            this.drawnThr = r.Value;
            break;
        case "drawnTr":
            this.drawnTr = XmlConvert.ToDouble(r.Value);
            break;
        case "drawnTrBase":
            this.drawnTrBase = XmlConvert.ToDouble(r.Value);
            break;
        case "drawnTtl":
            this.drawnTtl = XmlConvert.ToDouble(r.Value);
            break;
        case "lastCollOffset":
            // Read as a 32-bit unsigned value, so "4294967295" parses here, while the same text
            // given for cnt or the Spct fields goes to the catch.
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
            // The fallback to dn only works if the dn attribute came earlier in the element or dn
            // was already set. If rn arrives first and is empty, rn stays empty at this point.
            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
            break;
        case "status":
            this.status = r.Value;
            break;
        case "suppliedAvg":
            this.suppliedAvg = XmlConvert.ToDouble(r.Value);
            break;
        case "suppliedLast":
            this.suppliedLast = XmlConvert.ToDouble(r.Value);
            break;
        case "suppliedMax":
            this.suppliedMax = XmlConvert.ToDouble(r.Value);
            break;
        case "suppliedMin":
            this.suppliedMin = XmlConvert.ToDouble(r.Value);
            break;
        case "suppliedSpct":
            this.suppliedSpct = XmlConvert.ToUInt16(r.Value);
            break;
        case "suppliedThr":
            this.suppliedThr = r.Value;
            break;
        case "suppliedTr":
            this.suppliedTr = XmlConvert.ToDouble(r.Value);
            break;
        case "suppliedTrBase":
            this.suppliedTrBase = XmlConvert.ToDouble(r.Value);
            break;
        case "suppliedTtl":
            this.suppliedTtl = XmlConvert.ToDouble(r.Value);
            break;

            default:
            // Unrecognised attribute names are kept with their first letter upper-cased, e.g.
            // "fooBar" becomes key "FooBar", so they line up with the property-style names.
            xtraProperty.Add( Utils.FirstCharUpper(r.Name), r.Value);
            break;
        }
        }
        catch (Exception) {
            // Any exception from a case above, including one raised by the Add in the default
            // branch, lands here. The indexer assignment stores the raw text, replacing any value
            // already held under that key.
            xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
        }
        }
        // An empty element such as <eqptPsPower1mo ... /> has no content and no separate end tag
        // to read. Reading on would consume the siblings that follow it.
        if( isEmpty )
            return;

        // Every child's LoadFromXml reads through its own end tag, so the first EndElement seen at
        // this level is this element's own closing tag.
        while (r.Read()) 
        {
            if (r.NodeType == XmlNodeType.EndElement)
                return;

            // Text, whitespace, comments and other non-element nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element) continue;
            // The element name selects the concrete type, e.g. a nested element is built as
            // whatever class ClassFactory maps that name to.
            AciBase child = ClassFactory.CreateObject(r.Name);
            // The child is added before it loads, so it stays in the list even if its own
            // LoadFromXml throws part-way.
            this.child.Add(child);
            // Recursion: the child reads its attributes and subtree, then returns with the reader
            // on its end tag or empty element, and this loop continues from there.
            child.LoadFromXml( r, Acihandle );
        }
    }

}
}
