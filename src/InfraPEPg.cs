/*
 * Maps one attribute-based EPg managed object to and from the XML element infraPEPg. LoadFromXml
 * copies attributes straight into private fields, keeps unknown or unconvertible ones in
 * xtraProperty, then builds child objects through ClassFactory. WriteXml emits the same fields
 * back and uses the WriteXmlOption to choose which ones. The four settable properties are checked
 * against their RegularExpression attributes and raise a bit in dirtyMask0, which lets a Dirty
 * write send only the changed attributes. The static meta fields describe each property and the
 * class itself, and MakeRn derives the relative name from Name.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Xml.Serialization;
 
namespace Calranex.Aci
{
	using System.Runtime.CompilerServices;
	using Microsoft.CSharp.RuntimeBinder;
/// <summary>
/// infraPEPg - Moe2.Classifier&lt;Attribute>&lt;infraPEPg>
/// &lt;cap&gt;(ap#policy-endpoint,"Attribute based EPg/Policy Endpoint Management",admin|tenant-epg|tenant-network-profile);&lt;/cap&gt;
/// </summary>
public class InfraPEPg : ManagedObject
{
    /// <summary>
    /// Leaves every field null and uid zero until LoadFromXml or the setters fill them.
    /// </summary>
    public InfraPEPg():  base()
	{
	}
	/// <summary>
	/// Records pMo as the parent first, then registers this object with pMo, so the link runs both
	/// ways; a null pMo ends in a NullReferenceException no later than the AddManagedObject call.
	/// </summary>
	public InfraPEPg(ManagedObject pMo):  base()
	{
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
    
	/// <summary>
	/// The same three privilege names are given to Meta as a separate array literal, so changing
	/// this array does not change Meta.
	/// </summary>
	public static string[] AccessPrivilege = new string[]{"admin", "tenant-epg", "tenant-network-profile"};
	/// <summary>
	/// Each property meta pairs the C# property name with its XML attribute name, type and access
	/// kind; this pattern allows up to eleven issue values, ten comma-terminated ones plus one
	/// final one.
	/// </summary>
	public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment),){0,10}(defaultValue|none|l3port-and-sub-interface-on-path|bd-not-present|bd-id-not-allocated|context-not-present|invalid-rel-to-rtctrlProfile|id-not-allocated|context-id-not-allocated|not-associated-with-mgmt-zone|encap-assignment){0,1}", new string[]{}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"applied", "applying", "defaultValue", "failed-to-apply", "not-applied", "temp-failed-to-apply"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta MatchTMeta = new AciPropertyMeta("MatchT", "matchT", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"All", "AtleastOne", "AtmostOne", "None", "defaultValue"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue", "never"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {"0-4294967295"});
	/// <summary>
	/// Name is the naming property: both Meta's pepg-{name} pattern and MakeRn build the relative
	/// name from it, and its pattern allows 1 to 64 letters, digits, dashes, dots, colons and
	/// underscores.
	/// </summary>
	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[]{}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta PcTagMeta = new AciPropertyMeta("PcTag", "pcTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"any"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta PrioMeta = new AciPropertyMeta("Prio", "prio", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{"defaultValue", "level1", "level2", "level3", "unspecified"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ScopeMeta = new AciPropertyMeta("Scope", "scope", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue"}, new string[] {"0-16777215"});
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta TriggerStMeta = new AciPropertyMeta("TriggerSt", "triggerSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue", "not_triggerable", "triggerable"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});

	/// <summary>
	/// Holds the class meta: the naming pattern, a list of child class names, the privileges and
	/// the property metas in the same order as the XML attributes.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("InfraPEPg", "infraPEPg", "pepg-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"DhcpConsLbl", "DhcpPEp", "FaultCounts", "FaultDelegate", "FaultInst", "FvCtrctCtxDefCont", "FvOrchsInfo", "FvRInfoHolder", "FvRsCons", "FvRsConsIf", "FvRsCustQosPol", "FvRsProtBy", "FvRsProv", "FvRtARemoteHostToEpg", "FvRtDestEpg", "FvRtDevEpg", "FvRtEpg", "FvRtFuncToEpg", "FvRtMgmtEPg", "FvRtNtpProvToEpg", "FvRtProfileToEpg", "FvRtProv", "FvRtSecProvToEpg", "FvRtSrcToEpg", "FvRtSvcMgmtEpg", "FvRtTermToEPg", "FvRtVConnToEpgEp", "FvRtVConnToEpgSubnet", "FvRtVsrcToEpg", "FvSharedService", "HealthInst", "HealthNodeInst", "InfraRsInfraBD", "L2IngrBytesAg15min", "L2IngrBytesAg1d", "L2IngrBytesAg1h", "L2IngrBytesAg1mo", "L2IngrBytesAg1qtr", "L2IngrBytesAg1w", "L2IngrBytesAg1year", "L2IngrBytesAgHist15min", "L2IngrBytesAgHist1d", "L2IngrBytesAgHist1h", "L2IngrBytesAgHist1mo", "L2IngrBytesAgHist1qtr", "L2IngrBytesAgHist1w", "L2IngrBytesAgHist1year", "L2IngrBytesPart15min", "L2IngrBytesPart1d", "L2IngrBytesPart1h", "L2IngrBytesPart1mo", "L2IngrBytesPart1qtr", "L2IngrBytesPart1w", "L2IngrBytesPart1year", "L2IngrBytesPart5min", "L2IngrBytesPartHist15min", "L2IngrBytesPartHist1d", "L2IngrBytesPartHist1h", "L2IngrBytesPartHist1mo", "L2IngrBytesPartHist1qtr", "L2IngrBytesPartHist1w", "L2IngrBytesPartHist1year", "L2IngrBytesPartHist5min", "L2IngrPktsAg15min", "L2IngrPktsAg1d", "L2IngrPktsAg1h", "L2IngrPktsAg1mo", "L2IngrPktsAg1qtr", "L2IngrPktsAg1w", "L2IngrPktsAg1year", "L2IngrPktsAgHist15min", "L2IngrPktsAgHist1d", "L2IngrPktsAgHist1h", "L2IngrPktsAgHist1mo", "L2IngrPktsAgHist1qtr", "L2IngrPktsAgHist1w", "L2IngrPktsAgHist1year", "L2IngrPktsPart15min", "L2IngrPktsPart1d", "L2IngrPktsPart1h", "L2IngrPktsPart1mo", "L2IngrPktsPart1qtr", "L2IngrPktsPart1w", "L2IngrPktsPart1year", "L2IngrPktsPart5min", "L2IngrPktsPartHist15min", "L2IngrPktsPartHist1d", "L2IngrPktsPartHist1h", "L2IngrPktsPartHist1mo", "L2IngrPktsPartHist1qtr", "L2IngrPktsPartHist1w", "L2IngrPktsPartHist1year", "L2IngrPktsPartHist5min", "TagAliasDelInst", "TagAliasInst", "TagInst", "VnsAbsCfgRel", "VnsAbsFolder", "VnsAbsParam", "VnsCFolder", "VnsCParam", "VnsCRel", "VnsCfgRelInst", "VnsFolderInst", "VnsGFolder", "VnsGParam", "VnsGRel", "VnsParamInst", "VsvcConsLbl", "VsvcProvLbl", "VzConsCtrctLbl", "VzConsLbl", "VzConsSubjLbl", "VzProvCtrctLbl", "VzProvLbl", "VzProvSubjLbl"}, new string[] {"admin", "tenant-epg", "tenant-network-profile"}, new AciPropertyMeta[] {ConfigIssuesMeta, ConfigStMeta, DescrMeta, DnMeta, LcOwnMeta, MatchTMeta, ModTsMeta, MonPolDnMeta, NameMeta, PcTagMeta, PrioMeta, RnMeta, ScopeMeta, StatusMeta, TriggerStMeta, UidMeta});

	/// <summary>
	/// Sets all eight low bits, covering dn (1), rn (2), status (4), extra properties (8) and the
	/// four settable fields, so the next Dirty write emits every attribute that a Dirty write can
	/// emit.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}
    /// <summary>
    /// This value is filled only from XML, because there is no setter, and WriteXml sends it only
    /// under the All option.
    /// </summary>
    protected internal string ChildAction
    {
        get
        {
            return this.childAction;
        }
    }
    private string childAction;
    public string ConfigIssues
    {
        get
        {
            return this.configIssues;
        }
    }
    private string configIssues;
    public string ConfigSt
    {
        get
        {
            return this.configSt;
        }
    }
    private string configSt;
    
    /// <summary>
    /// The anchored pattern allows 0 to 128 characters drawn from space, the listed punctuation,
    /// letters and digits.
    /// </summary>
    [RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
    public string Descr
    {
        get
        {
            return this.descr;
        }
        set
        {
            // ValidateProperty checks the value against the RegularExpression attribute and throws
            // ValidationException on a mismatch before the mask or the field changes, so a
            // rejected value leaves the object as it was; null and empty strings pass the regex
            // check.
            Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Descr" });
            // Marks only this attribute for a Dirty write, and assigning an unchanged value marks
            // it as well.
            this.dirtyMask0 |= FLD_MASK0_DESCR;
            this.descr = value;
        }
    }
    private string descr;
    public string LcOwn
    {
        get
        {
            return this.lcOwn;
        }
    }
    private string lcOwn;
    
    [RegularExpression(@"^(All|AtleastOne|AtmostOne|None|defaultValue)$")]
    public string MatchT
    {
        get
        {
            return this.matchT;
        }
        set
        {
            // Accepts only the five listed literals, matched case-sensitively, and keeps the same
            // validate, then mark, then assign order as Descr.
            Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "MatchT" });
            this.dirtyMask0 |= FLD_MASK0_MATCHT;
            this.matchT = value;
        }
    }
    private string matchT;
    public string ModTs
    {
        get
        {
            return this.modTs;
        }
    }
    private string modTs;
    public string MonPolDn
    {
        get
        {
            return this.monPolDn;
        }
    }
    
    
    private string monPolDn;
    
    [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
    public string Name
    {
        get
        {
            return this.name;
        }
        set
        {
            // A new Name changes what MakeRn returns, but it does not update the rn or dn fields.
            Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Name" });
            this.dirtyMask0 |= FLD_MASK0_NAME;
            this.name = value;
        }
    }
    private string name;
    public string PcTag
    {
        get
        {
            return this.pcTag;
        }
    }
    private string pcTag;
    
    [RegularExpression(@"^(defaultValue|level1|level2|level3|unspecified)$")]
    public string Prio
    {
        get
        {
            return this.prio;
        }
        set
        {
            Validator.ValidateProperty(value, new ValidationContext(this) { MemberName = "Prio" });
            // Only the five listed levels pass, and a rejected value does not set FLD_MASK0_PRIO.
            this.dirtyMask0 |= FLD_MASK0_PRIO;
            this.prio = value;
        }
    }
    private string prio;
    
    
    public string Scope
    {
        get
        {
            return this.scope;
        }
    }
    private string scope;    
    public string TriggerSt
    {
        get
        {
            return this.triggerSt;
        }
    }
    private string triggerSt;    
    
    /// <summary>
    /// This is the only non-string field: it is parsed with XmlConvert on load and formatted with
    /// XmlConvert on write.
    /// </summary>
    public ushort Uid
    {
        get
        {
            return this.uid;
        }
    }
    private ushort uid;
    
    
	/// <summary>
	/// Adds mo straight to the child list without setting mo's parent, unlike the constructor that
	/// takes a parent.
	/// </summary>
	public void AddChild(ManagedObject mo)
	{
		this.child.Add((AciBase) mo);
	}
    /// <summary>
    /// These are the bits for the four settable fields; WriteXml tests bits 1, 2, 4 and 8 as
    /// literals for dn, rn, status and the extra properties.
    /// </summary>
    private const uint FLD_MASK0_DESCR = 0x10;
    private const uint FLD_MASK0_MATCHT = 0x20;
    private const uint FLD_MASK0_NAME = 0x40;
    private const uint FLD_MASK0_PRIO = 0x80;
    
    /// <summary>
    /// Combines the literal bits 0x1 to 0x8 with the four field bits 0x10 to 0x80.
    /// </summary>
    private const uint FLD_MASK0 = 0xff;

    
    /// <summary>
    /// Writes under the element name infraPEPg; the other overload lets a caller write the same
    /// content under a different element name.
    /// </summary>
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
	{
		WriteXml(w, "infraPEPg", option);
	}
	
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
	{
		// Under Dirty, an unchanged object writes nothing at all, not even an empty element, and
		// its children are skipped as well.
		if(option == WriteXmlOption.Dirty && !IsDirty())
		{
			return;
		}
		w.WriteStartElement(localName);
		// Read-only attributes such as childAction are written only under All, so a Dirty write
		// never sends them.
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("childAction", this.childAction);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("configIssues", this.configIssues);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("configSt", this.configSt);
		}
		// Settable attributes are written under any option other than Dirty, and under Dirty only
		// when their mask bit is set.
		if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_DESCR) != 0)
		{
			w.WriteAttributeString("descr", this.descr);
		}
		if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1)!= 0)
		{
			w.WriteAttributeString("dn", this.dn);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("lcOwn", this.lcOwn);
		}
		if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_MATCHT) != 0)
		{
			w.WriteAttributeString("matchT", this.matchT);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("modTs", this.modTs);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("monPolDn", this.monPolDn);
		}
		if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_NAME) != 0)
		{
			w.WriteAttributeString("name", this.name);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("pcTag", this.pcTag);
		}
		if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_PRIO) != 0)
		{
			w.WriteAttributeString("prio", this.prio);
		}
		if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2)!= 0)
		{
			// When rn is empty but dn is known, rn is derived from dn by removing the longest
			// prefix that ends in a slash outside square brackets: a/b/pepg-web gives pepg-web,
			// a/pepg-[x/y] gives pepg-[x/y], and a dn with no such slash is used whole.
			w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("scope", this.scope);
		}
		if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4)!= 0)
		{
			w.WriteAttributeString("status", this.status);
		}
		if (option == WriteXmlOption.All)
		{
			w.WriteAttributeString("triggerSt", this.triggerSt);
		}
		// The typed uid is skipped when loading kept a raw Uid entry in xtraProperty, so that text
		// goes out once, through the loop below, and the unparsed field is not written.
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
		{
			w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
		}
		// All extra properties share bit 8, so under Dirty they go out together or not at all;
		// each key passes through Utils.FirstCharLower, the counterpart of the FirstCharUpper used
		// when loading.
		if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 8)!= 0)
		{
			foreach(string key in xtraProperty.Keys)
			{
				w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
			}
		}
		// Children are written after every attribute because XmlWriter accepts attributes only
		// before an element's content.
		childWriteXml(w, option);
		w.WriteEndElement();
	}
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
	{
		// IsEmptyElement is read before moving to the attributes, because once the reader sits on
		// an attribute node it no longer describes the element.
		bool empty = r.IsEmptyElement;
		SetHandle(Acihandle);
		// Attributes are handled in document order, and each value goes straight into its field,
		// so loaded values are neither validated nor marked dirty.
		while (r.MoveToNextAttribute())
		{
			try
			{
				switch (r.Name)
				{
				case "childAction":
					this.childAction = r.Value;
					break;
				case "configIssues":
					this.configIssues = r.Value;
					break;
				case "configSt":
					this.configSt = r.Value;
					break;
				case "descr":
					this.descr = r.Value;
					break;
				case "dn":
					this.dn = r.Value;
					break;
				case "lcOwn":
					this.lcOwn = r.Value;
					break;
				case "matchT":
					this.matchT = r.Value;
					break;
				case "modTs":
					this.modTs = r.Value;
					break;
				case "monPolDn":
					this.monPolDn = r.Value;
					break;
				case "name":
					this.name = r.Value;
					break;
				case "pcTag":
					this.pcTag = r.Value;
					break;
				case "prio":
					this.prio = r.Value;
					break;
				case "rn":
					// This depends on attribute order: dn is used only if the dn attribute came
					// earlier, and otherwise an empty rn stays empty.
					this.rn = string.IsNullOrEmpty(r.Value) && ! string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "scope":
					this.scope = r.Value;
					break;
				case "status":
					this.status = r.Value;
					break;
				case "triggerSt":
					this.triggerSt = r.Value;
					break;
				case "uid":
					// ToUInt16 throws for text that is not a number or lies outside 0-65535, such
					// as 70000, which sends the attribute to the catch below.
					this.uid = XmlConvert.ToUInt16(r.Value);
					break;
				default:
                    // Any attribute without a case is kept in xtraProperty with its first letter
                    // raised, so WriteXml can write it back.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			}
			catch(Exception)
			{
				// Handles any failure in the switch by storing the raw text under the same key
				// through indexer assignment, so one bad attribute does not stop the load.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no content, and calling Read here would consume the node that
		// follows it.
		if (empty) return;
		// Each child's LoadFromXml reads through its own end tag, so the first EndElement seen
		// here closes this element; text and other non-element nodes are skipped.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) break;
			if (r.NodeType != XmlNodeType.Element) continue;
			// The child is added before it loads, so it stays in the list even if its load throws.
			AciBase childMo = ClassFactory.CreateObject(r.Name);
			child.Add(childMo);
			childMo.LoadFromXml(r, Acihandle);
		}
	}
	
	/// <summary>
	/// Formats the relative name from name: Name web gives pepg-web, and a null name gives pepg-.
	/// </summary>
	public override string MakeRn()
	{
		return string.Format("pepg-{0}", this.name);
	}
	/// <summary>
	/// Returns the literal text None rather than a distinguished name built from any field.
	/// </summary>
	public string MakePDn()
	{
		return string.Format("None");
	}
}
}
