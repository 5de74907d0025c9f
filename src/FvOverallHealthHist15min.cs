using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;

namespace Calranex.Aci{
   /// <summary>
/// 
///                 A class that represents class fvOverallHealthHist15min 
///                 historical record of 15 minute sampling interval that consists 
///                 of min, max, average, current health values, and percent of 
///                 time in state over that period, and the last state change.
/// 
/// 
/// <para>
/// This class has the following properties;
/// </para>
/// 
/// <para> 
/// <para>1. Overall Health [<see cref="FvOverallHealthHist15min.CntMeta">cnt</see>] Access: ReadOnly<br/>  Overall health sampled count value is an internally maintained count of the health sample over the record's sampling interval. </para>
/// 
/// 
/// <para>2. Dn [<see cref="FvOverallHealthHist15min.DnMeta">dn</see>] Access: ReadOnly<br/>  A distinguished name (DN) represents a Managed Object (MO) instance's unique, exact location within the ACI Management Information Tree (MIT). This property is a read-only reference. </para>
/// 
/// 
/// <para>3. Overall Health Avg. [<see cref="FvOverallHealthHist15min.HealthAvgMeta">healthAvg</see>] Access: ReadOnly<br/>  Overall health sampled average is average value of all overall health values sampled during the current statistics reporting interval. </para>
/// 
/// 
/// <para>4. Overall Health Max. [<see cref="FvOverallHealthHist15min.HealthMaxMeta">healthMax</see>] Access: ReadOnly<br/>  Overall health sampled maximum captures the worst health state value sampled over the current interval. </para>
/// 
/// 
/// <para>5. Overall Health Min. [<see cref="FvOverallHealthHist15min.HealthMinMeta">healthMin</see>] Access: ReadOnly<br/>  Overall health sampled minimum is lowest overall health state value sampled over the current interval. </para>
/// 
/// 
/// <para>6. Overall Health Spct. [<see cref="FvOverallHealthHist15min.HealthSpctMeta">healthSpct</see>] Access: ReadOnly<br/>  Overall health sampled percentages is a percent of time the managed object was in a specific overall health state within the current interval.</para>
/// 
/// 
/// <para>7. [<see cref="FvOverallHealthHist15min.HealthThrMeta">healthThr</see>] Access: ReadOnly<br/>  Threshold states that the overall health crossed. </para>
/// 
/// 
/// <para>8. Overall Health Tr. [<see cref="FvOverallHealthHist15min.HealthTrMeta">healthTr</see>] Access: ReadOnly<br/>  Current overall health when a state change was triggered.</para>
/// 
/// 
/// <para>9. Index. [<see cref="FvOverallHealthHist15min.IndexMeta">index</see>] Access: Naming<br/>  An arbitrary numeric value for unique identification.</para>
/// 
/// 
/// <para>10. LastCollOffset. [<see cref="FvOverallHealthHist15min.LastCollOffsetMeta">lastCollOffset</see>] Access: ReadOnly<br/>  This denotes the time when the last current count was accumulated in to the cumulative count. </para>
/// 
/// 
/// <para>11. ModTS [<see cref="FvOverallHealthHist15min.ModTsMeta">modTs</see>] Access: ReadOnly<br/>  A timestamp that records when that last modification was made. </para>
/// 
/// 
/// <para>12. RepIntvEnd. [<see cref="FvOverallHealthHist15min.RepIntvEndMeta">repIntvEnd</see>] Access: ReadOnly<br/>  The time of functional instance termination. No statistics collected after this timestamp.</para>
/// 
/// 
/// <para>13. RepIntvStart. [<see cref="FvOverallHealthHist15min.RepIntvStartMeta">repIntvStart</see>] Access: ReadOnly<br/>  The time of functional instance start. No statistics collected prior to this timestamp.</para>
/// 
/// 
/// <para>14. Rn [<see cref="FvOverallHealthHist15min.RnMeta">rn</see>] Access: ReadOnly<br/>  A relative name (RN) uniquely identifies a Managed Object (MO) instance among all other MO instances in the same parent MO. This property is a read-only reference.</para> </para> <para> <br/><b>Naming Rule</b> The object specified under the following 2 naming rule: <ol> <li><b>Multi Part Naming Rule</b> <br/>The parts are as follows:<ol type="a"> <li><b>The Relative name prefix </b> <br/> The prefix assigned to this class is <i> HDfvOverallHealth15min-</i></li> <li><b> The Naming property </b> <br/>This MO is named by the following properties:<ul><li> index</li></ul></li></ol></li><li><b>Single Part Naming Rule</b> <br/>This naming rule has 1 part. The parts are as follows:<ol type="a"> <li><b>The Relative name prefix </b> <br/> The prefix assigned to this class is <i> None</i></li></ol></li></ol> <br/><b>Access Privilege</b><br/><ul><li>admin</li></ul><br/> 
/// </para>
/// </summary>
public class FvOverallHealthHist15min : ManagedObject  {
    #region META
    public static string[] AccessPrivilege = { "admin" };
    /// <summary>
    /// The declared range 0-4294967295 is wider than the ushort field; the field type is what
    /// limits the parsed value.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    /// <summary>
    /// HealthThr is a comma-separated list of threshold names; the pattern allows up to 57 names
    /// followed by a comma and one optional last name without a trailing comma, so an empty string
    /// also matches.
    /// </summary>
    public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
    /// <summary>
    /// Timestamps are kept as strings in the form yyyy-MM-ddTHH:mm:ss with optional milliseconds
    /// and an optional +hh:mm offset; "never" is listed as a default value, so it is not always a
    /// parseable date.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });

