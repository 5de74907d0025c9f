/*
 * Represents one OSPF protocol instance whose state comes from XML: LoadFromXml copies the
 * element's attributes into string fields and then builds nested objects through ClassFactory, and
 * WriteXml writes the same attributes back before handing children to childWriteXml. MakeRn builds
 * the relative name inst-{name} from name, and MakePDn returns the fixed parent path sys/ospf.
 * Static property metadata records each attribute's allowed values or pattern, and Meta lists the
 * child classes FaultCounts, FaultInst, HealthInst and OspfDom with the access privileges. Every
 * field is a string, so loading performs no conversions.
 */
using System;
using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
	///This class has been generated from operational model. - DO NOT DELETE THIS LINE

	/// <summary>
/// Instance of OSPF protocol
/// </summary>
public class OspfInst : ManagedObject
{
#pragma warning disable 0414
		private string adminSt;
		private string childAction;
		private string ctrl;
		private string lcOwn;
		private string memAlert;
		private string modTs;
		private string monPolDn;
		private string name;
		private string operErr;
#pragma warning restore 0414
		/// <summary>
		/// MarkDirty writes this whole mask into dirtyMask0 at once.
		/// </summary>
		private const uint FLD_MASK0 = 0xfu;

		public static string[] AccessPrivilege = new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"};

