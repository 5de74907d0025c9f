/*
 * Models a read-only relation record identified by the tDn of its target, together with the target
 * class tCl. XML loading sets fields from attributes, stores unknown ones in xtraProperty, and
 * recursively loads nested elements as children created by ClassFactory. XML writing mirrors this
 * and delegates children to childWriteXml. MakeRn and the Meta rn template both name the object by
 * tDn.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	/// <summary>
	/// This is MonRtMonIfInfraPol class.
	/// </summary>
	public class MonRtMonIfInfraPol:ManagedObject {
		
		/// <summary>
		/// MarkDirty stores this value into dirtyMask0 outright, overwriting earlier bits instead
		/// of combining with them.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		// Constructor
		public MonRtMonIfInfraPol():base(){
		}
	
		// Constructor with parent
		public MonRtMonIfInfraPol(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			// Registration with the parent happens after the parent link is set. A null pMo fails
			// here.
			pMo.AddManagedObject(this);
		}
	
		public MonRtMonIfInfraPol(ManagedObject pMo, string tDn)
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
			WriteXml(w, "monRtMonIfInfraPol", option);
		}

		// Xml write with a specific name
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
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
				// When rn is empty and dn is not, the name is taken from dn after its last slash
				// at bracket depth zero. For example, u/v/rtinfraMonIfInfraPol-[a/b] gives
				// rtinfraMonIfInfraPol-[a/b].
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
			// This is captured first, since after moving onto an attribute node IsEmptyElement no
			// longer reflects the element itself.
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
						// This relies on dn having been read from an earlier attribute; otherwise
						// r.Value is kept as it is.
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
					// A failure in any branch still keeps the attribute, stored through the
					// xtraProperty indexer rather than Add.
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			if (empty) return;
			while (r.Read()) {
				// Each child's LoadFromXml stops on its own end tag, just as this method does, so
				// the first end tag reached here belongs to this element.
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}
		#endregion

		public override string MakeRn() {
			// For tDn uni/p, the result is rtinfraMonIfInfraPol-[uni/p]. A null tDn yields empty
			// brackets.
			return String.Format("rtinfraMonIfInfraPol-[{0}]", tDn);
		}

		public string MakePDn() {
			// This returns the constant text None regardless of the object's fields.
			return "None";
		}

		#region Properties MetaData
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"} );

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"} );

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295"} );

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"} );

		/// <summary>
		/// Status is the single read-write property. It allows up to three of created, modified and
		/// deleted, comma-separated.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"} );

		/// <summary>
		/// These are the accepted target classes, besides the defaultValue and unspecified markers.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "infraAccBndlGrp", "infraAccGrp", "infraAccPortGrp", "unspecified"}, new string[] { "0-4294967295"} );

		/// <summary>
		/// Naming access marks tDn as the key placed in the {[TDn]} slot of the Meta rn template.
		/// </summary>
		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295"} );
	#endregion

		#region Class Metadata
		/// <summary>
		/// This is class MonRtMonIfInfraPol's Meta class.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("MonRtMonIfInfraPol", "monRtMonIfInfraPol", "rtinfraMonIfInfraPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"access-connectivity-l1", "access-protocol-ops", "admin", "ops"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

		/// <summary>
		/// This copies the four privileges given to Meta into a separate array, so edits to one do
		/// not reach the other.
		/// </summary>
		public static string[] AccessPrivilege = {"access-connectivity-l1", "access-protocol-ops", "admin", "ops"}; 
		#endregion
	}
}
