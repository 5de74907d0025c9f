/*
 * Holds one record of counter values in three parallel groups (flood, multicast and unicast), each
 * with Avg, Cum, Max, Min, Per, Rate, Spct, Thr and Tr values, plus cnt, index, lastCollOffset and
 * several timestamp strings. Values enter only through LoadFromXml. It walks the element's
 * attributes into typed fields, then builds nested child objects through ClassFactory. The class
 * exposes the fields as get-only properties. WriteXml turns the same fields back into an element
 * with the same attribute names. The static AciPropertyMeta entries and Meta describe each
 * attribute's type, access and pattern, and a bracket-aware regex derives rn from dn on both read
 * and write.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Linq;
using System.Collections.Generic;
using System.Xml;


#pragma warning disable 1591

namespace Calranex.Aci
{

public class EqptEgrPktsHist1h : ManagedObject
{
    /// <summary>
    /// Kept as raw attribute text. It is written only when the option is All, and it is exposed
    /// only through the protected internal ChildAction.
    /// </summary>
    private string childAction;
    private ushort cnt;
    /// <summary>
    /// Each of the flood, multicast and unicast groups uses the same nine types: ulong for Avg,
    /// Cum, Max, Min and Per, double for Rate, ushort for Spct, string for Thr and long for Tr. Tr
    /// is therefore the only counter that can hold a negative value.
    /// </summary>
    private ulong floodAvg;
    private ulong floodCum;
    private ulong floodMax;
    private ulong floodMin;
    private ulong floodPer;
    /// <summary>
    /// Parsed and written with XmlConvert, which ignores the current culture. "1.5" reads the same
    /// under any locale, and INF, -INF and NaN round-trip.
    /// </summary>
    private double floodRate;
    private ushort floodSpct;
    private string floodThr;
    private long floodTr;
    /// <summary>
    /// The naming value. MakeRn appends it to the relative-name prefix, and IndexMeta marks it
    /// Naming. As a ushort it only holds 0 to 65535, so larger attribute text fails to parse.
    /// </summary>
    private ushort index;
    private uint lastCollOffset;
    /// <summary>
    /// Timestamps are stored as the raw attribute text. LoadFromXml assigns them without checking
    /// ModTsMeta's or the RepIntv metas' patterns.
    /// </summary>
    private string modTs;
    private ulong multicastAvg;
    private ulong multicastCum;
    private ulong multicastMax;
    private ulong multicastMin;
    private ulong multicastPer;
    private double multicastRate;
    private ushort multicastSpct;
    private string multicastThr;
    private long multicastTr;
    private string repIntvEnd;
    private string repIntvStart;
    private ulong unicastAvg;
    private ulong unicastCum;
    private ulong unicastMax;
    private ulong unicastMin;
    private ulong unicastPer;
    private double unicastRate;
    private ushort unicastSpct;
    private string unicastThr;
    private long unicastTr;
    /// <summary>
    /// All four low bits set (binary 1111). MarkDirty assigns this mask, replacing whatever bits
    /// dirtyMask0 held before rather than adding to them.
    /// </summary>
    private const uint FLD_MASK0 = 15u;
    private static Dictionary<string, int> propertyIndex;

    /// <summary>
    /// Leaves every field at its default (null strings, zero numbers) with no parent. LoadFromXml
    /// is the only path here that fills the fields.
    /// </summary>
    public EqptEgrPktsHist1h()
    {
    }

    /// <summary>
    /// Sets the parent link first and then registers this object in the parent through
    /// AddManagedObject, so both directions of the link exist once the constructor returns. pMo
    /// must not be null, since AddManagedObject is called on it.
    /// </summary>
    public EqptEgrPktsHist1h(ManagedObject pMo)
    {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// Flags the object as changed. WriteXml with the Dirty option asks IsDirty before writing
    /// anything.
    /// </summary>
    public override void MarkDirty()
    {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Every property here is get-only. Apart from construction, LoadFromXml is the only code in
    /// this class that assigns the backing fields.
    /// </summary>
    protected internal string ChildAction => childAction;

    public ushort Cnt => cnt;

    public ulong FloodAvg => floodAvg;

    public ulong FloodCum => floodCum;

    public ulong FloodMax => floodMax;

    public ulong FloodMin => floodMin;

    public ulong FloodPer => floodPer;

    public double FloodRate => floodRate;

    public ushort FloodSpct => floodSpct;

    public string FloodThr => floodThr;

    public long FloodTr => floodTr;

    public ushort Index => index;

    public uint LastCollOffset => lastCollOffset;

    public string ModTs => modTs;

    public ulong MulticastAvg => multicastAvg;

    public ulong MulticastCum => multicastCum;

    public ulong MulticastMax => multicastMax;

    public ulong MulticastMin => multicastMin;

    public ulong MulticastPer => multicastPer;

    public double MulticastRate => multicastRate;

    public ushort MulticastSpct => multicastSpct;

    public string MulticastThr => multicastThr;

    public long MulticastTr => multicastTr;

    public string RepIntvEnd => repIntvEnd;

    public string RepIntvStart => repIntvStart;

    public ulong UnicastAvg => unicastAvg;

    public ulong UnicastCum => unicastCum;

    public ulong UnicastMax => unicastMax;

    public ulong UnicastMin => unicastMin;

    public ulong UnicastPer => unicastPer;

    public double UnicastRate => unicastRate;

    public ushort UnicastSpct => unicastSpct;

    public string UnicastThr => unicastThr;

    public long UnicastTr => unicastTr;

    /// <summary>
    /// Appends to the inherited child list without setting the child's parent link, unlike the
    /// parent-taking constructor. A ManagedObject that is not an AciBase makes the cast throw
    /// InvalidCastException, while a null mo passes the cast and is added as null.
    /// </summary>
    public void AddChild(ManagedObject mo)
    {
        child.Add((AciBase)mo);
    }

    /// <summary>
    /// Uses the element name eqptEgrPktsHist1h, the same XML name that Meta carries. Objects
    /// written this way therefore keep the name LoadFromXml callers see.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    {
        WriteXml(w, "eqptEgrPktsHist1h", option);
    }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // Under Dirty, an object that IsDirty reports as unchanged writes nothing at all. That
        // includes its children, because childWriteXml is never reached.
        if (option == WriteXmlOption.Dirty && !IsDirty())
        {
            return;
        }

        // Every attribute line below is gated on All. Any other option that gets past the check
        // above writes a bare element holding only its children. Attributes appear in alphabetical
        // order, with the inherited dn, rn and status slotted in. XmlWriter writes a null string
        // field as an empty attribute value, so an object that was never loaded still emits every
        // attribute.
        w.WriteStartElement(localName);
		if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
		if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", System.Xml.XmlConvert.ToString((cnt)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("floodAvg", System.Xml.XmlConvert.ToString((floodAvg)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("floodCum", System.Xml.XmlConvert.ToString((floodCum)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("floodMax", System.Xml.XmlConvert.ToString((floodMax)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("floodMin", System.Xml.XmlConvert.ToString((floodMin)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("floodPer", System.Xml.XmlConvert.ToString((floodPer)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("floodRate", System.Xml.XmlConvert.ToString((floodRate)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("floodSpct", System.Xml.XmlConvert.ToString((floodSpct)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("floodThr", floodThr);
		if (option == WriteXmlOption.All) w.WriteAttributeString("floodTr", System.Xml.XmlConvert.ToString((floodTr)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("index", System.Xml.XmlConvert.ToString((index)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", System.Xml.XmlConvert.ToString((lastCollOffset)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastAvg", System.Xml.XmlConvert.ToString((multicastAvg)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastCum", System.Xml.XmlConvert.ToString((multicastCum)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastMax", System.Xml.XmlConvert.ToString((multicastMax)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastMin", System.Xml.XmlConvert.ToString((multicastMin)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastPer", System.Xml.XmlConvert.ToString((multicastPer)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastRate", System.Xml.XmlConvert.ToString((multicastRate)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastSpct", System.Xml.XmlConvert.ToString((multicastSpct)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastThr", multicastThr);
		if (option == WriteXmlOption.All) w.WriteAttributeString("multicastTr", System.Xml.XmlConvert.ToString((multicastTr)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
		if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
		// When rn was never set but dn was, the regex strips dn up to its last slash outside
		// square brackets. It pushes the d group at each [ and pops it at each ], and (?(d)(?!))
		// rejects any cut point while a bracket is still open. For dn a/b/HDeqptEgrPkts1h-2 it
		// writes HDeqptEgrPkts1h-2. For a/x-[p/q] the slash inside the brackets is skipped,
		// leaving x-[p/q]. A dn with no slash at depth zero is written unchanged.
		if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastAvg", System.Xml.XmlConvert.ToString((unicastAvg)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastCum", System.Xml.XmlConvert.ToString((unicastCum)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastMax", System.Xml.XmlConvert.ToString((unicastMax)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastMin", System.Xml.XmlConvert.ToString((unicastMin)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastPer", System.Xml.XmlConvert.ToString((unicastPer)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastRate", System.Xml.XmlConvert.ToString((unicastRate)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastSpct", System.Xml.XmlConvert.ToString((unicastSpct)));
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastThr", unicastThr);
		if (option == WriteXmlOption.All) w.WriteAttributeString("unicastTr", System.Xml.XmlConvert.ToString((unicastTr)));

        // Children are written with the same option, so under Dirty each child decides for itself
        // whether it appears.
        childWriteXml(w, option);

        w.WriteEndElement();
    }

    /// <summary>
    /// Reads attributes first, then consumes child elements until this element's end tag, unless
    /// the element is self-closing. Normally it returns with the reader on that end tag. For a
    /// self-closing element the reader stays within this element.
    /// </summary>
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Must be captured before moving onto attributes, because IsEmptyElement is false once the
        // reader sits on an attribute node. Read later, a self-closing element would fall into the
        // child loop and take its following siblings as children.
        bool inEmptyTag = r.IsEmptyElement;

		// The handle is set before any attribute is read and is passed unchanged to each child's
		// LoadFromXml, so every object in the loaded subtree receives the same handle.
		SetHandle(Acihandle);

        // Attributes are processed in document order. This matters for rn: its derivation sees dn
        // only if dn appeared earlier on the element.
        while (r.MoveToNextAttribute())
        {
            try
            {
                // Names match case-sensitively. Each known name overwrites its field, so loading
                // into an object that already holds values replaces only the attributes present
                // and keeps the rest.
                switch (r.Name)
                {
					case "childAction":
						childAction = r.Value;
						break;
					case "cnt":
						cnt = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "dn":
						dn = r.Value;
						break;
					case "floodAvg":
						floodAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "floodCum":
						floodCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
						floodThr = r.Value;
						break;
					case "floodTr":
						// ToInt64 accepts a leading minus sign. The unsigned conversions used for
						// the other counters throw on negative text, which sends that text to the
						// catch below.
						floodTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "index":
						index = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "lastCollOffset":
						lastCollOffset = System.Xml.XmlConvert.ToUInt32(r.Value);
						break;
					case "modTs":
						modTs = r.Value;
						break;
					case "multicastAvg":
						multicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "multicastCum":
						multicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
					case "multicastSpct":
						multicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "multicastThr":
						multicastThr = r.Value;
						break;
					case "multicastTr":
						multicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;
					case "repIntvEnd":
						repIntvEnd = r.Value;
						break;
					case "repIntvStart":
						repIntvStart = r.Value;
						break;
					case "rn":
						// Same bracket-aware derivation as in WriteXml, applied only when the rn
						// attribute is empty and dn has already been read. Otherwise the attribute
						// text is kept as given, even if empty. For example, rn="" after
						// dn="a/b/c" yields c, but rn="" before dn yields an empty rn.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						status = r.Value;
						break;
					case "unicastAvg":
						unicastAvg = System.Xml.XmlConvert.ToUInt64(r.Value);
						break;
					case "unicastCum":
						unicastCum = System.Xml.XmlConvert.ToUInt64(r.Value);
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
					case "unicastSpct":
						unicastSpct = System.Xml.XmlConvert.ToUInt16(r.Value);
						break;
					case "unicastThr":
						unicastThr = r.Value;
						break;
					case "unicastTr":
						unicastTr = System.Xml.XmlConvert.ToInt64(r.Value);
						break;

                    // An unrecognised attribute is kept in xtraProperty under the key
                    // Utils.FirstCharUpper makes from its name, not in a typed field, so WriteXml
                    // never writes it back. If Add throws, for instance because the key is already
                    // present, the catch stores the value through the indexer instead.
                    default:
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch
            {
                // A value that fails to parse (for example "abc" for cnt, or a number above 65535
                // for a ushort field) does not abort the load: the raw text goes into xtraProperty
                // under the capitalised name and the typed field keeps its previous value.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
        }

        // A self-closing element has no content, so reading further would move into the parent's
        // following nodes.
        if (inEmptyTag)
            return;

        while (r.Read())
        {
            // Nested elements consume their own end tags inside their LoadFromXml calls. The first
            // EndElement seen here is therefore this element's own.
            if (r.NodeType == XmlNodeType.EndElement)
                return;

            // Text, whitespace, comments and other non-element nodes between children are skipped.
            if (r.NodeType != XmlNodeType.Element)
                continue;

            AciBase asdf;
            // The child's type is chosen from the element name alone. It is added to the list when
            // its start tag is seen, before it loads, so the list order matches document order.
            asdf = ClassFactory.CreateObject(r.Name);
            child.Add(asdf);
            asdf.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Builds the relative name from index alone, matching the HDeqptEgrPkts1h-{index} format in
    /// Meta. Index 7 gives HDeqptEgrPkts1h-7, and since index is a ushort the suffix is always a
    /// plain unsigned number from 0 to 65535.
    /// </summary>
    public override string MakeRn()
    {
        return string.Format("HDeqptEgrPkts1h-{0}", index.ToString());
    }

    /// <summary>
    /// Returns the fixed text None for every instance. string.Format with no arguments returns the
    /// format string itself.
    /// </summary>
    public string MakePDn()
    {
        return string.Format("None");
    }

    /// <summary>
    /// Holds the same single privilege name that Meta receives in its own separate array. Changing
    /// this array does not change Meta's copy.
    /// </summary>
    public static string[] AccessPrivilege = { "admin" };

    /// <summary>
    /// Each AciPropertyMeta pairs a property name with its XML attribute name and CLR type, then
    /// its access type. Some string properties also carry a regex. IndexMeta is the only Naming
    /// entry and StatusMeta the only ReadWrite one; all others are ReadOnly, and childAction has no
    /// entry.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta FloodAvgMeta = new AciPropertyMeta("FloodAvg", "floodAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta FloodCumMeta = new AciPropertyMeta("FloodCum", "floodCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta FloodMaxMeta = new AciPropertyMeta("FloodMax", "floodMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta FloodMinMeta = new AciPropertyMeta("FloodMin", "floodMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta FloodPerMeta = new AciPropertyMeta("FloodPer", "floodPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta FloodRateMeta = new AciPropertyMeta("FloodRate", "floodRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta FloodSpctMeta = new AciPropertyMeta("FloodSpct", "floodSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    /// <summary>
    /// Accepts a comma-separated list of the listed state names: up to 57 name-plus-comma repeats
    /// followed by at most one final name. That allows 58 names at most, and the empty string also
    /// matches. MulticastThrMeta and UnicastThrMeta repeat the same pattern.
    /// </summary>
    public static readonly AciPropertyMeta FloodThrMeta = new AciPropertyMeta("FloodThr", "floodThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta FloodTrMeta = new AciPropertyMeta("FloodTr", "floodTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    /// <summary>
    /// Naming access marks index as the key that MakeRn and Meta's relative-name format place into
    /// rn.
    /// </summary>
    public static readonly AciPropertyMeta IndexMeta = new AciPropertyMeta("Index", "index", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    /// <summary>
    /// Timestamp pattern: a four-digit year, then month 01 to 12 and day 00 to 31, then T. After
    /// that come hour 00 to 23, minutes and seconds 00 to 59, an optional dot with three digits,
    /// and an optional + followed by two colon-separated digit pairs. ModTs alone also lists
    /// defaultValue and never. RepIntvEnd and RepIntvStart reuse the pattern.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta MulticastAvgMeta = new AciPropertyMeta("MulticastAvg", "multicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta MulticastCumMeta = new AciPropertyMeta("MulticastCum", "multicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta MulticastMaxMeta = new AciPropertyMeta("MulticastMax", "multicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta MulticastMinMeta = new AciPropertyMeta("MulticastMin", "multicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta MulticastPerMeta = new AciPropertyMeta("MulticastPer", "multicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta MulticastRateMeta = new AciPropertyMeta("MulticastRate", "multicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta MulticastSpctMeta = new AciPropertyMeta("MulticastSpct", "multicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta MulticastThrMeta = new AciPropertyMeta("MulticastThr", "multicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta MulticastTrMeta = new AciPropertyMeta("MulticastTr", "multicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {  }, new string[] { "0-4294967295"  });

    /// <summary>
    /// Status is the only writable property. Its pattern allows up to three of created, modified
    /// and deleted joined by commas, or an empty value.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta UnicastAvgMeta = new AciPropertyMeta("UnicastAvg", "unicastAvg", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta UnicastCumMeta = new AciPropertyMeta("UnicastCum", "unicastCum", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta UnicastMaxMeta = new AciPropertyMeta("UnicastMax", "unicastMax", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta UnicastMinMeta = new AciPropertyMeta("UnicastMin", "unicastMin", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta UnicastPerMeta = new AciPropertyMeta("UnicastPer", "unicastPer", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta UnicastRateMeta = new AciPropertyMeta("UnicastRate", "unicastRate", typeof(double), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta UnicastSpctMeta = new AciPropertyMeta("UnicastSpct", "unicastSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta UnicastThrMeta = new AciPropertyMeta("UnicastThr", "unicastThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295"  });

    public static readonly AciPropertyMeta UnicastTrMeta = new AciPropertyMeta("UnicastTr", "unicastTr", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"  });

    /// <summary>
    /// Ties together the class name, the XML element name, the relative-name format, the OutputOnly
    /// access type and the admin privilege, with 36 property metas in alphabetical attribute order.
    /// A new property is handled consistently only if it gets a field, a WriteXml line, a
    /// LoadFromXml case and an entry in this list.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("EqptEgrPktsHist1h", "eqptEgrPktsHist1h", "HDeqptEgrPkts1h-{index}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, FloodAvgMeta, FloodCumMeta, FloodMaxMeta, FloodMinMeta, FloodPerMeta, FloodRateMeta, FloodSpctMeta, FloodThrMeta, FloodTrMeta, IndexMeta, LastCollOffsetMeta, ModTsMeta, MulticastAvgMeta, MulticastCumMeta, MulticastMaxMeta, MulticastMinMeta, MulticastPerMeta, MulticastRateMeta, MulticastSpctMeta, MulticastThrMeta, MulticastTrMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta, UnicastAvgMeta, UnicastCumMeta, UnicastMaxMeta, UnicastMinMeta, UnicastPerMeta, UnicastRateMeta, UnicastSpctMeta, UnicastThrMeta, UnicastTrMeta 
	});
}
}

#pragma warning restore 1591
