/*
 * Models one read-only statistics record that holds two parallel sets of packet counters, unicast
 * and unclassified, plus collection and interval timestamps. All values enter only through
 * LoadFromXml, which matches each XML attribute by name, parses it into a typed field, and keeps
 * any unknown or unparsable attribute as a raw string in xtraProperty. WriteXml writes the same
 * attributes back in a fixed order and then writes the child objects. The static AciPropertyMeta
 * fields describe each attribute and are gathered into Meta. MarkDirty and IsDirty control whether
 * the Dirty write option produces any output at all.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;

namespace Calranex.Aci
{
    /// <remarks>
    ///
    ///    The class represents statistical data for traffic that cannot be classified as unicast traffic.  Each object belongs to an interface that maps to an ethernet port.
    /// 
    /// </remarks>
    public class EqptIngrUnkPkts1h : ManagedObject
    {
        /// <summary>
        /// Dirty bit mask that MarkDirty copies into dirtyMask0. The value 15 has its low four bits
        /// set; this class does not show what each bit selects.
        /// </summary>
        private const uint FLD_MASK0 = 15u;

        /// <summary>
        /// Leaves every field at its default (0, 0.0 or null) until LoadFromXml fills it, and sets
        /// no parent.
        /// </summary>
        public EqptIngrUnkPkts1h()
        {
        }
    
        /// <summary>
        /// Builds an object that is already linked both ways to pMo. pMo must not be null, because
        /// AddManagedObject is called on it directly.
        /// </summary>
        public EqptIngrUnkPkts1h(ManagedObject pMo)
        {
            // The parent link is set before the object joins the parent's collection, so it
            // already points back to pMo once it is added.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
    
    
    	/// <summary>
    	/// Replaces, rather than combines with, whatever mask dirtyMask0 held before. After this
    	/// call, a WriteXml call with WriteXmlOption.Dirty no longer returns early, assuming
    	/// IsDirty reads this mask.
    	/// </summary>
    	public override void MarkDirty()
        {
          dirtyMask0 = FLD_MASK0;
        
        }
    
    
    
    	private string childAction;
    
    	/// <summary>
    	/// Only the childAction attribute in LoadFromXml sets this value. It is written back as the
    	/// first attribute but has no entry in the Meta property list.
    	/// </summary>
    	protected internal string ChildAction
    	{
    		get
    		{
    		  return childAction;
    		}
    	}
    
    	/// <summary>
    	/// Holds the same single privilege name as the Meta declaration below, but as a separate,
    	/// publicly writable array instance.
    	/// </summary>
    	public static string[] AccessPrivilege = { "admin" }; 
     
      	private ushort cnt;
    
    	/// <summary>
    	/// Read from the cnt attribute with XmlConvert.ToUInt16, so a text such as "70000"
    	/// overflows and ends up in xtraProperty while cnt keeps its previous value.
    	/// </summary>
    	public ushort Cnt
    	{
    		get
    		{
                  return cnt;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private uint lastCollOffset;
    
    	/// <summary>
    	/// Parsed with XmlConvert.ToUInt32, which accepts 0 through 4294967295; a negative or
    	/// non-numeric value fails and is kept only in xtraProperty.
    	/// </summary>
    	public uint LastCollOffset
    	{
    		get
    		{
                  return lastCollOffset;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private string modTs;
    
    	/// <summary>
    	/// Kept exactly as received. LoadFromXml does not test it against the date-time pattern or
    	/// the extra words listed in ModTsMeta.
    	/// </summary>
    	public string ModTs
    	{
    		get
    		{
                  return modTs;    
    		}
    	}
     
     // 
     //	Label: None
     //	Constraints:  { 
     //	{'_is_regex': 'true', 'regex': '([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?', 'type': 'Pattern'}
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	{'platform': "['"['default', 'never']"']", 'type': 'Property'}
     //
     //	}
     //
     //
     
      	private string repIntvEnd;
    
    	/// <summary>
    	/// Stored as raw text like the other timestamps. It is returned unchanged and written back
    	/// unchanged, with no parsing into a date type.
    	/// </summary>
    	public string RepIntvEnd
    	{
    		get
    		{
                  return repIntvEnd;    
    		}
    	}
     
     // 
     //	Label: None
     //	Constraints:  { 
     //	{'_is_regex': 'true', 'regex': '([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?', 'type': 'Pattern'}
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //
     //	}
     //
     //
     
      	private string repIntvStart;
    
    	/// <summary>
    	/// Paired with RepIntvEnd as the two ends of the reporting interval. Both are plain
    	/// strings, so comparing them is left to callers.
    	/// </summary>
    	public string RepIntvStart
    	{
    		get
    		{
                  return repIntvStart;    
    		}
    	}
     
     // 
     //	Label: None
     //	Constraints:  { 
     //	{'_is_regex': 'true', 'regex': '([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?', 'type': 'Pattern'}
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //
     //	}
     //
     //
     
      	private ulong unclassifiedAvg;
    
    	/// <summary>
    	/// The unclassified counters from here through UnclassifiedTrBase mirror the unicast set
    	/// field for field, with the same types and the same XML parsing, and differ only in
    	/// attribute name.
    	/// </summary>
    	public ulong UnclassifiedAvg
    	{
    		get
    		{
                  return unclassifiedAvg;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private ulong unclassifiedBase;
    
    	public ulong UnclassifiedBase
    	{
    		get
    		{
                  return unclassifiedBase;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private ulong unclassifiedCum;
    
    	public ulong UnclassifiedCum
    	{
    		get
    		{
                  return unclassifiedCum;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private ulong unclassifiedLast;
    
    	/// <summary>
    	/// Like every ulong counter here, read with XmlConvert.ToUInt64, so any value from 0 up to
    	/// 18446744073709551615 is accepted, while a leading minus sign fails into xtraProperty.
    	/// </summary>
    	public ulong UnclassifiedLast
    	{
    		get
    		{
                  return unclassifiedLast;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private ulong unclassifiedMax;
    
    	public ulong UnclassifiedMax
    	{
    		get
    		{
                  return unclassifiedMax;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private ulong unclassifiedMin;
    
    	public ulong UnclassifiedMin
    	{
    		get
    		{
                  return unclassifiedMin;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private ulong unclassifiedPer;
    
    	public ulong UnclassifiedPer
    	{
    		get
    		{
                  return unclassifiedPer;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private double unclassifiedRate;
    
    	public double UnclassifiedRate
    	{
    		get
    		{
                  return unclassifiedRate;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private ushort unclassifiedSpct;
    
    	/// <summary>
    	/// Held in 16 bits like Cnt, so the largest value that can load is 65535.
    	/// </summary>
    	public ushort UnclassifiedSpct
    	{
    		get
    		{
                  return unclassifiedSpct;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private string unclassifiedThr;
    
    	/// <summary>
    	/// Stored as received; no check against the comma-separated token pattern shown in
    	/// UnclassifiedThrMeta is made when it is loaded.
    	/// </summary>
    	public string UnclassifiedThr
    	{
    		get
    		{
                  return unclassifiedThr;    
    		}
    	}
     
     // 
     //	Label: None
     //	Constraints:  { 
     //	{'_is_regex': 'true', 'regex': '((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}', 'type': 'Pattern'}
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //
     //	}
     //
     //
     
      	private long unclassifiedTr;
    
    	/// <summary>
    	/// Signed, unlike the neighbouring ulong counters: XmlConvert.ToInt64 accepts negative text
    	/// such as "-5", while UnclassifiedTrBase, which is unsigned, would reject it.
    	/// </summary>
    	public long UnclassifiedTr
    	{
    		get
    		{
                  return unclassifiedTr;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private ulong unclassifiedTrBase;
    
    	public ulong UnclassifiedTrBase
    	{
    		get
    		{
                  return unclassifiedTrBase;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private ulong unicastAvg;
    
    	/// <summary>
    	/// First of the unicast counters, which are read, stored and written exactly like their
    	/// unclassified counterparts above.
    	/// </summary>
    	public ulong UnicastAvg
    	{
    		get
    		{
                  return unicastAvg;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private ulong unicastBase;
    
    	public ulong UnicastBase
    	{
    		get
    		{
                  return unicastBase;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private ulong unicastCum;
    
    	public ulong UnicastCum
    	{
    		get
    		{
                  return unicastCum;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private ulong unicastLast;
    
    	public ulong UnicastLast
    	{
    		get
    		{
                  return unicastLast;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private ulong unicastMax;
    
    	public ulong UnicastMax
    	{
    		get
    		{
                  return unicastMax;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private ulong unicastMin;
    
    	public ulong UnicastMin
    	{
    		get
    		{
                  return unicastMin;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private ulong unicastPer;
    
    	public ulong UnicastPer
    	{
    		get
    		{
                  return unicastPer;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private double unicastRate;
    
    	public double UnicastRate
    	{
    		get
    		{
                  return unicastRate;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private ushort unicastSpct;
    
    	public ushort UnicastSpct
    	{
    		get
    		{
                  return unicastSpct;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private string unicastThr;
    
    	/// <summary>
    	/// Takes the same comma-separated token form as UnclassifiedThr and is equally unchecked on
    	/// load.
    	/// </summary>
    	public string UnicastThr
    	{
    		get
    		{
                  return unicastThr;    
    		}
    	}
     
     // 
     //	Label: None
     //	Constraints:  { 
     //	{'_is_regex': 'true', 'regex': '((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}', 'type': 'Pattern'}
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //
     //	}
     //
     //
     
      	private long unicastTr;
    
    	/// <summary>
    	/// Signed 64-bit, so a negative value loads here but the same text would fail for
    	/// UnicastTrBase.
    	/// </summary>
    	public long UnicastTr
    	{
    		get
    		{
                  return unicastTr;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
     
      	private ulong unicastTrBase;
    
    	public ulong UnicastTrBase
    	{
    		get
    		{
                  return unicastTrBase;    
    		}
    	}
     
     // 
     //	Label: None	
     //	Constraints {
     //	{'min': '0', 'max': '4294967295', 'type': 'Range'}
     //	}
     //
    
    
    	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	/// <summary>
    	/// Dn and Rn are the only metas given the extra pair of arguments 0x0 and 256; Dn itself is
    	/// declared outside this class and is set by LoadFromXml.
    	/// </summary>
    	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	/// <summary>
    	/// The fourth-from-last argument is the value pattern: a four-digit year, month 01 to 12,
    	/// day 00 to 31, hour 00 to 23, minutes and seconds, an optional three-digit fraction and
    	/// an optional +hh:mm offset. The pattern has no anchors.
    	/// </summary>
    	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[] {}, new string[] { "0-4294967295" } );
    	/// <summary>
    	/// Status is the only property declared ReadWrite; every other meta here is ReadOnly. Its
    	/// pattern allows up to three of created, modified and deleted joined by commas, for
    	/// example "created,modified", and also matches an empty string.
    	/// </summary>
    	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta UnclassifiedAvgMeta = new AciPropertyMeta("UnclassifiedAvg", "unclassifiedAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta UnclassifiedBaseMeta = new AciPropertyMeta("UnclassifiedBase", "unclassifiedBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta UnclassifiedCumMeta = new AciPropertyMeta("UnclassifiedCum", "unclassifiedCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta UnclassifiedLastMeta = new AciPropertyMeta("UnclassifiedLast", "unclassifiedLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta UnclassifiedMaxMeta = new AciPropertyMeta("UnclassifiedMax", "unclassifiedMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta UnclassifiedMinMeta = new AciPropertyMeta("UnclassifiedMin", "unclassifiedMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta UnclassifiedPerMeta = new AciPropertyMeta("UnclassifiedPer", "unclassifiedPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta UnclassifiedRateMeta = new AciPropertyMeta("UnclassifiedRate", "unclassifiedRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta UnclassifiedSpctMeta = new AciPropertyMeta("UnclassifiedSpct", "unclassifiedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	/// <summary>
    	/// The threshold pattern allows at most 57 tokens, each followed by a comma, plus one
    	/// optional final token, which makes 58 tokens at most. Because every part is optional, an
    	/// empty string also matches.
    	/// </summary>
    	public static readonly AciPropertyMeta UnclassifiedThrMeta = new AciPropertyMeta("UnclassifiedThr", "unclassifiedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" } );
    	/// <summary>
    	/// The Tr metas declare typeof(long) while the TrBase metas declare typeof(ulong), matching
    	/// the field types above.
    	/// </summary>
    	public static readonly AciPropertyMeta UnclassifiedTrMeta = new AciPropertyMeta("UnclassifiedTr", "unclassifiedTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta UnclassifiedTrBaseMeta = new AciPropertyMeta("UnclassifiedTrBase", "unclassifiedTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    	public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" } );
    
    	/// <summary>
    	/// C# runs static initializers in textual order, so all 32 property metas above exist
    	/// before this array is built. If any of them were moved below this line, its slot would
    	/// hold null. The second argument is the element name that WriteXml uses.
    	/// </summary>
    	public static readonly AciMoMeta Meta = new AciMoMeta("EqptIngrUnkPkts1h", "eqptIngrUnkPkts1h", "CDeqptIngrUnkPkts1h", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnclassifiedAvgMeta, UnclassifiedBaseMeta, UnclassifiedCumMeta, UnclassifiedLastMeta, UnclassifiedMaxMeta, UnclassifiedMinMeta, UnclassifiedPerMeta, UnclassifiedRateMeta, UnclassifiedSpctMeta, UnclassifiedThrMeta, UnclassifiedTrMeta, UnclassifiedTrBaseMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta }
    	);
    
        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase. Unlike the parent
        /// constructor, this does not set a parent on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add((AciBase)mo);
        }
    
        /// <summary>
        /// Uses the element name eqptIngrUnkPkts1h, the same name that Meta carries.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
        	WriteXml(w, "eqptIngrUnkPkts1h", option);
    	}
        /// <summary>
        /// Any option other than All still produces the element and its children but no attributes,
        /// because each attribute write below is guarded by option == All.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
    		// With Dirty on a clean object nothing is written, including child elements, since the
    		// return comes before WriteStartElement.
    		if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                // Attributes are written in a fixed order that follows the field declarations; the
                // attribute names must match the case labels in LoadFromXml for a write followed
                // by a load to restore the values.
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
                // XmlConvert gives culture-invariant numeric text, which is the form that the
                // XmlConvert.ToUInt16 call in LoadFromXml reads back.
                w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("dn", dn);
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
                // When rn is empty but dn is known, rn is derived from dn. The balancing-group
                // regex removes the longest leading part that ends in a slash outside square
                // brackets, so dn "a/b-[x/y]/c" yields "c", because the slash inside the brackets
                // is skipped. A dn with no such slash matches nothing and is written whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedAvg", XmlConvert.ToString(unclassifiedAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedBase", XmlConvert.ToString(unclassifiedBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedCum", XmlConvert.ToString(unclassifiedCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedLast", XmlConvert.ToString(unclassifiedLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedMax", XmlConvert.ToString(unclassifiedMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedMin", XmlConvert.ToString(unclassifiedMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedPer", XmlConvert.ToString(unclassifiedPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedRate", XmlConvert.ToString(unclassifiedRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedSpct", XmlConvert.ToString(unclassifiedSpct));
            }
            if (option == WriteXmlOption.All)
            {
                // String attributes are written without conversion; a field that LoadFromXml never
                // set is still null here.
                w.WriteAttributeString("unclassifiedThr", unclassifiedThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedTr", XmlConvert.ToString(unclassifiedTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unclassifiedTrBase", XmlConvert.ToString(unclassifiedTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastAvg", XmlConvert.ToString(unicastAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastBase", XmlConvert.ToString(unicastBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastCum", XmlConvert.ToString(unicastCum));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastLast", XmlConvert.ToString(unicastLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMax", XmlConvert.ToString(unicastMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastMin", XmlConvert.ToString(unicastMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastPer", XmlConvert.ToString(unicastPer));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastRate", XmlConvert.ToString(unicastRate));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastSpct", XmlConvert.ToString(unicastSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastThr", unicastThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTr", XmlConvert.ToString(unicastTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("unicastTrBase", XmlConvert.ToString(unicastTrBase));
            }
            // Child elements must be written before WriteEndElement so that they nest inside this
            // element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
    
    

    	/// <summary>
    	/// Reads one element: first its attributes, then every child element up to its own end tag.
    	/// The reader must be positioned on the start element when this is called.
    	/// </summary>
    	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {            
            // Captured before the attribute loop, because once the reader sits on an attribute,
            // IsEmptyElement reports false, and <eqptIngrUnkPkts1h .../> would then be misread as
            // having content.
            bool wasEmpty = r.IsEmptyElement;
    	
            // The handle is set before any parsing and the same handle is passed to each child
            // that is created below.
            SetHandle(Acihandle);
            // Each attribute is handled independently; when an attribute name appears more than
            // once, the last assignment wins, except in the fallback store.
            while (r.MoveToNextAttribute())
            {
    			// The try wraps a single attribute, so one bad value does not stop the rest from
    			// loading.
    			try
    			{
                switch (r.Name)
                {
                    case "childAction":
                        childAction = r.Value;
                        break;
                    case "cnt":
                        cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                    // dn must come before rn in the attribute order for the rn derivation below to
                    // see it; if rn is empty and dn has not yet been read, rn is set to the empty
                    // value.
                    case "dn":
                        dn = r.Value;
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
                        // Uses the same regex as WriteXml: with dn "a/b-[x/y]/c" and an empty rn
                        // attribute, rn becomes "c". A non-empty rn is kept as given.
                        rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                    case "status":
                        status = r.Value;
                        break;
                    case "unclassifiedAvg":
                        unclassifiedAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedBase":
                        unclassifiedBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedCum":
                        unclassifiedCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedLast":
                        unclassifiedLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedMax":
                        unclassifiedMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedMin":
                        unclassifiedMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedPer":
                        unclassifiedPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unclassifiedRate":
                        unclassifiedRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unclassifiedSpct":
                        unclassifiedSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unclassifiedThr":
                        unclassifiedThr = r.Value;
                        break;
                    case "unclassifiedTr":
                        // Only the Tr fields accept negative numbers; the same text for a TrBase
                        // field would throw and fall into the catch.
                        unclassifiedTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "unclassifiedTrBase":
                        unclassifiedTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastAvg":
                        unicastAvg = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastBase":
                        unicastBase = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastCum":
                        unicastCum = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastLast":
                        unicastLast = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMax":
                        unicastMax = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastMin":
                        unicastMin = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastPer":
                        unicastPer = XmlConvert.ToUInt64(r.Value);
                        break;
                    case "unicastRate":
                        unicastRate = XmlConvert.ToDouble(r.Value);
                        break;
                    case "unicastSpct":
                        unicastSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                    case "unicastThr":
                        unicastThr = r.Value;
                        break;
                    case "unicastTr":
                        unicastTr = XmlConvert.ToInt64(r.Value);
                        break;
                    case "unicastTrBase":
                        unicastTrBase = XmlConvert.ToUInt64(r.Value);
                        break;
    				 // Unrecognised attribute names are kept as strings under a key built by
    				 // Utils.FirstCharUpper from the attribute name, so extra data survives
    				 // without a typed field.
    				 default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Reached when a conversion fails or when the Add above throws. Assigning
                    // through the indexer keeps the raw text, and for a typed field the assignment
                    // never ran, so that field keeps its previous value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no content or end tag, so reading further would consume
            // the parent's nodes.
            if (wasEmpty)
            {
                return;
            }
            // The reader is still on the last attribute; Read moves on into the element content.
            while (r.Read())
            {
                // The first end tag met here is this element's own, because each child's
                // LoadFromXml consumes everything up to its own end tag before control returns to
                // this loop.
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                // Text, whitespace, comments and similar nodes inside the element are skipped.
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }				
                // The local child shadows the inherited child list, which is why the next line
                // uses this.child to reach the list.
                AciBase child = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it is already in place even
                // if its own loading throws partway.
                this.child.Add(child);
                // The child reads from the same reader until its own end tag, which leaves this
                // loop positioned correctly for the next sibling.
                child.LoadFromXml(r, Acihandle);
            }
        }
        
        /// <summary>
        /// String.Format with no arguments returns the format text itself, so this always returns
        /// "None" and does not look at dn or rn.
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None");
        }
     }
}
