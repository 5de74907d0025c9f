namespace Calranex.Aci
{
using System;
using System.Web;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;
using Calranex.Aci;

public class FabricOverallHealth1w : ManagedObject
{
        public static string[] AccessPrivilege = { "admin" };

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

	/// <summary>
	/// Mask with the low four bits set, applied to dirtyMask0 by MarkDirty.
	/// </summary>
	const uint FLD_MASK0 = 0xfu;

	/// <summary>
	/// Default constructor
	/// </summary>
	public FabricOverallHealth1w() {
	}

	/// <summary>
	/// Constructs a new Mo with parent Mo as pMo
	/// </summary>
	/// <param name="pMo">Parent Managed Object</param>
	// Use this constructor to create a child MO under an existing parent.
	public FabricOverallHealth1w(ManagedObject pMo) {
		// The parent is linked first and then told about the child, so both directions of the
		// relationship exist once the constructor returns.
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	protected internal string ChildAction
	{
		get { return childAction; }
	}

	/// <summary>
	/// ACI Property Getter for Cnt
	/// </summary>
	/// <value>The property value of type ushort</value>
	public ushort Cnt
	{
		get { return cnt; }
	}

	/// <summary>
	/// ACI Property Getter for HealthAvg
	/// </summary>
	/// <value>The property value of type byte</value>
	public byte HealthAvg
	{
		get { return healthAvg; }
	}

	/// <summary>
	/// ACI Property Getter for HealthLast
	/// </summary>
	/// <value>The property value of type byte</value>
	public byte HealthLast
	{
		get { return healthLast; }
	}

	/// <summary>
	/// ACI Property Getter for HealthMax
	/// </summary>
	/// <value>The property value of type byte</value>
	public byte HealthMax
	{
		get { return healthMax; }
	}

	/// <summary>
	/// ACI Property Getter for HealthMin
	/// </summary>
	/// <value>The property value of type byte</value>
	public byte HealthMin
	{
		get { return healthMin; }
	}

	/// <summary>
	/// ACI Property Getter for HealthSpct
	/// </summary>
	/// <value>The property value of type ushort</value>
	public ushort HealthSpct
	{
		get { return healthSpct; }
	}

	/// <summary>
	/// ACI Property Getter for HealthThr
	/// </summary>
	/// <value>The property value of type string</value>
	public string HealthThr
	{
		get { return healthThr; }
	}

	/// <summary>
	/// ACI Property Getter for HealthTr
	/// </summary>
	/// <value>The property value of type sbyte</value>
	public sbyte HealthTr
	{
		get { return healthTr; }
	}

	/// <summary>
	/// ACI Property Getter for HealthTrBase
	/// </summary>
	/// <value>The property value of type byte</value>
	public byte HealthTrBase
	{
		get { return healthTrBase; }
	}

	/// <summary>
	/// ACI Property Getter for HealthTtl
	/// </summary>
	/// <value>The property value of type long</value>
	public long HealthTtl
	{
		get { return healthTtl; }
	}

	/// <summary>
	/// ACI Property Getter for LastCollOffset
	/// </summary>
	/// <value>The property value of type uint</value>
	public uint LastCollOffset
	{
		get { return lastCollOffset; }
	}

	/// <summary>
	/// ACI Property Getter for ModTs
	/// </summary>
	/// <value>The property value of type string</value>
	public string ModTs
	{
		get { return modTs; }
	}

	/// <summary>
	/// ACI Property Getter for RepIntvEnd
	/// </summary>
	/// <value>The property value of type string</value>
	public string RepIntvEnd
	{
		get { return repIntvEnd; }
	}

	/// <summary>
	/// ACI Property Getter for RepIntvStart
	/// </summary>
	/// <value>The property value of type string</value>
	public string RepIntvStart
	{
		get { return repIntvStart; }
	}

	/// <summary>
	/// for 'dirty' detection
	/// </summary>
	public override void MarkDirty() {
		// FLD_MASK0 is 0xf, so marking dirty sets the low four bits of the mask at once.
		dirtyMask0 = FLD_MASK0;
	}

	/// <summary>
	/// The cast throws if the argument is a ManagedObject that is not also an AciBase.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		this.child.Add((AciBase) mo);
	}

	/// <summary>
	/// Writes the object's properties to the given XML writer.
	/// </summary>
	/// <param name="w">the writer</param>
	/// <param name="option">Denotes whether to write all, modified, created or deleted properties</param>
	// Writes the XML Representation
	// Writes the properties to the XmlWriter, as well as the children.
	/// <code>
	/// mo.WriteXml(xmlWriter, WriteXmlOption.All); 
	/// </code>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "fabricOverallHealth1w", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

		// In Dirty mode a clean object writes nothing at all, not even an empty element, so its
		// children are also skipped.
		if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
			return;
		}
		w.WriteStartElement(localName);
		// Every attribute is written only for the All option; for any other option the element
		// carries no attributes and only its children are written.
		if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
		if (option == WriteXmlOption.All) w.WriteAttributeString("cnt", XmlConvert.ToString(cnt));
		if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("healthAvg", XmlConvert.ToString(healthAvg));
		if (option == WriteXmlOption.All) w.WriteAttributeString("healthLast", XmlConvert.ToString(healthLast));
		if (option == WriteXmlOption.All) w.WriteAttributeString("healthMax", XmlConvert.ToString(healthMax));
		if (option == WriteXmlOption.All) w.WriteAttributeString("healthMin", XmlConvert.ToString(healthMin));
		if (option == WriteXmlOption.All) w.WriteAttributeString("healthSpct", XmlConvert.ToString(healthSpct));
		if (option == WriteXmlOption.All) w.WriteAttributeString("healthThr", healthThr);
		if (option == WriteXmlOption.All) w.WriteAttributeString("healthTr", XmlConvert.ToString(healthTr));
		if (option == WriteXmlOption.All) w.WriteAttributeString("healthTrBase", XmlConvert.ToString(healthTrBase));
		if (option == WriteXmlOption.All) w.WriteAttributeString("healthTtl", XmlConvert.ToString(healthTtl));
		if (option == WriteXmlOption.All) w.WriteAttributeString("lastCollOffset", XmlConvert.ToString(lastCollOffset));
		if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
		if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvEnd", repIntvEnd);
		if (option == WriteXmlOption.All) w.WriteAttributeString("repIntvStart", repIntvStart);
		// The same fallback as on load: with no rn but a dn of "a/b/c", the written rn is "c",
		// because the pattern strips everything up to and including the last slash.
		if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("status", status);
		// Children are written before the end tag so they nest inside this element, and they
		// receive the same option as the parent.
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	/// <summary>
	/// Populates the object's properties from the given XML reader.
	/// </summary>
	/// <param name="r">the reader</param>
	/// <param name="Acihandle">An ACI Connection instance</param>
	// Reads the XML
	// Reads data from the IXmlReader and applies it to this object.
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// IsEmptyElement must be captured before walking the attributes, because moving to an
		// attribute changes what the reader reports for the element.
		bool isEmpty = r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) {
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
						// An empty rn is rebuilt from the last segment of dn, so
						// "topology/HDfabricOverallHealth1w" yields "HDfabricOverallHealth1w";
						// this only works when dn appeared earlier among the attributes, since
						// attributes are handled in document order.
						rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; 
						break;
				case "status": 
						status = r.Value; 
						break;
				// Attributes this class does not know are stored with their first letter
				// upper-cased, so a server-side attribute such as "fooBar" ends up under the key
				// "FooBar".
				default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);break;

                }
            } catch (Exception) {
				// Values that fail conversion, such as a number outside the field's range or a
				// non-numeric string, are kept as text in xtraProperty instead of aborting the
				// load, so the matching field keeps its previous value.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// An empty element has no end tag to read up to, so returning here keeps the reader from
		// consuming the parent's following nodes as children of this object.
		if (isEmpty) return;
		while (r.Read()) {
			// The first end element reached belongs to this object, since each nested child
			// consumes its own end tag inside its recursive load.
			if (r.NodeType == XmlNodeType.EndElement) return;
			// Text, whitespace and comments between children are skipped; only elements become
			// child objects.
			if (r.NodeType != XmlNodeType.Element) continue;
			// The element name selects the concrete class, so a child with an unknown name depends
			// entirely on what the factory does with it.
			AciBase mo = (AciBase) ClassFactory.CreateObject(r.Name);
			child.Add(mo);
			mo.LoadFromXml(r, Acihandle);
		}
	}

	public string MakePDn() {
		// The parent distinguished name is always the fixed string "topology", whatever this
		// object's own dn holds.
		string rn = string.Format("topology");
 		return(rn);
	
	}
	/// <summary>
	/// The declared range reaches 4294967295, wider than a ushort, so a value above 65535 fails
	/// XmlConvert.ToUInt16 on load and is kept in xtraProperty.
	/// </summary>
	public static readonly AciPropertyMeta CntMeta = new AciPropertyMeta("Cnt", "cnt", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta HealthAvgMeta = new AciPropertyMeta("HealthAvg", "healthAvg", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta HealthLastMeta = new AciPropertyMeta("HealthLast", "healthLast", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta HealthMaxMeta = new AciPropertyMeta("HealthMax", "healthMax", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta HealthMinMeta = new AciPropertyMeta("HealthMin", "healthMin", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta HealthSpctMeta = new AciPropertyMeta("HealthSpct", "healthSpct", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
	/// <summary>
	/// Accepts a comma-separated list of up to 58 threshold names, with nothing after the final
	/// one; an empty string also matches.
	/// </summary>
	public static readonly AciPropertyMeta HealthThrMeta = new AciPropertyMeta("HealthThr", "healthThr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
		@"((defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor),){0,57}(defaultValue|unspecified|cumulativeWarn|periodicCrit|maxLow|avgMajor|rateHigh|cumulativeRecovering|periodicWarn|minCrit|avgLow|trendMajor|periodicRecovering|minWarn|lastReadingMinor|maxCrit|trendLow|rateMajor|lastReadingRecovering|cumulativeMinor|minRecovering|maxWarn|avgCrit|rateLow|cumulativeHigh|periodicMinor|maxRecovering|avgWarn|trendCrit|lastReadingHigh|periodicHigh|lastReadingMajor|minMinor|avgRecovering|trendWarn|rateCrit|cumulativeMajor|minHigh|maxMinor|trendRecovering|rateWarn|lastReadingLow|cumulativeLow|periodicMajor|maxHigh|avgMinor|rateRecovering|lastReadingCrit|periodicLow|minMajor|avgHigh|trendMinor|cumulativeCrit|minLow|maxMajor|trendHigh|lastReadingWarn|rateMinor){0,1}",
		new string[0], new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta HealthTrMeta = new AciPropertyMeta("HealthTr", "healthTr", typeof(sbyte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta HealthTrBaseMeta = new AciPropertyMeta("HealthTrBase", "healthTrBase", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta HealthTtlMeta = new AciPropertyMeta("HealthTtl", "healthTtl", typeof(long), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta LastCollOffsetMeta = new AciPropertyMeta("LastCollOffset", "lastCollOffset", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[0], new string[] { "0-4294967295" });
	/// <summary>
	/// Besides an ISO-style timestamp with optional milliseconds and a positive offset, the names
	/// "defaultValue" and "never" are accepted as well.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
		@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
		new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta RepIntvEndMeta = new AciPropertyMeta("RepIntvEnd", "repIntvEnd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
		@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
		new string[0], new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta RepIntvStartMeta = new AciPropertyMeta("RepIntvStart", "repIntvStart", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,
		@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
		new string[0], new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });
	/// <summary>
	/// Status is the only read-write property here; it allows up to three of created, modified and
	/// deleted, separated by commas.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,
		@"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
		new string[0], new string[] { "0-4294967295" });

	/// <summary>
	/// OutputOnly access and the "admin" privilege list match the class-level AccessPrivilege
	/// array.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("FabricOverallHealth1w", "fabricOverallHealth1w", "CDfabricOverallHealth1w", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
		new string[0],
		new string[] { "admin" },
		new AciPropertyMeta[]{CntMeta, DnMeta, HealthAvgMeta, HealthLastMeta, HealthMaxMeta, HealthMinMeta, HealthSpctMeta, HealthThrMeta, HealthTrMeta, HealthTrBaseMeta, HealthTtlMeta, LastCollOffsetMeta, ModTsMeta, RepIntvEndMeta, RepIntvStartMeta, RnMeta, StatusMeta});
}
}
