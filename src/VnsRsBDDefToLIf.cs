/*
 * Converts one managed object of class vnsRsBDDefToLIf between an XML element and memory. Static
 * AciPropertyMeta entries, gathered into the AciMoMeta Meta, describe its twelve properties, rn
 * format, privileges and version, while private string fields hold the values. LoadFromXml fills
 * those fields from the element's attributes and sends unknown or failing ones to xtraProperty. It
 * then creates and loads each child element through ClassFactory. WriteXml writes the attributes
 * back only for WriteXmlOption.All; a Dirty request writes nothing for a clean object and
 * otherwise writes just the bare element plus whatever childWriteXml adds. The private fields are
 * assigned only in LoadFromXml and are exposed through getters.
 */
#pragma warning disable 109
using System;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Web;
using System.Xml;


namespace Calranex.Aci {
public class VnsRsBDDefToLIf : ManagedObject {
	
	public VnsRsBDDefToLIf() {}
	/// <summary>
	/// Links both ways: the parent reference is set first, then the object registers itself in
	/// pMo's collection. A null pMo cannot get past the pMo.AddManagedObject call, because
	/// dereferencing null throws.
	/// </summary>
	public VnsRsBDDefToLIf(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	
	/// <summary>
	/// Sets dirtyMask0 to the whole FLD_MASK0 value at once rather than adding one field's bit.
	/// Dirty-mode WriteXml decides whether to write anything by calling IsDirty.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}
	
	
	/// <summary>
	/// Holds the same three privileges as Meta's accessPrivileges list but is a separate public,
	/// non-readonly array, so editing one leaves the other untouched.
	/// </summary>
	public static string[]	AccessPrivilege = new string[] {
		"admin",
		"nw-svc-device",
		"nw-svc-policy"
	};
	
	/// <summary>
	/// Length bounds of 0 to 256 are metadata only: LoadFromXml stores the dn attribute as given
	/// without checking them.
	/// </summary>
	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta(
		/*	@label						*/ 		"Dn",
		/*	@name						*/ 		"dn",
		/*	@type						*/ 		typeof(string),
		/*	@version					*/ 		_VersionMeta.Version102j,
		/*	@access						*/ 		AciPropertyMeta.AccessType.ReadOnly,
		/*	@minLength					*/ 		0,
		/*	@maxLength					*/ 		256,
		/*	@regex						*/ 		null,
		/*	@bitMask					*/ 		new string[]   {				},
		/*	@validator					*/ 		new string[]   {				"0-4294967295" 				});
	
	/// <summary>
	/// The bitMask arrays in these metas list the words a property may carry, defaultValue among
	/// them. LoadFromXml assigns attribute text straight to the fields, so nothing in this class
	/// rejects a word outside the list.
	/// </summary>
	public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta(
		/*	@label						*/ 		"ForceResolve",
		/*	@name						*/ 		"forceResolve",
		/*	@type						*/ 		typeof(string),
		/*	@version					*/ 		_VersionMeta.Version102j,
		/*	@access						*/ 		AciPropertyMeta.AccessType.ReadOnly,
		/*	@minLength					*/ 		null,
		/*	@maxLength					*/ 		null,
		/*	@regex						*/ 		null,
		/*	@bitMask					*/ 		new string[]   {				"defaultValue", 				"false", 				"no", 				"true", 				"yes" 				},
		/*	@validator					*/ 		new string[]   {				"0-4294967295" 				});
	
	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta(
		/*	@label						*/ 		"LcOwn",
		/*	@name						*/ 		"lcOwn",
		/*	@type						*/ 		typeof(string),
		/*	@version					*/ 		_VersionMeta.Version102j,
		/*	@access						*/ 		AciPropertyMeta.AccessType.ReadOnly,
		/*	@minLength					*/ 		null,
		/*	@maxLength					*/ 		null,
		/*	@regex						*/ 		null,
		/*	@bitMask					*/ 		new string[]   {				"defaultValue", 				"implicit", 				"local", 				"policy", 				"replica", 				"resolveOnBehalf" 				},
		/*	@validator					*/ 		new string[]   {				"0-4294967295" 				});
	
	/// <summary>
	/// The pattern accepts a four-digit year, two-digit month 01 to 12, two-digit day, 24-hour
	/// hh:mm:ss, optional three-digit fraction and optional +hh:mm offset. The bitMask adds the
	/// word never as a separate accepted value.
	/// </summary>
	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta(
		/*	@label						*/ 		"ModTs",
		/*	@name						*/ 		"modTs",
		/*	@type						*/ 		typeof(string),
		/*	@version					*/ 		_VersionMeta.Version102j,
		/*	@access						*/ 		AciPropertyMeta.AccessType.ReadOnly,
		/*	@minLength					*/ 		null,
		/*	@maxLength					*/ 		null,
		/*	@regex						*/ 		@"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",
		/*	@bitMask					*/ 		new string[]   {				"defaultValue", 				"never" 				},
		/*	@validator					*/ 		new string[]   {				"0-4294967295" 				});
	
	public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta(
		/*	@label						*/ 		"RType",
		/*	@name						*/ 		"rType",
		/*	@type						*/ 		typeof(string),
		/*	@version					*/ 		_VersionMeta.Version102j,
		/*	@access						*/ 		AciPropertyMeta.AccessType.ReadOnly,
		/*	@minLength					*/ 		null,
		/*	@maxLength					*/ 		null,
		/*	@regex						*/ 		null,
		/*	@bitMask					*/ 		new string[]   {				"defaultValue", 				"local", 				"mo", 				"service" 				},
		/*	@validator					*/ 		new string[]   {				"0-4294967295" 				});
	
	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta(
		/*	@label						*/ 		"Rn",
		/*	@name						*/ 		"rn",
		/*	@type						*/ 		typeof(string),
		/*	@version					*/ 		_VersionMeta.Version102j,
		/*	@access						*/ 		AciPropertyMeta.AccessType.ReadOnly,
		/*	@minLength					*/ 		0,
		/*	@maxLength					*/ 		256,
		/*	@regex						*/ 		null,
		/*	@bitMask					*/ 		new string[]   {				},
		/*	@validator					*/ 		new string[]   {				"0-4294967295" 				});
	
	public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta(
		/*	@label						*/ 		"State",
		/*	@name						*/ 		"state",
		/*	@type						*/ 		typeof(string),
		/*	@version					*/ 		_VersionMeta.Version102j,
		/*	@access						*/ 		AciPropertyMeta.AccessType.ReadOnly,
		/*	@minLength					*/ 		null,
		/*	@maxLength					*/ 		null,
		/*	@regex						*/ 		null,
		/*	@bitMask					*/ 		new string[]   {				"defaultValue", 				"formed", 				"invalid-target", 				"missing-target", 				"unformed" 				},
		/*	@validator					*/ 		new string[]   {				"0-4294967295" 				});
	
	public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta(
		/*	@label						*/ 		"StateQual",
		/*	@name						*/ 		"stateQual",
		/*	@type						*/ 		typeof(string),
		/*	@version					*/ 		_VersionMeta.Version102j,
		/*	@access						*/ 		AciPropertyMeta.AccessType.ReadOnly,
		/*	@minLength					*/ 		null,
		/*	@maxLength					*/ 		null,
		/*	@regex						*/ 		null,
		/*	@bitMask					*/ 		new string[]   {				"default-target", 				"defaultValue", 				"mismatch-target", 				"none" 				},
		/*	@validator					*/ 		new string[]   {				"0-4294967295" 				});
	
	/// <summary>
	/// Status and TDn are the only two properties marked ReadWrite. The pattern allows up to three
	/// comma-joined action words, for example "created,modified" or just "deleted", and also
	/// matches an empty string.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta(
		/*	@label						*/ 		"Status",
		/*	@name						*/ 		"status",
		/*	@type						*/ 		typeof(string),
		/*	@version					*/ 		_VersionMeta.Version102j,
		/*	@access						*/ 		AciPropertyMeta.AccessType.ReadWrite,
		/*	@minLength					*/ 		null,
		/*	@maxLength					*/ 		null,
		/*	@regex						*/ 		"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}",
		/*	@bitMask					*/ 		new string[]   {				},
		/*	@validator					*/ 		new string[]   {				"0-4294967295" 				});
	
