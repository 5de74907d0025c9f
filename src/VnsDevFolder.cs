/*
 * Models a folder object identified by a name and a key, and reads it from and writes it to XML
 * elements named vnsDevFolder. Only Key and Name can be set; every other field is filled only by
 * LoadFromXml. LoadFromXml copies known attributes into fields and puts unknown or unparsable ones
 * in xtraProperty, then builds each child element through ClassFactory and loads it recursively.
 * The Key and Name setters validate the value and then set a bit in dirtyMask0, and WriteXml reads
 * those bits in Dirty mode so that only changed attributes are emitted. MakeRn and the rn template
 * in Meta both build the relative name from name and key.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
public class VnsDevFolder : ManagedObject {
	private string childAction;
	private string configIssues;
	private string configSt;
	private uint faultCode;
	private string faultMessage;
	private string faultSeverity;
	private string key;
	private string lcOwn;
	private string modTs;
	private string monPolDn;
	private string name;
	private ushort uid;
	/// <summary>
	/// Lists the same two privileges that Meta carries.
	/// </summary>
	public static string [] AccessPrivilege = { "admin", "nw-svc-device"};
	/// <summary>
	/// Visible only inside the assembly and to subclasses; like the other getter-only properties,
	/// it is filled only by LoadFromXml.
	/// </summary>
	protected internal string ChildAction { get { return childAction; } }
	public string ConfigIssues { get { return configIssues; } }
	public string ConfigSt { get { return configSt; } }
	public uint FaultCode { get { return faultCode; } }
	public string FaultMessage { get { return faultMessage; } }
	public string FaultSeverity { get { return faultSeverity; } }
	[StringLength (512, MinimumLength = 1)]
	public string Key {
  get { return key; }
  // Validation runs before any state changes, so a value outside 1 to 512 characters throws and
  // leaves both key and its dirty bit untouched; a valid value sets FLD_MASK0_KEY so that a Dirty
  // write emits the key attribute.
  set { Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Key"}); dirtyMask0 |= FLD_MASK0_KEY; key = value; } }
	public string LcOwn { get { return lcOwn; } }
	public string ModTs { get { return modTs; } }
	public string MonPolDn { get { return monPolDn; } }
	[RegularExpression ("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
	public string Name {
  get { return name; }
  // The pattern allows 1 to 64 letters, digits, '-', '.', ':' or '_'; a value that fails throws
  // before name or FLD_MASK0_NAME changes.
  set { Validator.ValidateProperty(value, new ValidationContext(this, null, null){MemberName = "Name"}); dirtyMask0 |= FLD_MASK0_NAME; name = value; } }
	public ushort Uid { get { return uid; } }
	public VnsDevFolder() : base() {}
	/// <summary>
	/// Links both ways, recording pMo as the parent and adding this object to pMo's children; pMo
	/// is dereferenced, so it must not be null.
	/// </summary>
	public VnsDevFolder(ManagedObject pMo) { SetParentManagedObject (pMo); pMo.AddManagedObject (this);}
	/// <summary>
	/// Sets all six tracked bits (0x3F): dn 1, rn 2, status 4, extra properties 8, key 0x10 and
	/// name 0x20, so the next Dirty write emits every writable attribute.
	/// </summary>
	public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
	
    /// <summary>
    /// Only appends to the child list; unlike the pMo constructor, it sets no parent link.
    /// </summary>
    public void AddChild(ManagedObject mo) {
       child.Add(mo);
    }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    { WriteXml(w, "vnsDevFolder", option); }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode a clean object writes nothing at all, including its children.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;
        w.WriteStartElement(localName);
        // All mode writes every attribute. Any other option skips the read-only ones and writes
        // only dn, key, name, rn, status and the extra properties, and in Dirty mode each of these
        // is further filtered by its own bit.
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("configIssues", configIssues);
        if (option == WriteXmlOption.All) w.WriteAttributeString("configSt", configSt);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0) w.WriteAttributeString("dn", dn);
        // The check avoids a second faultCode attribute: a faultCode that failed to parse on load
        // is held under "FaultCode" in xtraProperty and is written by the extra-property loop
        // below instead.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("FaultCode")) w.WriteAttributeString("faultCode", XmlConvert.ToString(faultCode));
        if (option == WriteXmlOption.All) w.WriteAttributeString("faultMessage", faultMessage);
        if (option == WriteXmlOption.All) w.WriteAttributeString("faultSeverity", faultSeverity);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_KEY) != 0) w.WriteAttributeString("key", key);
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) w.WriteAttributeString("name", name);
        // When rn is empty, it is derived from dn by removing the longest prefix that ends in a
        // '/' outside square brackets, which the balancing group d tracks; for example
        // "uni/x/devFolder-a-key-b" gives "devFolder-a-key-b", and a '/' inside "[...]" is never
        // treated as a separator.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0) w.WriteAttributeString ("status", status);
        // Uses the same guard as faultCode, for a uid that failed to parse as a ushort.
        if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
        // All extra properties share dirty bit 8; each key is written under the name that
        // Utils.FirstCharLower gives for it, which is the reverse of the FirstCharUpper call in
        // LoadFromXml.
        if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
            foreach (string plooKey in xtraProperty.Keys)
               w.WriteAttributeString(Utils.FirstCharLower(plooKey), xtraProperty[plooKey]);
        // Children are written with the same option, after all attributes and before the end tag.
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before moving to the attributes, because once the reader sits on an attribute it no
        // longer reports on the element; the value decides whether the child loop below may run.
        bool isEmpty = r.IsEmptyElement;
        // The handle is stored here and passed on to every child load below.
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
				switch (r.Name) {
                case "childAction":
                    childAction = r.Value;
                    break;

                case "configIssues":
                    configIssues = r.Value;
                    break;

                case "configSt":
                    configSt = r.Value;
                    break;

                case "dn":
                    dn = r.Value;
                    break;

                case "faultCode":
                    faultCode = XmlConvert.ToUInt32(r.Value);
                    break;

                case "faultMessage":
                    faultMessage = r.Value;
                    break;

                case "faultSeverity":
                    faultSeverity = r.Value;
                    break;

                case "key":
                    key = r.Value;
                    break;

                case "lcOwn":
                    lcOwn = r.Value;
                    break;

                case "modTs":
                    modTs = r.Value;
                    break;

                case "monPolDn":
                    monPolDn = r.Value;
                    break;

                case "name":
                    name = r.Value;
                    break;

                case "rn":
                    // Deriving rn from dn only works if the dn attribute came earlier in attribute
                    // order; otherwise an empty rn stays empty.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;

                case "status":
                    status = r.Value;
                    break;

                case "uid":
                    uid = XmlConvert.ToUInt16(r.Value);
                    break;

                default:
                    // Unknown attributes are kept so that they round-trip.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;

			    }
            } catch (Exception) {
                // A value that fails to parse, such as a non-numeric or out-of-range faultCode or
                // uid, is kept as an extra property instead of aborting the load.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no content or end tag, so reading further would consume the
        // elements that follow it.
        if (isEmpty) return;
        // Stops at this element's own end tag; text, whitespace and comment nodes are skipped.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) break;
	        if (r.NodeType != XmlNodeType.Element) continue;
            // The element name selects the class. The child is added to the list before it loads,
            // and its LoadFromXml consumes its whole subtree, so the next Read continues after
            // that child.
            AciBase aciBaseChild = ClassFactory.CreateObject(r.Name);
            child.Add(aciBaseChild);
            aciBaseChild.LoadFromXml(r, Acihandle);
        }
    }
	public override String MakeRn() {
		// For example, name "f1" and key "k9" give "devFolder-f1-key-k9"; a null name or key
		// becomes an empty segment.
		return string.Format("devFolder-{0}-key-{1}", name, key);
    }
    public String MakePDn() {
		// Always returns the literal "None".
		return string.Format("None");
    }

    /// <summary>
    /// The pattern accepts a comma-separated list: up to 65 tokens each followed by a comma, then
    /// an optional final token.
    /// </summary>
    public static readonly AciPropertyMeta ConfigIssuesMeta = new AciPropertyMeta("ConfigIssues", "configIssues", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure),){0,65}(defaultValue|ok|invalid-config|cif-missing-virtual-info|cdev-missing-virtual-info|invalid-mfolder|missing-ldev-ctx|missing-function-node|missing-cif|invalid-devctx|missing-lif|missing-bd|invalid-rsmconnatt|internal-error|invalid-param-config|function-type-mismatch-failure|param-duplicate-name-failure|invalid-abstract-graph-config|invalid-devcfg-folder|invalid-filter-referred-by-rsconntoflt|invalid-relation-target|invalid-namespace-allocation-mode|arp-flood-enabled|graph-loop-detected|ldevvip-missing-mgmt-ip|insufficient-devctx|invalid-absfunc-profile|missing-terminal|cdev-missing-mgmt-ip|resource-allocation-failure|invalid-param-scope|invalid-abstract-graph-config-param|id-allocation-failure|missing-mandatory-param|gothru-same-bd|missing-mdev|invalid-conn-for-configparam|devfolder-validation-failed|folderinst-validation-failed|gothrough-routing-enabled-both|lif-has-invalid-interface-label|cdev-missing-cif|missing-cdev|missing-namespace|invalid-graphinst|missing-abs-function|invalid-ldev|missing-mparam|missing-ldev|param-cardinality-error|relinst-validation-failed|missing-l3ctx|invalid-connection|devparam-validation-failed|paraminst-validation-failed|invalid-terminal-nodes|lif-invalid-CIf|cdev-missing-path-for-interface|inappropriate-devfolder|missing-function-in-device-package|missing-interface|param-validation-failed|missing-config-params|missing-abs-graph|context-cardinality-violation-failure|epp-download-failure){0,1}", new string[] {  }, new string[] {"0-4294967295"});
    /// <summary>
    /// configSt is limited to these listed values.
    /// </summary>
    public static readonly AciPropertyMeta ConfigStMeta = new AciPropertyMeta("ConfigSt", "configSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"applied", @"applying", @"defaultValue", @"failed-to-apply", @"none" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FaultCodeMeta = new AciPropertyMeta("FaultCode", "faultCode", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FaultMessageMeta = new AciPropertyMeta("FaultMessage", "faultMessage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FaultSeverityMeta = new AciPropertyMeta("FaultSeverity", "faultSeverity", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"cleared", @"critical", @"defaultValue", @"info", @"major", @"minor", @"warning" }, new string[] {"0-4294967295"});
    /// <summary>
    /// Key is a naming property of 1 to 512 characters, matching the StringLength attribute on the
    /// Key property.
    /// </summary>
    public static readonly AciPropertyMeta KeyMeta = new AciPropertyMeta("Key", "key", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {@"defaultValue", @"never" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
    /// <summary>
    /// The same character set as the Name property's attribute, but without the ^ and $ anchors.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
    /// <summary>
    /// Status allows up to three comma-separated words from created, modified and deleted.
    /// </summary>
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});

    /// <summary>
    /// The rn template matches MakeRn; the string lists give the allowed child classes and the
    /// privileges, and the array lists every property meta defined above.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VnsDevFolder", "vnsDevFolder", "devFolder-{name}-key-{key}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {@"FaultCounts", @"FaultDelegate", @"FaultInst", @"HealthInst", @"VnsDevFolder", @"VnsDevParam", @"VnsRsDevFolderToMFolder" }, new string[] {@"admin", @"nw-svc-device" }, new AciPropertyMeta[] { ConfigIssuesMeta, ConfigStMeta, DnMeta, FaultCodeMeta, FaultMessageMeta, FaultSeverityMeta, KeyMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, RnMeta, StatusMeta, UidMeta });
    static Dictionary<string, int> propertyIndex;
    /// <summary>
    /// Set by the Key setter and tested by WriteXml for the key attribute.
    /// </summary>
    private const uint FLD_MASK0_KEY = 0x00000010u;
    /// <summary>
    /// Set by the Name setter and tested by WriteXml for the name attribute.
    /// </summary>
    private const uint FLD_MASK0_NAME = 0x00000020u;
    /// <summary>
    /// Union of all six bits, 0x01 through 0x20, and used by MarkDirty.
    /// </summary>
    private const uint FLD_MASK0 = 0x0000003Fu;
}
}
