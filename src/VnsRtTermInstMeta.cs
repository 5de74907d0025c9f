/*
 * Models an object named by a target dn and moves it to and from XML. The static AciPropertyMeta
 * entries describe each attribute and are gathered into Meta, whose name pattern has the same
 * shape as the string MakeRn builds from tDn. The constructors that take a parent link the object
 * both ways. LoadFromXml fills the fields from attributes and builds child objects recursively
 * through ClassFactory. WriteXml writes the same attributes back and derives rn from dn when rn is
 * empty.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
public class VnsRtTermInstMeta : ManagedObject {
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
	/// <summary>
	/// This constant has the four low bits set (binary 1111). MarkDirty copies the whole mask into
	/// dirtyMask0 instead of setting one bit per field.
	/// </summary>
	private const uint FLD_MASK0 = 15u;
	
	public static string[] AccessPrivilege = new string[] {
		""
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
		"defaultValue", 
		"unspecified", 
		"vnsTermNodeInst"
	}, new string[] {
		"0-4294967295"
	});
	
	/// <summary>
	/// tDn is the only property with Naming access. Its value fills the {[TDn]} slot in Meta's name
	/// pattern and the brackets in MakeRn.
	/// </summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {
		"0-4294967295"
	});
	
	public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtTermInstMeta", "vnsRtTermInstMeta", "rttermInstMeta-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
		""
	}, new AciPropertyMeta[] {
		DnMeta, 
		LcOwnMeta, 
		ModTsMeta, 
		RnMeta, 
		StatusMeta, 
		TClMeta, 
		TDnMeta
	});
	
	public VnsRtTermInstMeta() {
	}
	
	public VnsRtTermInstMeta(ManagedObject pMo) {
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	
	/// <summary>
	/// tDn is assigned after the object has joined the parent, so this.tDn is still unset while
	/// AddManagedObject runs.
	/// </summary>
	public VnsRtTermInstMeta(ManagedObject pMo, string tDn) {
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
		WriteXml(w, "vnsRtTermInstMeta", option);
	}
	
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
		// In Dirty mode, an object that is not dirty writes nothing, and its children are skipped
		// with it. Any option other than All writes the element without attributes but still
		// passes the option down to the children.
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
			// When rn is empty and dn is set, rn is cut from dn up to the last slash outside
			// square brackets. The balancing group d counts open brackets, and the conditional
			// rejects a slash while any bracket is open. Example: a/b/rttermInstMeta-[c/d] gives
			// rttermInstMeta-[c/d].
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
		// IsEmptyElement is read before the attributes are walked, because once the reader sits on
		// an attribute it no longer describes the element.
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
				// Any exception in the switch lands here, and the value is then stored through the
				// indexer, so a repeated unknown name keeps its last value.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if (empty) {
			return;
		}
		// Each child element is created from its element name and added to child before it loads.
		// It then reads its own subtree, so the first end tag met at this level belongs to this
		// element.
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
		return string.Format("rttermInstMeta-[{0}]", this.tDn);
	}
	
	public string MakePDn() {
		return string.Format("None");
	}
}
}
