/*
 * Models a read-only health record identified by priKey, and reads it from and writes it to XML
 * elements named vnsDevHealth. No property has a setter: fields change only through LoadFromXml,
 * except that priKey can also be passed to a constructor. LoadFromXml follows the same steps as
 * VnsDevFolder, putting known attributes into fields and others into xtraProperty, then building
 * each child element through ClassFactory. WriteXml emits attributes only in All mode, so any
 * other option writes a bare element that holds only its children.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci {
public class VnsDevHealth : ManagedObject {
	private string childAction;
	private uint faultCode;
	private string faultMessage;
	private string faultSeverity;
	private string lcOwn;
	private string modTs;
	private string monPolDn;
	private string name;
	private string priKey;
	public static string [] AccessPrivilege = { "admin", "nw-svc-device"};
	protected internal string ChildAction { get { return childAction; } }
	public uint FaultCode { get { return faultCode; } }
	public string FaultMessage { get { return faultMessage; } }
	public string FaultSeverity { get { return faultSeverity; } }
	public string LcOwn { get { return lcOwn; } }
	public string ModTs { get { return modTs; } }
	public string MonPolDn { get { return monPolDn; } }
	public string Name { get { return name; } }
	public string PriKey { get { return priKey; } }
	public VnsDevHealth() : base() {}
	/// <summary>
	/// Records pMo as the parent and adds this object to pMo's children; pMo is dereferenced, so it
	/// must not be null.
	/// </summary>
	public VnsDevHealth(ManagedObject pMo) { SetParentManagedObject (pMo); pMo.AddManagedObject (this);}
/// <summary>
/// priKey is assigned after the object is registered with the parent, so the parent holds it before
/// its naming value is set.
/// </summary>
public VnsDevHealth(ManagedObject pMo, string priKey) { SetParentManagedObject (pMo); pMo.AddManagedObject (this); this.priKey = priKey; }
	/// <summary>
	/// Sets the four low bits, the same ones VnsDevFolder tests for dn, rn, status and extra
	/// properties; with no settable naming fields, no higher bits exist.
	/// </summary>
	public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }
	
    public void AddChild(ManagedObject mo) {
       child.Add(mo);
    }
    public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
    { WriteXml(w, "vnsDevHealth", option); }

    public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
    {
        // In Dirty mode a clean object writes nothing, including its children.
        if (option == WriteXmlOption.Dirty && !IsDirty())
            return;
        w.WriteStartElement(localName);
        // Each attribute is gated on All mode, so other options emit the element with no
        // attributes, only its children.
        if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
        if (option == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("faultCode", XmlConvert.ToString(faultCode));
        if (option == WriteXmlOption.All) w.WriteAttributeString("faultMessage", faultMessage);
        if (option == WriteXmlOption.All) w.WriteAttributeString("faultSeverity", faultSeverity);
        if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
        if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
        if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
        if (option == WriteXmlOption.All) w.WriteAttributeString("priKey", priKey);
        // When rn is empty, it is derived from dn by removing everything up to the last '/'
        // outside square brackets; "uni/x/devHealth-[a/b]" gives "devHealth-[a/b]", because the
        // bracketed priKey may itself contain '/'.
        if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
        if (option == WriteXmlOption.All) w.WriteAttributeString ("status", status);
        childWriteXml(w, option);
        w.WriteEndElement();
    }
    public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
    {
        // Read before moving to the attributes, because on an attribute node the reader no longer
        // reports whether the element is empty.
        bool isEmpty = r.IsEmptyElement;
        SetHandle(Acihandle);
        while (r.MoveToNextAttribute()) {
            try {
				switch (r.Name) {
                case "childAction":
                    childAction = r.Value;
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

                case "priKey":
                    priKey = r.Value;
                    break;

                case "rn":
                    // Deriving rn from dn only works if the dn attribute appeared earlier in
                    // attribute order.
                    rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                    break;

                case "status":
                    status = r.Value;
                    break;

                default:
                    // Unknown attributes are kept in xtraProperty, which this class's WriteXml
                    // does not write out.
                    xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                    break;

			    }
            } catch (Exception) {
                // A faultCode that fails to parse as a uint is stored here under its upper-cased
                // name, and the load goes on.
                xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
            }
        }
        // A self-closing element has no content or end tag, so reading further would consume the
        // elements that follow it.
        if (isEmpty) return;
        // Stops at this element's end tag and skips any node that is not an element.
        while (r.Read()) {
            if (r.NodeType == XmlNodeType.EndElement) break;
	        if (r.NodeType != XmlNodeType.Element) continue;
            // The child is created from the element name, added to the list, then loads its own
            // subtree, so the next Read continues after it.
            AciBase aciBaseChild = ClassFactory.CreateObject(r.Name);
            child.Add(aciBaseChild);
            aciBaseChild.LoadFromXml(r, Acihandle);
        }
    }
	public override String MakeRn() {
		// For example, priKey "abc" gives "devHealth-[abc]"; a null priKey gives "devHealth-[]".
		return string.Format("devHealth-[{0}]", priKey);
    }
    public String MakePDn() {
		// Always returns the literal "None".
		return string.Format("None");
    }

    public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FaultCodeMeta = new AciPropertyMeta("FaultCode", "faultCode", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FaultMessageMeta = new AciPropertyMeta("FaultMessage", "faultMessage", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta FaultSeverityMeta = new AciPropertyMeta("FaultSeverity", "faultSeverity", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"cleared", @"critical", @"defaultValue", @"info", @"major", @"minor", @"warning" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {@"defaultValue", @"implicit", @"local", @"policy", @"replica", @"resolveOnBehalf" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {@"defaultValue", @"never" }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
    /// <summary>
    /// Name allows 0 to 16 letters, digits, '-', '.', ':' or '_'.
    /// </summary>
    public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {  }, new string[] {"0-4294967295"});
    /// <summary>
    /// priKey is the naming property, 0 to 256 characters, and appears in brackets in the rn.
    /// </summary>
    public static readonly AciPropertyMeta PriKeyMeta = new AciPropertyMeta("PriKey", "priKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] {"0-4294967295"});
    public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] {"0-4294967295"});

    /// <summary>
    /// OutputOnly access; the rn template matches MakeRn, and four child classes are allowed.
    /// </summary>
    public static readonly AciMoMeta Meta = new AciMoMeta("VnsDevHealth", "vnsDevHealth", "devHealth-{[PriKey]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {@"FaultCounts", @"FaultDelegate", @"FaultInst", @"HealthInst" }, new string[] {@"admin", @"nw-svc-device" }, new AciPropertyMeta[] { DnMeta, FaultCodeMeta, FaultMessageMeta, FaultSeverityMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, PriKeyMeta, RnMeta, StatusMeta });
    static Dictionary<string, int> propertyIndex;
    /// <summary>
    /// Covers bits 0x01 to 0x08 and is used by MarkDirty.
    /// </summary>
    private const uint FLD_MASK0 = 0x0000000Fu;
}
}
