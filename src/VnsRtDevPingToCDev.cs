/*
 * Holds a read-only relation record named by its tDn attribute and moves it to and from XML.
 * LoadFromXml fills the fields from attributes, keeps unknown attributes in xtraProperty and
 * builds child objects through ClassFactory. WriteXml writes the same attributes followed by the
 * children. MakeRn builds the name from tDn in the shape given by Meta's rn template, so tDn must
 * be set, through the two-argument constructor or by loading, before the rn is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Calranex.Aci;


namespace Calranex.Aci {
	public class VnsRtDevPingToCDev : ManagedObject {

		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), 
		_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, 
		new string[] {  }, 
		new string[] { "0-4294967295" });
		
		/// <summary>
		/// LcOwn only describes its allowed values. Neither the getter nor LoadFromXml checks
		/// incoming text against them.
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), 
		_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
		new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, 
		new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), 
		_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", 
		new string[] { "defaultValue", "never" }, 
		new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), 
		_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, 
		new string[] {  }, 
		new string[] { "0-4294967295" });
		
		/// <summary>
		/// Status is the one writable attribute. It takes comma-separated entries from created,
		/// modified and deleted, up to three, such as "modified,deleted"; an empty value also fits
		/// the pattern.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), 
		_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", 
		new string[] {  }, 
		new string[] { "0-4294967295" });
		
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), 
		_VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, 
		new string[] { "defaultValue", "unspecified", "vnsDevPing" }, 
		new string[] { "0-4294967295" });
		
		/// <summary>
		/// Naming access marks tDn as the value that tells sibling records apart. MakeRn places it
		/// inside the rn.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), 
		_VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, 
		new string[] {  }, 
		new string[] { "0-4294967295" });
		
		/// <summary>
		/// The rn template "rtdevPingToCDev-{[TDn]}" has the same shape as the MakeRn output. If
		/// one changes, the other must change with it.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("VnsRtDevPingToCDev", "vnsRtDevPingToCDev", "rtdevPingToCDev-{[TDn]}", _VersionMeta.Version102j, 
		AciMoMeta.AccessType.OutputOnly, 
		new string[] {  }, 
		new string[] { "admin", "nw-svc-device"}, 
		new AciPropertyMeta[] { DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta });

		/// <summary>
		/// Repeats Meta's two privileges, so both lists have to be edited together.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin", "nw-svc-device" };
		private string childAction;
		private string lcOwn;
		private string modTs;
		private string tCl;
		private string tDn;
		private const uint FLD_MASK0 = 0x0fu;
		private static System.Collections.Generic.Dictionary<string, int> propertyIndexMap;



		public VnsRtDevPingToCDev() : base()
		{}
		
		/// <summary>
		/// Sets the parent and registers with it, leaving tDn unset. pMo must not be null, since
		/// AddManagedObject is called on it.
		/// </summary>
		public VnsRtDevPingToCDev(ManagedObject pMo)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Registers with the parent first and only then stores tDn, the naming value that MakeRn
		/// reads.
		/// </summary>
		public VnsRtDevPingToCDev(ManagedObject pMo, string tDn)
		{
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.tDn = tDn;
		}

		/// <summary>
		/// Replaces dirtyMask0 with FLD_MASK0 rather than adding bits to it.
		/// </summary>
		public override void MarkDirty() { 
			dirtyMask0 = FLD_MASK0; 
		}
		
		protected internal string ChildAction {
			get {
				return childAction;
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
		
		public string TCl {
			get {
				return tCl;
			}
		}
		
		public string TDn {
			get {
				return tDn;
			}
		}

		public void AddChild(ManagedObject mo) {
			base.child.Add(mo);
		}
		
		/// <summary>
		/// Writes body of this object as XML into w
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "vnsRtDevPingToCDev", option);
		}
		
		/// <summary>
		/// Writes body of this object as XML into w (with <c>localName</c>)
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode a clean object skips itself and its children entirely. A dirty one
			// writes its element with no attributes, because each attribute below is written only
			// for All, and then writes its children in Dirty mode.
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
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
			// Slashes inside square brackets are not cut points, so a bracketed tDn stays whole:
			// dn "uni/a/rtdevPingToCDev-[uni/b/c]" yields "rtdevPingToCDev-[uni/b/c]".
			if (option == WriteXmlOption.All) {
				// An empty rn falls back to the part of dn after its last '/'.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tCl", tCl);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("tDn", tDn);
			}
			// Child elements follow the attributes, because XmlWriter rejects attributes once
			// content is written.
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Must be read before moving onto attributes, where IsEmptyElement is always false.
			bool isEmptyElement = r.IsEmptyElement;
			SetHandle(Acihandle);

			// load atttributes
			while(r.MoveToNextAttribute()) {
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
							// If the rn attribute comes before dn in the element, dn is still
							// unset, so an empty rn is kept as it stands.
							rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? System.Text.RegularExpressions.Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
							// Unrecognised attributes are kept under their name with an
							// upper-cased first letter.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch {
							// Catches any exception from the try, including one from a known case,
							// and stores the raw value by indexer, so that attribute goes to
							// xtraProperty instead of its field.
							xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no closing tag, so the method stops after
			// the attributes.
			if(isEmptyElement) return;

			// load child objects
			while(r.Read()) {
				// The first EndElement seen here closes this element, since each child's
				// LoadFromXml consumes its own end tag. Non-element nodes are passed over.
				if(r.NodeType == XmlNodeType.EndElement) break;
				if(r.NodeType != XmlNodeType.Element) continue;
				AciBase nextLevelObject = ClassFactory.CreateObject(r.Name);
				// The child is added before loading, so it stays attached even if its load fails.
				child.Add(nextLevelObject);
				nextLevelObject.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// For tDn "uni/tn-a/dev" this gives "rtdevPingToCDev-[uni/tn-a/dev]". A null tDn gives
			// "rtdevPingToCDev-[]", because string.Format writes null as empty.
			return string.Format("rtdevPingToCDev-[{0}]", tDn);
		}

		public string MakePDn()
		{
			// Returns the fixed text "None" whatever the object's state.
			return string.Format("None");
		}

	}

}