	/// <summary>
	/// The only class names listed for the target besides unspecified and defaultValue are vnsLIf.
	/// </summary>
	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta(
		/*	@label						*/ 		"TCl",
		/*	@name						*/ 		"tCl",
		/*	@type						*/ 		typeof(string),
		/*	@version					*/ 		_VersionMeta.Version102j,
		/*	@access						*/ 		AciPropertyMeta.AccessType.ReadOnly,
		/*	@minLength					*/ 		null,
		/*	@maxLength					*/ 		null,
		/*	@regex						*/ 		null,
		/*	@bitMask					*/ 		new string[]   {				"defaultValue", 				"unspecified", 				"vnsLIf" 				},
		/*	@validator					*/ 		new string[]   {				"0-4294967295" 				});
	
	/// <summary>
	/// TDn holds the target's distinguished name, bounded to 0 to 256 characters in metadata; like
	/// every field here it is filled only from XML.
	/// </summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta(
		/*	@label						*/ 		"TDn",
		/*	@name						*/ 		"tDn",
		/*	@type						*/ 		typeof(string),
		/*	@version					*/ 		_VersionMeta.Version102j,
		/*	@access						*/ 		AciPropertyMeta.AccessType.ReadWrite,
		/*	@minLength					*/ 		0,
		/*	@maxLength					*/ 		256,
		/*	@regex						*/ 		null,
		/*	@bitMask					*/ 		new string[]   {				},
		/*	@validator					*/ 		new string[]   {				"0-4294967295" 				});
	
