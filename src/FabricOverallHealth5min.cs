/*
 * Holds one record of read-only health statistics, with counts, byte-sized readings, a signed
 * trend, a long total and text timestamps, and moves it to and from XML attributes. LoadFromXml
 * fills the private fields from an element's attributes, puts unknown or unparseable attributes in
 * xtraProperty, then builds each nested element through ClassFactory and lets it load itself.
 * WriteXml writes the same attributes, then calls childWriteXml before closing the element, but
 * attributes appear only under the All option. MarkDirty and IsDirty decide whether the Dirty
 * option writes anything. The static AciPropertyMeta and AciMoMeta objects describe each
 * attribute's type, access and allowed text pattern.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml;
using System.Linq;

namespace Calranex.Aci {
public class FabricOverallHealth5min : ManagedObject {
    public FabricOverallHealth5min() {
    }

    /// <summary>
    /// Links the new object both ways: it records pMo as its parent and then registers itself with
    /// pMo, so the parent's collection sees it at once.
    /// </summary>
    public FabricOverallHealth5min(ManagedObject pMo) {
        SetParentManagedObject(pMo);
        pMo.AddManagedObject(this);
    }

    /// <summary>
    /// The accessors have no setters, and the private fields behind them are assigned only in
    /// LoadFromXml, so every value here comes from parsed XML.
    /// </summary>
    protected internal string ChildAction { get {
        return childAction; }
    }
    public ushort Cnt { get {
        return cnt; }
    }
    public byte HealthAvg { get {
        return healthAvg; }
    }
    public byte HealthLast { get {
        return healthLast; }
    }
    public byte HealthMax { get {
        return healthMax; }
    }
    public byte HealthMin { get {
        return healthMin; }
    }
    public ushort HealthSpct { get {
        return healthSpct; }
    }
    public string HealthThr { get {
        return healthThr; }
    }
    /// <summary>
    /// This is the only signed small field, holding -128 to 127 as parsed by XmlConvert.ToSByte, so
    /// negative trend values survive a round trip.
    /// </summary>
    public sbyte HealthTr { get {
        return healthTr; }
    }
    public byte HealthTrBase { get {
        return healthTrBase; }
    }
    public long HealthTtl { get {
        return healthTtl; }
    }
    public uint LastCollOffset { get {
        return lastCollOffset; }
    }
    public string ModTs { get {
        return modTs; }
    }
    public string RepIntvEnd { get {
        return repIntvEnd; }
    }
    public string RepIntvStart { get {
        return repIntvStart; }
    }

	/// <summary>
	/// The mask has the low four bits set (15 is binary 1111), and MarkDirty stores it whole into
	/// dirtyMask0 rather than setting bits one at a time.
	/// </summary>
	private const uint FLD_MASK0 = 15;

    public override void MarkDirty() {
        dirtyMask0 = FLD_MASK0;
    }

    /// <summary>
    /// Unlike the parent constructor, this only appends and sets no parent link; passing a
    /// ManagedObject that is not an AciBase throws InvalidCastException at the cast.
    /// </summary>
    public void AddChild(ManagedObject mo) {
        child.Add((AciBase)mo);
    }

    /// <summary>
    /// Uses the fixed element name fabricOverallHealth5min, the same name Meta gives as its second
    /// argument.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
        WriteXml(w, "fabricOverallHealth5min", option);
    }
	
    /// <summary>
    /// With Dirty, a clean object writes nothing, not even its element. Every attribute below is
    /// guarded by option == All, so any other option, Dirty included, produces an element with no
    /// attributes that wraps whatever childWriteXml emits.
    /// </summary>
    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
        if (option == WriteXmlOption.Dirty && !IsDirty()) {
            return;
        }
        w.WriteStartElement(localName);
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("childAction", childAction);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("dn", dn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("healthAvg", XmlConvert.ToString(healthAvg));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("healthLast", XmlConvert.ToString(healthLast));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("healthMax", XmlConvert.ToString(healthMax));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("healthMin", XmlConvert.ToString(healthMin));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("healthSpct", XmlConvert.ToString(healthSpct));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("healthThr", healthThr);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("healthTr", XmlConvert.ToString(healthTr));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("healthTrBase", XmlConvert.ToString(healthTrBase));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("healthTtl", XmlConvert.ToString(healthTtl));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("modTs", modTs);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvEnd", repIntvEnd);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("repIntvStart", repIntvStart);
        }
        if (option == WriteXmlOption.All) {
            // When rn is empty but dn is set, rn is derived by deleting the longest prefix that
            // ends in a slash outside any square brackets. The group d counts open brackets and
            // (?(d)(?!)) rejects a cut while one is still open. Example: dn "a/b[c/d]" loses only
            // "a/", giving "b[c/d]", because the inner slash is inside brackets. A dn with no such
            // slash is left unchanged, so rn equals dn.
            w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        }
        if (option == WriteXmlOption.All) {
            w.WriteAttributeString("status", status);
        }
        // Children come after all attributes because XmlWriter cannot add attributes once element
        // content has started.
        childWriteXml(w, option);
        w.WriteEndElement();
    }

    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
        // This is captured before walking the attributes because IsEmptyElement reports false once
        // the reader sits on an attribute node, which would make <x/> look as if it had content.
        bool isEmptyElt = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
        // A conversion that throws is caught, and the raw text is stored in xtraProperty while the
        // field keeps its previous value. Examples are healthAvg="300", which overflows a byte, or
        // a non-numeric cnt; cnt itself accepts only 0 to 65535.
        try {
            switch (r.Name) {
                case "childAction":
                    childAction = r.Value;
                    break;
                case "cnt":
                    cnt = XmlConvert.ToUInt16(r.Value);
                    break;
                case "dn":
                    dn = r.Value;
                    break;
                case "healthAvg":
                    healthAvg = XmlConvert.ToByte(r.Value);
                    break;
                case "healthLast":
                    healthLast = XmlConvert.ToByte(r.Value);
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
                    healthTr = XmlConvert.ToSByte(r.Value);
                    break;
                case "healthTrBase":
                    healthTrBase = XmlConvert.ToByte(r.Value);
                    break;
                case "healthTtl":
                    healthTtl = XmlConvert.ToInt64(r.Value);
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
                    // This depends on attribute order. An empty rn is derived from dn only if dn
                    // was read earlier in this element or already held a value; otherwise the
                    // empty text is kept.
                    rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;
                case "status":
                    status = r.Value;
                    break;
                default:
                    // Add throws on a repeated name, and the catch then overwrites through the
                    // indexer, so for a duplicated unknown attribute the last occurrence wins.
                    // Keys are Utils.FirstCharUpper(r.Name), not the raw attribute name.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;
                }
            }
            catch
            {
               xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // An empty element has no children or end tag to consume, so reading on would run into the
        // parent's content.
        if (isEmptyElt) {
            return;
        }
        // The loop stops at the first EndElement it meets, so it relies on each child's
        // LoadFromXml consuming through that child's own end tag. Text, whitespace and other
        // non-element nodes are skipped.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) {
                break;
            }
            if (r.NodeType != XmlNodeType.Element) {
                continue;
            }
            // The element name picks the type through ClassFactory. The child is added to the list
            // before it loads, and it receives the same handle.
            AciBase _child = ClassFactory.CreateObject(r.Name);
            child.Add(_child);
            _child.LoadFromXml(r, Acihandle);
        }
    }

    /// <summary>
    /// Returns the constant "topology". string.Format with no arguments returns the text as is,
    /// though braces in it would be read as format items.
    /// </summary>
    public string MakePDn() {
        return string.Format("topology");
    }

    /// <summary>
    /// Each entry gives the property's name, attribute name, .NET type and access, and some also
    /// give a pattern or allowed constants. Dn and Rn pass 0x0 and 0x100 where the others pass
    /// null.
    /// </summary>
    public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta HealthLastMeta = new AciPropertyMeta("HealthLast", "healthLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// healthThr accepts a comma-separated list of up to 58 tokens from the set: at most 57 tokens
    /// each followed by a comma, plus one final token. Because every part is optional, the pattern
    /// also matches an empty string.
    /// </summary>
    public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta HealthTrBaseMeta = new AciPropertyMeta("HealthTrBase", "healthTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta HealthTtlMeta = new AciPropertyMeta("HealthTtl", "healthTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// The timestamp pattern requires a four-digit year, month 01-12, day 00-31 and time 00:00:00
    /// to 23:59:59. The fraction is an optional three digits and the offset an optional +hh:mm.
    /// ModTs additionally lists defaultValue and never as allowed constants.
    /// </summary>
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new string[] { "0-4294967295" });
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 0x100, null, new string[] {  }, new string[] { "0-4294967295" });
    /// <summary>
    /// Status is the only ReadWrite property in this set, and it accepts up to three of created,
    /// modified and deleted, separated by commas.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

    /// <summary>
    /// Meta lists 17 properties with OutputOnly access and the admin privilege, which
    /// AccessPrivilege repeats. childAction is written and read as XML but has no entry here.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("FabricOverallHealth5min", "fabricOverallHealth5min", "CDfabricOverallHealth5min", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] { "admin" }, new AciPropertyMeta[] { CntMeta, DnMeta, HealthAvgMeta, HealthLastMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, HealthTrBaseMeta, HealthTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta });
    public static string[] AccessPrivilege = new string[] {  "admin" };

	/// <summary>
	/// These backing fields are set only by the matching cases in LoadFromXml and are read by the
	/// getters and WriteXml.
	/// </summary>
	private string childAction;
	private ushort cnt;
	private byte healthAvg;
	private byte healthLast;
	private byte healthMax;
	private byte healthMin;
	private ushort healthSpct;
	private string healthThr;
	private sbyte healthTr;
	private byte healthTrBase;
	private long healthTtl;
	private uint lastCollOffset;
	private string modTs;
	private string repIntvEnd;
	private string repIntvStart;
	private static Dictionary<string, int> propertyIndex;
}
}