		/// <summary>
		/// The listed values defaultValue, disabled and enabled are not checked when loading;
		/// LoadFromXml stores whatever text arrives.
		/// </summary>
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled"}, new string[] {"0-4294967295"});
		/// <summary>
		/// Ctrl is either empty or stateful-ha, since the group may occur zero or one time.
		/// </summary>
		public static readonly AciPropertyMeta CtrlMeta = new AciPropertyMeta("Ctrl", "ctrl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(stateful-ha){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MemAlertMeta = new AciPropertyMeta("MemAlert", "memAlert", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"critical", "defaultValue", "major", "minor", "normal"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Name is the only Naming property here, with bounds 1 and 128, and it is the value MakeRn
		/// puts into the relative name.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1u, 128u, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// OperErr allows up to six comma-separated codes drawn from sock-err, init-err, mem-err,
		/// proto-err, ipc-err and int-err, for example sock-err,mem-err.
		/// </summary>
		public static readonly AciPropertyMeta OperErrMeta = new AciPropertyMeta("OperErr", "operErr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "((sock-err|init-err|mem-err|proto-err|ipc-err|int-err),){0,5}(sock-err|init-err|mem-err|proto-err|ipc-err|int-err){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

	/// <summary>
	/// Class meta
	/// </summary>
	public static readonly AciMoMeta Meta = new AciMoMeta("OspfInst", "ospfInst", "inst-{name}",
			_VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
			new string[] {"FaultCounts", "FaultInst", "HealthInst", "OspfDom"},
			new string[] {"access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3"},
			new AciPropertyMeta[] {AdminStMeta, CtrlMeta, DnMeta, LcOwnMeta, MemAlertMeta, ModTsMeta, MonPolDnMeta, NameMeta, OperErrMeta, RnMeta, StatusMeta});


		public OspfInst() {
		}
		/// <summary>
		/// Sets pMo as parent and then registers this object with pMo, so pMo must not be null.
		/// </summary>
		public OspfInst(ManagedObject pMo)
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}

		// Mark the object class to have some properties modified - DO NOT DELETE THIS LINE
		///Mark the MO as dirty i.e. modified - DO NOT DELETE THIS LINE
		public override void MarkDirty() {
				// Marks every field covered by FLD_MASK0 as modified in one assignment.
				this.dirtyMask0 = FLD_MASK0;
		}
		
		public string 	AdminSt { 
			get { return this.adminSt; }
		}
		
		protected internal string ChildAction { 
			get { return this.childAction; }
		}
		
		public string 	Ctrl { 
			get { return this.ctrl; }
		}
		
		public string 	LcOwn { 
			get { return this.lcOwn; }
		}
		
		/// <summary>
		/// Memory alert level of the ospf process
		/// </summary>
		public string 	MemAlert { 
			get { return this.memAlert; }
		}
		
		///Timestamp when the object was last modified
		public string 	ModTs { 
			get { return this.modTs; }
		}
		
		public string 	MonPolDn { 
			get { return this.monPolDn; }
		}
		
		///An user defined name
		public string 	Name { 
			get { return this.name; }
		}
		
		public string 	OperErr { 
			get { return this.operErr; }
		}
		
    /// <summary>
    /// Adds mo to the inherited child list without setting mo's parent, unlike the constructor that
    /// takes a parent.
    /// </summary>
    public void AddChild(ManagedObject mo) {
      child.Add(mo);       
    }
		/// <summary>
		/// With name default this returns inst-default; a null name gives inst-, because
		/// String.Format writes null arguments as empty text.
		/// </summary>
		public override string MakeRn() {
			return String.Format("inst-{0}", this.name);
		}
		
		/// <summary>
		/// Returns constant text; no field affects the parent path.
		/// </summary>
		public string MakePDn()
		{
			 return String.Format("sys/ospf");
		}

		/// <summary>
		/// Writes the contents of the current object in xml format to the specified XmlWriter
		/// </summary>
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			// Delegates with ospfInst as the element name.
			WriteXml(w, "ospfInst", option);
		}
		
		/// <summary>
		/// Writes the contents of the current object in xml format to the specified XmlWriter
		/// </summary>
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
		  // Dirty mode skips a clean object entirely, children included; a dirty object gets an
		  // element without attributes, since each attribute below requires option == All.
		  if (option == WriteXmlOption.Dirty && !this.IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("adminSt", this.adminSt);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("childAction", this.childAction);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("ctrl", this.ctrl);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("dn", this.dn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("lcOwn", this.lcOwn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("memAlert", this.memAlert);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("modTs", this.modTs);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("monPolDn", this.monPolDn);
			}
			if (option == WriteXmlOption.All) {
				// Name is written alongside rn, and both are emitted even when rn was derived from
				// dn.
				w.WriteAttributeString("name", this.name);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("operErr", this.operErr);
			}
			if (option == WriteXmlOption.All) {
				// An empty rn with a set dn falls back to the last dn segment after the final
				// slash outside square brackets, counted by the balancing group d. For dn
				// sys/ospf/inst-[a/b] this yields inst-[a/b].
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if (option == WriteXmlOption.All) {
				w.WriteAttributeString("status", this.status);
			}

			// Child elements go after all attributes and before the end tag, so they nest inside
			// this element.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		/// <summary>
		/// Reads the contents of the current object from the specified stream.
		/// </summary>
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
		{
			// Captured before moving onto attributes, where IsEmptyElement would report false, so
			// a self-closing element is detected correctly.
			bool isEmpty = r.IsEmptyElement;
			// Each child below receives this same handle.
			this.SetHandle(Acihandle);
			// Load Attributes
			while (r.MoveToNextAttribute()) {
			  // Since every known case only copies text, failures here come from the xtraProperty
			  // Add in the default case; the catch then stores the value by indexer.
			  try {
				switch (r.Name) {
		case "adminSt":
			this.adminSt = r.Value;
			break;
		case "childAction":
			this.childAction = r.Value;
			break;
		case "ctrl":
			this.ctrl = r.Value;
			break;
		case "dn":
			this.dn = r.Value;
			break;
		case "lcOwn":
			this.lcOwn = r.Value;
			break;
		case "memAlert":
			this.memAlert = r.Value;
			break;
		case "modTs":
			this.modTs = r.Value;
			break;
		case "monPolDn":
			this.monPolDn = r.Value;
			break;
		case "name":
			this.name = r.Value;
			break;
		case "operErr":
			this.operErr = r.Value;
			break;
		case "rn":
			// Attributes are processed in document order, so this derivation only works when dn
			// appears before rn; otherwise an empty rn stays empty.
			this.rn = string.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
			break;
		case "status":
			this.status = r.Value;
			break;

          default:
			// Unknown attributes are kept under Utils.FirstCharUpper of their name instead of
			// being dropped.
			this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
            break;
				}
			  } catch {
				this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			  }
			}
			// Returning here keeps the child loop from consuming nodes that belong to the parent
			// of a self-closing element.
			if (isEmpty) return;

			// Load Child Objects
			while (r.Read()) { 
				// Each child's LoadFromXml reads through its own end tag, so the first EndElement
				// met here is this element's, which ends loading. Non-element nodes are skipped,
				// and each element is built by name through ClassFactory and added to child before
				// loading.
				if (r.NodeType == XmlNodeType.EndElement) { return; }
				if (r.NodeType != XmlNodeType.Element) continue;
				AciBase ch = ClassFactory.CreateObject(r.Name);
				this.child.Add(ch);
				ch.LoadFromXml(r, Acihandle);
			}
		}
	}
}
