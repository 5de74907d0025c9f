/*
 * Holds a read-only snapshot of counters, normalized values and interval timestamps as a managed
 * object. It also carries static metadata for each property and converts to and from XML.
 * LoadFromXml fills the private fields from an element's attributes and stores unknown or
 * unparseable ones in xtraProperty. It then creates one child object through ClassFactory for each
 * nested element. WriteXml sends the fields back out as attributes, followed by the children. When
 * rn is empty it is derived from dn on both reading and writing, and MarkDirty works with the
 * Dirty write option through the dirtyMask0 field.
 */
using System.Xml;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Every public property here has only a getter, so values reach an instance only through
    /// LoadFromXml; the parameterless constructor leaves the object with no parent.
    /// </summary>
    public class EqptcapacityMcastEntry15min : ManagedObject
    {
        public EqptcapacityMcastEntry15min()
        {
        }

        /// <summary>
        /// Links both ways: pMo is recorded as parent first, then this object is registered in
        /// pMo's collection, so a null pMo throws no later than the AddManagedObject call.
        /// </summary>
        public EqptcapacityMcastEntry15min(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

	/// <summary>
	/// Sets every bit of FLD_MASK0 in one step rather than tracking fields one by one, so the whole
	/// object counts as changed for the Dirty option of WriteXml.
	/// </summary>
	public override void MarkDirty(){dirtyMask0 = FLD_MASK0; }

	/// <summary>
	/// 0x0f is binary 1111, the low four bits of dirtyMask0.
	/// </summary>
	private const uint	FLD_MASK0	=	0x00000fu;

	// managed object private fields definitions

	private string	childAction;
	/// <summary>
	/// Each of these fields is assigned only in LoadFromXml; if its attribute is absent or fails to
	/// parse, it keeps its default of 0 or null.
	/// </summary>
	private ushort	cnt;
	private uint	lastCollOffset;
	private string	modTs;
	private byte	normalizedAvg;
	private byte	normalizedLast;
	private byte	normalizedMax;
	private byte	normalizedMin;
	private ushort	normalizedSpct;
	private string	normalizedThr;
	/// <summary>
	/// normalizedTr is the only signed field, so it holds -128 to 127, and XmlConvert writes a
	/// negative value with a leading minus, for example "-5".
	/// </summary>
	private sbyte	normalizedTr;
	private byte	normalizedTrBase;
	private long	normalizedTtl;
	private string	repIntvEnd;
	private string	repIntvStart;

	/// <summary>
	/// Holds the same single privilege that Meta below is built with.
	/// </summary>
	public static string[] AccessPrivilege = { "admin" };

	// managed object private properties accessors/information

	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
	public ushort Cnt { get { return cnt; } }

	/// <summary>
	/// Dn and Rn pass 0 and 256 where the other properties pass null, and neither has a getter
	/// here; dn and rn are fields that LoadFromXml and WriteXml read and write directly.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
	public uint LastCollOffset { get { return lastCollOffset; } }

	/// <summary>
	/// The pattern describes a four-digit year, month 01-12, day 00-31, hour 00-23, minutes and
	/// seconds 00-59, an optional three-digit fraction and an optional +hh:mm offset.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[]{"0-4294967295"});
	public string ModTs { get { return modTs; } }

	public static readonly AciPropertyMeta NormalizedAvgMeta = new AciPropertyMeta("NormalizedAvg", "normalizedAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
	public byte NormalizedAvg { get { return normalizedAvg; } }

	public static readonly AciPropertyMeta NormalizedLastMeta = new AciPropertyMeta("NormalizedLast", "normalizedLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
	public byte NormalizedLast { get { return normalizedLast; } }

	public static readonly AciPropertyMeta NormalizedMaxMeta = new AciPropertyMeta("NormalizedMax", "normalizedMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
	public byte NormalizedMax { get { return normalizedMax; } }

	public static readonly AciPropertyMeta NormalizedMinMeta = new AciPropertyMeta("NormalizedMin", "normalizedMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
	public byte NormalizedMin { get { return normalizedMin; } }

	public static readonly AciPropertyMeta NormalizedSpctMeta = new AciPropertyMeta("NormalizedSpct", "normalizedSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
	public ushort NormalizedSpct { get { return normalizedSpct; } }

	/// <summary>
	/// The pattern allows up to 57 names each followed by a comma, then at most one more name, so a
	/// list of up to 58 names; "maxCrit,avgWarn" matches as one comma-terminated name plus a final
	/// name, and the empty string also matches.
	/// </summary>
	public static readonly AciPropertyMeta NormalizedThrMeta = new AciPropertyMeta("NormalizedThr", "normalizedThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[]{}, new string[]{"0-4294967295"});
	public string NormalizedThr { get { return normalizedThr; } }

	public static readonly AciPropertyMeta NormalizedTrMeta = new AciPropertyMeta("NormalizedTr", "normalizedTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
	public sbyte NormalizedTr { get { return normalizedTr; } }

	public static readonly AciPropertyMeta NormalizedTrBaseMeta = new AciPropertyMeta("NormalizedTrBase", "normalizedTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
	public byte NormalizedTrBase { get { return normalizedTrBase; } }

	public static readonly AciPropertyMeta NormalizedTtlMeta = new AciPropertyMeta("NormalizedTtl", "normalizedTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{"0-4294967295"});
	public long NormalizedTtl { get { return normalizedTtl; } }

	/// <summary>
	/// Uses the same timestamp pattern as ModTsMeta, but without that property's extra pair of
	/// strings.
	/// </summary>
	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
	public string RepIntvEnd { get { return repIntvEnd; } }

	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{"0-4294967295"});
	public string RepIntvStart { get { return repIntvStart; } }

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{"0-4294967295"});

	/// <summary>
	/// Status is the only ReadWrite entry; its pattern accepts up to three of created, modified and
	/// deleted, separated by commas, for example "created,modified".
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{"0-4294967295"});

	/// <summary>
	/// Bundles all 17 property metas declared above into the class metadata; childAction, which
	/// LoadFromXml and WriteXml also handle, has no entry in this list.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("EqptcapacityMcastEntry15min", "eqptcapacityMcastEntry15min", "CDeqptcapacityMcastEntry15min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin"}, new AciPropertyMeta[] {CntMeta,DnMeta,LastCollOffsetMeta,ModTsMeta,NormalizedAvgMeta,NormalizedLastMeta,NormalizedMaxMeta,NormalizedMinMeta,NormalizedSpctMeta,NormalizedThrMeta,NormalizedTrMeta,NormalizedTrBaseMeta,NormalizedTtlMeta,RepIntvEndMeta,RepIntvStartMeta,RnMeta,StatusMeta});

        /// <summary>
        /// Exposed only to derived and same-assembly code; its value comes from the childAction
        /// attribute.
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

	private static Dictionary<string, int> propertyIndex = null;

	/// <summary>
	/// The map is created empty on the first call. Lookup uses the indexer, so a name with no entry
	/// throws KeyNotFoundException instead of returning a default.
	/// </summary>
	internal static int GetTypeByName(string name)
	{
		if (propertyIndex == null)
		{
			 propertyIndex = new Dictionary<string, int>();

		}

		return propertyIndex[name];
	}

        /// <summary>
        /// Only appends to the child list; unlike the constructor that takes a parent, it sets no
        /// parent link on mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the same element name as the Meta definition, so output can be read back by a
            // loader that dispatches on element names.
            WriteXml(w, "eqptcapacityMcastEntry15min", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With the Dirty option, an unchanged object writes nothing at all, not even an empty
            // element, so its children are skipped too.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;
            w.WriteStartElement(localName);
            // Every attribute is written only for All, so any other option gives a bare
            // element holding only children. A null string field makes WriteAttributeString write
            // an empty attribute.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if (option == WriteXmlOption.All)
            {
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
                w.WriteAttributeString("normalizedAvg", XmlConvert.ToString(normalizedAvg));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedLast", XmlConvert.ToString(normalizedLast));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMax", XmlConvert.ToString(normalizedMax));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedMin", XmlConvert.ToString(normalizedMin));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedSpct", XmlConvert.ToString(normalizedSpct));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedThr", normalizedThr);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTr", XmlConvert.ToString(normalizedTr));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTrBase", XmlConvert.ToString(normalizedTrBase));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("normalizedTtl", XmlConvert.ToString(normalizedTtl));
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
                // When rn is empty but dn is set, the regex deletes everything up to and including
                // the last '/' that lies outside square brackets. The balancing group d counts
                // open brackets, and the conditional rejects a '/' while the count is above zero,
                // so "a/b[c/d]" becomes "b[c/d]".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("status", status);
            }

            // Children must follow the attributes, because XmlWriter accepts no further attributes
            // once child content has started.
            childWriteXml(w, option);

            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before MoveToNextAttribute moves the reader onto attribute nodes, because
            // IsEmptyElement then no longer describes the element itself.
            bool isEmpty = r.IsEmptyElement;
            SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
            // Each attribute gets its own try, so one bad value does not stop the remaining
            // attributes from loading.
            try {
            switch(r.Name) {
                case "childAction": 
                    	childAction = r.Value;
                        break;
                case "cnt": 
                    	// XmlConvert throws on text that is not a number or does not fit the type,
                    	// for example "70000" for this ushort; the catch below then keeps the raw
                    	// text.
                    	cnt = XmlConvert.ToUInt16(r.Value);
                        break;
                case "dn": 
                    	dn = r.Value;
                        break;
                case "lastCollOffset": 
                    	lastCollOffset = XmlConvert.ToUInt32(r.Value);
                        break;
                case "modTs": 
                    	modTs = r.Value;
                        break;
                case "normalizedAvg": 
                    	normalizedAvg = XmlConvert.ToByte(r.Value);
                        break;
                case "normalizedLast": 
                    	normalizedLast = XmlConvert.ToByte(r.Value);
                        break;
                case "normalizedMax": 
                    	normalizedMax = XmlConvert.ToByte(r.Value);
                        break;
                case "normalizedMin": 
                    	normalizedMin = XmlConvert.ToByte(r.Value);
                        break;
                case "normalizedSpct": 
                    	normalizedSpct = XmlConvert.ToUInt16(r.Value);
                        break;
                case "normalizedThr": 
                    	normalizedThr = r.Value;
                        break;
                case "normalizedTr": 
                    	normalizedTr = XmlConvert.ToSByte(r.Value);
                        break;
                case "normalizedTrBase": 
                    	normalizedTrBase = XmlConvert.ToByte(r.Value);
                        break;
                case "normalizedTtl": 
                    	normalizedTtl = XmlConvert.ToInt64(r.Value);
                        break;
                case "repIntvEnd": 
                    	repIntvEnd = r.Value;
                        break;
                case "repIntvStart": 
                    	repIntvStart = r.Value;
                        break;
                case "rn": 
                    	// The derivation only works if the dn attribute appears before rn; if rn
                    	// comes first, dn is still null and an empty rn stays empty.
                    	rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                        break;
                case "status": 
                    	status = r.Value;
                        break;
                default: 
                        // Add throws on a key that is already present; the catch below then
                        // overwrites the existing entry, so a repeated unknown attribute keeps its
                        // last value.
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                        break;
                }
            }
            catch {
                // For a value that failed to parse, the typed field keeps its earlier value and
                // the raw text is stored under the key built by Utils.FirstCharUpper, overwriting
                // any existing entry.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }}

            // A self-closing element has no content and no end tag, so reading further would
            // consume nodes that belong to the parent.
            if (isEmpty) return;

            while (r.Read())
            {
                // Nested elements consume their own end tags inside their own LoadFromXml, so the
                // first EndElement seen here closes this element.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Skips text, whitespace and comment nodes; only elements become children.
                if (r.NodeType != XmlNodeType.Element) continue;
                AciBase xmlChild = ClassFactory.CreateObject(r.Name);
                // The child is added to the list before it loads, so it stays in the list even if
                // its own loading throws partway through.
                child.Add(xmlChild);
                // Passes the same handle on, so every object in the loaded tree shares it.
                xmlChild.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            // The format string has no placeholders, so the constant parent path is returned
            // unchanged.
            return string.Format("sys/eqptcapacity");
        }
    }
}
