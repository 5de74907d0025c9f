/*
 * Maps an identSubj XML element onto string fields and back, while the ManagedObject base holds
 * dn, rn and status. LoadFromXml fills the fields from attributes, keeps unknown attributes in
 * xtraProperty and builds a child object for each nested element. WriteXml writes the fields back
 * as attributes and then writes the children. The getters are read-only, so after construction the
 * fields change only through LoadFromXml. The static metas describe each property and the class's
 * subj-{name} rn pattern, which MakeRn follows.
 */
using System;
using System.Text.RegularExpressions;
using System.Linq;
using System.Security.Cryptography;
using System.Xml;
namespace Calranex.Aci {
public class IdentSubj : ManagedObject {
	private string childAction;
	private string lcOwn;
	private string modTs;
	private string name;
	private string profile;
		/// <summary>
		/// 0 shifted by 0 is 0, and OR with 15 gives 15, so MarkDirty sets the four low bits of
		/// dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = (uint)(0<<0 |
			15);
	public IdentSubj() {
	}

	/// <summary>
	/// Sets the parent before registering with pMo. pMo must not be null, because AddManagedObject
	/// is called on it.
	/// </summary>
	public IdentSubj(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}

	public override void MarkDirty() {
		dirtyMask0=FLD_MASK0;
	}

	protected internal string ChildAction{ get {return childAction;} }
	public string LcOwn{ get {return lcOwn;} }
	public string ModTs{ get {return modTs;} }
	public string Name{ get {return name;} }
	public string Profile{ get {return profile;} }
	public void AddChild(ManagedObject mo) {
		child.Add(mo);
	}

	public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
		WriteXml (w, "identSubj", option);
		
	}
	/// <summary>
	/// Every attribute below is guarded by All. So with Dirty, a clean object writes nothing, and a
	/// dirty one writes only its tags and children.
	/// </summary>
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
			w.WriteAttributeString("name", name);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("profile", profile);
		}
		if (option == WriteXmlOption.All) {
			// If rn is empty and dn is set, the written rn is dn with its longest prefix ending in
			// a '/' outside square brackets removed, so a/b/subj-x gives subj-x. If dn has no such
			// slash, it is written whole.
			w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("status", status);
		}
		childWriteXml(w,option);
		w.WriteEndElement();
	}

	public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {

		// Taken before MoveToNextAttribute, because once the reader sits on an attribute node,
		// IsEmptyElement no longer describes the element.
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
			case "name": 
				name = r.Value;
				break;
			case "profile": 
				profile = r.Value;
				break;
			case "rn": 
				rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;;
				break;
			case "status": 
				status = r.Value;
				break;
				default:
					// An attribute with no field of its own is kept in xtraProperty, under a key
					// that Utils.FirstCharUpper builds from the attribute name.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);				
					break;
			}
			}catch{
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		if(empty) return;
		while(r.Read()) {
		if (r.NodeType == XmlNodeType.EndElement) return;
		if (r.NodeType != XmlNodeType.Element) continue;
				AciBase child_ = ClassFactory.CreateObject(r.Name);
				child.Add(child_);
				child_.LoadFromXml(r,Acihandle);
	}
	}

	/// <summary>
	/// A name of alpha gives subj-alpha, and a null name gives just subj-.
	/// </summary>
	public override string MakeRn() {
		return string.Format("subj-{0}", name);
	}

	public string MakePDn() {
		return string.Format("id");
	}

		public static string[] AccessPrivilege = {"admin"};
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue","never"}, new string[] { "0-4294967295" });
	/// <summary>
	/// Name is the naming property, and its pattern needs 1 to 64 letters, digits or - . : _, so an
	/// empty name does not fit.
	/// </summary>
	public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta ProfileMeta = new AciPropertyMeta("Profile", "profile", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] { "defaultValue","large","medium","small"}, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

	/// <summary>
	/// The subj-{name} pattern matches what MakeRn builds, and the property list holds all seven
	/// metas above in alphabetical order.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("IdentSubj", "identSubj", "subj-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "IdentNs" }, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,NameMeta,ProfileMeta,RnMeta,StatusMeta});
}
}
