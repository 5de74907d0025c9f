/*
 * Models a spanning-tree instance object that is filled from XML and written back to XML; none of
 * its properties has a setter. LoadFromXml copies known attributes into fields and keeps unknown
 * ones in xtraProperty. It then builds each child element through ClassFactory and recurses into
 * it. WriteXml emits the same fields and hands the children to childWriteXml. The static metadata
 * records each attribute's access type and allowed pattern, and MakePDn supplies a fixed parent
 * path. The dirty mask shared with the base class only decides whether a Dirty write emits the
 * element at all.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
public class StpInst : ManagedObject {
	private string adminSt;
	private string childAction;
	private string ctrl;
	private string lcOwn;
	private string modTs;
	private string mode;
	private string monPolDn;
	private string name;
	private string operErr;
	/// <summary>
	/// Bits 0 to 3 only, value 15; no property in this class sets a bit of its own.
	/// </summary>
	private const uint FLD_MASK0 = 1u<<0 | 1u<<1 | 1u<<2 | 1u<<3;
	/// <summary>
	///   Permissions that enable CRUD operations on this managed object:
	///   "access-protocol-l2", "admin", "fabric-protocol-l2", 
	///   "tenant-ext-protocol-l2", "tenant-protocol-l2".
	///</summary>

	public static string[] AccessPrivilege = new string[]{ "access-protocol-l2", "admin", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2" };
	public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled", }, new string[] {"0-4294967295",});
	public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"(stateful-ha){0,1}", new string[] {}, new string[] {"0-4294967295",});
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295",});
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf", }, new string[] {"0-4294967295",});
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never", }, new string[] {"0-4294967295",});
	public static readonly AciPropertyMeta ModeMeta = new AciPropertyMeta("Mode", "mode", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((defaultValue|mst|pvrst),){0,2}(defaultValue|mst|pvrst){0,1}", new string[] {}, new string[] {"0-4294967295",});
	public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295",});
	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, 1u, 128u, null, new string[] {}, new string[] {"0-4294967295",});
	public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[] {"0-4294967295",});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295",});
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295",});

	/// <summary>
	/// Type metadata: the two child class names, the same privileges as AccessPrivilege, and every
	/// property meta above. Its third argument is the fixed relative name "inst", where StpInstPol
	/// uses a template.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("StpInst", "stpInst", "inst", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"StpIf", "StpRegion"}, new string[] { "access-protocol-l2", "admin", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2"}, new AciPropertyMeta[] { AdminStMeta, CtrlMeta, DnMeta, LcOwnMeta, ModTsMeta, ModeMeta, MonPolDnMeta, NameMeta, OperErrMeta, RnMeta, StatusMeta});
	public StpInst() {
	}

	/// <summary>
	/// Links both ways: records pMo as parent and adds this object to pMo's children, so pMo must
	/// not be null.
	/// </summary>
	public StpInst(ManagedObject pMo) {
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	// Mark the Dirty flag for all the properties.
	public override void MarkDirty() {
		// Sets bits 0 to 3, which a Dirty write tests through IsDirty. Every attribute below is
		// gated on All, so such a write emits only the element and its children.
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

	public string Ctrl {
		get {
			return this.ctrl;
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

	public string Mode {
		get {
			return this.mode;
		}
	}

	public string MonPolDn {
		get {
			return this.monPolDn;
		}
	}

	public string Name {
		get {
			return this.name;
		}
	}

	public string OperErr {
		get {
			return this.operErr;
		}
	}

	public void AddChild(ManagedObject mo) {
		this.child.Add(mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
		WriteXml(w, "stpInst", option);
	}

	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
		// A Dirty write skips the whole element, children included, when nothing is marked. Any
		// option other than All writes no attributes of this class.
		if (option == WriteXmlOption.Dirty && !IsDirty())
			return;
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All) 
			w.WriteAttributeString("adminSt", adminSt);
		if (option == WriteXmlOption.All) 
			w.WriteAttributeString("childAction", childAction);
		if (option == WriteXmlOption.All) 
			w.WriteAttributeString("ctrl", ctrl);
		if (option == WriteXmlOption.All) 
			w.WriteAttributeString("dn", dn);
		if (option == WriteXmlOption.All) 
			w.WriteAttributeString("lcOwn", lcOwn);
		if (option == WriteXmlOption.All) 
			w.WriteAttributeString("modTs", modTs);
		if (option == WriteXmlOption.All) 
			w.WriteAttributeString("mode", mode);
		if (option == WriteXmlOption.All) 
			w.WriteAttributeString("monPolDn", monPolDn);
		if (option == WriteXmlOption.All) 
			w.WriteAttributeString("name", name);
		if (option == WriteXmlOption.All) 
			w.WriteAttributeString("operErr", operErr);
		// When rn is empty but dn is set, rn is derived by deleting everything up to the last
		// slash outside square brackets. The balancing group d counts open brackets, and the
		// conditional rejects a cut while one is still open. Example: "sys/stp/inst" gives "inst",
		// and "a/x-[b/c]" gives "x-[b/c]".
		if (option == WriteXmlOption.All) 
			w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn));
		if (option == WriteXmlOption.All) 
			w.WriteAttributeString("status", status);
		// Children are written inside this element, after its attributes and before the end tag.
		childWriteXml(w,option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null) {
		// Read before moving onto attributes, because once the reader sits on an attribute
		// IsEmptyElement no longer describes the element.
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
					case "dn":
						this.dn = r.Value;
						break;
					case "lcOwn":
						this.lcOwn = r.Value;
						break;
					case "modTs":
						this.modTs = r.Value;
						break;
					case "mode":
						this.mode = r.Value;
						break;
					case "monPolDn":
						this.monPolDn = r.Value;
						break;
					case "name":
						this.name = r.Value;
						break;
					case "operErr":
						this.operErr = r.Value;
						break;
					case "rn":
						// The dn fallback works only when the dn attribute came before rn in the
						// element, since it reads the dn field as filled so far.
						this.rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
						break;
					case "status":
						this.status = r.Value;
						break;
					default:
						// Unknown attribute names are kept with their first letter upper-cased, so
						// "foo" is stored as "Foo".
						xtraProperty.Add (Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			} catch (Exception) {
				// If any assignment in the switch throws, for instance Add on a key already
				// present, the value is stored through the indexer. An earlier entry is
				// overwritten and the load goes on.
				this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}

		// A self-closing element has no children or end tag, so reading further would consume the
		// parent's content.
		if (isEmpty)
			return;

		while (r.Read())
        {
			// An end tag reached here is this element's own, because each child's LoadFromXml
			// consumes up to its own end tag.
			if (r.NodeType == XmlNodeType.EndElement)
				return;

			// Text, whitespace and comments between child elements are skipped.
			if (r.NodeType != XmlNodeType.Element)
				continue;

			// The element name picks the class. The child is added to the list before it loads,
			// and it receives the same handle.
			AciBase CIC = (AciBase)ClassFactory.CreateObject(r.Name);
			child.Add(CIC);
			CIC.LoadFromXml(r,Acihandle);
		}
	}

	public string MakePDn() {
		// The parent path is constant and does not depend on any field.
		return String.Format("sys/stp");
	}
};
}
