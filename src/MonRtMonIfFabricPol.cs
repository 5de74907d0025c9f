/*
 * Represents a read-only relation record naming a target by tDn and tCl, with XML round-tripping.
 * LoadFromXml reads attributes into private fields, diverts unmatched ones to xtraProperty, then
 * builds nested elements as children through ClassFactory. WriteXml writes the fields back and
 * passes children to childWriteXml. The relative name comes from tDn via MakeRn.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci {
	/// <summary>
	/// This is MonRtMonIfFabricPol class.
	/// </summary>
	public class MonRtMonIfFabricPol:ManagedObject {
		
		/// <summary>
		/// MarkDirty assigns this whole value to dirtyMask0, replacing any bits already set rather
		/// than adding to them.
		/// </summary>
		private const uint FLD_MASK0 = 15u;

		// Constructor
		public MonRtMonIfFabricPol():base(){
		}
	
		// Constructor with parent
		public MonRtMonIfFabricPol(ManagedObject pMo) {
			// pMo is dereferenced on the next line, so it must not be null. The parent link is set
			// before the parent registers this object.
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
	
		public MonRtMonIfFabricPol(ManagedObject pMo, string tDn)
			: this(pMo) {
			// The chained constructor runs first, so the object is attached to pMo before tDn,
			// which MakeRn names it by, is assigned.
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
			WriteXml(w, "monRtMonIfFabricPol", option);
		}

		// Xml write with a specific name
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option=WriteXmlOption.All) {
			// Any option other than All writes the element without attributes, while children
			// still get the same option.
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
				// An empty rn is rebuilt from dn by cutting off everything through the last slash
				// outside brackets. For example, x/rtfabricMonIfFabricPol-[p/q] becomes
				// rtfabricMonIfFabricPol-[p/q].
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
						// Attributes without a matching field are kept under their name with the
						// first character uppercased.
						xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
						break;
					}
				}
				catch {
					xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no end tag, so reading further would consume the
			// following siblings.
			if (empty) return;
			while (r.Read()) {
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
				// Text, whitespace and other non-element nodes were skipped above. Each element
				// becomes an object chosen by its tag name and is added to child before loading
				// its own content.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}
		#endregion

		public override string MakeRn() {
			return String.Format("rtfabricMonIfFabricPol-[{0}]", tDn);
		}

		public string MakePDn() {
			// This returns the fixed text None whatever the object's state.
			return "None";
		}

		#region Properties MetaData
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"} );

		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"} );

		/// <summary>
		/// The pattern accepts year-month-dayThour:minute:second with an optional three-digit
		/// fraction and an optional +hh:mm offset. The listed names are allowed besides it.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295"} );

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] { "0-4294967295"} );

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] { "0-4294967295"} );

		/// <summary>
		/// These are the target classes this relation accepts, besides the defaultValue and
		/// unspecified markers.
		/// </summary>
		public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "fabricAPortPGrp", "fabricLePortPGrp", "fabricSpPortPGrp", "unspecified"}, new string[] { "0-4294967295"} );

		public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] { "0-4294967295"} );
	#endregion

		#region Class Metadata
		/// <summary>
		/// This is class MonRtMonIfFabricPol's Meta class.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("MonRtMonIfFabricPol", "monRtMonIfFabricPol", "rtfabricMonIfFabricPol-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[]{}, new string[]{"admin", "fabric-protocol-ops", "ops"}, new AciPropertyMeta[] {DnMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta, TClMeta, TDnMeta});

		/// <summary>
		/// This holds the same three privileges passed to Meta. The two are separate arrays, so
		/// editing one does not change the other.
		/// </summary>
		public static string[] AccessPrivilege = {"admin", "fabric-protocol-ops", "ops"}; 
		#endregion
	}
}
