/*
 * Holds one record object that is filled from an XML element and written back out as one.
 * LoadFromXml copies known attributes into fields, puts unknown ones in xtraProperty, then creates
 * children through ClassFactory for nested elements. WriteXml emits the element, its attributes
 * and the children through childWriteXml. When rn is missing it is derived from dn, and MakeRn
 * builds the relative name from id. Static metadata at the end describes each property, the naming
 * format and the allowed parent classes.
 */
using System.Xml;
using Calranex.Aci;

namespace Calranex.Aci {
public class IsisFtagOifRec: ManagedObject {
	#region Property
	private string childAction;
	private string id;
	private string modTs;
	private string name;
	#endregion
	#region Bit
	private const uint FLD_MASK0 = 0xfu;
	#endregion
	public override void MarkDirty() {
		dirtyMask0	=	FLD_MASK0;
	}

	#region Accessor
	protected internal string ChildAction {
		get {
			return childAction;
		}
	}

	public string Id {
		get {
			return id;
		}
	}

	public string ModTs {
		get {
			return modTs;
		}
	}

	public string Name {
		get {
			return name;
		}
	}

	#endregion
	public IsisFtagOifRec() {
	}

	/// <summary>
	/// Sets the parent first, then registers this object in the parent's children.
	/// </summary>
	public IsisFtagOifRec(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	#region ChildAction
	public void AddChild(ManagedObject mo) {
		child.Add((AciBase)mo);
	}
	#endregion
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "isisFtagOifRec", option);
	}
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// With the Dirty option, an object that is not dirty writes nothing at all, not even its
		// children. A dirty object writes only the element and its children, because every
		// attribute below is written only for All.
		if(option == WriteXmlOption.Dirty && !IsDirty())
			return;
		w.WriteStartElement(localName);
		if(option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
		if(option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
		if(option == WriteXmlOption.All) w.WriteAttributeString("id", this.id);
		if(option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
		if(option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
		// When rn is empty, the regex strips the longest prefix of dn that ends in a slash outside
		// square brackets. For example, "a/node-1/ftagoif-3" gives "ftagoif-3", and "a/b-[x/y]"
		// gives "b-[x/y]".
		if(option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		if(option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
		childWriteXml(w, option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r,AciHandle Acihandle = null) {
		// Read before the attribute loop, because once the reader moves onto an attribute,
		// IsEmptyElement no longer reports on the element.
		var empty = r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) {
			#region case
			try {
				switch (r.Name) {
				#region AttrCase
				case "childAction":
					childAction = r.Value;
					break;
				case "dn":
					dn = r.Value;
					break;
				case "id":
					id = r.Value;
					break;
				case "modTs":
					modTs = r.Value;
					break;
				case "name":
					name = r.Value;
					break;
				case "rn":
					// Derivation works only if dn came earlier in the attribute order. Otherwise
					// dn is still null and an empty rn stays empty.
					rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
					break;
				case "status":
					status = r.Value;
					break;
				#endregion
				default:
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				#endregion
			}
			catch {
				// Any exception thrown while handling an attribute ends up here, and the value is
				// stored in xtraProperty by indexer instead of Add.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closed element has no content or end tag, so reading on would consume the
		// following sibling nodes.
		if(empty) return;
		while (r.Read()) {
			// The first EndElement seen at this level closes this element and ends loading. Text
			// and other non-element nodes are skipped.
			if(r.NodeType == XmlNodeType.EndElement) return;
			if(r.NodeType != XmlNodeType.Element)	continue;
			AciBase mo = ClassFactory.CreateObject(r.Name);
			child.Add(mo);
			mo.LoadFromXml(r,Acihandle);
		}
	}
	/// <summary>
	/// An id of "3" gives "ftagoif-3", which matches the naming format in Meta.
	/// </summary>
	public override string MakeRn() {
		return string.Format("ftagoif-{0}", 
		id);
	}
	#region MakePDn
	public string MakePDn() {
		return string.Format("None");
	}
	#endregion

	#region Inner Class
	#endregion
	#region Input Class
	#endregion
	#region Output Class
	#endregion

	#region Root Function
	#endregion
	#region Global Function
	#endregion

	#region Xml Filter
	#endregion
	#region Xml Filter Global
	#endregion
	#region Xml Label
	#endregion
	#region Xml Node
	#endregion
	#region Constants
	#endregion

	#region Meta
	#region BitMask
	#endregion
	public static string[] AccessPrivilege="access-protocol-l3,admin,fabric-protocol-l3,tenant-ext-protocol-l3,tenant-protocol-l3".Split(',');
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {"defaultValue"}, new string[] {"1-12"});
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0x1, 0x80, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// Meta ties the pieces together: the rn pattern "ftagoif-{id}", IsisOifListLeaf and
	/// IsisOifListSpine as the two permitted parents, the same privileges as AccessPrivilege, and
	/// the property metas above.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("IsisFtagOifRec", "isisFtagOifRec", "ftagoif-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"IsisOifListLeaf", "IsisOifListSpine"}, new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"}, new AciPropertyMeta[] {DnMeta, IdMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta});
	#endregion
}
}
