/*
 * Maps a VLAN range object, named by its start and end values, to and from XML. LoadFromXml copies
 * element attributes into private fields, sends unknown ones to xtraProperty, then builds each
 * nested element through ClassFactory and loads it recursively into the child list. WriteXml emits
 * those attributes followed by the children, or in Dirty mode skips the element when the object is
 * not dirty. MakeRn rebuilds the relative name from the two naming fields, in the same shape as
 * the "vlan-{start}-{end}" template in Meta. The fields have no setters and are assigned only in
 * LoadFromXml.
 */
using System;
namespace Calranex.Aci {
	/// <summary>
	/// Outgoing Access VLAN Range.
	/// </summary>
	/// <remarks>
	/// A class representing relationships to existing children of type StpVlanRange according to the following model: <newpara/>
	/// <list type="bullet"> <listheader><term> Package </term><description> ACI-INFRA </description></listheader></list><para/> <list type="bullet"> <listheader><term> Label </term><description> Not Mapped to any Functional Area: </description></listheader></list><para/> <summary>
	///             Local administrative state.
	///           </summary><para/> <list type="bullet"> <listheader><term> Naming Properties </term></listheader><item><term> start </term><description> Range begin </description></item><item><term> end </term><description> Range end </description></item></list><para/> 
	/// </remarks>
	public class StpVlanRange : ManagedObject {
				public StpVlanRange() { 
		}

				/// <summary>
				/// The parent is recorded before the object is added to pMo. Start and end stay
				/// null here, so MakeRn yields "vlan--" until the object is loaded from XML.
				/// </summary>
				public StpVlanRange(ManagedObject pMo) { 
			SetParentManagedObject(pMo); 
	 		pMo.AddManagedObject(this); 
		}

				/// <summary>
		/// External objects that are allowed to particpate in the relations.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "access-protocol-l2", "admin", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2" };
		/// <summary>
		/// Property Dn.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });

		/// <summary>
		/// Property End.
		/// </summary>
		public static readonly AciPropertyMeta EndMeta = new AciPropertyMeta("End", "end", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-4096" });

		/// <summary>
		/// Property LcOwn.
		/// </summary>
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Property ModTs.
		/// </summary>
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

		/// <summary>
		/// Property Rn.
		/// </summary>
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });

		/// <summary>
		/// Property Start.
		/// </summary>
		public static readonly AciPropertyMeta StartMeta = new AciPropertyMeta("Start", "start", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] { "defaultValue" }, new string[] { "1-4096" });

		/// <summary>
		/// Property Status.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

		/// <summary>
		/// Property meta.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("StpVlanRange", "stpVlanRange", "vlan-{start}-{end}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { "access-protocol-l2", "admin", "fabric-protocol-l2", "tenant-ext-protocol-l2", "tenant-protocol-l2" }, new AciPropertyMeta[] {DnMeta, EndMeta, LcOwnMeta, ModTsMeta, RnMeta, StartMeta, StatusMeta});
		


		/// <summary>
		/// Start and end are kept as strings even though StartMeta and EndMeta give them a 1-4096
		/// range, and no code in this class checks that range.
		/// </summary>
		private string childAction;
		private string end;
		private string lcOwn;
		private string modTs;
		private string start;
		private const uint FLD_MASK0 = 15u;

		/// <summary>
		/// Replaces dirtyMask0 with FLD_MASK0 as a whole instead of setting single bits.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get { return this.childAction; }
		}

		public string End {
			get { return this.end; }
		}

		public string LcOwn {
			get { return this.lcOwn; }
		}

		public string ModTs {
			get { return this.modTs; }
		}

		public string Start {
			get { return this.start; }
		}

		// Method
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase) mo);
		}
		public override void WriteXml(System.Xml.XmlWriter xw,  WriteXmlOption option = WriteXmlOption.All ) { 
			this.WriteXml(xw, "stpVlanRange",option);
		}

		/// <summary>
		/// In Dirty mode a clean object writes nothing. A dirty one skips every attribute below,
		/// because each is guarded by option == All, so only a bare element and its children are
		/// written; any option other than All behaves the same way.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter xw, string localName, WriteXmlOption option = WriteXmlOption.All ) { 
			if(option == WriteXmlOption.Dirty && !IsDirty()) return;

			xw.WriteStartElement(localName); 
			if((option== WriteXmlOption.All))xw.WriteAttributeString("childAction", this.childAction);
			if((option== WriteXmlOption.All))xw.WriteAttributeString("dn", this.dn);
			if((option== WriteXmlOption.All))xw.WriteAttributeString("end", this.end);
			if((option== WriteXmlOption.All))xw.WriteAttributeString("lcOwn", this.lcOwn);
			if((option== WriteXmlOption.All))xw.WriteAttributeString("modTs", this.modTs);
			// When rn is empty but dn is set, the regex removes everything up to the last '/'
			// outside square brackets. The balancing group d counts open brackets, and (?(d)(?!))
			// rejects a cut inside one. For dn "sys/x/vlan-10-20" the written rn is "vlan-10-20".
			if((option== WriteXmlOption.All))xw.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ?  System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);
			if((option== WriteXmlOption.All))xw.WriteAttributeString("start", this.start);
			if((option== WriteXmlOption.All))xw.WriteAttributeString("status", this.status);
			// Children are written after the attributes and before the end tag so they nest inside
			// this element, and they receive the same option.
			childWriteXml(xw,option);
			xw.WriteEndElement(); 
		}

		public override void LoadFromXml(System.Xml.XmlReader reader,  AciHandle Acihandle = null) { 
			// IsEmptyElement must be read now, because it reports false once MoveToNextAttribute
			// has moved the reader onto an attribute, and the child loop would then read past a
			// self-closing element.
			bool isEmptyElement = reader.IsEmptyElement;
			this.SetHandle(Acihandle);
			while(reader.MoveToNextAttribute()) {
				try {
					switch(reader.Name)  {
				case "childAction":
					this.childAction = reader.Value;
					break;
				case "dn":
					this.dn = reader.Value;
					break;
				case "end":
					this.end = reader.Value;
					break;
				case "lcOwn":
					this.lcOwn = reader.Value;
					break;
				case "modTs":
					this.modTs = reader.Value;
					break;
				case "rn":
					// The fallback uses this.dn as it stands at this point, so it only works if
					// the dn attribute came before rn; otherwise the empty value is kept.
					this.rn = string.IsNullOrEmpty(reader.Value) && !string.IsNullOrEmpty(this.dn) ?  System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): reader.Value;
					break;
				case "start":
					this.start = reader.Value;
					break;
				case "status":
					this.status = reader.Value;
					break;
					default:
						this.xtraProperty.Add(Calranex.Aci.Utils.FirstCharUpper(reader.Name), reader.Value);
						break;
					}
				}
				catch   {
					// Any exception raised in the switch ends up here, and the raw value is stored
					// under the same key by assignment instead of Add.
					this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(reader.Name)] = reader.Value;
				}
			}
			// A self-closing element has no content, so returning here keeps Read from consuming
			// the next sibling.
			if (isEmptyElement) return;
			// Each nested element is created by ClassFactory from its tag name, added to child
			// before it loads, and loaded with the same handle. Text, whitespace and comments are
			// skipped, and the loop stops at the first EndElement it reads.
			while(reader.Read()) {
				if (reader.NodeType == System.Xml.XmlNodeType.EndElement) break;
				if (reader.NodeType != System.Xml.XmlNodeType.Element) continue;
				AciBase child = ClassFactory.CreateObject(reader.Name);
				this.child.Add(child);
				child.LoadFromXml(reader,Acihandle);
				}
			}

		public override string MakeRn() {
			 // Start and end are inserted as stored, so start "10" and end "20" give "vlan-10-20";
			 // a null field formats as empty text.
			 return string.Format("vlan-{0}-{1}", this.start, this.end);
		}

		/// <summary>
		/// Returns the literal "None"; string.Format with no arguments just returns its format
		/// string.
		/// </summary>
		public string MakePDn() { return string.Format("None"); }
	}
}
