/*
 * Holds an object named by a target dn, with the same XML round trip as its sibling types. The
 * AciPropertyMeta entries list each attribute and are gathered into Meta together with the admin
 * and nw-svc-device privileges. LoadFromXml reads attributes into the fields and recurses into
 * child elements through ClassFactory. WriteXml emits the fields and then the children. MakeRn
 * forms the name from tDn.
 */
using System;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
public class VnsRtToLDevForEpToExt : ManagedObject {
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
	
	/// <summary>
	/// The accepted form is a four-digit year, a month from 01 to 12, a two-digit day, a T, an hour
	/// from 00 to 23, minutes and seconds, an optional dot with three digits, and an optional plus
	/// sign with an hour and minute offset.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
		"defaultValue", 
		"never"
	}, new string[] {
		"0-4294967295"
	});
	
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {
		"0-4294967295"
	});
	
	/// <summary>
	/// This pattern accepts up to three comma-separated words from created, modified and deleted,
	/// for example modified,deleted.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {
		"0-4294967295"
	});
	
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
		"dbgacEpToExt", 
		"defaultValue", 
		"unspecified"
	}, new string[] {
		"0-4294967295"
	});
	
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {
		"0-4294967295"
	});
	
	public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtToLDevForEpToExt", "vnsRtToLDevForEpToExt", "rtdbgacToLDevForEpToExt-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {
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
	
	public VnsRtToLDevForEpToExt() {
	}
	
	/// <summary>
	/// The parent is recorded on this object first, and then this object is registered with the
	/// parent, so the link runs both ways.
	/// </summary>
	public VnsRtToLDevForEpToExt(ManagedObject pMo) {
		this.SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	
	public VnsRtToLDevForEpToExt(ManagedObject pMo, string tDn) {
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
		WriteXml(w, "vnsRtToLDevForEpToExt", option);
	}
	
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option= WriteXmlOption.All) {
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
			// An empty rn is rebuilt from dn by removing everything up to the last slash that is
			// not inside brackets. Example: x/y/rtdbgacToLDevForEpToExt-[p/q] gives
			// rtdbgacToLDevForEpToExt-[p/q].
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
		// This value is captured first because moving onto an attribute changes what
		// IsEmptyElement reports.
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
						// dn is used here only if the dn attribute came earlier in the element.
						// Otherwise the dn held before this call is used.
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
						// Unknown attributes are kept under their name with the first character
						// upper-cased.
						this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
				}
			}
			catch {
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if (empty) {
			return;
		}
		// Each child element is built by name through ClassFactory, added to child, and then loads
		// itself and consumes its own subtree. The loop stops at this element's end tag.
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
		// A null tDn gives rtdbgacToLDevForEpToExt-[] because string.Format writes null as an
		// empty string.
		return string.Format("rtdbgacToLDevForEpToExt-[{0}]", this.tDn);
	}
	
	public string MakePDn() {
		// No arguments are supplied, so this always returns the literal None.
		return string.Format("None");
	}
}
}
