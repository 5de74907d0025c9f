/*
 * Holds the properties of one igmpSnoopDef node as strings: control flags, query and response
 * intervals, start query count and interval, name, description and owner fields. Every value stays
 * a string. The numeric ranges and patterns appear only in the static metas, and nothing in
 * LoadFromXml checks them. LoadFromXml and WriteXml copy the same attribute set in and out,
 * sending unknown attributes to xtraProperty and nested elements to child objects. The class meta
 * gives the rn as the fixed text snPol, which holds no property placeholder.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Security.Cryptography;
using System.Xml;
namespace Calranex.Aci {
public class IgmpSnoopDef : ManagedObject {
	private string childAction;
	private string ctrl;
	private string descr;
	private string lastMbrIntvl;
	private string lcOwn;
	private string modTs;
	private string name;
	private string ownerKey;
	private string ownerTag;
	private string queryIntvl;
	private string rspIntvl;
	private string startQueryCnt;
	private string startQueryIntvl;
		/// <summary>
		/// Works out to 15, the value MarkDirty copies into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = (uint)(0<<0 |
			15);
	public IgmpSnoopDef() {
	}

	public IgmpSnoopDef(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	public override void MarkDirty() {
		dirtyMask0=FLD_MASK0;
	}

	protected internal string ChildAction{ get {return childAction;} }
	public string Ctrl{ get {return ctrl;} }
	public string Descr{ get {return descr;} }
	public string LastMbrIntvl{ get {return lastMbrIntvl;} }
	public string LcOwn{ get {return lcOwn;} }
	public string ModTs{ get {return modTs;} }
	public string Name{ get {return name;} }
	public string OwnerKey{ get {return ownerKey;} }
	public string OwnerTag{ get {return ownerTag;} }
	public string QueryIntvl{ get {return queryIntvl;} }
	public string RspIntvl{ get {return rspIntvl;} }
	public string StartQueryCnt{ get {return startQueryCnt;} }
	public string StartQueryIntvl{ get {return startQueryIntvl;} }
	public void AddChild(ManagedObject mo) {
		child.Add(mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
		WriteXml (w, "igmpSnoopDef", option);
		
	}
	/// <summary>
	/// Attributes are written only for All. A Dirty call on a dirty object emits the bare element
	/// plus whatever childWriteXml writes, and a Dirty call on a clean one emits nothing.
	/// </summary>
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
		if (option == WriteXmlOption.Dirty && !IsDirty())
			return;
		w.WriteStartElement(localName);
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", childAction);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("ctrl", ctrl);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("descr", descr);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dn", dn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("lastMbrIntvl", lastMbrIntvl);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("lcOwn", lcOwn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("modTs", modTs);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("name", name);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("ownerKey", ownerKey);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("ownerTag", ownerTag);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("queryIntvl", queryIntvl);
		}
		if (option == WriteXmlOption.All) {
			// Written as stored unless rn is empty and dn is set. In that case it is dn minus
			// everything up to its last slash outside square brackets.
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("rspIntvl", rspIntvl);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("startQueryCnt", startQueryCnt);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("startQueryIntvl", startQueryIntvl);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("status", status);
		}
		childWriteXml(w,option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {

		// Must be read while the reader is still on the element node, since the attribute loop
		// moves it off.
		bool empty = r.IsEmptyElement;
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) {
			try{
			switch (r.Name) {
			case "childAction": 
				childAction = r.Value;
				break;
			case "ctrl": 
				ctrl = r.Value;
				break;
			case "descr": 
				descr = r.Value;
				break;
			case "dn": 
				dn = r.Value;
				break;
			case "lastMbrIntvl": 
				lastMbrIntvl = r.Value;
				break;
			case "lcOwn": 
				lcOwn = r.Value;
				break;
			case "modTs": 
				modTs = r.Value;
				break;
			case "name": 
				name = r.Value;
				break;
			case "ownerKey": 
				ownerKey = r.Value;
				break;
			case "ownerTag": 
				ownerTag = r.Value;
				break;
			case "queryIntvl": 
				queryIntvl = r.Value;
				break;
			case "rn": 
				// Derives rn from dn only when dn was set first. An rn attribute that comes before
				// dn leaves an empty rn as is.
				rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;;
				break;
			case "rspIntvl": 
				rspIntvl = r.Value;
				break;
			case "startQueryCnt": 
				startQueryCnt = r.Value;
				break;
			case "startQueryIntvl": 
				startQueryIntvl = r.Value;
				break;
			case "status": 
				status = r.Value;
				break;
				default:
					// Unmatched attribute names are kept rather than dropped. The key is the name
					// passed through Utils.FirstCharUpper.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);				
					break;
			}
			}catch{
				// Reached when anything in the switch throws for this attribute; the value is then
				// put into xtraProperty by indexer, and the loop moves on to the next attribute.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if(empty) return;
		// Ends on the first EndElement, this element's own end tag, since each child load leaves
		// the reader at the end of its own element. If the reader runs out of nodes first, the
		// loop ends too.
		while(r.Read()) {
		if (r.NodeType == XmlNodeType.EndElement) return;
		if (r.NodeType != XmlNodeType.Element) continue;
				// The element name decides which class ClassFactory creates. The object joins the
				// child list before its own attributes and nested elements are read.
				AciBase child_ = ClassFactory.CreateObject(r.Name);
				child.Add(child_);
				child_.LoadFromXml(r,Acihandle);
	}
	}


	/// <summary>
	/// Returns the string None rather than null.
	/// </summary>
	public string MakePDn() {
		return string.Format("None");
	}

		/// <summary>
		/// Holds the same name as the privilege list given to Meta, in a separate array.
		/// </summary>
		public static string[] AccessPrivilege = {"admin"};
	/// <summary>
	/// The pattern allows up to four of querier, fast-leave, defaultValue and opt-flood joined by
	/// commas, such as querier,opt-flood. Because both groups may repeat zero times, it also
	/// matches the empty string.
	/// </summary>
	public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((querier|fast-leave|defaultValue|opt-flood),){0,3}(querier|fast-leave|defaultValue|opt-flood){0,1}", new string[] {  }, new string[] { "0-4294967295" });
	/// <summary>
	/// Up to 128 characters from letters, digits, space and the listed punctuation. Quote marks,
	/// angle brackets, square brackets and = do not appear in the set.
	/// </summary>
	public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
	/// <summary>
	/// Besides the named value defaultValue, the range string is 1-25.
	/// </summary>
	public static readonly AciPropertyMeta LastMbrIntvlMeta = new AciPropertyMeta("LastMbrIntvl", "lastMbrIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue"}, new string[] { "1-25" });
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never"}, new string[] { "0-4294967295" });
	/// <summary>
	/// Here name is ReadWrite rather than a naming property, and its pattern allows 0 to 64
	/// characters, so an empty name fits.
	/// </summary>
	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });
	/// <summary>
	/// Same character set as OwnerKey, but capped at 64 characters instead of 128.
	/// </summary>
	public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] {  }, new string[] { "0-4294967295" });
	/// <summary>
	/// The range is 1-18000, much wider than the 1-25 given for the member and response intervals.
	/// </summary>
	public static readonly AciPropertyMeta QueryIntvlMeta = new AciPropertyMeta("QueryIntvl", "queryIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue"}, new string[] { "1-18000" });
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
	/// <summary>
	/// The range string is 1-25, the same as LastMbrIntvl.
	/// </summary>
	public static readonly AciPropertyMeta RspIntvlMeta = new AciPropertyMeta("RspIntvl", "rspIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue"}, new string[] { "1-25" });
	/// <summary>
	/// The range string is 1-10, alongside defaultValue.
	/// </summary>
	public static readonly AciPropertyMeta StartQueryCntMeta = new AciPropertyMeta("StartQueryCnt", "startQueryCnt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue"}, new string[] { "1-10" });
	/// <summary>
	/// The range string is 1-18000, matching QueryIntvl.
	/// </summary>
	public static readonly AciPropertyMeta StartQueryIntvlMeta = new AciPropertyMeta("StartQueryIntvl", "startQueryIntvl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] { "defaultValue"}, new string[] { "1-18000" });
	/// <summary>
	/// Allows up to three of created, modified and deleted joined by commas, such as
	/// created,modified. It is the only ReadWrite property whose value sits in the base class
	/// rather than a field here.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

	/// <summary>
	/// The rn pattern snPol has no placeholder. The property list holds all fifteen metas above in
	/// alphabetical order.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("IgmpSnoopDef", "igmpSnoopDef", "snPol", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultDelegate" }, new string[] {"admin"}, new AciPropertyMeta[] {CtrlMeta,DescrMeta,DnMeta,LastMbrIntvlMeta,LcOwnMeta,ModTsMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,QueryIntvlMeta,RnMeta,RspIntvlMeta,StartQueryCntMeta,StartQueryIntvlMeta,StatusMeta});
}
}
