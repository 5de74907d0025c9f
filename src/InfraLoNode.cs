/*
 * Holds an infraLoNode object as a ManagedObject that is mostly read-only. LoadFromXml copies a
 * reader's attributes into the private fields and builds children recursively through
 * ClassFactory, and WriteXml writes them back. IsOobNotInfra is the only property with a setter,
 * so dirtyMask0 has one field bit, 0x10, next to the low bits that WriteXml tests for dn, rn,
 * status and the extra attributes. A Dirty write therefore sends at most those attributes plus
 * whatever childWriteXml writes, while All also sends the counters and timestamps. The static meta
 * fields list the same properties and their allowed values.
 */
using System;
using System.Xml;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class InfraLoNode : ManagedObject {

	/// <summary>
	/// Matches the privilege list passed to Meta.
	/// </summary>
	public static string[] AccessPrivilege = new string[] {
		"admin",
		"fabric-equipment"
	};

	/// <summary>
	/// LoadFromXml sets every field except isOobNotInfra, which also has a setter.
	/// </summary>
	private string childAction;
	private string dataLayerIsSynchronizedWithPeers;
	private string gotFirstDiscoveryMessageFromBootmgr;
	private string hasReachedStableMembership;
	private string isOobNotInfra;
	private string lcOwn;
	/// <summary>
	/// leCnnct and leNotCnnct are unsigned 32-bit counters; they keep their previous value, 0 on a
	/// new object, when the attribute is absent or fails to parse.
	/// </summary>
	private uint leCnnct;
	private uint leNotCnnct;
	private string modTs;
	private string monPolDn;
	private string name;
	private string strtTs;
	private UInt16 uid;


        public InfraLoNode() {}

        /// <summary>
        /// Sets the parent link first, then has pMo register this object; a null pMo throws at the
        /// second call.
        /// </summary>
        public InfraLoNode(ManagedObject pMo) {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// 0x1f sets the four low bits and FLD_MASK0_ISOOBNOTINFRA, which marks dn, rn, status, the
        /// extra attributes and isOobNotInfra for a Dirty write.
        /// </summary>
        public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
        }

	protected internal string ChildAction { get { return childAction; } }

	public string DataLayerIsSynchronizedWithPeers { get { return dataLayerIsSynchronizedWithPeers; } }

	public string GotFirstDiscoveryMessageFromBootmgr { get { return gotFirstDiscoveryMessageFromBootmgr; } }

	public string HasReachedStableMembership { get { return hasReachedStableMembership; } }

	/// <summary>
	/// Accepts only the exact values defaultValue, false, no, true or yes. A failing value throws
	/// ValidationException before the field or the mask changes, while null and empty pass the
	/// attribute's check.
	/// </summary>
	[RegularExpression("^(defaultValue|false|no|true|yes)$")]
	public string IsOobNotInfra { get { return isOobNotInfra;} set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "IsOobNotInfra"}); { dirtyMask0 |= FLD_MASK0_ISOOBNOTINFRA; isOobNotInfra = value; } } }

	public string LcOwn { get { return lcOwn; } }

	public uint LeCnnct { get { return leCnnct; } }

	public uint LeNotCnnct { get { return leNotCnnct; } }

	public string ModTs { get { return modTs; } }

	public string MonPolDn { get { return monPolDn; } }

	/// <summary>
	/// Name has no setter, and its meta entry is ReadOnly with at most 16 characters.
	/// </summary>
	public string Name { get { return name; } }

	public string StrtTs { get { return strtTs; } }

	public UInt16 Uid { get { return uid; } }

	/// <summary>
	/// Adds mo to the inherited child collection without linking mo back to this object.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		child.Add(mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
		WriteXml(w, "infraLoNode", option);
	}


	/// <summary>
	/// Read-only attributes, including name, both counters and both timestamps, are written only
	/// under All. dn, isOobNotInfra, rn and status are written under any other option, and under
	/// Dirty only when their bit is set. For example, after IsOobNotInfra = "yes" on an object
	/// whose mask was 0, a Dirty write that gets past IsDirty emits just isOobNotInfra among these
	/// attributes.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
		if (option==WriteXmlOption.Dirty && !IsDirty()) return;
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
		if (option == WriteXmlOption.All) w.WriteAttributeString("dataLayerIsSynchronizedWithPeers", dataLayerIsSynchronizedWithPeers);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) != 0) w.WriteAttributeString("dn", dn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("gotFirstDiscoveryMessageFromBootmgr", gotFirstDiscoveryMessageFromBootmgr);
		if (option == WriteXmlOption.All) w.WriteAttributeString("hasReachedStableMembership", hasReachedStableMembership);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ISOOBNOTINFRA) != 0) w.WriteAttributeString("isOobNotInfra", isOobNotInfra);
		if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
		// Each counter is skipped when xtraProperty holds its capitalized key, which the catch
		// branch in LoadFromXml can create for an unparsable value; the extra-attribute loop then
		// writes that text, so the attribute is not written twice.
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("LeCnnct")) w.WriteAttributeString("leCnnct", XmlConvert.ToString(leCnnct));
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("LeNotCnnct")) w.WriteAttributeString("leNotCnnct", XmlConvert.ToString(leNotCnnct));
		if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
		if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
		if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
		// An empty rn is rebuilt from dn by stripping everything up to the last '/' outside square
		// brackets, with the balancing group d tracking the brackets. "topology/pod-1/lon" gives
		// "lon", and "a/b/[c/d]" gives "[c/d]". The status write on this line follows bit 0x4.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) != 0) w.WriteAttributeString("rn", String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : rn);		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) != 0) w.WriteAttributeString("status", status);
		if (option == WriteXmlOption.All) w.WriteAttributeString("strtTs", strtTs);
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString(uid));
		// Extra attributes are written under bit 0x8, with each key passed through
		// Utils.FirstCharLower.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) != 0) {
			foreach (string key in xtraProperty.Keys)
				w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
		}
		// Writes the children inside this element, before it closes, with the same option.
		childWriteXml(w, option);
		w.WriteEndElement();
	}


	/// <summary>
	/// The three status flags and IsOobNotInfra share one value list: defaultValue, false, no, true
	/// and yes.
	/// </summary>
	public static readonly AciPropertyMeta DataLayerIsSynchronizedWithPeersMeta = new AciPropertyMeta("DataLayerIsSynchronizedWithPeers", "dataLayerIsSynchronizedWithPeers", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes",}, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta GotFirstDiscoveryMessageFromBootmgrMeta = new AciPropertyMeta("GotFirstDiscoveryMessageFromBootmgr", "gotFirstDiscoveryMessageFromBootmgr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes",}, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta HasReachedStableMembershipMeta = new AciPropertyMeta("HasReachedStableMembership", "hasReachedStableMembership", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes",}, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta IsOobNotInfraMeta = new AciPropertyMeta("IsOobNotInfra", "isOobNotInfra", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes",}, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf",}, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta LeCnnctMeta = new AciPropertyMeta("LeCnnct", "leCnnct", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta LeNotCnnctMeta = new AciPropertyMeta("LeNotCnnct", "leNotCnnct", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{ "0-4294967295" });

	/// <summary>
	/// ModTsMeta and StrtTsMeta use the same timestamp pattern but have different named values,
	/// "never" for modTs and "zerotime" for strtTs.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never", }, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] { }, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta StrtTsMeta = new AciPropertyMeta("StrtTs", "strtTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "zerotime", }, new string[]{ "0-4294967295" });

	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(UInt16), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[]{ "0-4294967295" });

	/// <summary>
	/// The naming template "lon" has no property placeholders, so unlike "leaves-{name}-typ-{type}"
	/// it depends on no field.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("InfraLoNode", "infraLoNode", "lon", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
		"FaultCounts",
		"FaultInst",
		"HealthInst",
		"InfraClSzEqObst",
		"InfraIlClMsgSrc",
		"InfraPeNode",
		"InfraService",
}, new string[] {
		"admin",
		"fabric-equipment",
},
new AciPropertyMeta[] {
	DataLayerIsSynchronizedWithPeersMeta,
	DnMeta,
	GotFirstDiscoveryMessageFromBootmgrMeta,
	HasReachedStableMembershipMeta,
	IsOobNotInfraMeta,
	LcOwnMeta,
	LeCnnctMeta,
	LeNotCnnctMeta,
	ModTsMeta,
	MonPolDnMeta,
	NameMeta,
	RnMeta,
	StatusMeta,
	StrtTsMeta,
	UidMeta,
});
/// <summary>
/// 0x10 is the only field bit, and FLD_MASK0 = 0x1f is that bit plus 0x1, 0x2, 0x4 and 0x8.
/// </summary>
const UInt32 FLD_MASK0_ISOOBNOTINFRA = 0x10;
const UInt32 FLD_MASK0 = 0x1f;

