/*
 * Models a configurable node whose MaxBackups and Name are set through validated properties that
 * record changed fields in a bitmask. LoadFromXml fills the fields from attributes, parses uid as
 * a 16-bit number and recurses into nested elements through ClassFactory. For a Dirty write,
 * WriteXml consults that mask, so only flagged attributes go out; an All write emits every field.
 * MarkDirty flags all six bits at once.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
public class VnsDeviceScriptBackups : ManagedObject {
	private string childAction;
	private string lcOwn;
	private string maxBackups;
	private string modTs;
	private string name;
	private ushort uid;

	/// <summary>
	/// Each settable property owns one bit. WriteXml tests bits 0x1, 0x2, 0x4 and 0x8 for dn, rn,
	/// status and the extra attributes, and FLD_MASK0 is the union of all six.
	/// </summary>
	private const uint FLD_MASK0_MAXBACKUPS = 0x10;
	private const uint FLD_MASK0_NAME = 0x20;
	private const uint FLD_MASK0 = 0x3F;
	public static string[] AccessPrivilege = new string[] { "admin", "nw-svc-device" };

	public VnsDeviceScriptBackups() {
	}

	public VnsDeviceScriptBackups(ManagedObject pMo) {
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	public override void MarkDirty() {
		// After this, a Dirty write emits dn, maxBackups, name, rn, status and every extra
		// attribute, but still omits childAction, lcOwn, modTs and uid, which are written only
		// under All.
		dirtyMask0 = FLD_MASK0;
	}

	protected internal string ChildAction {
		get { return childAction; }
	}
	public string LcOwn {
		get { return lcOwn; }
	}
	/// <summary>
	/// The pattern is checked against the string value, so a non-numeric value other than the
	/// meta's named value fails validation; the accepted span matches MaxBackupsMeta's "5-30".
	/// </summary>
	[RegularExpression(@"^([5-9]|[1-2][0-9]|30|defaultValue)$")]
	public string MaxBackups {
		get { return maxBackups; }
		// Validation runs before the mask and the field change, so a rejected value throws
		// ValidationException and leaves both untouched. For example, "12" is stored and flagged,
		// while "31" or "4" is refused. Null passes, since RegularExpressionAttribute treats null
		// and empty as valid.
		set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "MaxBackups" }); dirtyMask0 |= FLD_MASK0_MAXBACKUPS; maxBackups = value; }
	}
	public string ModTs {
		get { return modTs; }
	}
	[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,16}$")]
	public string Name {
		get { return name; }
		// Same order as MaxBackups: "web-1" is accepted, while a 17-character name or one
		// containing a space throws before anything is recorded.
		set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" }); dirtyMask0 |= FLD_MASK0_NAME; name = value; }
	}
	public ushort Uid {
		get { return uid; }
	}

	public void AddChild(ManagedObject mo) {
		child.Add(mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
		this.WriteXml(w, "vnsDeviceScriptBackups", option);
	}
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
		if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
			return;
		}
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("childAction", childAction);
		// Under Dirty, an attribute goes out only when its bit is set; any other option writes it
		// unconditionally.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & (0x1)) != 0)
		w.WriteAttributeString("dn", dn);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("lcOwn", lcOwn);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & (FLD_MASK0_MAXBACKUPS)) != 0)
		w.WriteAttributeString("maxBackups", maxBackups);
		if (option == WriteXmlOption.All)
		w.WriteAttributeString("modTs", modTs);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & (FLD_MASK0_NAME)) != 0)
		w.WriteAttributeString("name", name);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & (0x2)) != 0)
		w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & (0x4)) != 0)
		w.WriteAttributeString("status", status);
		// Skipped when the extras already hold a Uid entry, as LoadFromXml leaves one when parsing
		// uid fails. The extras loop below then writes that raw text, so uid comes from one source
		// only.
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
		w.WriteAttributeString("uid", XmlConvert.ToString(uid));
		// The condition guards the whole foreach, so under Dirty either all extras are written or
		// none, decided by bit 0x8.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & (0x8)) != 0)
		foreach (string k in xtraProperty.Keys) {
		w.WriteAttributeString(Utils.FirstCharLower(k), xtraProperty[k]);
		}
		this.childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		var isEmpty = r.IsEmptyElement;
		this.SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) {
			try {
				switch (r.Name) {
				case "childAction":
					this.childAction = r.Value;
					break;
				case "dn":
					this.dn = r.Value;
					break;
				case "lcOwn":
					this.lcOwn = r.Value;
					break;
				case "maxBackups":
					this.maxBackups = r.Value;
					break;
				case "modTs":
					this.modTs = r.Value;
					break;
				case "name":
					this.name = r.Value;
					break;
				case "rn":
					this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;;
					break;
				case "status":
					this.status = r.Value;
					break;
				case "uid":
					// Throws for text that is not a whole number in 0-65535, such as "70000". The
					// catch below then keeps the raw text under "Uid", and the field keeps its
					// previous value.
					this.uid = XmlConvert.ToUInt16(r.Value);
					break;
				default:
					this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
			} catch {
				this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no children or end tag, so without this return the loop would
		// read on into the parent's content.
		if (isEmpty) {
			return;
		}
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) {
				return;
			}
			if (r.NodeType != XmlNodeType.Element) {
				continue;
			}
			AciBase t = ClassFactory.CreateObject(r.Name);
			child.Add(t);
			t.LoadFromXml(r, Acihandle);
		}
	}

	public string MakePDn() {
		// Returns an empty string regardless of state. The meta's naming template,
		// "devicescriptbackups", has no placeholder, unlike the name-based templates in the other
		// classes.
		return "";
	}

public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta MaxBackupsMeta = new AciPropertyMeta("MaxBackups", "maxBackups", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] { "5-30" });
public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295" });
public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] { "0-4294967295" });
public static readonly AciMoMeta Meta = new AciMoMeta("VnsDeviceScriptBackups", "vnsDeviceScriptBackups", "devicescriptbackups", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[]{"VnsDebugLog"}, new string[] { "admin", "nw-svc-device" }, new AciPropertyMeta[] {DnMeta, LcOwnMeta, MaxBackupsMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta});
}

}
