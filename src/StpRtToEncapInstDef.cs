/*
 * Represents one stpRtToEncapInstDef object as a node in a tree of ManagedObject instances and
 * moves it to and from XML. LoadFromXml fills the string fields from the element's attributes,
 * keeps unrecognized attributes in xtraProperty, and then builds one child object per nested
 * element through ClassFactory. WriteXml emits the same attributes and then the children. MakeRn
 * derives the relative name from tDn, and the static metadata at the end describes each property
 * and the name pattern.
 */
using System;
using System.Linq;
using Calranex.Aci;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	public class StpRtToEncapInstDef : ManagedObject {
		string childAction;
		string lcOwn;
		string modTs;
		string tCl;
		string tDn;

		private const uint FLD_MASK0 = (uint)0xfu;

		public StpRtToEncapInstDef() {
		}

		/// <summary>
		/// Sets the parent first and then registers this object with that parent, so both links
		/// exist once construction returns.
		/// </summary>
		public StpRtToEncapInstDef(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		public StpRtToEncapInstDef(ManagedObject pMo, string tDn) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}

		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 instead of adding bits to it, so afterwards the
		/// mask holds exactly those four low bits.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get { return childAction; }
		}
		public string LcOwn {
			get { return lcOwn; }
		}
		public string ModTs {
			get { return modTs; }
		}
		public string TCl {
			get { return tCl; }
		}
		public string TDn {
			get { return tDn; }
		}
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "stpRtToEncapInstDef", option);
		}

		/// <summary>
		/// With Dirty a clean object writes nothing. A dirty one writes only its start tag, its
		/// children and its end tag, because every attribute below is written only under All.
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if(option == WriteXmlOption.All) {
				// When rn is empty but dn is set, the regex removes dn up to its last slash
				// outside square brackets, tracking bracket depth with the balancing group d. For
				// example, dn uni/infra/rtinfraToEncapInstDef-[uni/x] gives
				// rtinfraToEncapInstDef-[uni/x], because the slash inside the brackets is passed
				// over.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("tCl", tCl);
			}
			if(option == WriteXmlOption.All) {
				w.WriteAttributeString("tDn", tDn);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This is read before moving to the attributes, because IsEmptyElement reports false
			// on an attribute node. An empty element has no end tag, so the child loop must be
			// skipped for it.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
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
					// This is the same dn-based fallback as in WriteXml. It applies only if dn was
					// already read earlier in this attribute loop; otherwise an empty rn stays
					// empty.
					rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value);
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
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
			}
				} catch {
					// If a case throws, for instance when Add meets a key already present, the
					// value is stored through the indexer instead, so it is still kept.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}

			if (isEmptyElement) return;

			// Reads until this element's end tag and skips text and other non-element nodes. Each
			// nested element becomes an object from ClassFactory keyed by its element name, is
			// added to child, and then reads its own content from the same reader with the same
			// handle.
			while (r.Read()) {
			if (r.NodeType == XmlNodeType.EndElement) break;
			if (r.NodeType != XmlNodeType.Element) continue;

			AciBase mo = ClassFactory.CreateObject(r.Name);
			child.Add(mo);
			mo.LoadFromXml(r, Acihandle);
			} //while
		} //LoadFromXml

		public override string MakeRn() {
			// For tDn uni/x this gives rtinfraToEncapInstDef-[uni/x], the form of the rn pattern
			// in Meta.
			return string.Format("rtinfraToEncapInstDef-[{0}]",tDn);
		}
		public string MakePDn() {
			return string.Format("None");
		}

	public static string[] AccessPrivilege = {"access-connectivity-l1",
		"admin"};

	public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly, 0 , 256, null, new string[] {}, new string[] {"0-4294967295"}
	);

	public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"}
	);

	public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"}
	);

	public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly, 0 , 256, null, new string[] {}, new string[] {"0-4294967295"}
	);

	/// <summary>
	/// The pattern allows up to three of created, modified and deleted joined by commas, such as
	/// created,modified, and it also matches the empty string.
	/// </summary>
	public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"}
	);

	public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "infraContNS", "unspecified"}, new string[] {"0-4294967295"}
	);

	/// <summary>
	/// This is the only Naming property here, matching the use of tDn in MakeRn and the {[TDn]}
	/// part of the rn pattern in Meta.
	/// </summary>
	public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string),
		_VersionMeta.Version102j,
		AciPropertyMeta.AccessType.Naming, 0 , 256, null, new string[] {}, new string[] {"0-4294967295"}
	);
		public static readonly AciMoMeta Meta = new AciMoMeta(
			"StpRtToEncapInstDef", "stpRtToEncapInstDef", "rtinfraToEncapInstDef-{[TDn]}", _VersionMeta.Version102j,
			AciMoMeta.AccessType.OutputOnly, new string[] {},
			new string[] {"access-connectivity-l1",
		"admin"},
			new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta}
		);
	} //End of class StpRtToEncapInstDef
}//End of namespace
