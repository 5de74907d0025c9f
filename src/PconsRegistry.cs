/*
 * Represents an object whose fixed relative name is registry and that mostly carries nested child
 * objects. LoadFromXml stores a few lifecycle attributes and builds each nested element through
 * ClassFactory, and WriteXml writes those attributes back before the children. Loading, dirty
 * marking and writing follow the same steps as in PconsRefTask, with fewer fields.
 */
using System;
using System.Xml;

namespace Calranex.Aci {
	public class PconsRegistry : ManagedObject {
		public static string[] AccessPrivilege = new string[] {
			"admin",
		};		
		public PconsRegistry() {
		}

		/// <summary>
		/// The parent is set before the parent adds this object, and pMo must be non-null because
		/// AddManagedObject is called on it.
		/// </summary>
		public PconsRegistry(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}	

		/// <summary>
		/// Overwrites dirtyMask0 with FLD_MASK0 (15) rather than adding bits to it.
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

		/// <summary>
		/// Throws InvalidCastException when mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add((AciBase) mo);
		}

		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "pconsRegistry", option);
		}

		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// A clean object under Dirty produces no output at all.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
				return;
			}
			// Attributes are written only under All; any other option yields a bare element
			// holding only the children.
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
			if (option == WriteXmlOption.All) {
				// Falls back to the last bracket-free segment of dn when rn is empty, as in
				// PconsRefTask, without storing the result in rn.
				w.WriteAttributeString("rn", string.IsNullOrEmpty (rn) && !string.IsNullOrEmpty (dn) ? System.Text.RegularExpressions.Regex.Replace (dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", status);
			}
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle=null) {
			// Captured before the attribute walk, since IsEmptyElement stops describing the
			// element once the reader is on an attribute.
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
							// An empty rn is derived only when the dn attribute appeared earlier
							// in the element.
							rn = string.IsNullOrEmpty (r.Value) && !string.IsNullOrEmpty (dn) ? System.Text.RegularExpressions.Regex.Replace (dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							status = r.Value;
							break;
						default:
							// Unknown attributes go to xtraProperty.
							xtraProperty.Add (Utils.FirstCharUpper(r.Name), r.Value);
                            break;					
					}
				} catch {
                    // Reached when Add throws, as for a name already stored; the indexer then
                    // overwrites the stored value.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}				
			}
			if(isEmptyElement) {
				return;
			}
			// Each nested element becomes a child object picked by element name, and the loop ends
			// at this element's own closing tag.
			while (r.Read ()) {
				if (r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase childobj = ClassFactory.CreateObject(r.Name);
				child.Add (childobj);
				childobj.LoadFromXml(r, Acihandle);
			}
			return;
		}

		/// <summary>
		/// Always returns the empty string; this class does not override MakeRn, and Meta gives the
		/// relative name registry.
		/// </summary>
		public string MakePDn() {
			return string.Format("");
		}
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

		/// <summary>
		/// Fixes the relative name as registry, lists five property metas, and names FaultCounts,
		/// HealthInst and PconsClass in the array that PconsRefTask's Meta leaves empty.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("PconsRegistry", "pconsRegistry", "registry", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "FaultCounts","HealthInst","PconsClass"}, new string[] {"admin",}, new AciPropertyMeta[] {DnMeta,LcOwnMeta,ModTsMeta,RnMeta,StatusMeta});
		private string childAction;
		private string lcOwn;
		private string modTs;
		private const uint FLD_MASK0 = 15;
	}
}
