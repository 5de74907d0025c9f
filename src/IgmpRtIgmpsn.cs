/*
 * Holds one igmpRtIgmpsn node, named by the tDn it points at, and moves it between XML and fields
 * in both directions: attributes into fields on load, fields into attributes on write, and nested
 * elements into child objects through ClassFactory. tDn can be set by a constructor as well as by
 * LoadFromXml; every other field is set only by loading. MakeRn wraps tDn in square brackets,
 * which is why the rn derived from dn has to skip slashes inside brackets.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Security.Cryptography;
using System.Xml;
namespace Calranex.Aci {
public class IgmpRtIgmpsn : ManagedObject {
	private string childAction;
	private string lcOwn;
	private string modTs;
	private string tCl;
	private string tDn;
		private const uint FLD_MASK0 = (uint)(0<<0 |
			15);
	public IgmpRtIgmpsn() {
	}

	public IgmpRtIgmpsn(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	/// <summary>
	/// Same as the pMo constructor, but also sets the naming value tDn, so MakeRn can build the rn
	/// right away.
	/// </summary>
	public IgmpRtIgmpsn(ManagedObject pMo, string tDn) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
		this.tDn = tDn;
	}

	public override void MarkDirty() {
		dirtyMask0=FLD_MASK0;
	}

	protected internal string ChildAction{ get {return childAction;} }
	public string LcOwn{ get {return lcOwn;} }
	public string ModTs{ get {return modTs;} }
	public string TCl{ get {return tCl;} }
	public string TDn{ get {return tDn;} }
	/// <summary>
	/// Appends to the child list only. Unlike the constructors, it sets no parent on mo.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		child.Add(mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
		WriteXml (w, "igmpRtIgmpsn", option);
		
	}
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
		if (option == WriteXmlOption.Dirty && !IsDirty())
			return;
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", childAction);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dn", dn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("lcOwn", lcOwn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("modTs", modTs);
		}
		if (option == WriteXmlOption.All) {
			// The regex counts bracket depth in group d. For dn p/q/rtfvIgmpsn-[x/y], the greedy
			// match backs off past the slash inside [x/y], because d is still open there and
			// (?(d)(?!)) fails. It stops at the slash before rtfvIgmpsn, so the rn is
			// rtfvIgmpsn-[x/y].
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("status", status);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("tCl", tCl);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("tDn", tDn);
		}
		childWriteXml(w,option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {

		bool empty = r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) {
			try{
			switch (r.Name) {
			case "childAction": 
				childAction = r.Value;
				break;
			case "dn": 
				dn = r.Value;
				break;
			case "lcOwn": 
				lcOwn = r.Value;
				break;
			case "modTs": 
				modTs = r.Value;
				break;
			case "rn": 
				// The fallback to dn works only if dn is already set, which within one load means
				// the dn attribute came before rn. Otherwise an empty rn stays empty.
				rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;;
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
				default:
					xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);				
					break;
			}
			}catch{
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if(empty) return;
		// Each child's LoadFromXml, like this one, returns at the end of its own element. That
		// makes the first EndElement seen here this element's own end tag. Text, whitespace and
		// other non-element nodes are skipped.
		while(r.Read()) {
		if (r.NodeType == XmlNodeType.EndElement) return;
		if (r.NodeType != XmlNodeType.Element) continue;
				AciBase child_ = ClassFactory.CreateObject(r.Name);
				child.Add(child_);
				child_.LoadFromXml(r,Acihandle);
	}
	}

	/// <summary>
	/// For a tDn of x/y this gives rtfvIgmpsn-[x/y], and a null tDn gives rtfvIgmpsn-[].
	/// </summary>
	public override string MakeRn() {
		return string.Format("rtfvIgmpsn-[{0}]", tDn);
	}

	/// <summary>
	/// Returns the literal text None, not a null reference.
	/// </summary>
	public string MakePDn() {
		return string.Format("None");
	}

		/// <summary>
		/// Lists the same names as the privilege list passed to Meta, but it is a separate array,
		/// so changing one leaves the other unchanged.
		/// </summary>
		public static string[] AccessPrivilege = {"admin","tenant-protocol-l2"};
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never"}, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });
	/// <summary>
	/// tCl is read-only, and its named values are defaultValue, fvABDPol, fvBD, fvSvcBD and
	/// unspecified.
	/// </summary>
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","fvABDPol","fvBD","fvSvcBD","unspecified"}, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

	/// <summary>
	/// The rtfvIgmpsn-{[TDn]} pattern puts TDn in brackets, as MakeRn does, and the property list
	/// holds the seven metas above.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("IgmpRtIgmpsn", "igmpRtIgmpsn", "rtfvIgmpsn-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {  }, new string[] {"admin","tenant-protocol-l2"}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta,TClMeta,TDnMeta});
}
}
