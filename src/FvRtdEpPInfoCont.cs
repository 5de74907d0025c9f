/*
 * Models one output-only managed object whose relative name is the fixed text "rtdEpPInfo". Static
 * AciPropertyMeta fields describe each attribute's XML name, access type and value pattern, and
 * Meta gathers them with the allowed child class names. LoadFromXml fills the private fields from
 * an XmlReader's attributes, then builds children through ClassFactory and loads each one
 * recursively until this element's end tag. WriteXml goes the other way: it writes the attributes
 * and then hands the children to childWriteXml. The properties have no setters, so LoadFromXml is
 * the only place these private fields get values.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
	public class FvRtdEpPInfoCont : ManagedObject {
		/// <summary>
		/// Declared with new, so it hides the base member; reads through this type see the single
		/// "admin" privilege.
		/// </summary>
		public new static string[] AccessPrivilege = {
			"admin"
		};
		/// <summary>
		/// Descr takes 0 to 128 characters from letters, digits, space and the listed punctuation.
		/// The last array holds the single range string "0-4294967295", the same for every property
		/// in this class.
		/// </summary>
		public readonly static AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {
}, new string[] {
  "0-4294967295"
});
		/// <summary>
		/// Dn and Rn are the only metas here that pass 0 and 256 in the two slots the others leave
		/// null, and they carry no pattern.
		/// </summary>
		public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
}, new string[] {
  "0-4294967295"
});
		/// <summary>
		/// lcOwn has no pattern and is described only by these six listed values.
		/// </summary>
		public readonly static AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {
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
		/// The pattern needs a four-digit year, month 01-12, day 00-31 and a 00-23 hour, with
		/// optional three-digit milliseconds and an optional +hh:mm offset; the two listed words
		/// are also given for it.
		/// </summary>
		public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
  "defaultValue",
  "never"
}, new string[] {
  "0-4294967295"
});
		public readonly static AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {
}, new string[] {
  "0-4294967295"
});
		public readonly static AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {
}, new string[] {
  "0-4294967295"
});
		public readonly static AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[] {
}, new string[] {
  "0-4294967295"
});
		public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
}, new string[] {
  "0-4294967295"
});
		/// <summary>
		/// Up to three of created, modified and deleted, joined by commas, as in
		/// "created,modified"; the empty string also matches.
		/// </summary>
		public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
}, new string[] {
  "0-4294967295"
});
		/// <summary>
		/// Ties the XML element fvRtdEpPInfoCont to the rn "rtdEpPInfo", marks it output-only,
		/// names four child classes and lists the nine property metas above.
		/// </summary>
		public readonly static AciMoMeta Meta = new AciMoMeta("FvRtdEpPInfoCont", "fvRtdEpPInfoCont", "rtdEpPInfo", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
	"FaultCounts",
	"FaultDelegate",
	"FvRtdEpPInfoHolder",
	"HealthInst"
}, new string[] {
	"admin"
}, new AciPropertyMeta[] {
	FvRtdEpPInfoCont.DescrMeta,
	FvRtdEpPInfoCont.DnMeta,
	FvRtdEpPInfoCont.LcOwnMeta,
	FvRtdEpPInfoCont.ModTsMeta,
	FvRtdEpPInfoCont.NameMeta,
	FvRtdEpPInfoCont.OwnerKeyMeta,
	FvRtdEpPInfoCont.OwnerTagMeta,
	FvRtdEpPInfoCont.RnMeta,
	FvRtdEpPInfoCont.StatusMeta
});
		/// <summary>
		/// Stored from the childAction attribute and written back only in All mode.
		/// </summary>
		private string childAction;
		private string descr;
		private string lcOwn;
		private string modTs;
		private string name;
		private string ownerKey;
		private string ownerTag;
		/// <summary>
		/// Sets the four low bits; MarkDirty copies this whole mask into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000F;
		public FvRtdEpPInfoCont() {
		}

		/// <summary>
		/// The parent is set first and this object is then registered with that parent.
		/// </summary>
		public FvRtdEpPInfoCont(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}
		public string Descr {
			get {
				return this.descr;
			}
		}
		public string LcOwn {
			get {
				return this.lcOwn;
			}
		}
		public string ModTs {
			get {
				return this.modTs;
			}
		}
		public string Name {
			get {
				return this.name;
			}
		}
		public string OwnerKey {
			get {
				return this.ownerKey;
			}
		}
		public string OwnerTag {
			get {
				return this.ownerTag;
			}
		}
		/// <summary>
		/// Appends to child without calling SetParentManagedObject, unlike the parent-taking
		/// constructor.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "fvRtdEpPInfoCont", option);
		}
		/// <summary>
		/// Under Dirty, a clean object writes nothing, children included. Every attribute is gated
		/// on All, so Dirty or any other option writes a bare element followed by the children
		/// filtered by the same option.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if ((option == WriteXmlOption.Dirty) && (!this.IsDirty())) {
				return;
			}
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("descr", this.descr);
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
				w.WriteAttributeString("name", this.name);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ownerKey", this.ownerKey);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ownerTag", this.ownerTag);
			}
			if (option == WriteXmlOption.All) {
				// An empty rn with a non-empty dn is rebuilt by a balancing-group regex that
				// strips everything up to the last slash at bracket depth zero. For example, dn
				// "resPolCont/rtdEpPInfo" gives "rtdEpPInfo", slashes inside "[...]" are skipped,
				// and a dn with no such slash comes out whole.
				w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn)) && (!string.IsNullOrEmpty(this.dn))) ? (Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : (this.rn));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement must be read before moving onto the attributes, because on an
			// attribute node it reports false.
			bool c = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch ((r.Name != null) ? r.Name : string.Empty) {
					case "childAction":
					this.childAction = r.Value;
					break;
					case "descr":
					this.descr = r.Value;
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
					case "name":
					this.name = r.Value;
					break;
					case "ownerKey":
					this.ownerKey = r.Value;
					break;
					case "ownerTag":
					this.ownerTag = r.Value;
					break;
					case "rn":
					// rn can be rebuilt from dn only when the dn attribute came earlier in the
					// same element; otherwise the empty value is kept.
					this.rn = (string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
					break;
					case "status":
					this.status = r.Value;
					break;
					default:
					// Unknown attributes are kept under a key with its first character
					// upper-cased, so "fooBar" is stored as "FooBar".
					this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
					}
				}
				catch (Exception) {
					// Any exception while assigning a known attribute is swallowed and the
					// attribute is kept in xtraProperty instead.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// An empty element has neither children nor an end tag, so the reader is left where it
			// is.
			if (c) {
				return;
			}
			// Each child's LoadFromXml reads through its own end tag, so the first EndElement seen
			// here closes this element.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				AciBase childMo = ClassFactory.CreateObject((r.Name != null) ? r.Name : String.Empty);
				// The child is added to the list before it is loaded.
				child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// Returns the fixed parent dn "resPolCont"; string.Format with no arguments returns the
		/// text unchanged.
		/// </summary>
		public string MakePDn() {
			return string.Format("resPolCont");
		}
	}
}
