/*
 * Models one presRsPresClass relation object whose relative name is built from its target dn, and
 * copies it between memory and XML. LoadFromXml fills the string fields from the element's
 * attributes, keeps unknown attributes in xtraProperty, and builds child objects through
 * ClassFactory by element name. WriteXml emits the same fields back as attributes, then the
 * children through childWriteXml. The static AciPropertyMeta fields and Meta describe each
 * property's XML name, access kind and allowed values, while dn, rn, status and child come from
 * the base class.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System;

namespace Calranex.Aci {


public class PresRsPresClass: ManagedObject {

 	/// <summary>
 	/// Each field holds the raw attribute string as LoadFromXml read it; nothing here parses it or
 	/// checks it against the metadata value lists.
 	/// </summary>
 	private string childAction;
	private string forceResolve;
	private string lcOwn;
	private string modTs;
	private string rType;
	private string state;
	private string stateQual;
	private string tCl;
	private string tDn;
	private string tType;

	/// <summary>
	/// Sets the low four bits, so the mask equals 15; MarkDirty copies it into dirtyMask0.
	/// </summary>
	private const uint FLD_MASK0 = (uint) (0 | 0x1 | 0x2 | 0x4 | 0x8);

	public static string[] AccessPrivilege = {"admin"};
	static Dictionary <string, int> typeDictionary;
 
	public PresRsPresClass () {
	}

	/// <summary>
	/// Links both ways: this object records its parent, and the parent takes this object into its
	/// own collection.
	/// </summary>
	public PresRsPresClass (ManagedObject pMo) {
		SetParentManagedObject (pMo);
		pMo.AddManagedObject (this);
	}

	/// <summary>
	/// Also sets tDn, the only value MakeRn reads, so an object built here has a usable relative
	/// name at once.
	/// </summary>
	public PresRsPresClass (ManagedObject pMo, string tDn) {
		SetParentManagedObject (pMo);
		pMo.AddManagedObject (this);
		this.tDn = tDn;
	}

	///<summary>
	/// mark dirty the object
	///</summary>

	public override void MarkDirty () {
		// Assigns rather than combines, so afterwards dirtyMask0 is exactly 15 whatever it held
		// before.
		dirtyMask0 = FLD_MASK0; 
	}

	protected internal string ChildAction { get { return childAction; } }

	public string ForceResolve { get { return forceResolve; } }
	public string LcOwn { get { return lcOwn; } }
	public string ModTs { get { return modTs; } }
	public string RType { get { return rType; } }
	public string State { get { return state; } }
	public string StateQual { get { return stateQual; } }
	public string TCl { get { return tCl; } }
	public string TDn { get { return tDn; } }
	public string TType { get { return tType; } }

	/// <summary>
	/// Unlike the constructors, this sets no parent link on the added object.
	/// </summary>
	public void AddChild (ManagedObject mo) {
		this.child.Add ((AciBase)mo);
	}

	///<summary>
	///Method to write object's properties as xml attributes
	///</summary>

	public override void WriteXml (XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
		// Delegates with the fixed element name presRsPresClass; the overload below lets a caller
		// choose another element name.
		WriteXml (w, "presRsPresClass", option);
	}

	public override void WriteXml (XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
		// With the Dirty option a clean object writes nothing at all, not even an empty element.
		if (option == WriteXmlOption.Dirty && !IsDirty ()) {
			return;
		}
		w.WriteStartElement (localName);
		// Every attribute is guarded by option == All, so a dirty object written with Dirty yields
		// only the bare element and its children.
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("childAction", this.childAction);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("dn", this.dn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("forceResolve", this.forceResolve);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("lcOwn", this.lcOwn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("modTs", this.modTs);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("rType", this.rType);
		}
		if (option == WriteXmlOption.All) {
			// When rn is unset but dn is known, rn is taken as everything after the last slash of
			// dn. For example, "uni/x/rspresClass-[a]" gives "rspresClass-[a]".
			w.WriteAttributeString ("rn", (string.IsNullOrEmpty (this.rn) && !string.IsNullOrEmpty(this.dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("state", this.state);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("stateQual", this.stateQual);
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
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString ("tType", this.tType);
		}
		// Children come after all attributes, as XmlWriter needs attributes written before any
		// child content, and they receive the same option.
		childWriteXml (w, option);
		w.WriteEndElement();
	}

	///<summary>
	///Method to read object's properties from xml 
	///</summary>

	public override void LoadFromXml (XmlReader r, AciHandle Acihandle=null) {
		// Captured before moving to the attributes, since once the reader sits on an attribute
		// node it no longer reports the element's emptiness.
		bool IsEmpty = r.IsEmptyElement;
		this.SetHandle (Acihandle);
		while (r.MoveToNextAttribute ()) {
			try {
				// Attribute names are matched exactly as spelled in the XML, so a different letter
				// case falls to the default branch.
				switch (r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "forceResolve":
						this.forceResolve = r.Value;
						break;
					case "lcOwn":
						this.lcOwn = r.Value;
						break;
					case "modTs":
						this.modTs = r.Value;
						break;
					case "rType":
						this.rType = r.Value;
						break;
					case "rn":
						// Deriving rn from dn works only if dn came before rn among the
						// attributes. With dn "uni/tn-a/rspresClass-[x/y]" and an empty rn, the
						// slash inside the brackets is passed over because the bracket count is
						// nonzero there, so rn becomes "rspresClass-[x/y]".
						this.rn = (string.IsNullOrEmpty (r.Value) && !string.IsNullOrEmpty(this.dn)) ?  Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "state":
						this.state = r.Value;
						break;
					case "stateQual":
						this.stateQual = r.Value;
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
					case "tType":
						this.tType = r.Value;
						break;
					default:
						// Unknown names are kept with the first letter upper-cased, so
						// xtraProperty keys differ from the XML spelling.
						xtraProperty.Add (Utils.FirstCharUpper (r.Name), r.Value);
						break;
				}
			} catch (Exception) {
				// Any exception while storing an attribute lands here, and the value is then
				// written by index under the same upper-cased name.
				xtraProperty[Utils.FirstCharUpper (r.Name)] = r.Value;
			}
		}
		// A self-closing element has no children or end tag, so reading on would consume the nodes
		// that follow it in the parent.
		if (IsEmpty) {
			return;
		}
		while (r.Read ()) {
			// Nested children consume their own end tags in their own LoadFromXml calls, so the
			// first end tag seen at this level closes this element.
			if (r.NodeType == XmlNodeType.EndElement) {
				return;
			}
			if (r.NodeType != XmlNodeType.Element) {
				continue;
			}

			// The child's class is chosen from the element name alone; it is added before loading
			// and shares the same handle.
			AciBase child = (AciBase) ClassFactory.CreateObject (r.Name);
			this.child.Add (child);
			child.LoadFromXml (r, Acihandle);
		}
	}

	///<summary>
	///Method returns the object's relative name which uniquely identifies the object within context of its parent object
	///</summary>
	public override string MakeRn() {
		// For tDn "uni/tn-a" this returns "rspresClass-[uni/tn-a]", matching the format in Meta; a
		// null tDn gives "rspresClass-[]".
		return string.Format("rspresClass-[{0}]", tDn);
	}

	public string MakePDn () {
		// Returns the literal text "None" whatever the object's state.
		return string.Format ("None");
	}

	/// <summary>
	/// Each entry pairs a C# name with its XML name, type, version and access kind, then optional
	/// limits, a pattern and the allowed named values; for example forceResolve lists defaultValue,
	/// false, no, true and yes.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta ("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta ("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta ("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
	/// <summary>
	/// The pattern expects a four-digit year, month 01 to 12, day up to 31, hour 00 to 23, with
	/// optional three-digit fraction and +hh:mm offset; "never" is also listed as a named value.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta ("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta ("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta ("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta ("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta ("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
	/// <summary>
	/// Status is the one read-write property; its pattern accepts up to three of created, modified
	/// and deleted joined by commas, such as "created,modified".
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta ("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta ("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "presClass", "unspecified"}, new string[] {"0-4294967295"});
	/// <summary>
	/// TDn has access kind Naming, matching its use in MakeRn and in the rn format of Meta.
	/// </summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta ("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta ("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

	/// <summary>
	/// Ties the class to XML name presRsPresClass, rn format rspresClass-{[TDn]}, output-only
	/// access, the class name PresListener, the admin privilege and the twelve property entries
	/// above.
	/// </summary>
	public	static readonly AciMoMeta Meta = new AciMoMeta ("PresRsPresClass", "presRsPresClass", "rspresClass-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"PresListener"}, new string[] {"admin"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta});
}
}
