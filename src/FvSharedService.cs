/*
 * Models an output-only managed object whose fixed rn is "sharedServiceAlloc". It carries fewer
 * properties than the two types before it: no descr, ownerKey or ownerTag, and the name is limited
 * to 16 characters. Meta names the single child class VzCreatedBy. LoadFromXml fills the fields
 * from the attributes and then loads child elements recursively through ClassFactory. WriteXml
 * writes them back, subject to the same All and Dirty gating.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
	public class FvSharedService : ManagedObject {
		public new static string[] AccessPrivilege = {
			"admin"
		};
		public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
}, new string[] {
  "0-4294967295"
});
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
		public readonly static AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
  "defaultValue",
  "never"
}, new string[] {
  "0-4294967295"
});
		/// <summary>
		/// Name takes at most 16 characters from letters, digits, hyphen, dot, colon and
		/// underscore.
		/// </summary>
		public readonly static AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {
}, new string[] {
  "0-4294967295"
});
		public readonly static AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
}, new string[] {
  "0-4294967295"
});
		public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
}, new string[] {
  "0-4294967295"
});
		/// <summary>
		/// Ties the element fvSharedService to the rn "sharedServiceAlloc" and lists the six
		/// property metas above.
		/// </summary>
		public readonly static AciMoMeta Meta = new AciMoMeta("FvSharedService", "fvSharedService", "sharedServiceAlloc", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
	"VzCreatedBy"
}, new string[] {
	"admin"
}, new AciPropertyMeta[] {
	FvSharedService.DnMeta,
	FvSharedService.LcOwnMeta,
	FvSharedService.ModTsMeta,
	FvSharedService.NameMeta,
	FvSharedService.RnMeta,
	FvSharedService.StatusMeta
});
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string name;
		/// <summary>
		/// Sets the four low bits; MarkDirty copies them into dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000F;
		public FvSharedService() {
		}

		/// <summary>
		/// The parent is set first and this object is then added to that parent.
		/// </summary>
		public FvSharedService(ManagedObject pMo) {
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
		/// <summary>
		/// The child is appended without its parent being set.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "fvSharedService", option);
		}
		/// <summary>
		/// Attributes appear only under All. Under Dirty, a clean object is skipped entirely, while
		/// a dirty one writes a bare element and its filtered children.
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
				// An empty rn with a non-empty dn falls back to the text after dn's last slash
				// outside brackets. For example, "a/sharedServiceAlloc" gives
				// "sharedServiceAlloc".
				w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn)) && (!string.IsNullOrEmpty(this.dn))) ? (Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : (this.rn));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before the attribute walk, because once the reader is on an attribute node the
			// flag reads false.
			bool c = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
					switch ((r.Name != null) ? r.Name : string.Empty) {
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
					case "name":
					this.name = r.Value;
					break;
					case "rn":
					// This uses dn only if the dn attribute came before rn; otherwise the empty
					// value stays.
					this.rn = (string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
					break;
					case "status":
					this.status = r.Value;
					break;
					default:
					this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
					}
				}
				catch (Exception) {
					// Any exception from a known or an extra attribute is swallowed here, and the
					// raw value is stored under the upper-cased name through the indexer.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (c) {
				return;
			}
			// The first EndElement returns, because each child has already read through its own
			// end tag.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) {
					continue;
				}
				AciBase childMo = ClassFactory.CreateObject((r.Name != null) ? r.Name : String.Empty);
				child.Add(childMo);
				childMo.LoadFromXml(r, Acihandle);
			}
		}
		/// <summary>
		/// Returns the literal text "None", not a path; string.Format with no arguments leaves it
		/// unchanged.
		/// </summary>
		public string MakePDn() {
			return string.Format("None");
		}
	}
}
