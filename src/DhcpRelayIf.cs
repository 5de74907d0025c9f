/*
 * Models a DHCP relay interface as a node in a tree of managed objects that is read from XML and
 * written back to XML. LoadFromXml copies known attributes into the string fields and keeps
 * unknown attributes in xtraProperty. It then builds each nested element through ClassFactory and
 * lets that child load itself. WriteXml writes the same attributes and then calls childWriteXml,
 * so the whole subtree is serialized. The relative name comes from id in MakeRn; when rn is empty
 * it is taken from the last bracket-aware segment of dn. The static meta fields describe each
 * property's access kind, length range, allowed values and pattern.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
	#region Class DhcpRelayIf
	///<summary>
	///The DHCP Relay Interface represents an interface which is supposed to forward DHCP requests from a local network to a central server. 
	///</summary>
	public class DhcpRelayIf : ManagedObject {
		
		/// <summary>
		/// These fields have no setters. They are filled only by LoadFromXml, and id also by the
		/// two-argument constructor. WriteXml writes a null field as an empty attribute.
		/// </summary>
		private string adminSt;
		private string childAction;
		private string descr;
		private string id;
		private string lcOwn;
		private string modTs;
		private string monPolDn;
		private string name;
		private string options;
		
		/// <summary>
		/// Evaluates to 0x0F (four low bits), which MarkDirty copies into dirtyMask0. WriteXml in
		/// this class tests no single bit, so the mask can only affect output here through the
		/// IsDirty check.
		/// </summary>
		private const uint FLD_MASK0 = (1 << 0) | 
				(1 << 1) | 
				(1 << 2) | 
				(1 << 3);
		
		public DhcpRelayIf() {}
		/// <summary>
		/// Links both ways: records pMo as the parent and registers this object with pMo. pMo must
		/// not be null, because AddManagedObject is called on it.
		/// </summary>
		public DhcpRelayIf( ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		/// <summary>
		/// Like the one-argument constructor, but also sets id, the naming value that MakeRn places
		/// inside the brackets.
		/// </summary>
		public DhcpRelayIf(ManagedObject pMo, string id) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			this.id = id;
		}
		
		/// <summary>
		/// Sets all four tracked bits together rather than one field at a time.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		
				///<summary>
		///admin State<br />
		///  Type: string<br />
		///</summary>
		public string AdminSt {
			get {
				return this.adminSt;
			}
		}
		
		///<summary>
		///childAction<br />
		///  Type: string<br />
		///</summary>
		protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}
		
		///<summary>
		///Description Of Object<br />
		///  Type: string<br />
		///  Range: 0-128<br />
		///</summary>
		public string Descr {
			get {
				return this.descr;
			}
		}
		
		///<summary>
		///id<br />
		///  Type: string<br />
		///  Range: 0-256<br />
		///</summary>
		public string Id {
			get {
				return this.id;
			}
		}
		
		///<summary>
		///Local ownership state<br />
		///  Type: string<br />
		///</summary>
		public string LcOwn {
			get {
				return this.lcOwn;
			}
		}
		
		///<summary>
		///mod TS<br />
		///  Type: string<br />
		///</summary>
		public string ModTs {
			get {
				return this.modTs;
			}
		}
		
		///<summary>
		///monitoring policy<br />
		///  Type: string<br />
		///  Range: 0-256<br />
		///</summary>
		public string MonPolDn {
			get {
				return this.monPolDn;
			}
		}
		
		///<summary>
		///name<br />
		///  Type: string<br />
		///  Range: 1-128<br />
		///</summary>
		public string Name {
			get {
				return this.name;
			}
		}
		
		///<summary>
		///options<br />
		///  Type: string<br />
		///</summary>
		public string Options {
			get {
				return this.options;
			}
		}
		
		/// <summary>
		/// Appends mo without setting this object as its parent. The cast throws
		/// InvalidCastException if mo is not an AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)mo);
		}
		
		/// <summary>
		/// Uses "dhcpRelayIf" as the element name, the same XML class name given in Meta.
		/// </summary>
		public override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "dhcpRelayIf", option);
		}
		
		public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode an unmarked object writes nothing at all: no empty element and no
			// children.
			if( option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement( localName);
			// Every attribute below is guarded by option == All. Under Dirty the element therefore
			// carries no attributes, and only the children are serialized.
			if ( option == WriteXmlOption.All)
			{
				w.WriteAttributeString("adminSt", this.adminSt == null ? string.Empty : this.adminSt.ToString());
			}
			if ( option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction == null ? string.Empty : this.childAction.ToString());
			}
			if ( option == WriteXmlOption.All)
			{
				w.WriteAttributeString("descr", this.descr == null ? string.Empty : this.descr.ToString());
			}
			if ( option == WriteXmlOption.All)
			{
				w.WriteAttributeString("dn", this.dn == null ? string.Empty : this.dn.ToString());
			}
			if ( option == WriteXmlOption.All)
			{
				w.WriteAttributeString("id", this.id == null ? string.Empty : this.id.ToString());
			}
			if ( option == WriteXmlOption.All)
			{
				w.WriteAttributeString("lcOwn", this.lcOwn == null ? string.Empty : this.lcOwn.ToString());
			}
			if ( option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs == null ? string.Empty : this.modTs.ToString());
			}
			if ( option == WriteXmlOption.All)
			{
				w.WriteAttributeString("monPolDn", this.monPolDn == null ? string.Empty : this.monPolDn.ToString());
			}
			if ( option == WriteXmlOption.All)
			{
				w.WriteAttributeString("name", this.name == null ? string.Empty : this.name.ToString());
			}
			if ( option == WriteXmlOption.All)
			{
				w.WriteAttributeString("options", this.options == null ? string.Empty : this.options.ToString());
			}
			if ( option == WriteXmlOption.All)
			{
				// When rn is empty and dn is set, the regex greedily consumes dn up to the last
				// '/' outside square brackets and removes it. The balancing group d counts open
				// brackets, and the conditional rejects positions where a bracket is still open.
				// Example: "sys/dhcp/inst/relayif-[eth1/1]" gives "relayif-[eth1/1]", because the
				// slash inside the brackets is skipped.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if ( option == WriteXmlOption.All)
			{
				w.WriteAttributeString("status", this.status == null ? string.Empty : this.status.ToString());
			}
			
			// Children are written with the same option, inside this element and before it is
			// closed.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before moving to the attributes, because afterwards the reader sits on an
			// attribute node and IsEmptyElement no longer describes the element.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
				switch( r.Name) {
					case "adminSt":
						this.adminSt = r.Value;
						break;
					case "childAction":
						this.childAction = r.Value;
						break;
					case "descr":
						this.descr = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "id":
						this.id = r.Value;
						break;
					case "lcOwn":
						this.lcOwn = r.Value;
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
					case "options":
						this.options = r.Value;
						break;
					case "rn":
						// Same dn-to-rn derivation as in WriteXml. It only applies when dn came
						// earlier in the attribute order; otherwise dn is still null here and the
						// empty value is kept.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "status":
						this.status = r.Value;
						break;
					default:
					// An unknown attribute is stored under the key Utils.FirstCharUpper makes from
					// its name. Add throws on a repeated key, and the catch below turns that into
					// an overwrite.
					this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				}
				catch {
					// Assigning through the indexer does not throw on an existing key, so the last
					// value wins. WriteXml in this class never writes xtraProperty back out.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's content.
			if ( empty) {
				return;
			}
			// Walks the child nodes. Non-element nodes are skipped, and each element becomes a
			// child that loads itself recursively. The first end element reached is this element's
			// own, because each non-empty child reads through its own end tag.
			while( r.Read()) {
				if( r.NodeType == XmlNodeType.EndElement) {
					return;
				}
				if( r.NodeType != XmlNodeType.Element) {
					continue;
				}
				AciBase child = ClassFactory.CreateObject(r.Name);
				this.child.Add(child);
				child.LoadFromXml(r, Acihandle);
			}
		}
		
		/// <summary>
		/// Example: id "eth1/1" gives "relayif-[eth1/1]". A null id gives "relayif-[]", since
		/// string.Format treats null as empty.
		/// </summary>
		public override string MakeRn() {
			return string.Format("relayif-[{0}]", this.id); 
		}
		
		/// <summary>
		/// Returns the same fixed parent path whatever the object's state.
		/// </summary>
		public string MakePDn() {
			return string.Format("sys/dhcp/inst"); 
		}
		
		/// <summary>
		/// Same privilege names as the list passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};
		/// <summary>
		/// adminSt is ReadOnly, with defaultValue, disabled and enabled as its listed values.
		/// </summary>
		public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "disabled", "enabled"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Id is the only Naming property. Its value fills the "relayif-{[Id]}" template in Meta,
		/// just as MakeRn does.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// Name is ReadWrite with length 1 to 128. Descr instead limits its length through the
		/// {0,128} in its pattern.
		/// </summary>
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The pattern accepts a comma-separated list of up to three of defaultValue, none and
		/// relay-info.
		/// </summary>
		public static readonly AciPropertyMeta OptionsMeta = new AciPropertyMeta("Options", "options", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((defaultValue|none|relay-info),){0,2}(defaultValue|none|relay-info){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The sixth argument lists the class names allowed as children, including
		/// DhcpRelayIfStats. The property list leaves out ChildAction even though WriteXml writes
		/// it.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DhcpRelayIf", "dhcpRelayIf", "relayif-{[Id]}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] {"DhcpMsgStats","DhcpOptionDef","DhcpRelayAddr","DhcpRelayIfStats","DhcptlvpolComplex","DhcptlvpolIp","DhcptlvpolMac","DhcptlvpolText","DhcptlvpolUByte","DhcptlvpolUInt16","DhcptlvpolUInt32","DhcptlvpolUInt64","FaultCounts","HealthInst","NwRtPathToIf"}, new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"} , new AciPropertyMeta[] { AdminStMeta, DescrMeta, DnMeta, IdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, OptionsMeta, RnMeta, StatusMeta});
	}
	#endregion //End Class DhcpRelayIf
}// End of namespace Calranex.Aci
