/*
 * Holds one read-only record of numeric readings, thresholds and timestamps as a managed object
 * that is filled from XML and written back to it. LoadFromXml copies known attributes into typed
 * fields, converting numbers with XmlConvert, then builds one child per nested element through
 * ClassFactory and recurses into each child. WriteXml emits the same attribute names in the other
 * direction and hands nested children to childWriteXml. The static AciPropertyMeta entries and
 * Meta describe each property's wire name, type and access, and propertyIndex numbers those wire
 * names. The fields have no setters, so LoadFromXml is the only code here that gives them values.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
  /// <summary>
  /// Reads and writes dn, rn, status, child, xtraProperty and dirtyMask0 without declaring them, so
  /// these come from its base classes; this class adds only typed storage, metadata and XML
  /// conversion.
  /// </summary>
  public class MemoryUtil1qtr : ManagedObject
  {
	/// <summary>
	/// Loaded from the childAction attribute and written back only under WriteXmlOption.All; unlike
	/// the other fields it has no AciPropertyMeta entry and no propertyIndex number.
	/// </summary>
	private string childAction;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private ushort cnt;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private uint lastCollOffset;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private string modTs;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private byte percentageAvg;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private byte percentageLast;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private byte percentageMax;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private byte percentageMin;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private ushort percentageSpct;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private string percentageThr;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private sbyte percentageTr;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private byte percentageTrBase;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private long percentageTtl;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private string repIntvEnd;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private string repIntvStart;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private uint usedAvg;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private uint usedLast;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private uint usedMax;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private uint usedMin;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private ushort usedSpct;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private string usedThr;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private int usedTr;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private uint usedTrBase;
	///<summary>
	/// (0-4294967295)
	///</summary>
	private long usedTtl;
	/// <summary>
	/// MarkDirty assigns this whole value to dirtyMask0 rather than OR-ing in single bits, so one
	/// call sets all four low bits together.
	/// </summary>
	private const uint FLD_MASK0 = 0xf;
	/// <summary>
	/// Holds the same single entry as the privilege list passed to Meta below, but the two are
	/// separate arrays, so editing one leaves the other unchanged.
	/// </summary>
	public static string[] AccessPrivilege = new string[] { "admin" };
	/// <summary>
	/// Each property meta below gives display name, wire name, CLR type, version and access. The
	/// type should match the XmlConvert call used for that attribute in LoadFromXml, for example
	/// ushort here and ToUInt16 there.
	/// </summary>
	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}) ;
	/// <summary>
	/// Dn and Rn are the only entries that pass 0 and 256 where the other entries pass two nulls.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"}) ;
	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}) ;
	/// <summary>
	/// The pattern takes a four-digit year, month 01-12, day 00-31, a 24-hour time, an optional
	/// three-digit fraction and an optional offset written only with a plus sign. ModTs alone also
	/// lists defaultValue and never in the array that follows.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  "defaultValue", "never"  }, new string[] {"0-4294967295"}) ;
	public static readonly AciPropertyMeta PercentageAvgMeta = new AciPropertyMeta("PercentageAvg", "percentageAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}) ;
	public static readonly AciPropertyMeta PercentageLastMeta = new AciPropertyMeta("PercentageLast", "percentageLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}) ;
	public static readonly AciPropertyMeta PercentageMaxMeta = new AciPropertyMeta("PercentageMax", "percentageMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}) ;
	public static readonly AciPropertyMeta PercentageMinMeta = new AciPropertyMeta("PercentageMin", "percentageMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}) ;
	public static readonly AciPropertyMeta PercentageSpctMeta = new AciPropertyMeta("PercentageSpct", "percentageSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}) ;
	/// <summary>
	/// Up to 57 repeats of name-plus-comma, followed by at most one final name, form a
	/// comma-separated list of at most 58 names from the fixed set. Because both parts are
	/// optional, the empty string also fits.
	/// </summary>
	public static readonly AciPropertyMeta PercentageThrMeta = new AciPropertyMeta("PercentageThr", "percentageThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"}) ;
	public static readonly AciPropertyMeta PercentageTrMeta = new AciPropertyMeta("PercentageTr", "percentageTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}) ;
	public static readonly AciPropertyMeta PercentageTrBaseMeta = new AciPropertyMeta("PercentageTrBase", "percentageTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}) ;
	public static readonly AciPropertyMeta PercentageTtlMeta = new AciPropertyMeta("PercentageTtl", "percentageTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}) ;
	/// <summary>
	/// Uses the same timestamp pattern as ModTs, but without the extra values.
	/// </summary>
	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"}) ;
	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] {"0-4294967295"}) ;
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"}) ;
	/// <summary>
	/// Status is the only ReadWrite property in the class. Its pattern allows up to three of
	/// created, modified and deleted joined by commas, such as created,modified.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"}) ;
	public static readonly AciPropertyMeta UsedAvgMeta = new AciPropertyMeta("UsedAvg", "usedAvg", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}) ;
	public static readonly AciPropertyMeta UsedLastMeta = new AciPropertyMeta("UsedLast", "usedLast", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}) ;
	public static readonly AciPropertyMeta UsedMaxMeta = new AciPropertyMeta("UsedMax", "usedMax", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}) ;
	public static readonly AciPropertyMeta UsedMinMeta = new AciPropertyMeta("UsedMin", "usedMin", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}) ;
	public static readonly AciPropertyMeta UsedSpctMeta = new AciPropertyMeta("UsedSpct", "usedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}) ;
	/// <summary>
	/// Uses the same threshold-name pattern as PercentageThr.
	/// </summary>
	public static readonly AciPropertyMeta UsedThrMeta = new AciPropertyMeta("UsedThr", "usedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] {"0-4294967295"}) ;
	/// <summary>
	/// Typed int, while the other used readings are uint, so only this one and UsedTtl can load a
	/// negative value.
	/// </summary>
	public static readonly AciPropertyMeta UsedTrMeta = new AciPropertyMeta("UsedTr", "usedTr", typeof(int), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}) ;
	public static readonly AciPropertyMeta UsedTrBaseMeta = new AciPropertyMeta("UsedTrBase", "usedTrBase", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}) ;
	public static readonly AciPropertyMeta UsedTtlMeta = new AciPropertyMeta("UsedTtl", "usedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"}) ;
	/// <summary>
	/// Lists all 26 property metas in the same order as the numbers the static constructor gives in
	/// propertyIndex, so position 16 here is StatusMeta and position 25 is UsedTtlMeta. The
	/// class-level access is OutputOnly.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("MemoryUtil1qtr", "memoryUtil1qtr", "CDmemoryUtil1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, LastCollOffsetMeta, ModTsMeta, PercentageAvgMeta, PercentageLastMeta, PercentageMaxMeta, PercentageMinMeta, PercentageSpctMeta, PercentageThrMeta, PercentageTrMeta, PercentageTrBaseMeta, PercentageTtlMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UsedAvgMeta, UsedLastMeta, UsedMaxMeta, UsedMinMeta, UsedSpctMeta, UsedThrMeta, UsedTrMeta, UsedTrBaseMeta, UsedTtlMeta });
	/// <summary>
	/// Declared protected internal, unlike the public getters below, so only this assembly and
	/// derived types can read it.
	/// </summary>
	protected internal string ChildAction {
	   get {
		   return childAction;
		}
	}
	/// <summary>
	/// Each getter returns its field, which only LoadFromXml sets. An object built with either
	/// constructor reports zero or null here until it is loaded.
	/// </summary>
	public ushort Cnt {
	   get {
		   return cnt;
		}
	}
	public uint LastCollOffset {
	   get {
		   return lastCollOffset;
		}
	}
	public string ModTs {
	   get {
		   return modTs;
		}
	}
	/// <summary>
	/// Byte storage limits this reading to 0-255 once loaded.
	/// </summary>
	public byte PercentageAvg {
	   get {
		   return percentageAvg;
		}
	}
	public byte PercentageLast {
	   get {
		   return percentageLast;
		}
	}
	public byte PercentageMax {
	   get {
		   return percentageMax;
		}
	}
	public byte PercentageMin {
	   get {
		   return percentageMin;
		}
	}
	public ushort PercentageSpct {
	   get {
		   return percentageSpct;
		}
	}
	public string PercentageThr {
	   get {
		   return percentageThr;
		}
	}
	/// <summary>
	/// Typed sbyte, range -128 to 127; it is the only signed member of the byte-sized percentage
	/// readings.
	/// </summary>
	public sbyte PercentageTr {
	   get {
		   return percentageTr;
		}
	}
	public byte PercentageTrBase {
	   get {
		   return percentageTrBase;
		}
	}
	/// <summary>
	/// Typed long, where the other percentage readings are byte, so this total can exceed 255.
	/// </summary>
	public long PercentageTtl {
	   get {
		   return percentageTtl;
		}
	}
	/// <summary>
	/// Returns the raw attribute text; nothing in this class parses it or checks it against the
	/// pattern in RepIntvEndMeta.
	/// </summary>
	public string RepIntvEnd {
	   get {
		   return repIntvEnd;
		}
	}
	public string RepIntvStart {
	   get {
		   return repIntvStart;
		}
	}
	public uint UsedAvg {
	   get {
		   return usedAvg;
		}
	}
	public uint UsedLast {
	   get {
		   return usedLast;
		}
	}
	public uint UsedMax {
	   get {
		   return usedMax;
		}
	}
	public uint UsedMin {
	   get {
		   return usedMin;
		}
	}
	public ushort UsedSpct {
	   get {
		   return usedSpct;
		}
	}
	public string UsedThr {
	   get {
		   return usedThr;
		}
	}
	/// <summary>
	/// Only the used readings typed int and long can be negative; the rest of that group is uint.
	/// </summary>
	public int UsedTr {
	   get {
		   return usedTr;
		}
	}
	public uint UsedTrBase {
	   get {
		   return usedTrBase;
		}
	}
	public long UsedTtl {
	   get {
		   return usedTtl;
		}
	}
	/// <summary>
	/// Filled once by the static constructor, which runs before any instance is created or any
	/// other static member is used. Its keys are the wire names with a lowercase first letter, not
	/// the property names.
	/// </summary>
	private static Dictionary<string, int> propertyIndex;
	/// <summary>
	/// Dictionary.Add throws on a repeated key, so adding a name twice would make type
	/// initialization fail and the class unusable.
	/// </summary>
	static MemoryUtil1qtr()
	{ 
		propertyIndex = new Dictionary<string, int>();
		// The numbers follow the order of Meta's property array. A new property belongs at the
		// same position in both, and every later number shifts up by one.
		propertyIndex.Add("cnt", 0);
		propertyIndex.Add("dn", 1);
		propertyIndex.Add("lastCollOffset", 2);
		propertyIndex.Add("modTs", 3);
		propertyIndex.Add("percentageAvg", 4);
		propertyIndex.Add("percentageLast", 5);
		propertyIndex.Add("percentageMax", 6);
		propertyIndex.Add("percentageMin", 7);
		propertyIndex.Add("percentageSpct", 8);
		propertyIndex.Add("percentageThr", 9);
		propertyIndex.Add("percentageTr", 10);
		propertyIndex.Add("percentageTrBase", 11);
		propertyIndex.Add("percentageTtl", 12);
		propertyIndex.Add("repIntvEnd", 13);
		propertyIndex.Add("repIntvStart", 14);
		propertyIndex.Add("rn", 15);
		propertyIndex.Add("status", 16);
		propertyIndex.Add("usedAvg", 17);
		propertyIndex.Add("usedLast", 18);
		propertyIndex.Add("usedMax", 19);
		propertyIndex.Add("usedMin", 20);
		propertyIndex.Add("usedSpct", 21);
		propertyIndex.Add("usedThr", 22);
		propertyIndex.Add("usedTr", 23);
		propertyIndex.Add("usedTrBase", 24);
		propertyIndex.Add("usedTtl", 25);
	}
	/// <summary>
	/// Leaves the object without a parent; nothing in this class links it to one afterward.
	/// </summary>
	public MemoryUtil1qtr()
	{
	}
	/// <summary>
	/// Sets this object's parent before registering it with the parent, so the link already exists
	/// when the parent holds it. A null pMo ends in an exception no later than the AddManagedObject
	/// call.
	/// </summary>
	public MemoryUtil1qtr(ManagedObject pMo)
	{
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	/// <summary>
	/// The assignment also clears any bits dirtyMask0 held outside FLD_MASK0.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}
	/// <summary>
	/// Casts to AciBase, so a ManagedObject that is not an AciBase throws InvalidCastException.
	/// Unlike the two-argument constructor, this sets no parent link.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		child.Add((AciBase)mo);
	}
	/// <summary>
	/// Always uses the element name memoryUtil1qtr; callers that need another name use the overload
	/// below.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "memoryUtil1qtr", option);
	}
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All )
	{
		// In Dirty mode a clean object is skipped together with its whole subtree, because
		// childWriteXml is never reached.
		if (option == WriteXmlOption.Dirty && !IsDirty())
		{
			return;
		}
		w.WriteStartElement(localName);
		// Every attribute write is gated on All, so any other option writes a dirty object as a
		// bare element that holds only its children's output.
		if (option == WriteXmlOption.All) { w.WriteAttributeString("childAction", this.childAction);}
		// XmlConvert formats numbers without regard to culture, which matches the XmlConvert.To*
		// calls that read them back in LoadFromXml.
		if (option == WriteXmlOption.All) { w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("dn", this.dn);}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("modTs", this.modTs);}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("percentageAvg", XmlConvert.ToString(this.percentageAvg));}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("percentageLast", XmlConvert.ToString(this.percentageLast));}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("percentageMax", XmlConvert.ToString(this.percentageMax));}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("percentageMin", XmlConvert.ToString(this.percentageMin));}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("percentageSpct", XmlConvert.ToString(this.percentageSpct));}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("percentageThr", this.percentageThr);}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("percentageTr", XmlConvert.ToString(this.percentageTr));}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("percentageTrBase", XmlConvert.ToString(this.percentageTrBase));}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("percentageTtl", XmlConvert.ToString(this.percentageTtl));}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvEnd", this.repIntvEnd);}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("repIntvStart", this.repIntvStart);}
		// If rn is empty and dn is not, the name is derived by deleting everything in dn up to and
		// including the last slash outside square brackets. Group d counts open brackets, and the
		// conditional rejects a slash while any bracket is still open. For example, a/b/c gives c
		// and a/b[x/y] gives b[x/y]. The derived value is written but not stored.
		if (option == WriteXmlOption.All) { w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) &&  !(string.IsNullOrEmpty(this.dn))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("status", this.status);}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("usedAvg", XmlConvert.ToString(this.usedAvg));}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("usedLast", XmlConvert.ToString(this.usedLast));}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("usedMax", XmlConvert.ToString(this.usedMax));}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("usedMin", XmlConvert.ToString(this.usedMin));}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("usedSpct", XmlConvert.ToString(this.usedSpct));}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("usedThr", this.usedThr);}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("usedTr", XmlConvert.ToString(this.usedTr));}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("usedTrBase", XmlConvert.ToString(this.usedTrBase));}
		if (option == WriteXmlOption.All) { w.WriteAttributeString("usedTtl", XmlConvert.ToString(this.usedTtl));}

		// Children are written after all attributes, because an XmlWriter accepts attributes only
		// before an element's content starts.
		childWriteXml(w, option);
		w.WriteEndElement();
	}
	/// <summary>
	/// Expects r on this object's start element. On return it has consumed up to and including the
	/// matching end element, or only the attributes when the element is empty.
	/// </summary>
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// Read before moving to the attributes, because IsEmptyElement reports false once the
		// reader sits on an attribute.
		bool isEmpty = r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) { 
			try {
				// Attribute names are matched case-sensitively against the wire names; any other
				// spelling falls to the default case.
				switch (r.Name)
				{
					case "childAction":
						this.childAction = r.Value;
						break;
					case "cnt":
						// A failed conversion in any case of this switch is handled by the catch
						// below.
						this.cnt = XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "lastCollOffset":
						this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
						break;
					case "modTs":
						this.modTs = r.Value;
						break;
					case "percentageAvg":
						this.percentageAvg = XmlConvert.ToByte(r.Value);
						break;
					case "percentageLast":
						this.percentageLast = XmlConvert.ToByte(r.Value);
						break;
					case "percentageMax":
						this.percentageMax = XmlConvert.ToByte(r.Value);
						break;
					case "percentageMin":
						this.percentageMin = XmlConvert.ToByte(r.Value);
						break;
					case "percentageSpct":
						this.percentageSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "percentageThr":
						this.percentageThr = r.Value;
						break;
					case "percentageTr":
						this.percentageTr = XmlConvert.ToSByte(r.Value);
						break;
					case "percentageTrBase":
						this.percentageTrBase = XmlConvert.ToByte(r.Value);
						break;
					case "percentageTtl":
						this.percentageTtl = XmlConvert.ToInt64(r.Value);
						break;
					case "repIntvEnd":
						this.repIntvEnd = r.Value;
						break;
					case "repIntvStart":
						this.repIntvStart = r.Value;
						break;
					case "rn":
						// The derivation uses the dn loaded so far, so order matters. With
						// dn="a/b/c" before an empty rn, rn becomes c; if rn comes first, dn is
						// still empty and rn stays empty.
						this.rn = string.IsNullOrEmpty(r.Value) &&  !(string.IsNullOrEmpty(this.dn))? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					case "usedAvg":
						this.usedAvg = XmlConvert.ToUInt32(r.Value);
						break;
					case "usedLast":
						this.usedLast = XmlConvert.ToUInt32(r.Value);
						break;
					case "usedMax":
						this.usedMax = XmlConvert.ToUInt32(r.Value);
						break;
					case "usedMin":
						this.usedMin = XmlConvert.ToUInt32(r.Value);
						break;
					case "usedSpct":
						this.usedSpct = XmlConvert.ToUInt16(r.Value);
						break;
					case "usedThr":
						this.usedThr = r.Value;
						break;
					case "usedTr":
						this.usedTr = XmlConvert.ToInt32(r.Value);
						break;
					case "usedTrBase":
						this.usedTrBase = XmlConvert.ToUInt32(r.Value);
						break;
					case "usedTtl":
						this.usedTtl = XmlConvert.ToInt64(r.Value);
						break;
					default:
						// Unknown attributes are kept in xtraProperty under the key
						// Utils.FirstCharUpper returns for the name. If Add throws, for example on
						// a name already present, the catch stores the value by indexer instead.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch (Exception e) {
				// A value that fails to convert, such as "300" for a byte field or "-1" for an
				// unsigned one, is not thrown. It is stored under its name in xtraProperty, and
				// the field keeps its earlier value.
				this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// An empty element has no end tag, so reading further would consume nodes that belong to
		// the parent.
		if (isEmpty) {
			return;
		}
		while (r.Read()) {
			// This end tag is this object's own, provided each child's LoadFromXml, like this one,
			// consumes its own end tag before returning.
			if (r.NodeType == XmlNodeType.EndElement)
			{
				return;
			}
			// Text, whitespace and comment nodes between children are skipped.
			if (r.NodeType != XmlNodeType.Element) {
				continue;
			}
			// The element name chooses the class to build. The child is added before it is loaded,
			// so a child whose load throws still remains in child.
			AciBase madeObj_ = ClassFactory.CreateObject(r.Name);
			AciBase  tmpChild_= madeObj_;
			this.child.Add(tmpChild_);
			// Passes the same Acihandle down, so every object in the loaded tree receives one
			// handle.
			tmpChild_.LoadFromXml(r, Acihandle);
		}
	}
	/// <summary>
	/// Always returns the fixed text None, whatever the object's state; string.Format with no
	/// arguments returns its format string unchanged.
	/// </summary>
	public string MakePDn() {
		return (string.Format( "None" ));	}
  }
}
