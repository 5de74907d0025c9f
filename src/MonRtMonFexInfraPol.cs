/*
 * Holds a read-only relation record that points at a target through tDn and tCl, and moves it to
 * and from XML. LoadFromXml fills the fields from attributes and keeps unmatched ones in
 * xtraProperty. It then builds nested children through ClassFactory. WriteXml emits the same
 * attributes and recurses into children through childWriteXml. MakeRn derives the relative name
 * from tDn, so tDn must be set before a name is built.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	/// <summary>
	/// This is MonRtMonFexInfraPol class.
	/// </summary>
	public class MonRtMonFexInfraPol:ManagedObject {
		
		private const uint FLD_MASK0 = 15u;

		// Constructor
		public MonRtMonFexInfraPol():base(){
		}
	
		// Constructor with parent
		public MonRtMonFexInfraPol(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
	
		public MonRtMonFexInfraPol(ManagedObject pMo, string tDn)
			: this(pMo) {
			this.tDn = tDn;
		}
	
		public override void MarkDirty() { dirtyMask0 = FLD_MASK0; }

		private string childAction;
		protected internal string ChildAction {
			get { return childAction; }
		}
		/// <summary>
		/// Life cycle Ownership
		/// </summary>
		private string lcOwn;
		public string LcOwn {
			get { return lcOwn; }
		}
		/// <summary>
		/// Last modification time of the object
		/// </summary>
		private string modTs;
		public string ModTs {
			get { return modTs; }
		}
		/// <summary>
		/// Target Class
		/// </summary>
		private string tCl;
		public string TCl {
			get { return tCl; }
		}
		/// <summary>
		/// Target Dn
		/// </summary>
		private string tDn;
		public string TDn {
			get { return tDn; }
		}

		// Add method
		public void AddChild(ManagedObject mo) { child.Add(mo); }

		#region Xml methods
		// Xml write
		public override void WriteXml(XmlWriter w, WriteXmlOption option=WriteXmlOption.All) {
			WriteXml(w, "monRtMonFexInfraPol", option);
		}

		// Xml write with a specific name
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// With the Dirty option, a clean object writes nothing, not even its children. A dirty
			// one writes only its bare element and children, because every attribute below is
			// gated on All.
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
			if (option == WriteXmlOption.All) {
				// When rn is empty but dn is set, the regex removes everything up to the last
				// slash outside square brackets, using a balancing group to track bracket depth.
				// For dn a/b/rtinfraMonFexInfraPol-[x/y], it yields rtinfraMonFexInfraPol-[x/y],
				// keeping the slash inside the brackets.
				w.WriteAttributeString("rn", (String.IsNullOrEmpty(rn) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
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
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		// Xml load
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// This is read before moving to the attributes, because once the reader sits on an
			// attribute node, IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;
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
						// The fallback uses whatever dn holds at this moment, so it only derives a
						// name when the dn attribute came earlier in the element.
						rn = (String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
				}
				catch {
					// If any branch throws, the raw value is still kept, assigned through the
					// xtraProperty indexer instead of Add.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (empty) return;
			while (r.Read()) {
				// This returns on the first end tag met at this level. Each child's LoadFromXml
				// stops on its own end tag, as this method does, so the tag seen here closes this
				// element.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}
		#endregion

		public override string MakeRn() {
			// For tDn uni/x, the result is rtinfraMonFexInfraPol-[uni/x]. A null tDn gives empty
			// brackets, since String.Format writes null arguments as empty text.
			return String.Format("rtinfraMonFexInfraPol-[{0}]", tDn);
		}

		public string MakePDn() {
			return "None";
		}

		#region Properties MetaData
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"} );

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"} );

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295"} );

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"} );

		/// <summary>
		/// Status is the only read-write property here. Its pattern allows up to three of created,
		/// modified and deleted joined by commas, or nothing.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"} );

		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "infraFexBndlGrp", "unspecified"}, new string[] { "0-4294967295"} );

		/// <summary>
		/// Naming access makes tDn the value that fills the {[TDn]} slot of the rn template given
		/// to Meta, matching what MakeRn builds.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295"} );
	#endregion

		#region Class Metadata
		/// <summary>
		/// This is class MonRtMonFexInfraPol's Meta class.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("MonRtMonFexInfraPol", "monRtMonFexInfraPol", "rtinfraMonFexInfraPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-connectivity-l1", "access-protocol-ops", "admin", "ops"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

		public static string[] AccessPrivilege = {"access-connectivity-l1", "access-protocol-ops", "admin", "ops"}; 
		#endregion
	}
}