    /// <summary>
    /// The rn pattern "HDfvOverallHealth15min-{index}" must stay in step with MakeRn; index is the
    /// only naming property. OutputOnly means the object is read from the controller and is not
    /// created by the client.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FvOverallHealthHist15min", "fvOverallHealthHist15min",
        "HDfvOverallHealth15min-{index}", _VersionMeta.Version102j,
        AciMoMeta.AccessType.OutputOnly, 
        new string[] {}, 
        new string[] { "admin" },
        new AciPropertyMeta[] {CntMeta,DnMeta,HealthAvgMeta,HealthMaxMeta,HealthMinMeta,HealthSpctMeta,HealthThrMeta,HealthTrMeta,IndexMeta,LastCollOffsetMeta,ModTsMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});
    #endregion META 
       
    // Declarations for MO properties
    #region PROPERTY_DECLS 
    private string childAction;
    private ushort cnt;
    private byte healthAvg;
    private byte healthMax;
    private byte healthMin;
    private ushort healthSpct;
    private string healthThr;
    private sbyte healthTr;
    private ushort index;
    private uint lastCollOffset;
    private string modTs;
    private string repIntvEnd;
    private string repIntvStart;
    #endregion PROPERTY_DECLS


    /// <summary>
    /// Dirty mask tells is any property of the MO is set
    /// </summary>
    private const UInt32 FLD_MASK0 = 15u;

    /// <summary>
    /// propertyIndex is declared but never assigned or read in this class.
    /// </summary>
    private static Dictionary<string, int> propertyIndex;

    public FvOverallHealthHist15min()  {
        #region MO_CTOR 
        #endregion MO_CTOR 
    }

	/// <summary>
	/// The new object registers itself with pMo, so pMo must not be null; a null value throws at
	/// the AddManagedObject call.
	/// </summary>
	public FvOverallHealthHist15min(ManagedObject pMo) {
		// The parent is set before registration, so pMo already sees the link when this object is
		// added.
		SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
	}

    #region PROPERTY_ACCESS 
    /// <summary>
    /// Marks all properties really set by client as dirty 
    /// </summary>
    public override void MarkDirty() {
        // This sets the mask to FLD_MASK0 (15u), which sets only the low four bits.
        dirtyMask0 = FLD_MASK0;
    }
    /// <summary>
    ///                 The accessor for _ChildAction_ property.
    /// <para>
    /// Access category:ReadOnly .
    /// </para>
    /// </summary>
    protected internal string ChildAction {
        // childAction is set only by LoadFromXml, so it is null until a record has been read.
        get {
            return this.childAction;
        }
    }

    /// <summary>
    ///                 The accessor for _Cnt_ property.
    /// <para>
    /// Access category:ReadOnly .
    /// </para>
/// <para>Types:<br/>
/// Allowed values: <br/>
/// 
/// Min. range value:<b>0</b><br/>
/// Max. range value:<b>4294967295</b>
	/// </para>
    /// </summary>
    public ushort Cnt {
        get {
            return this.cnt;
        }
    }

    /// <summary>
    ///                 The accessor for _HealthAvg_ property.
    /// <para>
    /// Access category:ReadOnly .
    /// </para>
/// <para>Types:<br/>
/// Allowed values: <br/>
/// 
/// Min. range value:<b>0</b><br/>
/// Max. range value:<b>4294967295</b>
	/// </para>
    /// </summary>
    public byte HealthAvg {
        get {
            return this.healthAvg;
        }
    }

