/*
 * Holds one object's admit* and drop* values, their thresholds, cnt, lastCollOffset, timestamps
 * and naming, read from XML and written back out as XML. LoadFromXml copies the element's
 * attributes into the private fields and puts unknown or unparseable ones into xtraProperty. It
 * then builds each child element through ClassFactory and loads it recursively with the same
 * handle. WriteXml writes the fields as attributes in a fixed order, then the children, then
 * closes the element. Only LoadFromXml assigns the fields, and the static metadata records each
 * attribute's type, access and allowed text pattern, all grouped into Meta.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;



namespace Calranex.Aci { 
/// <summary>
/// Every field below starts at its type default, zero or null, until LoadFromXml sees a matching
/// attribute. An attribute missing from the input leaves its field untouched, so reloading the same
/// instance keeps older values for anything the new XML lacks.
/// </summary>
public class QosmIngrPkts1qtr : ManagedObject {

 /// <summary>
 /// The admit* fields match the drop* fields below one for one in name and type, and LoadFromXml
 /// and WriteXml treat both sets the same way.
 /// </summary>
 private System.UInt64 admitAvg;

 private System.UInt64 admitBase;

 private System.UInt64 admitCum;

 private System.UInt64 admitLast;

 private System.UInt64 admitMax;

 private System.UInt64 admitMin;

 private System.UInt64 admitPer;

 /// <summary>
 /// admitRate is the only admit* value held as a Double. It is parsed and written with XmlConvert,
 /// so its text always uses the invariant XML number form rather than the current culture.
 /// </summary>
 private System.Double admitRate;

 /// <summary>
 /// admitSpct is a UInt16, so an incoming value above 65535 makes XmlConvert.ToUInt16 throw, and
 /// the raw text goes to xtraProperty instead.
 /// </summary>
 private System.UInt16 admitSpct;

 /// <summary>
 /// Kept as the raw text received. AdmitThrMeta describes it as a comma-separated token list, but
 /// LoadFromXml does not check it against that pattern.
 /// </summary>
 private System.String admitThr;

 /// <summary>
 /// Signed, unlike its unsigned admit* siblings, so a negative value such as "-5" parses here where
 /// it would throw for admitBase.
 /// </summary>
 private System.Int64 admitTr;

 private System.UInt64 admitTrBase;


 /// <summary>
 /// Read by LoadFromXml and written by WriteXml. Unlike every other attribute WriteXml writes, it
 /// has no AciPropertyMeta entry in Meta.
 /// </summary>
 private System.String childAction;

 /// <summary>
 /// A UInt16 like admitSpct, so any value above 65535 fails to parse and is kept only in
 /// xtraProperty.
 /// </summary>
 private System.UInt16 cnt;

 private System.UInt64 dropAvg;

 private System.UInt64 dropBase;

 private System.UInt64 dropCum;

 private System.UInt64 dropLast;

 private System.UInt64 dropMax;

 private System.UInt64 dropMin;

 private System.UInt64 dropPer;

 private System.Double dropRate;

 private System.UInt16 dropSpct;

 private System.String dropThr;

 private System.Int64 dropTr;

 private System.UInt64 dropTrBase;

 /// <summary>
 /// A UInt32, so XmlConvert.ToUInt32 rejects values above 4294967295 and negative text.
 /// </summary>
 private System.UInt32 lastCollOffset;

 /// <summary>
 /// Stored as plain text. The timestamp pattern in ModTsMeta is not applied when loading.
 /// </summary>
 private System.String modTs;

 private System.String repIntvEnd;

 private System.String repIntvStart;

/// <summary>
/// Holds the same two names that are passed to AciMoMeta in Meta. These are two separate arrays, so
/// changing one does not change the other.
/// </summary>
public static string[] AccessPrivilege = { "access-qos","admin" };













/// <summary>
/// Every property meta here uses the same argument layout: display name, XML attribute name, CLR
/// type, version, access, two numeric arguments (null here), a pattern string (null here), an
/// extra-values array and the same one-entry range list "0-4294967295".
/// </summary>
public static readonly AciPropertyMeta AdmitAvgMeta = new AciPropertyMeta("AdmitAvg", "admitAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta AdmitBaseMeta = new AciPropertyMeta("AdmitBase", "admitBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta AdmitCumMeta = new AciPropertyMeta("AdmitCum", "admitCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta AdmitLastMeta = new AciPropertyMeta("AdmitLast", "admitLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta AdmitMaxMeta = new AciPropertyMeta("AdmitMax", "admitMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta AdmitMinMeta = new AciPropertyMeta("AdmitMin", "admitMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta AdmitPerMeta = new AciPropertyMeta("AdmitPer", "admitPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta AdmitRateMeta = new AciPropertyMeta("AdmitRate", "admitRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta AdmitSpctMeta = new AciPropertyMeta("AdmitSpct", "admitSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});
/// <summary>
/// The pattern allows up to 57 token-plus-comma groups followed by at most one bare token, so a
/// value holds at most 58 tokens. For example, "maxCrit,avgWarn" matches as one group plus a final
/// token. Both parts allow zero repetitions, so the empty string also matches.
/// </summary>
public static readonly AciPropertyMeta AdmitThrMeta = new AciPropertyMeta("AdmitThr", "admitThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta AdmitTrMeta = new AciPropertyMeta("AdmitTr", "admitTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta AdmitTrBaseMeta = new AciPropertyMeta("AdmitTrBase", "admitTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});

/// <summary>
/// Dn and Rn are the only metas in this class whose two numeric arguments are set, to 0 and 256.
/// </summary>
public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta DropAvgMeta = new AciPropertyMeta("DropAvg", "dropAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta DropBaseMeta = new AciPropertyMeta("DropBase", "dropBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta DropCumMeta = new AciPropertyMeta("DropCum", "dropCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta DropLastMeta = new AciPropertyMeta("DropLast", "dropLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta DropMaxMeta = new AciPropertyMeta("DropMax", "dropMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta DropMinMeta = new AciPropertyMeta("DropMin", "dropMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta DropPerMeta = new AciPropertyMeta("DropPer", "dropPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta DropRateMeta = new AciPropertyMeta("DropRate", "dropRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta DropSpctMeta = new AciPropertyMeta("DropSpct", "dropSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});
/// <summary>
/// Uses the same token-list pattern as AdmitThrMeta, with the same 58-token limit.
/// </summary>
public static readonly AciPropertyMeta DropThrMeta = new AciPropertyMeta("DropThr", "dropThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta DropTrMeta = new AciPropertyMeta("DropTr", "dropTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta DropTrBaseMeta = new AciPropertyMeta("DropTrBase", "dropTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});
/// <summary>
/// Matches a date and a time joined by a literal T, an optional dot with three digits, and an
/// optional offset, which may only start with a plus sign. This is the only meta here whose
/// extra-values array is non-empty; it lists "defaultValue" and "never".
/// </summary>
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never"}, new string[] { 
			"0-4294967295", 

		});
/// <summary>
/// Same timestamp pattern as ModTsMeta, but with no extra values.
/// </summary>
public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { 
			"0-4294967295", 

		});
public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { 
			"0-4294967295", 

		});

public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { 
			"0-4294967295", 

		});
/// <summary>
/// The only ReadWrite property in this class. Its pattern allows up to three comma-separated
/// entries drawn from created, modified and deleted.
/// </summary>
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { 
			"0-4294967295", 

		});
/// <summary>
/// Lists the 32 property metas in alphabetical order of name; childAction has none. The access
/// names match AccessPrivilege.
/// </summary>
public static readonly AciMoMeta Meta = new AciMoMeta("QosmIngrPkts1qtr", "qosmIngrPkts1qtr", "CDqosmIngrPkts1qtr", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-qos", "admin" }, new AciPropertyMeta[] {
		AdmitAvgMeta,
		AdmitBaseMeta,
		AdmitCumMeta,
		AdmitLastMeta,
		AdmitMaxMeta,
		AdmitMinMeta,
		AdmitPerMeta,
		AdmitRateMeta,
		AdmitSpctMeta,
		AdmitThrMeta,
		AdmitTrMeta,
		AdmitTrBaseMeta,
		CntMeta,
		DnMeta,
		DropAvgMeta,
		DropBaseMeta,
		DropCumMeta,
		DropLastMeta,
		DropMaxMeta,
		DropMinMeta,
		DropPerMeta,
		DropRateMeta,
		DropSpctMeta,
		DropThrMeta,
		DropTrMeta,
		DropTrBaseMeta,
		LastCollOffsetMeta,
		ModTsMeta,
		RepIntvEndMeta,
		RepIntvStartMeta,
		RnMeta,
		StatusMeta
	});


/// <summary>
/// MarkDirty copies this whole mask into dirtyMask0 in a single assignment.
/// </summary>
private const uint FLD_MASK0 = 0xfU;


private static Dictionary<string, int> propertyIndex;
/// <summary>
/// Leaves every field at its default and attaches the object to no parent.
/// </summary>
public QosmIngrPkts1qtr() {
}
/// <summary>
/// Links the two objects both ways: this object records pMo as its parent, then pMo adds this
/// object to its own collection. With a null pMo, pMo.AddManagedObject throws
/// NullReferenceException unless SetParentManagedObject has already thrown.
/// </summary>
public QosmIngrPkts1qtr(ManagedObject pMo) {
	SetParentManagedObject(pMo);
	pMo.AddManagedObject(this);
}
	/// <summary>
	/// Overwrites dirtyMask0 with FLD_MASK0 instead of OR-ing bits in, so any bits outside the mask
	/// that were set before are cleared. No field value changes.
	/// </summary>
	public override void MarkDirty(){
		dirtyMask0 = FLD_MASK0;
	}

/// <summary>
/// Each public property below only returns its field. None has a setter, so values change only
/// through LoadFromXml.
/// </summary>
public System.UInt64 AdmitAvg {
	get {
		return this.admitAvg;
	}
}







public System.UInt64 AdmitBase {
	get {
		return this.admitBase;
	}
}







public System.UInt64 AdmitCum {
	get {
		return this.admitCum;
	}
}







public System.UInt64 AdmitLast {
	get {
		return this.admitLast;
	}
}







public System.UInt64 AdmitMax {
	get {
		return this.admitMax;
	}
}







public System.UInt64 AdmitMin {
	get {
		return this.admitMin;
	}
}







public System.UInt64 AdmitPer {
	get {
		return this.admitPer;
	}
}







public System.Double AdmitRate {
	get {
		return this.admitRate;
	}
}







public System.UInt16 AdmitSpct {
	get {
		return this.admitSpct;
	}
}






/// <summary>
/// Returns null until an admitThr attribute has been loaded.
/// </summary>
public System.String AdmitThr {
	get {
		return this.admitThr;
	}
}







public System.Int64 AdmitTr {
	get {
		return this.admitTr;
	}
}







public System.UInt64 AdmitTrBase {
	get {
		return this.admitTrBase;
	}
}









/// <summary>
/// Unlike the other getters, this one is protected internal, so only derived types and code in the
/// same assembly can read childAction.
/// </summary>
protected internal System.String ChildAction {
	get {
		return this.childAction;
	}
}






public System.UInt16 Cnt {
	get {
		return this.cnt;
	}
}






public System.UInt64 DropAvg {
	get {
		return this.dropAvg;
	}
}







public System.UInt64 DropBase {
	get {
		return this.dropBase;
	}
}







public System.UInt64 DropCum {
	get {
		return this.dropCum;
	}
}







public System.UInt64 DropLast {
	get {
		return this.dropLast;
	}
}







public System.UInt64 DropMax {
	get {
		return this.dropMax;
	}
}







public System.UInt64 DropMin {
	get {
		return this.dropMin;
	}
}







public System.UInt64 DropPer {
	get {
		return this.dropPer;
	}
}







public System.Double DropRate {
	get {
		return this.dropRate;
	}
}







public System.UInt16 DropSpct {
	get {
		return this.dropSpct;
	}
}






public System.String DropThr {
	get {
		return this.dropThr;
	}
}







public System.Int64 DropTr {
	get {
		return this.dropTr;
	}
}







public System.UInt64 DropTrBase {
	get {
		return this.dropTrBase;
	}
}







public System.UInt32 LastCollOffset {
	get {
		return this.lastCollOffset;
	}
}






/// <summary>
/// Returns the text exactly as loaded. Nothing checks it against ModTsMeta's pattern.
/// </summary>
public System.String ModTs {
	get {
		return this.modTs;
	}
}






public System.String RepIntvEnd {
	get {
		return this.repIntvEnd;
	}
}






public System.String RepIntvStart {
	get {
		return this.repIntvStart;
	}
}







/// <summary>
/// Adds mo to the child list through a cast. An object that is not an AciBase throws
/// InvalidCastException before anything is added. Unlike the pMo constructor, no parent link is
/// set.
/// </summary>
public void AddChild(ManagedObject mo) {
	child.Add((AciBase) mo);
}












/// <summary>
/// Uses "qosmIngrPkts1qtr" as the element name, the same XML name given to Meta. A caller that
/// needs a different tag uses the overload below.
/// </summary>
public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
	WriteXml(w, "qosmIngrPkts1qtr", option);
}

public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
	// In Dirty mode a clean object writes nothing at all, not even an empty element, and its
	// children are skipped with it.
	if (option == WriteXmlOption.Dirty && !IsDirty()) {
		return;
	}
	

	w.WriteStartElement(localName);
	// Every attribute is guarded by option == WriteXmlOption.All. Any other option that gets past
	// the dirty check therefore writes an element with no attributes, containing only its
	// children.
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("admitAvg", XmlConvert.ToString(this.admitAvg));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("admitBase", XmlConvert.ToString(this.admitBase));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("admitCum", XmlConvert.ToString(this.admitCum));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("admitLast", XmlConvert.ToString(this.admitLast));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("admitMax", XmlConvert.ToString(this.admitMax));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("admitMin", XmlConvert.ToString(this.admitMin));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("admitPer", XmlConvert.ToString(this.admitPer));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			// XmlConvert.ToString writes a Double in invariant form, and writes the special values
			// as INF, -INF and NaN.
			w.WriteAttributeString("admitRate", XmlConvert.ToString(this.admitRate));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("admitSpct", XmlConvert.ToString(this.admitSpct));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("admitThr", this.admitThr);
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("admitTr", XmlConvert.ToString(this.admitTr));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("admitTrBase", XmlConvert.ToString(this.admitTrBase));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("childAction", this.childAction);
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("cnt", XmlConvert.ToString(this.cnt));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			// dn is written before rn. This order lets LoadFromXml derive an empty rn from dn when
			// it reads this output back.
			w.WriteAttributeString("dn", this.dn);
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("dropAvg", XmlConvert.ToString(this.dropAvg));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("dropBase", XmlConvert.ToString(this.dropBase));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("dropCum", XmlConvert.ToString(this.dropCum));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("dropLast", XmlConvert.ToString(this.dropLast));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("dropMax", XmlConvert.ToString(this.dropMax));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("dropMin", XmlConvert.ToString(this.dropMin));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("dropPer", XmlConvert.ToString(this.dropPer));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("dropRate", XmlConvert.ToString(this.dropRate));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("dropSpct", XmlConvert.ToString(this.dropSpct));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("dropThr", this.dropThr);
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("dropTr", XmlConvert.ToString(this.dropTr));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("dropTrBase", XmlConvert.ToString(this.dropTrBase));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(this.lastCollOffset));
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("modTs", this.modTs);
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("repIntvEnd", this.repIntvEnd);
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("repIntvStart", this.repIntvStart);
		}
	}
	if (option == WriteXmlOption.All) {
		{
			// When rn is empty and dn is set, this writes dn with everything up to and including
			// its last slash outside square brackets removed. The pattern counts '[' and ']' in a
			// balancing group and only accepts a slash where no bracket is open. For example, dn
			// "a/b/c[x/y]" gives "c[x/y]", because the slash inside the brackets is skipped. A dn
			// with no such slash is written unchanged. The rn field itself is not updated.
			w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		}
	}
	if (option == WriteXmlOption.All) {
		{
			w.WriteAttributeString("status", this.status);
		}
	}
	
	// Children must come after all attributes, because XmlWriter throws when an attribute is
	// written after child content.
	childWriteXml(w, option);
	w.WriteEndElement();
}



/// <summary>
/// Reads the current element's attributes into fields. Unless the element is empty, it then loads
/// each child element until this element's end tag.
/// </summary>
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
	// This must be read before MoveToNextAttribute, because once the reader sits on an attribute
	// node, IsEmptyElement is false.
	bool isEmpty = r.IsEmptyElement;
	
	
	// The handle is stored before any parsing and is passed unchanged to every child below.
	SetHandle(Acihandle);
	while(r.MoveToNextAttribute()) {
		// Any exception from a conversion lands in the catch, such as FormatException for "abc" or
		// OverflowException for "70000" in admitSpct. The field keeps its previous value.
		try {{ switch(r.Name) {
			case "admitAvg": {
				this.admitAvg = XmlConvert.ToUInt64(r.Value);
				break;
			}
			case "admitBase": {
				this.admitBase = XmlConvert.ToUInt64(r.Value);
				break;
			}
			case "admitCum": {
				this.admitCum = XmlConvert.ToUInt64(r.Value);
				break;
			}
			case "admitLast": {
				this.admitLast = XmlConvert.ToUInt64(r.Value);
				break;
			}
			case "admitMax": {
				this.admitMax = XmlConvert.ToUInt64(r.Value);
				break;
			}
			case "admitMin": {
				this.admitMin = XmlConvert.ToUInt64(r.Value);
				break;
			}
			case "admitPer": {
				this.admitPer = XmlConvert.ToUInt64(r.Value);
				break;
			}
			case "admitRate": {
				// Double parsing accepts INF, -INF and NaN, the forms WriteXml produces for
				// special values.
				this.admitRate = XmlConvert.ToDouble(r.Value);
				break;
			}
			case "admitSpct": {
				this.admitSpct = XmlConvert.ToUInt16(r.Value);
				break;
			}
			case "admitThr": {
				this.admitThr = (r.Value);
				break;
			}
			case "admitTr": {
				this.admitTr = XmlConvert.ToInt64(r.Value);
				break;
			}
			case "admitTrBase": {
				this.admitTrBase = XmlConvert.ToUInt64(r.Value);
				break;
			}
			case "childAction": {
				this.childAction = (r.Value);
				break;
			}
			case "cnt": {
				this.cnt = XmlConvert.ToUInt16(r.Value);
				break;
			}
			case "dn": {
				this.dn = (r.Value);
				break;
			}
			case "dropAvg": {
				this.dropAvg = XmlConvert.ToUInt64(r.Value);
				break;
			}
			case "dropBase": {
				this.dropBase = XmlConvert.ToUInt64(r.Value);
				break;
			}
			case "dropCum": {
				this.dropCum = XmlConvert.ToUInt64(r.Value);
				break;
			}
			case "dropLast": {
				this.dropLast = XmlConvert.ToUInt64(r.Value);
				break;
			}
			case "dropMax": {
				this.dropMax = XmlConvert.ToUInt64(r.Value);
				break;
			}
			case "dropMin": {
				this.dropMin = XmlConvert.ToUInt64(r.Value);
				break;
			}
			case "dropPer": {
				this.dropPer = XmlConvert.ToUInt64(r.Value);
				break;
			}
			case "dropRate": {
				this.dropRate = XmlConvert.ToDouble(r.Value);
				break;
			}
			case "dropSpct": {
				this.dropSpct = XmlConvert.ToUInt16(r.Value);
				break;
			}
			case "dropThr": {
				this.dropThr = (r.Value);
				break;
			}
			case "dropTr": {
				this.dropTr = XmlConvert.ToInt64(r.Value);
				break;
			}
			case "dropTrBase": {
				this.dropTrBase = XmlConvert.ToUInt64(r.Value);
				break;
			}
			case "lastCollOffset": {
				this.lastCollOffset = XmlConvert.ToUInt32(r.Value);
				break;
			}
			case "modTs": {
				this.modTs = (r.Value);
				break;
			}
			case "repIntvEnd": {
				this.repIntvEnd = (r.Value);
				break;
			}
			case "repIntvStart": {
				this.repIntvStart = (r.Value);
				break;
			}
			case "rn": {
				// An empty rn attribute is replaced by the tail of dn after its last slash outside
				// brackets, as in WriteXml, but only if dn has already been read. Attributes are
				// processed in document order, so an rn placed before dn stays empty. An absent rn
				// attribute derives nothing.
				this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
				break;
			}
			case "status": {
				this.status = (r.Value);
				break;
			}
			default: {
				// Unknown attribute names go to xtraProperty under the key Utils.FirstCharUpper
				// makes from the name. If Add throws, the catch below stores the value by indexer
				// instead.
				xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
				continue;
			}
		}
		}}
		catch(Exception) {
			// Keeps the raw text of the failed attribute so the value is not lost, then moves on
			// to the next attribute.
			xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			continue;
		}
	}
	// A self-closing element has no children and no end tag to consume, so reading further would
	// run into the parent's content.
	if (isEmpty) {
		return;
	}

	// This loop needs each child's LoadFromXml to leave the reader at that child's end tag. The
	// first EndElement seen at this level then closes this element.
	while (r.Read()) {
		if (r.NodeType == XmlNodeType.EndElement) {
			
			return;
		}
		// read child nodes
		if(r.NodeType != XmlNodeType.Element) {
		    // Text, whitespace, comments and other non-element nodes between children are skipped.
		    continue;
		}
		
		// The element name picks the child type through ClassFactory. The child is added before it
		// loads, so it stays in the list even if its load throws partway.
		AciBase child = ClassFactory.CreateObject(r.Name);
		this.child.Add(child);
		child.LoadFromXml(r, Acihandle);
	}
}


	/// <summary>
	/// Returns the fixed text "None", whatever dn or rn hold. string.Format with no arguments
	/// returns its format string unchanged.
	/// </summary>
	public string MakePDn()
	{
		return string.Format("None");
	}
}
}
