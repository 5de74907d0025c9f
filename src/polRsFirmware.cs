/*
 * Models a relation object with fewer attributes than PolRsFabricmacexpg, and it reads and writes
 * XML the same way. LoadFromXml copies known attributes into private fields and stores unknown
 * ones in xtraProperty. It then creates and loads a child through ClassFactory for each nested
 * element. WriteXml emits the fields as attributes followed by the children. The fields are
 * exposed only through getters and assigned only while loading. The static metadata marks Status
 * and TDn as the writable properties.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.Linq;


namespace Calranex.Aci {
public class PolRsFirmware : ManagedObject {

	public PolRsFirmware() {
	}

	/// <summary>
	/// Sets the parent link first, then has pMo add this object to its own collection, so both
	/// sides know of each other.
	/// </summary>
	public PolRsFirmware(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	public static string[] AccessPrivilege = { "admin" };

	private string childAction;
	private string forceResolve;
	private string lcOwn;
	private string modTs;
	private string rType;
	private string state;
	private string stateQual;
	private string tCl;
	private string tDn;
	private string tType;

	/// constant declarations
	private const uint FLD_MASK0 = 0xfu;

	/// <summary>
	/// Replaces the whole mask with the four low bits, so any higher bit set before is cleared.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}

	protected internal string ChildAction {
		get { return childAction; }
	}

	public string ForceResolve {
		get { return forceResolve; }
	}

	public string LcOwn {
		get { return lcOwn; }
	}

	public string ModTs {
		get { return modTs; }
	}

	public string RType {
		get { return rType; }
	}

	public string State {
		get { return state; }
	}

	public string StateQual {
		get { return stateQual; }
	}

	public string TCl {
		get { return tCl; }
	}

	public string TDn {
		get { return tDn; }
	}

	public string TType {
		get { return tType; }
	}

	/// <summary>
	/// Adds to the child list only. The parent link stays unset, unlike the parent-taking
	/// constructor.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		child.Add(mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option  = WriteXmlOption.All) { 
		WriteXml(w, "polRsFirmware", option); 
	}

	/// <summary>
	/// A clean object under the Dirty option produces no output at all. Attributes appear only when
	/// option is the enum's zero value. Children are always written, with the same option, inside
	/// the element.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option  = WriteXmlOption.All) { 
		if (option == WriteXmlOption.Dirty && !IsDirty()) {
			return;
		}
		w.WriteStartElement(localName);
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("childAction", childAction);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("dn", dn);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("forceResolve", forceResolve);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("lcOwn", lcOwn);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("modTs", modTs);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("rType", rType);
		}
		if (default(WriteXmlOption) == option) {
			// If rn is empty but dn is not, the part of dn after its last slash outside square
			// brackets is used. For a/b[x/y]/c the result is c. A dn without such a slash is
			// written whole.
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("state", state);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("stateQual", stateQual);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("status", status);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("tCl", tCl);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("tDn", tDn);
		}
		if (default(WriteXmlOption) == option) {
			w.WriteAttributeString("tType", tType);
		}
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	private static Dictionary<string, int> nameIndexes = ClassFactory.initdict("relnholder");
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// Captured first: once MoveToNextAttribute succeeds, the reader sits on an attribute and
		// IsEmptyElement reads false.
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
				case "forceResolve":
					forceResolve = r.Value;
					break;
				case "lcOwn":
					lcOwn = r.Value;
					break;
				case "modTs":
					modTs = r.Value;
					break;
				case "rType":
					rType = r.Value;
					break;
				case "rn":
					// The dn fallback applies only when dn preceded rn among the attributes.
					// Otherwise an empty rn is stored as empty.
					rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "state":
					state = r.Value;
					break;
				case "stateQual":
					stateQual = r.Value;
					break;
				case "status":
					status = r.Value;
					break;
				case "tCl":
					tCl = r.Value;
					break;
				case "tDn":
					tDn = r.Value;
					break;
				case "tType":
					tType = r.Value;
					break;

				default:
					// Any other attribute goes into xtraProperty under its name with the first
					// letter capitalised. A failing Add, such as for a repeated name, falls to the
					// catch, which overwrites through the indexer.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			}
			catch {
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}

		// Without content there is no end tag to stop the loop below, so reading on would consume
		// the parent's following nodes.
		if (isEmpty) {
			return;
		}

		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) {
				break;
			}
			if (XmlNodeType.Element != r.NodeType) {
				continue;
			}

			// Each nested element becomes an object of the class named by its tag. It is listed
			// before loading and then reads its own subtree, so the loop resumes at the next
			// sibling or at this element's end tag.
			AciBase obj0 = ClassFactory.CreateObject(r.Name);
			child.Add(obj0);
			obj0.LoadFromXml(r, Acihandle);
		}
	}


	/// <summary>
	/// The result is the constant relnholder whatever the object holds.
	/// </summary>
	public string MakePDn() {
		return string.Format("relnholder");
	}

	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

	/// <summary>
	/// The pattern describes a date, a time of day and an optional three-digit fraction and +hh:mm
	/// offset. It is unanchored, and never stands beside it as a named value.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

	/// <summary>
	/// The pattern covers comma-joined lists of up to three of created, modified and deleted, and
	/// it also matches the empty string.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "firmwareFirmware", "unspecified"}, new string[] {"0-4294967295"});

	/// <summary>
	/// Unlike in PolRsFabricmacexpg, TDn is declared ReadWrite here.
	/// </summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0x0u, 256, null, new string[] {}, new string[] {"0-4294967295"});

	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

	/// <summary>
	/// The element name matches WriteXml's default. The properties appear in declaration order, and
	/// the second string array is empty where PolRsFabricmacexpg lists three names.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("PolRsFirmware", "polRsFirmware", "rsfirmware", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] { "admin" }, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
}
}
