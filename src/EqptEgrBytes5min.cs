/*
 * Holds a flat set of counters, rates and text values for one object in a managed-object tree,
 * with getters only, so its values can change only through LoadFromXml. LoadFromXml reads each XML
 * attribute into the field of the same name, converting numbers with XmlConvert. It keeps unknown
 * or unparsable attributes in xtraProperty, then builds each child element through ClassFactory
 * and loads it recursively with the same handle. WriteXml emits the same attribute names in a
 * fixed order and hands children to childWriteXml, so a loaded object can be written back as an
 * equivalent element. The static metas describe each property's name, type, access and pattern,
 * and Meta gathers them for the class.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;


namespace Calranex.Aci {
/// <summary>
/// Every property meta attached to this class except the one for status is ReadOnly, and Meta
/// itself is OutputOnly; the fields declared here are assigned only inside LoadFromXml.
/// </summary>
public class EqptEgrBytes5min : ManagedObject {
    /// <summary>
    /// Set only from the childAction attribute in LoadFromXml and echoed first by WriteXml; it has
    /// no entry in Meta's property list, so code that walks Meta's properties will not see it.
    /// </summary>
    private string childAction;

    /// <summary>
    /// Copied whole into dirtyMask0 by MarkDirty; nothing else in this class reads it.
    /// </summary>
    private const uint FLD_MASK0 = 15u;

	/// <summary>
	/// Leaves every field at its default, so strings are null and numbers are zero until
	/// LoadFromXml runs, and no parent link is set.
	/// </summary>
	public EqptEgrBytes5min() {
	}
	
	/// <summary>
	/// Sets this object's parent link first and only then registers it with pMo through
	/// AddManagedObject; fields stay at their defaults, as with the parameterless constructor.
	/// </summary>
	public EqptEgrBytes5min(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	/// <summary>
	/// Assigns FLD_MASK0 to dirtyMask0 outright rather than OR-ing it in, so any bits set there
	/// before are replaced. WriteXml with WriteXmlOption.Dirty writes nothing unless IsDirty
	/// reports the object as dirty.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}
	/// <summary>
	/// protected internal, so only this assembly and derived classes can read the childAction text;
	/// there is no setter and LoadFromXml is the only writer.
	/// </summary>
	protected internal string ChildAction {
        get { 
            return childAction;
        }
    }

    /// <summary>
    /// A ushort, so LoadFromXml accepts 0 to 65535; a cnt attribute of 70000 makes
    /// XmlConvert.ToUInt16 throw, the field keeps its old value and the raw text goes to
    /// xtraProperty instead.
    /// </summary>
    private ushort cnt;
    public ushort Cnt {
        get { 
            return cnt;
        }
    }

    /// <summary>
    /// The flood fields from here through floodPer are ulong and are read with XmlConvert.ToUInt64,
    /// so a negative text such as "-1" fails to parse and is kept in xtraProperty instead of
    /// reaching the field.
    /// </summary>
    private ulong floodAvg;
    public ulong FloodAvg {
        get { 
            return floodAvg;
        }
    }

    private ulong floodBase;
    public ulong FloodBase {
        get { 
            return floodBase;
        }
    }

    private ulong floodCum;
    public ulong FloodCum {
        get { 
            return floodCum;
        }
    }

    private ulong floodLast;
    public ulong FloodLast {
        get { 
            return floodLast;
        }
    }

    /// <summary>
    /// floodMax and floodMin are loaded independently from their own attributes; nothing here
    /// relates one to the other.
    /// </summary>
    private ulong floodMax;
    public ulong FloodMax {
        get { 
            return floodMax;
        }
    }

    private ulong floodMin;
    public ulong FloodMin {
        get { 
            return floodMin;
        }
    }

    private ulong floodPer;
    public ulong FloodPer {
        get { 
            return floodPer;
        }
    }

    private double floodRate;
    public double FloodRate {
        get { 
            return floodRate;
        }
    }

    /// <summary>
    /// Parsed as ushort like cnt, so text above 65535 never reaches this field.
    /// </summary>
    private ushort floodSpct;
    public ushort FloodSpct {
        get { 
            return floodSpct;
        }
    }

    /// <summary>
    /// Kept as the raw attribute text; LoadFromXml does not check it against the pattern in
    /// FloodThrMeta, so any string, empty included, is stored as given.
    /// </summary>
    private string floodThr;
    public string FloodThr {
        get { 
            return floodThr;
        }
    }

    /// <summary>
    /// Signed, unlike the ulong flood fields around it: read with XmlConvert.ToInt64, so a text of
    /// "-5" stores -5 here while the same text for floodTrBase would fail and land in xtraProperty.
    /// </summary>
    private long floodTr;
    public long FloodTr {
        get { 
            return floodTr;
        }
    }

    private ulong floodTrBase;
    public ulong FloodTrBase {
        get { 
            return floodTrBase;
        }
    }

    /// <summary>
    /// A uint read with XmlConvert.ToUInt32, so it accepts 0 to 4294967295; anything larger goes to
    /// xtraProperty.
    /// </summary>
    private uint lastCollOffset;
    public uint LastCollOffset {
        get { 
            return lastCollOffset;
        }
    }

    /// <summary>
    /// Stored as plain text, not parsed into a date; ModTsMeta's timestamp pattern is not applied
    /// when loading.
    /// </summary>
    private string modTs;
    public string ModTs {
        get { 
            return modTs;
        }
    }

    /// <summary>
    /// The multicast block has every flood field name and type, plus extra Rate fields; as
    /// everywhere in this class, the field name is also its XML attribute name.
    /// </summary>
    private ulong multicastAvg;
    public ulong MulticastAvg {
        get { 
            return multicastAvg;
        }
    }

    private ulong multicastBase;
    public ulong MulticastBase {
        get { 
            return multicastBase;
        }
    }

    private ulong multicastCum;
    public ulong MulticastCum {
        get { 
            return multicastCum;
        }
    }

    private ulong multicastLast;
    public ulong MulticastLast {
        get { 
            return multicastLast;
        }
    }

    private ulong multicastMax;
    public ulong MulticastMax {
        get { 
            return multicastMax;
        }
    }

    private ulong multicastMin;
    public ulong MulticastMin {
        get { 
            return multicastMin;
        }
    }

    private ulong multicastPer;
    public ulong MulticastPer {
        get { 
            return multicastPer;
        }
    }

    private double multicastRate;
    public double MulticastRate {
        get { 
            return multicastRate;
        }
    }

    /// <summary>
    /// Read and written like multicastRate; no Rate value is computed in this class, each only
    /// passes through from the XML.
    /// </summary>
    private double multicastRateAvg;
    public double MulticastRateAvg {
        get { 
            return multicastRateAvg;
        }
    }

    private double multicastRateLast;
    public double MulticastRateLast {
        get { 
            return multicastRateLast;
        }
    }

    private double multicastRateMax;
    public double MulticastRateMax {
        get { 
            return multicastRateMax;
        }
    }

    private double multicastRateMin;
    public double MulticastRateMin {
        get { 
            return multicastRateMin;
        }
    }

    /// <summary>
    /// A ushort like the other Spct fields, so it is limited to 0 to 65535.
    /// </summary>
    private ushort multicastRateSpct;
    public ushort MulticastRateSpct {
        get { 
            return multicastRateSpct;
        }
    }

    /// <summary>
    /// Raw text like floodThr, not checked against MulticastRateThrMeta when loaded.
    /// </summary>
    private string multicastRateThr;
    public string MulticastRateThr {
        get { 
            return multicastRateThr;
        }
    }

    /// <summary>
    /// A double, while multicastTr is a long; changing either type means changing the XmlConvert
    /// parse in LoadFromXml and the typeof in its meta, and WriteXml then picks the matching
    /// XmlConvert.ToString overload by itself.
    /// </summary>
    private double multicastRateTr;
    public double MulticastRateTr {
        get { 
            return multicastRateTr;
        }
    }

    /// <summary>
    /// A double, whereas multicastTrBase is ulong; each is parsed with the XmlConvert call for its
    /// own type.
    /// </summary>
    private double multicastRateTrBase;
    public double MulticastRateTrBase {
        get { 
            return multicastRateTrBase;
        }
    }

    /// <summary>
    /// Like every double here, text with a comma as decimal separator such as "1,5" fails to parse,
    /// since XmlConvert uses invariant rules regardless of the current culture.
    /// </summary>
    private double multicastRateTtl;
    public double MulticastRateTtl {
        get { 
            return multicastRateTtl;
        }
    }

    /// <summary>
    /// ushort, parsed with XmlConvert.ToUInt16.
    /// </summary>
    private ushort multicastSpct;
    public ushort MulticastSpct {
        get { 
            return multicastSpct;
        }
    }

    /// <summary>
    /// Stored as given; like the other Thr fields it may hold any text, including an empty one.
    /// </summary>
    private string multicastThr;
    public string MulticastThr {
        get { 
            return multicastThr;
        }
    }

    /// <summary>
    /// Signed long like floodTr, so negative text is accepted here.
    /// </summary>
    private long multicastTr;
    public long MulticastTr {
        get { 
            return multicastTr;
        }
    }

    /// <summary>
    /// ulong, so its sign rules differ from multicastTr beside it.
    /// </summary>
    private ulong multicastTrBase;
    public ulong MulticastTrBase {
        get { 
            return multicastTrBase;
        }
    }

    /// <summary>
    /// Plain text; RepIntvEndMeta carries a timestamp pattern but nothing in loading or writing
    /// enforces it.
    /// </summary>
    private string repIntvEnd;
    public string RepIntvEnd {
        get { 
            return repIntvEnd;
        }
    }

    /// <summary>
    /// Stored as given like repIntvEnd, with no check on how the two relate.
    /// </summary>
    private string repIntvStart;
    public string RepIntvStart {
        get { 
            return repIntvStart;
        }
    }

    /// <summary>
    /// The unicast fields repeat the multicast block name for name and type, so the same parsing
    /// rules hold: ulong for these, doubles for the Rate fields, ushort for the Spct fields and
    /// long for unicastTr.
    /// </summary>
    private ulong unicastAvg;
    public ulong UnicastAvg {
        get { 
            return unicastAvg;
        }
    }

    private ulong unicastBase;
    public ulong UnicastBase {
        get { 
            return unicastBase;
        }
    }

    private ulong unicastCum;
    public ulong UnicastCum {
        get { 
            return unicastCum;
        }
    }

    private ulong unicastLast;
    public ulong UnicastLast {
        get { 
            return unicastLast;
        }
    }

    private ulong unicastMax;
    public ulong UnicastMax {
        get { 
            return unicastMax;
        }
    }

    private ulong unicastMin;
    public ulong UnicastMin {
        get { 
            return unicastMin;
        }
    }

    private ulong unicastPer;
    public ulong UnicastPer {
        get { 
            return unicastPer;
        }
    }

    private double unicastRate;
    public double UnicastRate {
        get { 
            return unicastRate;
        }
    }

    private double unicastRateAvg;
    public double UnicastRateAvg {
        get { 
            return unicastRateAvg;
        }
    }

    private double unicastRateLast;
    public double UnicastRateLast {
        get { 
            return unicastRateLast;
        }
    }

    private double unicastRateMax;
    public double UnicastRateMax {
        get { 
            return unicastRateMax;
        }
    }

    private double unicastRateMin;
    public double UnicastRateMin {
        get { 
            return unicastRateMin;
        }
    }

    /// <summary>
    /// ushort, so values above 65535 are not stored.
    /// </summary>
    private ushort unicastRateSpct;
    public ushort UnicastRateSpct {
        get { 
            return unicastRateSpct;
        }
    }

    /// <summary>
    /// Raw text, not checked against UnicastRateThrMeta.
    /// </summary>
    private string unicastRateThr;
    public string UnicastRateThr {
        get { 
            return unicastRateThr;
        }
    }

    private double unicastRateTr;
    public double UnicastRateTr {
        get { 
            return unicastRateTr;
        }
    }

    /// <summary>
    /// A double, unlike the ulong unicastTrBase.
    /// </summary>
    private double unicastRateTrBase;
    public double UnicastRateTrBase {
        get { 
            return unicastRateTrBase;
        }
    }

    private double unicastRateTtl;
    public double UnicastRateTtl {
        get { 
            return unicastRateTtl;
        }
    }

    /// <summary>
    /// ushort like unicastRateSpct.
    /// </summary>
    private ushort unicastSpct;
    public ushort UnicastSpct {
        get { 
            return unicastSpct;
        }
    }

    /// <summary>
    /// Stored as given, empty string included.
    /// </summary>
    private string unicastThr;
    public string UnicastThr {
        get { 
            return unicastThr;
        }
    }

    /// <summary>
    /// Signed long; "-3" loads as -3.
    /// </summary>
    private long unicastTr;
    public long UnicastTr {
        get { 
            return unicastTr;
        }
    }

    /// <summary>
    /// ulong, so negative text fails here and is kept in xtraProperty.
    /// </summary>
    private ulong unicastTrBase;
    public ulong UnicastTrBase {
        get { 
            return unicastTrBase;
        }
    }

    /// <summary>
    /// A public static array that is not readonly, so its entry can be changed at run time; Meta
    /// builds its own array with the same "admin" text rather than referring to this one.
    /// </summary>
    public static string[] AccessPrivilege={
         "admin"
    };
    /// <summary>
    /// Each meta passes, in order, the property name, the attribute name, the CLR type, a version
    /// from _VersionMeta, an access type, two nullable slots, a regex pattern or null, a string
    /// array and a range array. The typeof here must match the field type and the XmlConvert call
    /// used for it in LoadFromXml.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    /// <summary>
    /// DnMeta and RnMeta are the only metas that pass 0 and 256 in the two slots after the access
    /// type; every other meta passes null there.
    /// </summary>
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta FloodBaseMeta = new AciPropertyMeta("FloodBase", "floodBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta FloodLastMeta = new AciPropertyMeta("FloodLast", "floodLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    /// <summary>
    /// The pattern allows a comma-separated list of names from its alternation: up to 57 names each
    /// followed by a comma, then at most one more, so 58 names with no trailing comma fit. Both
    /// quantifiers allow zero, so the empty string also matches.
    /// </summary>
    public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"
    });
    /// <summary>
    /// typeof(long) matches the signed floodTr field, unlike FloodTrBaseMeta, which names ulong.
    /// </summary>
    public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta FloodTrBaseMeta = new AciPropertyMeta("FloodTrBase", "floodTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    /// <summary>
    /// The pattern is a four-digit year, two-digit month 01 to 12 and day up to 31, a T, then hours
    /// 00 to 23, minutes and seconds, with optional three-digit fractional seconds and an optional
    /// offset that allows only a plus sign. ModTsMeta is the only meta whose string array is not
    /// empty, holding "defaultValue" and "never".
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta MulticastBaseMeta = new AciPropertyMeta("MulticastBase", "multicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta MulticastLastMeta = new AciPropertyMeta("MulticastLast", "multicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta MulticastRateAvgMeta = new AciPropertyMeta("MulticastRateAvg", "multicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta MulticastRateLastMeta = new AciPropertyMeta("MulticastRateLast", "multicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta MulticastRateMaxMeta = new AciPropertyMeta("MulticastRateMax", "multicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta MulticastRateMinMeta = new AciPropertyMeta("MulticastRateMin", "multicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    /// <summary>
    /// ushort, matching multicastRateSpct and its ToUInt16 parse.
    /// </summary>
    public static readonly AciPropertyMeta MulticastRateSpctMeta = new AciPropertyMeta("MulticastRateSpct", "multicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    /// <summary>
    /// Uses the same list pattern as FloodThrMeta; each Thr meta carries its own copy, so a change
    /// to the allowed names has to be repeated in every one.
    /// </summary>
    public static readonly AciPropertyMeta MulticastRateThrMeta = new AciPropertyMeta("MulticastRateThr", "multicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta MulticastRateTrMeta = new AciPropertyMeta("MulticastRateTr", "multicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta MulticastRateTrBaseMeta = new AciPropertyMeta("MulticastRateTrBase", "multicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta MulticastRateTtlMeta = new AciPropertyMeta("MulticastRateTtl", "multicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta MulticastTrBaseMeta = new AciPropertyMeta("MulticastTrBase", "multicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    /// <summary>
    /// Same timestamp pattern as ModTsMeta, but with an empty string array.
    /// </summary>
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {}, new string[] { "0-4294967295"
    });
    /// <summary>
    /// Paired with DnMeta by the same 0 and 256 slots; WriteXml and LoadFromXml can fill rn from dn
    /// when rn is empty.
    /// </summary>
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"
    });
    /// <summary>
    /// The only meta marked ReadWrite. Its pattern accepts up to three of created, modified and
    /// deleted, comma-separated, such as "created,modified"; like the Thr patterns it also matches
    /// an empty string.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta UnicastBaseMeta = new AciPropertyMeta("UnicastBase", "unicastBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta UnicastLastMeta = new AciPropertyMeta("UnicastLast", "unicastLast", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta UnicastRateAvgMeta = new AciPropertyMeta("UnicastRateAvg", "unicastRateAvg", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta UnicastRateLastMeta = new AciPropertyMeta("UnicastRateLast", "unicastRateLast", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta UnicastRateMaxMeta = new AciPropertyMeta("UnicastRateMax", "unicastRateMax", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta UnicastRateMinMeta = new AciPropertyMeta("UnicastRateMin", "unicastRateMin", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta UnicastRateSpctMeta = new AciPropertyMeta("UnicastRateSpct", "unicastRateSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta UnicastRateThrMeta = new AciPropertyMeta("UnicastRateThr", "unicastRateThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta UnicastRateTrMeta = new AciPropertyMeta("UnicastRateTr", "unicastRateTr", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta UnicastRateTrBaseMeta = new AciPropertyMeta("UnicastRateTrBase", "unicastRateTrBase", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta UnicastRateTtlMeta = new AciPropertyMeta("UnicastRateTtl", "unicastRateTtl", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });
    public static readonly AciPropertyMeta UnicastTrBaseMeta = new AciPropertyMeta("UnicastTrBase", "unicastTrBase", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295"
    });

    /// <summary>
    /// Bundles every property meta declared above under the class name and the element name
    /// "eqptEgrBytes5min" that WriteXml uses by default. The list follows the alphabetical order of
    /// the property names and includes metas for the inherited dn, rn and status.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrBytes5min", "eqptEgrBytes5min", "CDeqptEgrBytes5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { 
        "admin"
    }, new AciPropertyMeta[] {CntMeta, DnMeta, FloodAvgMeta, FloodBaseMeta, FloodCumMeta, FloodLastMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, FloodTrBaseMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastBaseMeta, MulticastCumMeta, MulticastLastMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastRateAvgMeta, MulticastRateLastMeta, MulticastRateMaxMeta, MulticastRateMinMeta, MulticastRateSpctMeta, MulticastRateThrMeta, MulticastRateTrMeta, MulticastRateTrBaseMeta, MulticastRateTtlMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, MulticastTrBaseMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastBaseMeta, UnicastCumMeta, UnicastLastMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastRateAvgMeta, UnicastRateLastMeta, UnicastRateMaxMeta, UnicastRateMinMeta, UnicastRateSpctMeta, UnicastRateThrMeta, UnicastRateTrMeta, UnicastRateTrBaseMeta, UnicastRateTtlMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta, UnicastTrBaseMeta}
    );





    /// <summary>
    /// Appends mo to child without setting its parent link, unlike the constructor that takes a
    /// parent; the explicit cast throws InvalidCastException if mo is not an AciBase.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase) mo);
    }

	/// <summary>
	/// Uses "eqptEgrBytes5min", the same text Meta carries as its second argument, as the element
	/// name and forwards option unchanged.
	/// </summary>
	public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "eqptEgrBytes5min", option);
	}
	
	/// <summary>
	/// Writes a start tag named localName, then attributes, then children, then the end tag. With
	/// WriteXmlOption.All every field is written, in Meta's order but with childAction first; with
	/// any other option no attribute is written, so only the element and its children appear.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// With Dirty, a clean object writes nothing at all, not even an empty element, and
		// childWriteXml is never reached, so its children are not visited either.
		if (option == WriteXmlOption.Dirty && !IsDirty()) {
			return;
		}
		w.WriteStartElement(localName);
		// Each attribute sits behind its own check, but all checks test the same unchanged option,
		// so within one call they all pass or all fail.
		if (option == WriteXmlOption.All) {
			// Written first, though it has no meta in Meta's list.
			w.WriteAttributeString("childAction", childAction);
		}
		if (option == WriteXmlOption.All) {
			// Numbers go through XmlConvert.ToString, so the text is culture-invariant and the
			// matching XmlConvert parse in LoadFromXml reads it back.
			w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString(cnt));
		}
		if (option == WriteXmlOption.All) {
			// dn is written before rn, the order LoadFromXml needs to fill an empty rn from dn
			// when this output is read back.
			w.WriteAttributeString("dn", dn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString(floodAvg));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodBase", System.Xml.XmlConvert.ToString(floodBase));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString(floodCum));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodLast", System.Xml.XmlConvert.ToString(floodLast));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString(floodMax));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString(floodMin));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString(floodPer));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString(floodRate));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString(floodSpct));
		}
		if (option == WriteXmlOption.All) {
			// String fields are written as stored, with no check against the Thr pattern in
			// FloodThrMeta.
			w.WriteAttributeString("floodThr", floodThr);
		}
		if (option == WriteXmlOption.All) {
			// floodTr is a long, so this may write a leading minus sign, which the ToInt64 parse
			// on reload accepts.
			w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString(floodTr));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("floodTrBase", System.Xml.XmlConvert.ToString(floodTrBase));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString(lastCollOffset));
		}
		if (option == WriteXmlOption.All) {
			// modTs, repIntvEnd and repIntvStart are written as text exactly as they were loaded.
			w.WriteAttributeString("modTs", modTs);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString(multicastAvg));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastBase", System.Xml.XmlConvert.ToString(multicastBase));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString(multicastCum));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastLast", System.Xml.XmlConvert.ToString(multicastLast));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString(multicastMax));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString(multicastMin));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString(multicastPer));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString(multicastRate));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastRateAvg", System.Xml.XmlConvert.ToString(multicastRateAvg));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastRateLast", System.Xml.XmlConvert.ToString(multicastRateLast));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastRateMax", System.Xml.XmlConvert.ToString(multicastRateMax));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastRateMin", System.Xml.XmlConvert.ToString(multicastRateMin));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastRateSpct", System.Xml.XmlConvert.ToString(multicastRateSpct));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastRateThr", multicastRateThr);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastRateTr", System.Xml.XmlConvert.ToString(multicastRateTr));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastRateTrBase", System.Xml.XmlConvert.ToString(multicastRateTrBase));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastRateTtl", System.Xml.XmlConvert.ToString(multicastRateTtl));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString(multicastSpct));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastThr", multicastThr);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString(multicastTr));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("multicastTrBase", System.Xml.XmlConvert.ToString(multicastTrBase));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("repIntvEnd", repIntvEnd);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("repIntvStart", repIntvStart);
		}
		if (option == WriteXmlOption.All) {
			// When rn is empty and dn is not, rn is derived from dn. The regex eats the longest
			// prefix ending in a slash outside square brackets, using a balancing group d that
			// counts open brackets. For dn "x/[a/b]", the match cannot end at the inner slash
			// because d is still open there, so it ends after "x/" and rn becomes "[a/b]". If dn
			// has no such slash, nothing matches and rn is all of dn. The rn field itself is not
			// changed.
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if (option == WriteXmlOption.All) {
			// status is the only property whose meta is ReadWrite, but it is written under the
			// same All check as the rest.
			w.WriteAttributeString("status", status);
		}
		if (option == WriteXmlOption.All) {
			// The unicast attributes come after status, keeping the alphabetical order used in
			// Meta.
			w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString(unicastAvg));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastBase", System.Xml.XmlConvert.ToString(unicastBase));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString(unicastCum));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastLast", System.Xml.XmlConvert.ToString(unicastLast));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString(unicastMax));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString(unicastMin));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString(unicastPer));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString(unicastRate));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastRateAvg", System.Xml.XmlConvert.ToString(unicastRateAvg));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastRateLast", System.Xml.XmlConvert.ToString(unicastRateLast));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastRateMax", System.Xml.XmlConvert.ToString(unicastRateMax));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastRateMin", System.Xml.XmlConvert.ToString(unicastRateMin));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastRateSpct", System.Xml.XmlConvert.ToString(unicastRateSpct));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastRateThr", unicastRateThr);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastRateTr", System.Xml.XmlConvert.ToString(unicastRateTr));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastRateTrBase", System.Xml.XmlConvert.ToString(unicastRateTrBase));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastRateTtl", System.Xml.XmlConvert.ToString(unicastRateTtl));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString(unicastSpct));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastThr", unicastThr);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString(unicastTr));
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("unicastTrBase", System.Xml.XmlConvert.ToString(unicastTrBase));
		}
		
		// Called after every attribute and before the end tag, so any child elements it writes
		// nest inside this element; it gets the same option.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	/// <summary>
	/// Reads the attributes of the reader's current element into fields, then, unless the element
	/// is empty, reads child elements up to its end tag. Fields whose attributes are absent keep
	/// their previous values, and children are appended to child without clearing it, so a second
	/// load into one object keeps the first load's children.
	/// </summary>
	public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null) {
		// Must be read before the attribute loop: once MoveToNextAttribute puts the reader on an
		// attribute, IsEmptyElement reports false, so an element like <x a="1"/> would otherwise
		// be treated as having content.
		bool empty = r.IsEmptyElement;
        // The same handle is passed to each child's LoadFromXml below, so the whole loaded subtree
        // shares it.
        SetHandle(Acihandle);
		// MoveToNextAttribute visits each attribute once in document order and returns false after
		// the last, leaving the reader on that last attribute; the child loop's first Read then
		// moves past the start tag.
		while (r.MoveToNextAttribute()) {
			// The try covers one attribute at a time, so a value that fails to parse affects only
			// that attribute and the loop goes on with the next.
			try {
				switch (r.Name) {
					case "childAction":
						childAction = r.Value;
						break;
					case "cnt":
						// XmlConvert parses with invariant rules; "42" gives 42, while "4 2" or
						// "70000" throws and is handled by the catch.
						cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						// Stored as soon as it is seen; the rn case relies on dn already being set
						// when rn is empty.
						dn = r.Value;
						break;
					case "floodAvg":
						// The largest accepted text is 18446744073709551615; one more overflows
						// and the value goes to xtraProperty.
						floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "floodBase":
						floodBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "floodCum":
						floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "floodLast":
						floodLast = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "floodMax":
						floodMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "floodMin":
						floodMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "floodPer":
						floodPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "floodRate":
						floodRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "floodSpct":
						floodSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "floodThr":
						// String attributes never throw here, so they always land in their field,
						// empty strings included.
						floodThr = r.Value;
						break;
					case "floodTr":
						// Signed parse, so "-3" is accepted, unlike the ulong cases.
						floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "floodTrBase":
						floodTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "lastCollOffset":
						// A uint: "4294967296" is one past the largest value and overflows into
						// the catch.
						lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
					case "modTs":
						modTs = r.Value;
						break;
					case "multicastAvg":
						multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastBase":
						multicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastCum":
						multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastLast":
						multicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastMax":
						multicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastMin":
						multicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastPer":
						multicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastRate":
						multicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "multicastRateAvg":
						multicastRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "multicastRateLast":
						multicastRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "multicastRateMax":
						multicastRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "multicastRateMin":
						multicastRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "multicastRateSpct":
						multicastRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "multicastRateThr":
						multicastRateThr = r.Value;
						break;
					case "multicastRateTr":
						multicastRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "multicastRateTrBase":
						multicastRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "multicastRateTtl":
						multicastRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "multicastSpct":
						multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "multicastThr":
						multicastThr = r.Value;
						break;
					case "multicastTr":
						multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "multicastTrBase":
						multicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "repIntvEnd":
						repIntvEnd = r.Value;
						break;
					case "repIntvStart":
						repIntvStart = r.Value;
						break;
					// The derivation uses the same bracket-aware regex as WriteXml, so a slash
					// inside square brackets in dn never counts as the cut point, and a dn with no
					// slash outside brackets gives rn equal to dn.
					case "rn":
						// If rn is empty but dn has already been read, rn becomes the text after
						// the last slash of dn. For example, dn "a/b/c" gives rn "c". This uses
						// attributes in document order, so an empty rn that comes before dn stays
						// empty.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						// Accepted as any text; StatusMeta's pattern is not applied here.
						status = r.Value;
						break;
					case "unicastAvg":
						unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastBase":
						unicastBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastCum":
						unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastLast":
						unicastLast = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastMax":
						unicastMax = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastMin":
						unicastMin = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastPer":
						unicastPer = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastRate":
						unicastRate = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "unicastRateAvg":
						unicastRateAvg = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "unicastRateLast":
						unicastRateLast = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "unicastRateMax":
						unicastRateMax = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "unicastRateMin":
						unicastRateMin = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "unicastRateSpct":
						unicastRateSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "unicastRateThr":
						unicastRateThr = r.Value;
						break;
					case "unicastRateTr":
						unicastRateTr = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "unicastRateTrBase":
						unicastRateTrBase = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "unicastRateTtl":
						unicastRateTtl = System.Xml.XmlConvert.ToDouble(r.Value);
						break;
					case "unicastSpct":
						unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "unicastThr":
						unicastThr = r.Value;
						break;
					case "unicastTr":
						unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "unicastTrBase":
						unicastTrBase = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;

					default :
						// An attribute with no matching case is kept rather than dropped, under
						// the key that Utils.FirstCharUpper builds from its name; the
						// attribute-writing steps in WriteXml never read xtraProperty.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			} catch {
				// Reached when a parse fails or the default case's Add throws; indexer assignment
				// stores or overwrites the raw text, so a bad cnt value ends up as text in
				// xtraProperty while the cnt field keeps its earlier value.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		
		// An empty element has no content and no end tag, so returning here leaves the reader on
		// this element's last attribute for the caller to move on from.
		if (empty) {
			return;
		}
		
		// Each Read advances one node; nested elements are consumed by their own LoadFromXml
		// calls, so the next EndElement seen at this level is this element's own end tag.
		while(r.Read()) {

			// Stops on the end tag without reading past it; in a nested load, the parent's next
			// Read moves beyond it.
			if (r.NodeType == System.Xml.XmlNodeType.EndElement) {
				break;
			}
			// Text, whitespace, comments and other non-element nodes between children are skipped.
			if (r.NodeType != System.Xml.XmlNodeType.Element) {
				continue;
			}			
		// The element name picks the class through ClassFactory.CreateObject, so a child's type
		// comes from its tag, not from this class.
		AciBase bMo = ClassFactory.CreateObject(r.Name);
		// Added before it is loaded, so if its LoadFromXml throws, the partly filled object is
		// already in child.
		child.Add(bMo);
		// Reads the child's attributes and its own subtree, leaving the reader on its end tag or,
		// for an empty child, on its last attribute, from where the next Read here continues.
		bMo.LoadFromXml(r, Acihandle);
		
		}
	}
	
    /// <summary>
    /// Always returns the fixed text "None"; string.Format with no placeholders gives the format
    /// string back unchanged.
    /// </summary>
    public string MakePDn() {
        return string.Format("None");
     }
	
}

}