/// <summary>
/// Returns the constant "None" and reads no field.
/// </summary>
public string MakePDn() 
{
	return String.Format("None");
}

/// <summary>
/// Assigns fields directly, which bypasses the IsOobNotInfra validation and leaves dirtyMask0
/// untouched.
/// </summary>
public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
{
	// Captured first because XmlReader reports IsEmptyElement as false once it is positioned on an
	// attribute.
	bool IsEmpty=r.IsEmptyElement;
	SetHandle(Acihandle);
	while (r.MoveToNextAttribute()) {
		try {
			switch (r.Name) {
				case "childAction":
					childAction = r.Value;
					break;
				case "dataLayerIsSynchronizedWithPeers":
					dataLayerIsSynchronizedWithPeers = r.Value;
					break;
				case "dn":
					dn = r.Value;
					break;
				case "gotFirstDiscoveryMessageFromBootmgr":
					gotFirstDiscoveryMessageFromBootmgr = r.Value;
					break;
				case "hasReachedStableMembership":
					hasReachedStableMembership = r.Value;
					break;
				case "isOobNotInfra":
					isOobNotInfra = r.Value;
					break;
				case "lcOwn":
					lcOwn = r.Value;
					break;
				case "leCnnct":
					// A value above 4294967295, or text that is not a number, throws here; the
					// catch keeps the text in xtraProperty and leCnnct keeps its previous value.
					leCnnct = XmlConvert.ToUInt32(r.Value);
					break;
				case "leNotCnnct":
					leNotCnnct = XmlConvert.ToUInt32(r.Value);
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
					// The fallback uses only a dn read earlier in this loop; if rn comes before
					// dn, or there is no dn, an empty rn stays empty.
					rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn,@"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/","") : r.Value;
					break;
				case "status":
					status = r.Value;
					break;
				case "strtTs":
					strtTs = r.Value;
					break;
				case "uid":
					// Values outside 0 to 65535 fail here and go to xtraProperty through the
					// catch.
					uid = XmlConvert.ToUInt16(r.Value);
					break;
				default:
					// Add throws ArgumentException for a key that is already present, and the
					// catch turns that into an overwrite.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
			}
		} catch(Exception) {
			// Any exception raised in the switch is handled here, so one bad attribute does not
			// stop the attribute loop.
			xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
		}
	}
	// An empty element has no children and no end tag to read.
	if (IsEmpty) return;
	// Reads until the first EndElement, which is this element's own as long as each child's
	// LoadFromXml consumes its own subtree; non-element nodes are skipped.
	while (r.Read()) {
		if (r.NodeType == XmlNodeType.EndElement) return;
		if (r.NodeType != XmlNodeType.Element) continue;
		// The element name decides the class, and the result must convert to AciBase, or the
		// assignment below throws with nothing here to catch it.
		dynamic obj = ClassFactory.CreateObject(r.Name);
		AciBase mo = obj;
		// The child is added before it loads, so it stays in the list even if its own load throws
		// partway.
		child.Add(mo);
		mo.LoadFromXml(r,Acihandle);
	}
}
}
}
