/*
 * Models the presRtPresClass object and copies it between memory and XML, with fields childAction,
 * lcOwn, modTs, tCl and tDn plus the inherited dn, rn and status. LoadFromXml reads known
 * attributes into fields and unknown ones into xtraProperty, then builds children through
 * ClassFactory by element name. WriteXml writes the fields back, attributes only under the All
 * option, followed by the children. Here tDn is a read-only property rather than part of the name,
 * and Meta gives the fixed rn rtpresClass.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System;

namespace Calranex.Aci {


public class PresRtPresClass: ManagedObject {

 	private string childAction;
	private string lcOwn;
	private string modTs;
	private string tCl;
	private string tDn;

	/// <summary>
	/// Same low four bits, a value of 15, which MarkDirty assigns to dirtyMask0.
	/// </summary>
	private const uint FLD_MASK0 = (uint) (0 | 0x1 | 0x2 | 0x4 | 0x8);

	public static string[] AccessPrivilege = {"admin"};
	static Dictionary <string, int> typeDictionary;
 
	public PresRtPresClass () {
	}

	/// <summary>
	/// Sets the parent link and adds this object to the parent's collection; no constructor here
	/// takes tDn, which is filled only from XML.
	/// </summary>
	public PresRtPresClass (ManagedObject pMo) {
		SetParentManagedObject (pMo);
		pMo.AddManagedObject (this);
	}

	///<summary>
	/// mark dirty the object
	///</summary>

	public override void MarkDirty () {
		dirtyMask0 = FLD_MASK0; 
	}

	protected internal string ChildAction { get { return childAction; } }

	public string LcOwn { get { return lcOwn; } }
	public string ModTs { get { return modTs; } }
	public string TCl { get { return tCl; } }
	public string TDn { get { return tDn; } }

	/// <summary>
	/// Adds a child without setting its parent link, unlike the constructor.
	/// </summary>
	public void AddChild (ManagedObject mo) {
		this.child.Add ((AciBase)mo);
	}

	///<summary>
	///Method to write object's properties as xml attributes
	///</summary>

	public override void WriteXml (XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
		WriteXml (w, "presRtPresClass", option);
	}

	public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
		// A clean object written with Dirty produces no element; a dirty one produces the element
		// with no attributes but with its children.
		if (option == WriteXmlOption.Dirty && !IsDirty ()) {
			return;
		}
		w.WriteStartElement (localName);
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("childAction", this.childAction);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("dn", this.dn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("lcOwn", this.lcOwn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("modTs", this.modTs);
		}
		if (option == WriteXmlOption.All) {
			// When rn is empty but dn is set, rn is the part of dn after its last slash outside
			// square brackets.
			w.WriteAttributeString ("rn", (string.IsNullOrEmpty (this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("status", this.status);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("tCl", this.tCl);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("tDn", this.tDn);
		}
		// Children follow the attributes, as XmlWriter needs, and get the same option.
		childWriteXml (w, option);
		w.WriteEndElement();
	}

	///<summary>
	///Method to read object's properties from xml 
	///</summary>

	public override void LoadFromXml (XmlReader r, AciHandle Acihandle=null) {
		// Read while still on the element, before the reader moves onto attribute nodes.
		bool IsEmpty = r.IsEmptyElement;
		this.SetHandle (Acihandle);
		while (r.MoveToNextAttribute ()) {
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
						// Needs dn to have appeared earlier among the attributes; otherwise an
						// empty rn stays empty.
						this.rn = (string.IsNullOrEmpty (r.Value) && !string.IsNullOrEmpty(this.dn)) ?  Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
						// Unknown names are stored with the first letter upper-cased.
						xtraProperty.Add (Utils.FirstCharUpper (r.Name), r.Value);
						break;
				}
			} catch (Exception) {
				// Any exception while storing lands here, and the value is written by index under
				// the same key.
				xtraProperty[Utils.FirstCharUpper (r.Name)] = r.Value;
			}
		}
		if (IsEmpty) {
			return;
		}
		while (r.Read ()) {
			// Children consume their own end tags, so the first end tag here closes this element.
			if (r.NodeType == XmlNodeType.EndElement) {
				return;
			}
			if (r.NodeType != XmlNodeType.Element) {
				continue;
			}

			// The child class is picked from the element name; the child joins the list before it
			// loads and shares the handle.
			AciBase child = (AciBase) ClassFactory.CreateObject (r.Name);
			this.child.Add (child);
			child.LoadFromXml (r, Acihandle);
		}
	}
	public string MakePDn () {
		// Returns the literal text "None" whatever the object's state.
		return string.Format ("None");
	}

	/// <summary>
	/// Same entry layout as elsewhere: names, type, version, access kind, limits, pattern and named
	/// values.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
	/// <summary>
	/// tCl here lists presRelnHolder among its named values.
	/// </summary>
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "presRelnHolder", "unspecified"}, new string[] {"0-4294967295"});
	/// <summary>
	/// TDn is ReadOnly here rather than Naming, and the fixed rn format in Meta does not use it.
	/// </summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// Output-only, with an empty class-name list, the admin privilege and the seven property
	/// entries above.
	/// </summary>
	public	static readonly AciMoMeta Meta = new AciMoMeta ("PresRtPresClass", "presRtPresClass", "rtpresClass", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});
}
}