	public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta(
		/*	@label						*/ 		"TType",
		/*	@name						*/ 		"tType",
		/*	@type						*/ 		typeof(string),
		/*	@version					*/ 		_VersionMeta.Version102j,
		/*	@access						*/ 		AciPropertyMeta.AccessType.ReadOnly,
		/*	@minLength					*/ 		null,
		/*	@maxLength					*/ 		null,
		/*	@regex						*/ 		null,
		/*	@bitMask					*/ 		new string[]   {				"all", 				"defaultValue", 				"mo", 				"name" 				},
		/*	@validator					*/ 		new string[]   {				"0-4294967295" 				});
	
	/// <summary>
	/// The rnFormat is a plain literal with no placeholders. The children list is empty and write
	/// access is OutputOnly; the properties array repeats the twelve metas above in the same order.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta(
		/*	@javaClass					*/ 		"VnsRsBDDefToLIf",
		/*	@label						*/ 		"vnsRsBDDefToLIf",
		/*	@rnFormat					*/ 		"rsBDDefToLIf",
		/*	@version					*/ 		_VersionMeta.Version102j,
		/*	@writeAccess					*/ 		AciMoMeta.AccessType.OutputOnly,
		/*	@children					*/ 		new string[]   {				},
		/*	@accessPrivileges					*/ 		new string[]   {				"admin", 				"nw-svc-device", 				"nw-svc-policy" 				},
		/*	@properties					*/ 		new AciPropertyMeta[]   {								DnMeta, 								ForceResolveMeta, 								LcOwnMeta, 								ModTsMeta, 								RTypeMeta, 								RnMeta, 								StateMeta, 								StateQualMeta, 								StatusMeta, 								TClMeta, 								TDnMeta, 								TTypeMeta 								});
	
	/// <summary>
	/// Read and written like the other attributes, but its getter is protected internal rather than
	/// public.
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
	private const uint FLD_MASK0 = 0x0f;
	
	protected internal string ChildAction {
		get { return this.childAction; }
	}
	
	public string ForceResolve {
		get { return this.forceResolve; }
	}
	
	public string LcOwn {
		get { return this.lcOwn; }
	}
	
	public string ModTs {
		get { return this.modTs; }
	}
	
	public string RType {
		get { return this.rType; }
	}
	
	public string State {
		get { return this.state; }
	}
	
	public string StateQual {
		get { return this.stateQual; }
	}
	
	public string TCl {
		get { return this.tCl; }
	}
	
	public string TDn {
		get { return this.tDn; }
	}
	
	public string TType {
		get { return this.tType; }
	}
	/// <summary>
	/// Appends mo directly to child without touching mo's parent link, unlike the pMo constructor,
	/// which sets both sides.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		this.child.Add(mo);
	}
	
	/// <summary>
	/// Uses the class label vnsRsBDDefToLIf, the same text as Meta's label, as the element name.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "vnsRsBDDefToLIf", option);
	}
	
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// The early return comes before childWriteXml, so a clean object in Dirty mode suppresses
		// its children too.
		if (option == WriteXmlOption.Dirty && !IsDirty()) {
			return;
		}
		w.WriteStartElement(localName);
		// Every attribute below is guarded by option == All, so in Dirty mode, or any other
		// option, the element is written with no attributes at all.
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("childAction", this.childAction);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("dn", this.dn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("forceResolve", this.forceResolve);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("lcOwn", this.lcOwn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("modTs", this.modTs);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("rType", this.rType);
		}
		if (option == WriteXmlOption.All) {
			// When rn is empty but dn is set, rn is derived by deleting the longest prefix of dn
			// that ends in a '/' outside square brackets. Each '[' pushes and each ']' pops the
			// balancing group d, and the conditional rejects a cut while d is open. Example: dn
			// "uni/tn-a/x-[p/q]/rsBDDefToLIf" gives "rsBDDefToLIf", skipping the '/' inside [p/q].
			// A dn with no top-level '/' is written unchanged.
			w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("state", this.state);
		}
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("stateQual", this.stateQual);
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
		if (option == WriteXmlOption.All) {
			w.WriteAttributeString("tType", this.tType);
		}
		// Children are written after the attributes and before the end tag, so they nest inside
		// this element.
		this.childWriteXml(w, option);
		w.WriteEndElement();
	}
	
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// Must be read before moving onto attributes. On an attribute node IsEmptyElement reports
		// false, so reading it later would treat a self-closing element as one with content.
		bool isEmptyElement = r.IsEmptyElement;
		// The same handle is passed unchanged to every child loaded below.
		this.SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) {
			try {
				switch (r.Name) {
					case "childAction": this.childAction = r.Value; break;
					case "dn": this.dn = r.Value; break;
					case "forceResolve": this.forceResolve = r.Value; break;
					case "lcOwn": this.lcOwn = r.Value; break;
					case "modTs": this.modTs = r.Value; break;
					case "rType": this.rType = r.Value; break;
					// Uses whatever dn holds at this moment. If the dn attribute comes after rn in
					// the element, an empty rn is kept as the raw empty value instead of being
					// derived.
					case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
					case "state": this.state = r.Value; break;
					case "stateQual": this.stateQual = r.Value; break;
					case "status": this.status = r.Value; break;
					case "tCl": this.tCl = r.Value; break;
					case "tDn": this.tDn = r.Value; break;
					case "tType": this.tType = r.Value; break;
					// Unrecognised attributes are stored in xtraProperty under their name with the
					// first character upper-cased by Utils.FirstCharUpper.
					default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
				}
			} catch {
				this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no children and no end tag to consume, so loading ends right
		// after its attributes.
		if (isEmptyElement) {
			return;
		}
		// Reading on from the last attribute steps into the element's content. The loop stops at
		// the first end tag reached at this level, which is this element's own closing tag as long
		// as each child reads through its own end.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) {
				break;
			}
			// Text, whitespace and other non-element nodes between children are passed over.
			if (r.NodeType != XmlNodeType.Element) {
				continue;
			}
			// The child is created from its element name and added to child before it loads its
			// own subtree, so it is kept even if its loading fails partway.
			AciBase ch = ClassFactory.CreateObject(r.Name);
			this.child.Add(ch);
			ch.LoadFromXml(r, Acihandle);
		}
	}
	
	
	/// <summary>
	/// Returns the fixed text "None" whatever the object holds; string.Format with no arguments
	/// just returns its format string.
	/// </summary>
	public string MakePDn() {
		return string.Format("None");
	}
	
}
}