    /// <summary>
    ///                 The accessor for _HealthMax_ property.
    /// <para>
    /// Access category:ReadOnly .
    /// </para>
/// <para>Types:<br/>
/// Allowed values: <br/>
/// 
/// Min. range value:<b>0</b><br/>
/// Max. range value:<b>4294967295</b>
	/// </para>
    /// </summary>
    public byte HealthMax {
        get {
            return this.healthMax;
        }
    }

    /// <summary>
    ///                 The accessor for _HealthMin_ property.
    /// <para>
    /// Access category:ReadOnly .
    /// </para>
/// <para>Types:<br/>
/// Allowed values: <br/>
/// 
/// Min. range value:<b>0</b><br/>
/// Max. range value:<b>4294967295</b>
	/// </para>
    /// </summary>
    public byte HealthMin {
        get {
            return this.healthMin;
        }
    }

    /// <summary>
    ///                 The accessor for _HealthSpct_ property.
    /// <para>
    /// Access category:ReadOnly .
    /// </para>
/// <para>Types:<br/>
/// Allowed values: <br/>
/// 
/// Min. range value:<b>0</b><br/>
/// Max. range value:<b>4294967295</b>
	/// </para>
    /// </summary>
    public ushort HealthSpct {
        get {
            return this.healthSpct;
        }
    }

    /// <summary>
    ///                 The accessor for _HealthThr_ property.
    /// <para>
    /// Access category:ReadOnly .
    /// </para>
    /// <para>
    /// Comma separated list of: Normal: <b>unspecified, defaultValue</b><p></p><p></p>CumulativeRecovering: <b>cumulativeRecovering</b><p></p><p></p>CumulativeWarn: <b>cumulativeWarn</b><p></p><p></p>CumulativeMinor: <b>cumulativeMinor</b><p></p><p></p>CumulativeMajor: <b>cumulativeMajor</b><p></p><p></p>CumulativeCrit: <b>cumulativeCrit</b><p></p><p></p>MinRecovering: <b>minRecovering</b><p></p><p></p>MinWarn: <b>minWarn</b><p></p><p></p>MinMinor: <b>minMinor</b><p></p><p></p>MinMajor: <b>minMajor</b><p></p><p></p>MinCrit: <b>minCrit</b><p></p><p></p>MaxRecovering: <b>maxRecovering</b><p></p><p></p>MaxWarn: <b>maxWarn</b><p></p><p></p>MaxMinor: <b>maxMinor</b><p></p><p></p>MaxMajor: <b>maxMajor</b><p></p><p></p>MaxCrit: <b>maxCrit</b><p></p><p></p>AvgRecovering: <b>avgRecovering</b><p></p><p></p>AvgWarn: <b>avgWarn</b><p></p><p></p>AvgMinor: <b>avgMinor</b><p></p><p></p>AvgMajor: <b>avgMajor</b><p></p><p></p>AvgCrit: <b>avgCrit</b><p></p><p></p>LastReadingRecovering: <b>lastReadingRecovering</b><p></p><p></p>LastReadingWarn: <b>lastReadingWarn</b><p></p><p></p>LastReadingMinor: <b>lastReadingMinor</b><p></p><p></p>LastReadingMajor: <b>lastReadingMajor</b><p></p><p></p>LastReadingCrit: <b>lastReadingCrit</b><p></p><p></p>TrendRecovering: <b>trendRecovering</b><p></p><p></p>TrendWarn: <b>trendWarn</b><p></p><p></p>TrendMinor: <b>trendMinor</b><p></p><p></p>TrendMajor: <b>trendMajor</b><p></p><p></p>TrendCrit: <b>trendCrit</b><p></p><p></p>RateRecovering: <b>rateRecovering</b><p></p><p></p>RateWarn: <b>rateWarn</b><p></p><p></p>RateMinor: <b>rateMinor</b><p></p><p></p>RateMajor: <b>rateMajor</b><p></p><p></p>RateCrit: <b>rateCrit</b><p></p><p></p>MinHigh: <b>minHigh</b><p></p><p></p>MaxHigh: <b>maxHigh</b><p></p><p></p>AvgHigh: <b>avgHigh</b><p></p><p></p>TrendHigh: <b>trendHigh</b><p></p><p></p>CumulativeHigh: <b>cumulativeHigh</b><p></p><p></p>RateHigh: <b>rateHigh</b><p></p><p></p>LastReadingHigh: <b>lastReadingHigh</b><p></p><p></p>MinLow: <b>minLow</b><p></p><p></p>MaxLow: <b>maxLow</b><p></p><p></p>AvgLow: <b>avgLow</b><p></p><p></p>CumulativeLow: <b>cumulativeLow</b><p></p><p></p>TrendLow: <b>trendLow</b><p></p><p></p>RateLow: <b>rateLow</b><p></p><p></p>LastReadingLow: <b>lastReadingLow</b><p></p><p></p>PeriodicHigh: <b>periodicHigh</b><p></p><p></p>PeriodicLow: <b>periodicLow</b><p></p><p></p>PeriodicWarn: <b>periodicWarn</b><p></p><p></p>PeriodicMinor: <b>periodicMinor</b><p></p><p></p>PeriodicMajor: <b>periodicMajor</b><p></p><p></p>PeriodicCrit: <b>periodicCrit</b><p></p><p></p>PeriodicRecovering: <b>periodicRecovering</b>
	/// </para>
    /// </summary>
    public string HealthThr {
        get {
            return this.healthThr;
        }
    }

