using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    ///<summary>
    /// Data layer health
    ///</summary>
    public class AdcomSvcHlth : ManagedObject
    {
	/// <summary>
	/// access privilege:admin
	/// </summary>
	public static string[] AccessPrivilege = { "admin" };

        public AdcomSvcHlth()
        {
        }

        public AdcomSvcHlth(ManagedObject pMo)
        {
            // The parent link is set first, then the object is added to the parent's own child
            // collection, so the new node is reachable both up and down the tree from the moment
            // the constructor returns.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

	public override void MarkDirty() {
		// Replaces the whole mask with FLD_MASK0 (low four bits set) rather than OR-ing into the
		// existing value.
		dirtyMask0 = FLD_MASK0;
	}

	///<summary>
	/// Gets the ChildAction of the adcomSvcHlth. <br />
	///</summary>
	protected internal string ChildAction
	{ get { return childAction; } }

	///<summary>
	/// Gets the CtrlrId of the adcomSvcHlth. <br />
	///</summary>
	public string CtrlrId
	{ get { return ctrlrId; } }

	///<summary>
	/// Gets the Health of the adcomSvcHlth. <br />
	///</summary>
	public string Health
	{ get { return health; } }

	///<summary>
	/// Gets the Id of the adcomSvcHlth. <br />
	///</summary>
	public string Id
	{ get { return id; } }

	///<summary>
	/// Gets the LcOwn of the adcomSvcHlth. <br />
	///</summary>
	public string LcOwn
	{ get { return lcOwn; } }

	///<summary>
	/// Gets the ModTs of the adcomSvcHlth. <br />
	///</summary>
	public string ModTs
	{ get { return modTs; } }

	///<summary>
	/// Gets the Muid of the adcomSvcHlth. <br />
	///</summary>
	public string Muid
	{ get { return muid; } }

	///<summary>
	/// Gets the Name of the adcomSvcHlth. <br />
	///</summary>
	public string Name
	{ get { return name; } }

	///<summary>
	/// Gets the Ts of the adcomSvcHlth. <br />
	///</summary>
	public string Ts
	{ get { return ts; } }

        /// <summary>
        /// Appends to the child list with no duplicate check and without setting the child's
        /// parent, unlike the parent-taking constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }



	private string childAction;
	private string ctrlrId;
	private string health;
	private string id;
	private string lcOwn;
	private string modTs;
	private string muid;
	private string name;
	private string ts;
	/// <summary>
	/// Value 0x0f sets the lowest four bits; MarkDirty copies it straight into dirtyMask0.
	/// </summary>
	private const uint FLD_MASK0 = 0x0fu;

	public readonly static AciPropertyMeta CtrlrIdMeta = new AciPropertyMeta("CtrlrId", "ctrlrId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "undefined" }, new string[] { @"0-4294967295" });
	public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
	public readonly static AciPropertyMeta HealthMeta = new AciPropertyMeta("Health", "health", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "data-layer-degraded-leadership", "data-layer-diverged", "data-layer-entirely-degraded-leadership", "data-layer-entirely-diverged", "data-layer-partially-degraded-leadership", "data-layer-partially-diverged", "data-layer-synchronization-in-progress", "defaultValue", "fully-fit", "never-known", "not-created", "unknown-now" }, new string[] { @"0-4294967295" });
	/// <summary>
	/// Id is the only Naming property here; its value fills the "{id}" slot of the rn template, so
	/// "ifc_ae" yields "sh-ifc_ae".
	/// </summary>
	public readonly static AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue", "ifc_adrelay", "ifc_ae", "ifc_appliancedirector", "ifc_bootmgr", "ifc_clid", "ifc_confelem", "ifc_controller", "ifc_dbgr", "ifc_dbgrelem", "ifc_dhcpd", "ifc_eventmgr", "ifc_extxmlapi", "ifc_idmgr", "ifc_nxosmock", "ifc_observer", "ifc_observerelem", "ifc_opflexagent", "ifc_opflexelem", "ifc_osh", "ifc_ospaagent", "ifc_ospaelem", "ifc_policyelem", "ifc_policymgr", "ifc_reader", "ifc_scripthandler", "ifc_topomgr", "ifc_vleafelem", "ifc_vmmmgr", "ifc_vtap", "none" }, new string[] { @"0-4294967295" });
	public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { @"0-4294967295" });
	/// <summary>
	/// Accepts a year-month-dayThh:mm:ss stamp with optional three-digit milliseconds and an
	/// optional "+hh:mm" offset; the unanchored pattern is listed next to the constants
	/// "defaultValue" and "never".
	/// </summary>
	public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { @"0-4294967295" });
	public readonly static AciPropertyMeta MuidMeta = new AciPropertyMeta("Muid", "muid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "undefined" }, new string[] { @"0-4294967295" });
	/// <summary>
	/// Name is writable and limited by the pattern to at most 16 characters drawn from letters,
	/// digits, '-', '.', ':' and '_'.
	/// </summary>
	public readonly static AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[] { @"0-4294967295" });
	public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] { @"0-4294967295" });
	/// <summary>
	/// Allows up to three comma-separated words from created, modified and deleted, for example
	/// "created,modified", or an empty string.
	/// </summary>
	public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });
	public readonly static AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { @"0-4294967295" });

	/// <summary>
	/// Class metadata: XML element "adcomSvcHlth", rn template "sh-{id}", output-only access, admin
	/// privilege, and the eleven property descriptors above in alphabetical order.
	/// </summary>
	public readonly static AciMoMeta Meta = new AciMoMeta("AdcomSvcHlth", "adcomSvcHlth", "sh-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { 
		}, new string[] { @"admin" }, new AciPropertyMeta[] { 
		CtrlrIdMeta, DnMeta, HealthMeta, IdMeta, LcOwnMeta, ModTsMeta, MuidMeta, NameMeta, RnMeta, StatusMeta
, TsMeta });
	static Dictionary<string, int> propertyIndex = null;

	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "adcomSvcHlth", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
		// With the Dirty option and a clean object nothing is written, not even an empty element.
		if (option == WriteXmlOption.Dirty && !IsDirty()) return;
		w.WriteStartElement(localName);
		// Each attribute is emitted only under WriteXmlOption.All; under any other option the
		// element is written bare and only its children follow.
		if ((option) == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
		if ((option) == WriteXmlOption.All) w.WriteAttributeString("ctrlrId", ctrlrId);
		if ((option) == WriteXmlOption.All) w.WriteAttributeString("dn", dn);
		if ((option) == WriteXmlOption.All) w.WriteAttributeString("health", health);
		if ((option) == WriteXmlOption.All) w.WriteAttributeString("id", id);
		if ((option) == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
		if ((option) == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
		if ((option) == WriteXmlOption.All) w.WriteAttributeString("muid", muid);
		if ((option) == WriteXmlOption.All) w.WriteAttributeString("name", name);
		// When rn is empty but dn is set, rn is derived from dn. The regex tracks bracket depth
		// with a balancing group and greedily consumes up to the last '/' found at depth zero, so
		// "hm/sh-ifc_ae" gives "sh-ifc_ae" and "a/b-[x/y]" gives "b-[x/y]". A dn with no
		// unbracketed '/' does not match and is written whole.
		if ((option) == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		if ((option) == WriteXmlOption.All) w.WriteAttributeString("status", status);
		if ((option) == WriteXmlOption.All) w.WriteAttributeString("ts", ts);
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// Must be read before moving to the attributes, because once the reader sits on an
		// attribute node IsEmptyElement reports false.
		bool isEmpty = r.IsEmptyElement;
		SetHandle(Acihandle);
		// set attributes 
		while(r.MoveToNextAttribute()) {
			try {
				switch (r.Name) {
					case "childAction":
					childAction = r.Value;
					break;
					case "ctrlrId":
					ctrlrId = r.Value;
					break;
					case "dn":
					dn = r.Value;
					break;
					case "health":
					health = r.Value;
					break;
					case "id":
					id = r.Value;
					break;
					case "lcOwn":
					lcOwn = r.Value;
					break;
					case "modTs":
					modTs = r.Value;
					break;
					case "muid":
					muid = r.Value;
					break;
					case "name":
					name = r.Value;
					break;
					case "rn":
					// The dn fallback works only if the dn attribute appeared earlier in the
					// element; otherwise dn still holds its previous value when rn is resolved.
					rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ?  System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
					case "status":
					status = r.Value;
					break;
					case "ts":
					ts = r.Value;
					break;


                    default:
                        // Unrecognised attributes are kept in xtraProperty under their name with
                        // the first character upper-cased, so "fooBar" is stored as "FooBar".
                        xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch { 
				// If anything in the switch throws, including the Add of an unknown attribute, the
				// value is stored through the indexer instead, so the attribute is still kept.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}

		}
		// A self-closing element has no content or end tag; reading further would consume the
		// parent's following nodes.
		if (isEmpty) return;
		// parse child
		while(r.Read()) {
			// Ends at this element's end tag. This requires every child's LoadFromXml to consume
			// its own subtree, or that child's end tag would stop this loop early.
			if(r.NodeType == XmlNodeType.EndElement) return;
			if(r.NodeType != XmlNodeType.Element) continue;
			// Text, whitespace and comment nodes are skipped above; each element is built by name
			// through ClassFactory and recursively filled with the same handle.
			AciBase child = ClassFactory.CreateObject(r.Name);
			this.child.Add(child);
			child.LoadFromXml(r, Acihandle);
		}
	}

	
        public override string MakeRn()
        {
            // Builds the rn from Id per the "sh-{id}" template; a null Id gives just "sh-".
            return string.Format("sh-{0}", Id);
        }

        /// <summary>
        /// Always returns the fixed parent dn "hm"; the format string has no placeholders.
        /// </summary>
        public string MakePDn()
        {
            // build the dn using the containment
            return string.Format("hm");
        }
    }
}
