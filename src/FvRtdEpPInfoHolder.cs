/*
 * Models one output-only managed object named by the epgPKey key. It sits beneath the container
 * modelled in FvRtdEpPInfoCont: its parent dn "resPolCont/rtdEpPInfo" is that container's parent
 * dn joined by a slash to the container's rn. Static metas describe the attributes, and Meta adds
 * the rn pattern that MakeRn follows. LoadFromXml reads attributes into private fields, then
 * creates and loads child elements through ClassFactory. WriteXml writes the attributes back and
 * hands children to childWriteXml. epgPKey is the only field that a constructor can set; the rest
 * arrive only through LoadFromXml.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
	public class FvRtdEpPInfoHolder : ManagedObject {
		public new static string[] AccessPrivilege = {
			"admin"
		};
		public readonly static AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {
}, new string[] {
  "0-4294967295"
});
		public readonly static AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {
}, new string[] {
  "0-4294967295"
});
		/// <summary>
		/// EpgPKey is the one property here with Naming access, and its value forms the bracketed
		/// part of the rn.
		/// </summary>
		public readonly static AciPropertyMeta EpgPKeyMeta = new AciPropertyMeta("EpgPKey", "epgPKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {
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
		/// Name takes 0 to 64 characters drawn from letters, digits, hyphen, dot, colon and
		/// underscore.
		/// </summary>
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
		public readonly static AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {
}, new string[] {
  "0-4294967295"
});
		/// <summary>
		/// The rn pattern "rtdEpPInfo-{[EpgPKey]}" matches the string MakeRn builds. The meta lists
		/// five child class names and the ten property metas above.
		/// </summary>
		public readonly static AciMoMeta Meta = new AciMoMeta("FvRtdEpPInfoHolder", "fvRtdEpPInfoHolder", "rtdEpPInfo-{[EpgPKey]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {
	"FaultCounts",
	"FaultDelegate",
	"FvRtToRemoteRtdEpPInfoHolder",
	"HealthInst",
	"L3extSubnetDef"
}, new string[] {
	"admin"
}, new AciPropertyMeta[] {
	FvRtdEpPInfoHolder.DescrMeta,
	FvRtdEpPInfoHolder.DnMeta,
	FvRtdEpPInfoHolder.EpgPKeyMeta,
	FvRtdEpPInfoHolder.LcOwnMeta,
	FvRtdEpPInfoHolder.ModTsMeta,
	FvRtdEpPInfoHolder.NameMeta,
	FvRtdEpPInfoHolder.OwnerKeyMeta,
	FvRtdEpPInfoHolder.OwnerTagMeta,
	FvRtdEpPInfoHolder.RnMeta,
	FvRtdEpPInfoHolder.StatusMeta
});
		private string childAction;
		private string descr;
		/// <summary>
		/// The naming key; MakeRn places it between square brackets.
		/// </summary>
		private string epgPKey;
		private string lcOwn;
		private string modTs;
		private string name;
		private string ownerKey;
		private string ownerTag;
		/// <summary>
		/// The same four low bits as the container; MarkDirty assigns them to dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 0x0000000F;
		public FvRtdEpPInfoHolder() {
		}

		public FvRtdEpPInfoHolder(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		/// <summary>
		/// The key is stored after the object has been registered with its parent.
		/// </summary>
		public FvRtdEpPInfoHolder(ManagedObject pMo, string epgPKey) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.epgPKey = epgPKey;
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
		public string EpgPKey {
			get {
				return this.epgPKey;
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
		/// Appends to child without setting that child's parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add(mo);
		}
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "fvRtdEpPInfoHolder", option);
		}
		/// <summary>
		/// Under Dirty, a clean object returns before any output. When it is dirty, or under any
		/// option other than All, only the bare element and the filtered children are written.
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
				// epgPKey is written between dn and lcOwn, in the same order as the metas.
				w.WriteAttributeString("epgPKey", this.epgPKey);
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
				// An empty rn is rebuilt from the text of dn after its last slash outside square
				// brackets. If both are empty, rn is written empty as it stands.
				w.WriteAttributeString("rn", ((string.IsNullOrEmpty(this.rn)) && (!string.IsNullOrEmpty(this.dn))) ? (Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "")) : (this.rn));
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// IsEmptyElement is captured here, while the reader is still on the element, so the
			// later check stays valid after the attributes have been walked.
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
					// No check is made against the Naming meta; the text is stored as it comes.
					case "epgPKey":
					this.epgPKey = r.Value;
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
					// A dn such as "resPolCont/rtdEpPInfo/rtdEpPInfo-[a/b]" gives rn
					// "rtdEpPInfo-[a/b]", because the slash inside the brackets is at depth one
					// and is never stripped. This only works if dn was read earlier in the
					// element.
					this.rn = (string.IsNullOrEmpty(r.Value)) && (!string.IsNullOrEmpty(this.dn)) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : (r.Value);
					break;
					case "status":
					this.status = r.Value;
					break;
					default:
					// An unknown attribute is stored with its first character upper-cased. If Add
					// throws, the catch below stores the same pair through the indexer.
					this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
					}
				}
				catch (Exception) {
					// A failed assignment stores the raw attribute in xtraProperty.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no content to read.
			if (c) {
				return;
			}
			// Text, whitespace and other node types are skipped. Each element creates a child by
			// its name and that child loads itself, and the first EndElement ends this element.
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
		/// With epgPKey "x/y" this returns "rtdEpPInfo-[x/y]"; a null key gives "rtdEpPInfo-[]".
		/// </summary>
		public override string MakeRn() {
			return string.Format("rtdEpPInfo-[{0}]", this.epgPKey);
		}
		/// <summary>
		/// The fixed parent dn, made from "resPolCont" and the container's rn "rtdEpPInfo".
		/// </summary>
		public string MakePDn() {
			return string.Format("resPolCont/rtdEpPInfo");
		}
	}
}