    /// <summary>
    ///                 The accessor for _HealthTr_ property.
    /// <para>
    /// Access category:ReadOnly .
    /// </para>
/// <para>Types:<br/>
/// Allowed values: <br/>
/// 
/// Min. range value:<b>0</b><br/>
/// Max. range value:<b>4294967295</b>
	/// </para>
    /// </summary>
    public sbyte HealthTr {
        get {
            return this.healthTr;
        }
    }

    /// <summary>
    ///                 The accessor for _Index_ property.
    /// <para>
    /// Access category:Naming .
    /// </para>
/// <para>Types:<br/>
/// Allowed values: <br/>
/// 
/// Min. range value:<b>0</b><br/>
/// Max. range value:<b>4294967295</b>
	/// </para>
    /// </summary>
    public ushort Index {
        // Index is the naming property; since it is set only from XML, MakeRn on a new, unloaded
        // object gives "HDfvOverallHealth15min-0".
        get {
            return this.index;
        }
    }

    /// <summary>
    ///                 The accessor for _LastCollOffset_ property.
    /// <para>
    /// Access category:ReadOnly .
    /// </para>
/// <para>Types:<br/>
/// Allowed values: <br/>
/// 
/// Min. range value:<b>0</b><br/>
/// Max. range value:<b>4294967295</b>
	/// </para>
    /// </summary>
    public uint LastCollOffset {
        get {
            return this.lastCollOffset;
        }
    }

    /// <summary>
    ///                 The accessor for _ModTs_ property.
    /// <para>
    /// Access category:ReadOnly .
    /// </para>
/// <para>Default value: <i>never</i></para>
/// <para>Types and values:<i>RegEx: "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" </i>
	/// </para>
    /// </summary>
    public string ModTs {
        get {
            return this.modTs;
        }
    }

    /// <summary>
    ///                 The accessor for _RepIntvEnd_ property.
    /// <para>
    /// Access category:ReadOnly .
    /// </para>
/// <para>Types and values:<i>RegEx: "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" </i>
	/// </para>
    /// </summary>
    public string RepIntvEnd {
        get {
            return this.repIntvEnd;
        }
    }

    /// <summary>
    ///                 The accessor for _RepIntvStart_ property.
    /// <para>
    /// Access category:ReadOnly .
    /// </para>
/// <para>Types and values:<i>RegEx: "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?" </i>
	/// </para>
    /// </summary>
    public string RepIntvStart {
        get {
            return this.repIntvStart;
        }
    }

