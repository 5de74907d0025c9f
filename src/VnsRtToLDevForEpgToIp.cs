/*
 * Holds an object named by a target dn and converts it to and from XML. Static AciPropertyMeta
 * entries describe each attribute, and Meta gathers them with the name pattern that MakeRn
 * follows. Parent constructors attach the object in both directions. LoadFromXml fills the fields
 * and child list from a reader positioned on the element. WriteXml writes the fields back, then
 * the children.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
public class VnsRtToLDevForEpgToIp : ManagedObject {
	private string childAction;
	
	protected internal string ChildAction {
		get {
			return this.childAction;
		}
	}
	private string lcOwn;
	
	public string LcOwn {
		get {
			return this.lcOwn;
		}
	}
	private string modTs;
	
	public string ModTs {
		get {
			return this.modTs;
		}
	}
	private string tCl;
	
	public string TCl {
		get {
			return this.tCl;
		}
	}
	private string tDn;
	
	public string TDn {
		get {
			return this.tDn;
		}
	}
	private const uint FLD_MASK0 = 15u;
	
	/// <summary>
	/// This holds the same two privileges that Meta is built with.
	/// </summary>
	public static string[] AccessPrivilege = new string[] {
		"admin", 
		"nw-svc-device"
	};
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
		"0-4294967295"
	});
	
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		"defaultValue", 
		"implicit", 
		"local", 
		"policy", 
		"replica", 
		"resolveOnBehalf"
	}, new string[] {
		"0-4294967295"
	});
	
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
		"defaultValue", 
		"never"
	}, new string[] {
		"0-4294967295"
	});
	
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
		"0-4294967295"
	});
	
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
		"0-4294967295"
	});
	
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		"dbgacEpgToIp", 
		"defaultValue", 
		"unspecified"
	}, new string[] {
		"0-4294967295"
	});
	
	/// <summary>
	/// TDn is the naming property, so a distinct tDn gives a distinct name from MakeRn.
	/// </summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {
		"0-4294967295"
	});
	
	public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtToLDevForEpgToIp", "vnsRtToLDevForEpgToIp", "rtdbgacToLDevForEpgToIp-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
		"admin", 
		"nw-svc-device"
	}, new AciPropertyMeta[] {
		DnMeta, 
		LcOwnMeta, 
		ModTsMeta, 
		RnMeta, 
		StatusMeta, 
		TClMeta, 
		TDnMeta
	});
	
	public VnsRtToLDevForEpgToIp() {
	}
	
	public VnsRtToLDevForEpgToIp(ManagedObject pMo) {
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	
	/// <summary>
	/// tDn is set only after registration with the parent, so it is unset while AddManagedObject
	/// runs.
	/// </summary>
	public VnsRtToLDevForEpgToIp(ManagedObject pMo, string tDn) {
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
		this.tDn = tDn;
	}
	
	public override void MarkDirty() {
		this.dirtyMask0 = FLD_MASK0;
	}
	
	public void AddChild(ManagedObject mo) {
		this.child.Add((AciBase)mo);
	}
	
	public override void WriteXml(XmlWriter w, WriteXmlOption option= WriteXmlOption.All) {
		WriteXml(w, "vnsRtToLDevForEpgToIp", option);
	}
	
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
		// A clean object in Dirty mode produces no element at all and no children. Other options
		// than All give an attribute-free element whose children are still written with the same
		// option.
		if (option == WriteXmlOption.Dirty && !this.IsDirty()) {
			return;
		}
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", this.childAction);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dn", this.dn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("lcOwn", this.lcOwn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("modTs", this.modTs);
		}
		if (option == WriteXmlOption.All) {
			// If rn is empty and dn is set, the balancing group tracks bracket depth so that only
			// a slash at depth zero ends the removed prefix. Example:
			// m/n/rtdbgacToLDevForEpgToIp-[s/t] gives rtdbgacToLDevForEpgToIp-[s/t].
			w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("status", this.status);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("tCl", this.tCl);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("tDn", this.tDn);
		}
		this.childWriteXml(w, option);
		w.WriteEndElement();
	}
	
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// This must be read before MoveToNextAttribute, because on an attribute node the flag
		// stops describing the element.
		bool empty = r.IsEmptyElement;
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
					case "modTs":
						this.modTs = r.Value;
						break;
					case "rn":
						// The fallback depends on attribute order: it sees the new dn only if dn
						// was read before rn.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					case "tCl":
						this.tCl = r.Value;
						break;
					case "tDn":
						this.tDn = r.Value;
						break;
					default:
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch {
				// Whatever the switch throws, the value is then written through the indexer, so a
				// repeated name overwrites the earlier value.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if (empty) {
			return;
		}
		// Each child loads its own subtree and leaves the reader on its own end tag, or on its
		// start tag if it is empty. The next Read therefore moves past it, and the loop ends at
		// this element's end tag.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement)
				break;
			if (r.NodeType != XmlNodeType.Element) {
				continue;
			}
			AciBase _localChild;
			_localChild = ClassFactory.CreateObject(r.Name);
			child.Add(_localChild);
			_localChild.LoadFromXml(r, Acihandle);
		}
	}
	
	public override string MakeRn() {
		// A null tDn gives rtdbgacToLDevForEpgToIp-[] because string.Format writes null as an
		// empty string.
		return string.Format("rtdbgacToLDevForEpgToIp-[{0}]", this.tDn);
	}
	
	public string MakePDn() {
		return string.Format("None");
	}
}
}
