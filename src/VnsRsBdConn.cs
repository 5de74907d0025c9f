/*
 * Converts one managed object of class vnsRsBdConn between an XML element and its in-memory form.
 * The AciMoMeta Meta bundles twelve static AciPropertyMeta entries with the rn format, privileges
 * and version, while private string fields carry the loaded values. LoadFromXml copies the
 * element's attributes into those fields, puts unknown or failing attributes into xtraProperty,
 * then builds and loads each child element through ClassFactory. WriteXml emits attributes only
 * for WriteXmlOption.All. In Dirty mode it skips a clean object entirely and otherwise writes the
 * element without attributes, followed by childWriteXml output. Only LoadFromXml assigns the
 * private fields, and the public surface offers getters alone.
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
public class VnsRsBdConn : ManagedObject {
	
	public VnsRsBdConn() {}
	/// <summary>
	/// Sets the parent reference and then adds this object to pMo's collection, in that order. A
	/// null pMo throws a NullReferenceException at the AddManagedObject call.
	/// </summary>
	public VnsRsBdConn(ManagedObject pMo) {
		SetParentManagedObject(pMo);
		pMo.AddManagedObject(this);
	}
	
	/// <summary>
	/// Replaces dirtyMask0 with the whole FLD_MASK0 value in one step, flagging every tracked bit
	/// at once. WriteXml in Dirty mode checks IsDirty before writing.
	/// </summary>
	public override void MarkDirty() {
		dirtyMask0 = FLD_MASK0;
	}
	
	
	/// <summary>
	/// Lists the same three privileges as Meta's accessPrivileges, but as its own mutable public
	/// array, so a change to one does not reach the other.
	/// </summary>
	public static string[]	AccessPrivilege = new string[] {
		"admin",
		"nw-svc-device",
		"nw-svc-policy"
	};
	
	/// <summary>
	/// The 0 to 256 length bounds are descriptive only; LoadFromXml stores dn exactly as read.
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
	/// Each bitMask array names the words a property may take, including defaultValue. Attribute
	/// text is assigned to fields without any check against these lists.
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
	/// The pattern expects a four-digit year, month 01 to 12, a two-digit day, then T and hh:mm:ss
	/// in 24-hour form, with an optional three-digit fraction and an optional +hh:mm offset. The
	/// word never is also listed in the bitMask.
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
	/// Together with TDn, the only property marked ReadWrite. Up to three of created, modified and
	/// deleted may be joined by commas, so "modified,deleted" matches, as does "created" or an
	/// empty string.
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
	/// Besides unspecified and defaultValue, five class names are allowed for the target: vnsAConn,
	/// vnsAbsFuncConn, vnsAbsTermConn, vnsFuncConnInst and vnsTermConnInst.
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
		/*	@bitMask					*/ 		new string[]   {				"defaultValue", 				"unspecified", 				"vnsAConn", 				"vnsAbsFuncConn", 				"vnsAbsTermConn", 				"vnsFuncConnInst", 				"vnsTermConnInst" 				},
		/*	@validator					*/ 		new string[]   {				"0-4294967295" 				});
	
	/// <summary>
	/// Distinguished name of the target, limited to 0 to 256 characters in metadata and filled only
	/// from the XML attribute.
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
	/// The rnFormat rsbdConn is a fixed literal with no placeholders. The object declares no child
	/// classes and OutputOnly write access, and lists the twelve property metas in the same order
	/// they are declared above.
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta(
		/*	@javaClass					*/ 		"VnsRsBdConn",
		/*	@label						*/ 		"vnsRsBdConn",
		/*	@rnFormat					*/ 		"rsbdConn",
		/*	@version					*/ 		_VersionMeta.Version102j,
		/*	@writeAccess					*/ 		AciMoMeta.AccessType.OutputOnly,
		/*	@children					*/ 		new string[]   {				},
		/*	@accessPrivileges					*/ 		new string[]   {				"admin", 				"nw-svc-device", 				"nw-svc-policy" 				},
		/*	@properties					*/ 		new AciPropertyMeta[]   {								DnMeta, 								ForceResolveMeta, 								LcOwnMeta, 								ModTsMeta, 								RTypeMeta, 								RnMeta, 								StateMeta, 								StateQualMeta, 								StatusMeta, 								TClMeta, 								TDnMeta, 								TTypeMeta 								});
	
	/// <summary>
	/// Loaded and written with the other attributes, but reachable only through a protected
	/// internal getter.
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
	/// Adds mo to child directly and leaves mo's parent reference alone, unlike the pMo
	/// constructor, which links both ways.
	/// </summary>
	public void AddChild(ManagedObject mo) {
		this.child.Add(mo);
	}
	
	/// <summary>
	/// Uses vnsRsBdConn, Meta's label, as the element name.
	/// </summary>
	public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
		WriteXml(w, "vnsRsBdConn", option);
	}
	
	public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
		// Because this return precedes childWriteXml, a clean object in Dirty mode writes no
		// element and none of its children.
		if (option == WriteXmlOption.Dirty && !IsDirty()) {
			return;
		}
		w.WriteStartElement(localName);
		// All thirteen attribute writes share the option == All guard, so any other option yields
		// an element without attributes.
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
			// If rn is empty and dn is not, rn is computed by removing the longest prefix of dn
			// that ends in a '/' lying outside square brackets. The group d counts '[' up and ']'
			// down, and (?(d)(?!)) refuses a cut while a bracket is open. Example: dn
			// "uni/tn-a/x-[p/q]/rsbdConn" yields "rsbdConn". A dn without a top-level '/' is left
			// as it is.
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
		// Child output goes between the attributes and the closing tag, so children appear nested
		// in this element.
		this.childWriteXml(w, option);
		w.WriteEndElement();
	}
	
	public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
		// Taken before MoveToNextAttribute, because once the reader is on an attribute
		// IsEmptyElement returns false and a self-closing element would look as if it had content.
		bool isEmptyElement = r.IsEmptyElement;
		// This handle is also handed to every child loaded in the loop below.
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
					// Derivation reads dn as it stands right now. An empty rn that precedes the dn
					// attribute in the element is stored as empty rather than derived.
					case "rn": this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
					case "state": this.state = r.Value; break;
					case "stateQual": this.stateQual = r.Value; break;
					case "status": this.status = r.Value; break;
					case "tCl": this.tCl = r.Value; break;
					case "tDn": this.tDn = r.Value; break;
					case "tType": this.tType = r.Value; break;
					// Attributes with no matching case go into xtraProperty under a key whose
					// first character Utils.FirstCharUpper has upper-cased.
					default: this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
				}
			} catch {
				this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no content or end tag, so nothing more is read.
		if (isEmptyElement) {
			return;
		}
		// The first Read after the attributes enters the content. The loop ends at the first
		// EndElement seen at this level, which is this element's closing tag provided every child
		// consumes up to its own end.
		while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) {
				break;
			}
			// Non-element nodes such as text or whitespace between children are ignored.
			if (r.NodeType != XmlNodeType.Element) {
				continue;
			}
			// The child is created by element name and appended before it loads, so it stays in
			// child even when its own loading stops early.
			AciBase ch = ClassFactory.CreateObject(r.Name);
			this.child.Add(ch);
			ch.LoadFromXml(r, Acihandle);
		}
	}
	
	
	/// <summary>
	/// Always returns "None"; string.Format called with only a format string and no arguments
	/// returns that string.
	/// </summary>
	public string MakePDn() {
		return string.Format("None");
	}
	
}
}