    /// <summary>
    /// Children are appended without checking for duplicates; the same object added twice is
    /// written twice.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add(mo);
    }
    #endregion PROPERTY_ACCESS 

    #region SERIALIZE
    /// <summary>
    /// Serializes the Managed Object to XML.
    /// </summary>
    /// <param name="w">XmlWriter handle</param>
    /// <param name="option">Xml write option</param>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        // The XML tag name must match the name used by Meta and the name ClassFactory resolves on
        // read.
        WriteXml(w, "fvOverallHealthHist15min", option);
    }

    /// <summary>
    /// Serializes the Managed Object to XML.
    /// </summary>
    /// <param name="w">XmlWriter handle</param>
    /// <param name="localName">Tag name to use</param>
    /// <param name="option">Xml write option</param>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        // In Dirty mode an object with nothing dirty writes no element at all, so its children are
        // not written either.
        if ((option == WriteXmlOption.Dirty) && !IsDirty()) return;
        w.WriteStartElement(localName);
        // Attributes are written only for the default option; every other option writes the bare
        // element and its children. A null string value makes XmlWriter write an empty attribute.
        if (option == default(WriteXmlOption)) w.WriteAttributeString("childAction", this.childAction);
        if (option == default(WriteXmlOption)) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(this.cnt));
        if (option == default(WriteXmlOption)) w.WriteAttributeString("dn", dn);
        if (option == default(WriteXmlOption)) w.WriteAttributeString("healthAvg", System.Xml.XmlConvert.ToString(this.healthAvg));
        if (option == default(WriteXmlOption)) w.WriteAttributeString("healthMax", System.Xml.XmlConvert.ToString(this.healthMax));
        if (option == default(WriteXmlOption)) w.WriteAttributeString("healthMin", System.Xml.XmlConvert.ToString(this.healthMin));
        if (option == default(WriteXmlOption)) w.WriteAttributeString("healthSpct", System.Xml.XmlConvert.ToString(this.healthSpct));
        if (option == default(WriteXmlOption)) w.WriteAttributeString("healthThr", this.healthThr);
        if (option == default(WriteXmlOption)) w.WriteAttributeString("healthTr", System.Xml.XmlConvert.ToString(this.healthTr));
        if (option == default(WriteXmlOption)) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString(this.index));
        if (option == default(WriteXmlOption)) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(this.lastCollOffset));
        if (option == default(WriteXmlOption)) w.WriteAttributeString("modTs", this.modTs);
        if (option == default(WriteXmlOption)) w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
        if (option == default(WriteXmlOption)) w.WriteAttributeString("repIntvStart", this.repIntvStart);
        // When rn is empty but dn is set, the written rn is everything after the last slash of dn;
        // for "uni/tn-a/HDfvOverallHealth15min-3" it writes "HDfvOverallHealth15min-3". A null rn
        // with a null dn is passed through as null.
        if (option == default(WriteXmlOption)) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn );
        if (option == default(WriteXmlOption)) w.WriteAttributeString("status", this.status);
        // Children are written inside this element, so they must come before WriteEndElement.
        childWriteXml(w,option);
        w.WriteEndElement();
    }

        /// <summary>
    /// Deserialize Xml doc and generate Managed Object
    /// </summary>
    /// <param name="r">Xml response.</param>
    /// <param name="Acihandle">Session handle.</param>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // IsEmptyElement must be read before MoveToNextAttribute moves the reader onto the
        // attributes, because after that move it no longer describes the element.
        bool isEmptyElement = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
                switch (r.Name) {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "cnt":
                        // XmlConvert.ToUInt16 throws for values above 65535 even though the
                        // metadata lists a range up to 4294967295; such a value ends up in
                        // xtraProperty and cnt keeps its previous value.
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "dn":
                        dn = r.Value;
                        break;
                    case "healthAvg":
                        // The byte health fields accept only 0 to 255; larger or negative text
                        // falls through to the catch below.
                        healthAvg = XmlConvert.ToByte(r.Value);
                        break;
                    case "healthMax":
                        healthMax = XmlConvert.ToByte(r.Value);
                        break;
                    case "healthMin":
                        healthMin = XmlConvert.ToByte(r.Value);
                        break;
                    case "healthSpct":
                        healthSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "healthThr":
                        healthThr = r.Value;
                        break;
                    case "healthTr":
                        // healthTr is signed, so only -128 to 127 parse; anything outside that
                        // range is stored as an extra property.
                        healthTr = XmlConvert.ToSByte(r.Value);
                        break;
                    case "index":
                        index = XmlConvert.ToUInt16(r.Value);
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
                        // Same derivation as on write: an empty rn attribute is rebuilt from the
                        // text after the last slash of dn. This only works if dn was read before
                        // rn, because attributes are handled in document order and dn is not
                        // re-read afterwards.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    default:
                        // Attributes this class does not know about are kept with their first
                        // letter upper-cased so they can still be read later.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            } catch (Exception) {
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no children and no end tag, so reading further would consume
        // the parent's following nodes.
        if (isEmptyElement) return;
        while (r.Read()) {
            // The first end element reached is this element's own, since each child's LoadFromXml
            // consumes its own subtree and end tag before returning.
            if (r.NodeType == XmlNodeType.EndElement) return;
            // Text, whitespace and comment nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element) continue;
                    // Each child element is built from its tag name, added to the child list and
                    // then loaded with the same handle. The child is added before it is loaded, so
                    // it stays in the list even if loading throws.
                    AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
        }
    }
    #endregion SERIALIZE 

    public override string MakeRn() {
        // The rn comes from index alone, so two records with the same index under one parent get
        // the same rn; for index 7 it is "HDfvOverallHealth15min-7".
        return string.Format("HDfvOverallHealth15min-{0}", index.ToString());
    }

    /// <summary>
    /// This always returns the literal "None", whatever the parent is.
    /// </summary>
    public string MakePDn() {
        return "None";
    }
}
}
