/*
 * Represents an output-only object keyed by its epg value, carrying bd, ctx and the usual status
 * and ownership strings. The fields are filled by LoadFromXml from element attributes, or epg by
 * the two-argument constructor, and are exposed only through getters. WriteXml writes every
 * attribute only in the All mode, followed by the children, and MakeRn turns epg into the
 * bracketed relative name.
 */
using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci {
	public class VnsInBEpPInfo : ManagedObject {
		// Xml tags
		// --None--
		private string bd;
		private string childAction;
		private string ctx;
		private string epg;
		private string lcOwn;
		private string modTs;
		/// <summary>
		/// Written as 15u, the same low four bits as 0xF; MarkDirty assigns it outright, clearing
		/// any other bits.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		public VnsInBEpPInfo() {
		}

		public VnsInBEpPInfo(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Stores epg straight into the field because there is no setter; no dirty bit changes, so
		/// the value serves MakeRn rather than a Dirty write.
		/// </summary>
		public VnsInBEpPInfo(ManagedObject pMo, string epg) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.epg = epg;
		}


		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		static public string[] AccessPrivilege = new string[] {"admin"};


		//--------------------------------------------------------------------
		// properties
		//
		// passed by constructors
		// --None--
		// Naming properties
		// Creatable properties
		// --None--
		// Configurable properties
		// Property category used for avoid setting non-provisionable properties
		// Global properties
		// Out properties
		public string Bd {
			get {
				return bd;
			}
		}

		protected internal string ChildAction {
			get {
				return childAction;
			}
		}

		public string Ctx {
			get {
				return ctx;
			}
		}

		public string Epg {
			get {
				return epg;
			}
		}

		public string LcOwn {
			get {
				return lcOwn;
			}
		}

		public string ModTs {
			get {
				return modTs;
			}
		}
		//--------------------------------------------------------------------
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase)mo);
		}
		#region methods

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "vnsInBEpPInfo", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// A clean object in Dirty mode writes nothing; a dirty one writes only the element and
			// its children, since every attribute below requires All.
			if (option == WriteXmlOption.Dirty && !IsDirty())
				return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("bd", bd);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ctx", ctx);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("epg", epg);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", modTs);
			}
			if (option == WriteXmlOption.All) {
				// rn falls back to the part of dn after its last slash outside square brackets,
				// e.g. uni/tn-a/epg-[uni/tn-a/ap-b/epg-c] yields epg-[uni/tn-a/ap-b/epg-c].
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before moving onto attributes, where IsEmptyElement no longer describes the
			// element itself.
			bool isEmpty = r.IsEmptyElement;

			SetHandle(Acihandle);

			while (r.MoveToNextAttribute()) {
				try {
					switch (r.Name) {
						case "bd": bd = r.Value; break;
						case "childAction": childAction = r.Value; break;
						case "ctx": ctx = r.Value; break;
						case "dn": dn = r.Value; break;
						case "epg": epg = r.Value; break;
						case "lcOwn": lcOwn = r.Value; break;
						case "modTs": modTs = r.Value; break;
						// Derives rn only if dn came earlier among the attributes; otherwise the
						// empty value is kept.
						case "rn": rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value; break;
						case "status": status = r.Value; break;
						// Unknown attributes go to xtraProperty, which this class's WriteXml never
						// writes back.
						default: xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value); break;
					}
				} catch {
					// Any failure in the try, such as a failing Add, is absorbed by assigning
					// through the indexer instead.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (isEmpty)
				return;

			// Loads child elements until this element's end tag, skipping non-element nodes; each
			// child is listed before it loads.
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement)
					return;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase aci = (AciBase)ClassFactory.CreateObject(r.Name);
				child.Add((AciBase)aci);
				aci.LoadFromXml(r, Acihandle);
			}
		}

		// To get relative name for this class.
		public  override string MakeRn() {
			// Puts epg in square brackets, e.g. epg x gives epg-[x], matching the epg-{[Epg]}
			// pattern in Meta; a null epg gives epg-[].
			return string.Format("epg-[{0}]", epg);
		}
		public string MakePDn() {
			return string.Format("None");
		}
		#endregion

		#region Meta

		public static readonly AciPropertyMeta BdMeta = new AciPropertyMeta("Bd", "bd", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta CtxMeta = new AciPropertyMeta("Ctx", "ctx", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Epg is the only naming property, the value MakeRn wraps in brackets.
		/// </summary>
		public static readonly AciPropertyMeta EpgMeta = new AciPropertyMeta("Epg", "epg", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Output-only class with no child classes; the eight descriptors match the attributes
		/// WriteXml emits, apart from childAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsInBEpPInfo", "vnsInBEpPInfo", "epg-{[Epg]}", _VersionMeta.Version102j, 
			AciMoMeta.AccessType.OutputOnly, 
			new string[] {},
			new string[] {"admin"},
			new AciPropertyMeta[] {BdMeta, CtxMeta, DnMeta, EpgMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta}); 
		#endregion

	} // End of VnsInBEpPInfo
}
