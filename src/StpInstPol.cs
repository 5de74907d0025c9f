/*
 * Models a writable spanning-tree instance policy that can be edited in code, written to XML as a
 * full or change-only update, and loaded back from XML. Each writable property setter checks the
 * value against its RegularExpression attribute, then sets that property's bit in dirtyMask0.
 * WriteXml reads those bits in Dirty mode to emit only the changed attributes. LoadFromXml assigns
 * fields directly, bypassing validation and the dirty mask, keeps unknown or unparsable attributes
 * in xtraProperty, and recurses into child elements through ClassFactory. MakeRn and MakePDn give
 * the relative name built from name and a fixed parent path.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class StpInstPol : ManagedObject {
	private string adminSt;
	private string childAction;
	private string ctrl;
	private string descr;
	private string lcOwn;
	private string modTs;
	private string name;
	private string ownerKey;
	private string ownerTag;
	private ushort uid;
	/// <summary>
	/// Bits 4 to 8 belong to the five settable attributes. In WriteXml, bits 0 to 3 gate dn, rn,
	/// status and the extra properties.
	/// </summary>
	private const uint FLD_MASK0_CTRL = 1u<<4;
	private const uint FLD_MASK0_DESCR = 1u<<5;
	private const uint FLD_MASK0_NAME = 1u<<6;
	private const uint FLD_MASK0_OWNERKEY = 1u<<7;
	private const uint FLD_MASK0_OWNERTAG = 1u<<8;
	/// <summary>
	/// All nine bits, 511 in total, so MarkDirty flags every attribute the writer can check.
	/// </summary>
	private const uint FLD_MASK0 = 1u<<0 | 1u<<1 | 1u<<2 | 1u<<3| FLD_MASK0_CTRL | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG;
	/// <summary>
	///   Permissions that enable CRUD operations on this managed object:
	///   "access-connectivity-l1", "access-protocol-l2", "admin".
	///</summary>

	public static string[] AccessPrivilege = new string[]{ "access-connectivity-l1", "access-protocol-l2", "admin" };
	public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled", }, new string[] {"0-4294967295",});
	public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|extchp-bpdu-filter),){0,1}(defaultValue|extchp-bpdu-filter){0,1}", new string[] {}, new string[] {"0-4294967295",});
	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295",});
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295",});
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295",});
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295",});
	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295",});
	public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295",});
	public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295",});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295",});
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});
	public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295",});

	/// <summary>
	/// Unlike StpInst this type is InputOutput, and its relative-name template "mstpInstPol-{name}"
	/// is what MakeRn reproduces.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("StpInstPol", "stpInstPol", "mstpInstPol-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultDelegate", "StpMstRegionPol", "StpRtMstInstPol"}, new string[] { "access-connectivity-l1", "access-protocol-l2", "admin"}, new AciPropertyMeta[] { AdminStMeta, CtrlMeta, DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, OwnerKeyMeta, OwnerTagMeta, RnMeta, StatusMeta, UidMeta});
	public StpInstPol() {
	}

	/// <summary>
	/// Links both ways as in StpInst; pMo must not be null.
	/// </summary>
	public StpInstPol(ManagedObject pMo) {
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	// Mark the Dirty flag for all the properties.
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}

	public string AdminSt {
		get {
			return this.adminSt;
		}
	}

	protected internal string ChildAction {
		get {
			return this.childAction;
		}
	}

	[RegularExpression(@"^((defaultValue|extchp-bpdu-filter),){0,1}(defaultValue|extchp-bpdu-filter){0,1}$")]
	public string Ctrl {
		get {
			return this.ctrl;
		}
		set {
			// ValidateProperty checks value against the RegularExpression attribute on Ctrl and
			// throws ValidationException on a mismatch. This happens before the dirty bit or the
			// field changes, so a rejected value leaves the object untouched. The attribute treats
			// null and empty as valid. Example: "extchp-bpdu-filter" passes, "foo" throws.
			Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "Ctrl"});
			dirtyMask0 |= FLD_MASK0_CTRL;
			this.ctrl = value;
		}
	}

	[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
	public string Descr {
		get {
			return this.descr;
		}
		set {
			// Same order as Ctrl: only up to 128 allowed characters reach the field. A string with
			// a double quote, or one of 129 letters, throws.
			Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "Descr"});
			dirtyMask0 |= FLD_MASK0_DESCR;
			this.descr = value;
		}
	}

	public string LcOwn {
		get {
			return this.lcOwn;
		}
	}

	public string ModTs {
		get {
			return this.modTs;
		}
	}

	[RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
	public string Name {
		get {
			return this.name;
		}
		set {
			// Requires 1 to 64 letters, digits, "-", ".", "_" or ":". MakeRn reads this field, so
			// changing it changes the relative name produced afterwards.
			Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "Name"});
			dirtyMask0 |= FLD_MASK0_NAME;
			this.name = value;
		}
	}

	[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
	public string OwnerKey {
		get {
			return this.ownerKey;
		}
		set {
			// Up to 128 allowed characters; OwnerTag below allows up to 64.
			Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "OwnerKey"});
			dirtyMask0 |= FLD_MASK0_OWNERKEY;
			this.ownerKey = value;
		}
	}

	[RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
	public string OwnerTag {
		get {
			return this.ownerTag;
		}
		set {
			Validator.ValidateProperty(value, new ValidationContext(this,null,null){MemberName = "OwnerTag"});
			dirtyMask0 |= FLD_MASK0_OWNERTAG;
			this.ownerTag = value;
		}
	}

	public ushort Uid {
		get {
			return this.uid;
		}
	}

	public void AddChild(ManagedObject mo) {
		this.child.Add(mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
		WriteXml(w, "stpInstPol", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
		// A Dirty write emits nothing, children included, when IsDirty reports no change.
		if (option == WriteXmlOption.Dirty && !IsDirty())
			return;
		w.WriteStartElement(localName);
		// adminSt, childAction, lcOwn, modTs and uid appear only with All. The other attributes
		// appear with any option except Dirty, and under Dirty only when their bit is set.
		// Example: if dirtyMask0 was 0, setting only Descr makes it 32, so a Dirty write emits
		// just descr, then childWriteXml.
		if (option == WriteXmlOption.All) 
			w.WriteAttributeString("adminSt", adminSt);
		if (option == WriteXmlOption.All) 
			w.WriteAttributeString("childAction", childAction);
		// 1<<4 equals FLD_MASK0_CTRL; these literal shifts must stay in step with the constants
		// above.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<4)) != 0) 
			w.WriteAttributeString("ctrl", ctrl);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<5)) != 0) 
			w.WriteAttributeString("descr", descr);
		// No setter in this class sets bits 0 to 3; MarkDirty does.
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<0)) != 0) 
			w.WriteAttributeString("dn", dn);
		if (option == WriteXmlOption.All) 
			w.WriteAttributeString("lcOwn", lcOwn);
		if (option == WriteXmlOption.All) 
			w.WriteAttributeString("modTs", modTs);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<6)) != 0) 
			w.WriteAttributeString("name", name);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<7)) != 0) 
			w.WriteAttributeString("ownerKey", ownerKey);
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<8)) != 0) 
			w.WriteAttributeString("ownerTag", ownerTag);
		// Same derivation as in StpInst: dn "uni/infra/mstpInstPol-default" gives
		// "mstpInstPol-default".
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<1)) != 0) 
			w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<2)) != 0) 
			w.WriteAttributeString("status", status);
		// When uid failed to parse on load, its raw text sits in xtraProperty under "Uid" and the
		// loop below writes it. The uid field is skipped so the attribute is not written twice.
		if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) 
			w.WriteAttributeString("uid", XmlConvert.ToString(uid));
		if (option != WriteXmlOption.Dirty || (dirtyMask0 & (1<<3)) != 0) {
			// Keys go out with their first letter lowered again, so a stored "Uid" is written as
			// "uid".
			foreach (string key in xtraProperty.Keys) {
				w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
			}
		}

		childWriteXml(w,option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null) {
		// Captured before the attribute loop, for the same reason as in StpInst.
		bool isEmpty = r.IsEmptyElement;
		this.SetHandle(Acihandle);
		while(r.MoveToNextAttribute()){
			try{
				switch(r.Name){
					case "adminSt":
						this.adminSt = r.Value;
						break;
					case "childAction":
						this.childAction = r.Value;
						break;
					case "ctrl":
						this.ctrl = r.Value;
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
					case "modTs":
						this.modTs = r.Value;
						break;
					case "name":
						this.name = r.Value;
						break;
					case "ownerKey":
						this.ownerKey = r.Value;
						break;
					case "ownerTag":
						this.ownerTag = r.Value;
						break;
					case "rn":
						// As in StpInst, falls back to dn only if the dn attribute was read
						// earlier.
						this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
						break;
					case "status":
						this.status = r.Value;
						break;
					case "uid":
						// XmlConvert.ToUInt16 throws on non-numeric text or values above 65535,
						// such as "70000". The catch then keeps the raw string in
						// xtraProperty["Uid"], and uid keeps its prior value.
						this.uid = XmlConvert.ToUInt16(r.Value);
						break;
					default:
						// Unknown names are stored upper-cased first, "foo" as "Foo"; a failing
						// Add falls to the catch, which overwrites through the indexer.
						xtraProperty.Add (Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			} catch (Exception) {
				this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}

		// A self-closing element ends here, with no children to read.
		if (isEmpty)
			return;

		while (r.Read())
        {
			// Ends at this element's own end tag; each child consumes its own.
			if (r.NodeType == XmlNodeType.EndElement)
				return;

			if (r.NodeType != XmlNodeType.Element)
				continue;

			// Creates the child by element name, adds it before loading, and passes the same
			// handle down.
			AciBase CIC = (AciBase)ClassFactory.CreateObject(r.Name);
			child.Add(CIC);
			CIC.LoadFromXml(r,Acihandle);
		}
	}

	public override string MakeRn() {
		// Name "default" gives "mstpInstPol-default". A null name gives "mstpInstPol-", because
		// String.Format writes a null argument as empty.
		return String.Format("mstpInstPol-{0}", name);
	}

	public string MakePDn() {
		// The parent path is the constant "uni/infra".
		return String.Format("uni/infra");
	}
};
}
