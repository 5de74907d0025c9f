/*
 * Holds the drop counters of a DHCP relay interface as a managed object that loads from XML and
 * writes back to it. LoadFromXml parses each counter with XmlConvert.ToUInt32. When a value fails
 * to parse or an attribute is unknown, the raw text goes into xtraProperty. WriteXml then skips
 * any typed counter whose key is present there and writes the stored entries instead, so such
 * values come back out as text. In Dirty mode only dn, rn, status and the extra properties can
 * appear, each gated by its own bit in dirtyMask0, which MarkDirty sets all at once.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
namespace Calranex.Aci {
	#region Class DhcpRelayIfStats
	///<summary>
	///DHCP Relay Interface statistics present statistical information gathered through forwarding or receiving DHCP messages to a DHCP relay interface.
	///</summary>
	public class DhcpRelayIfStats : ManagedObject {
		
		/// <summary>
		/// Counters start at 0. A counter whose attribute is missing stays 0, the same as a
		/// reported zero.
		/// </summary>
		private string childAction;
		private uint ifErrDrop;
		private uint invalidMsgTypeDrop;
		private uint malformPktDrop;
		private uint maxHopExceedDrop;
		private string modTs;
		private uint opt82FailDrop;
		private uint sendClientFail;
		private uint sendServerFail;
		private uint unkServerVrfIntfDrop;
		
		/// <summary>
		/// 0x0F: in Dirty mode, WriteXml uses bit 0x01 for dn, 0x02 for rn, 0x04 for status and
		/// 0x08 for the extra properties.
		/// </summary>
		private const uint FLD_MASK0 = (1 << 0) | 
				(1 << 1) | 
				(1 << 2) | 
				(1 << 3);
		
		public DhcpRelayIfStats() {}
		/// <summary>
		/// Records pMo as the parent and registers this object with it. pMo must not be null. No
		/// naming value is set, since this class has no Naming property.
		/// </summary>
		public DhcpRelayIfStats( ManagedObject pMo) {
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
		
		/// <summary>
		/// Turning on every Dirty-mode bit means the next Dirty write emits dn, rn, status and all
		/// extra properties together.
		/// </summary>
		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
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
		///If Err Drops<br />
		///  Type: uint<br />
		///</summary>
		public uint IfErrDrop {
			get {
				return this.ifErrDrop;
			}
		}
		
		///<summary>
		///Bad Protocol header drops<br />
		///  Type: uint<br />
		///</summary>
		public uint InvalidMsgTypeDrop {
			get {
				return this.invalidMsgTypeDrop;
			}
		}
		
		///<summary>
		///Packet doesn&#39;t contain a valid header<br />
		///  Type: uint<br />
		///</summary>
		public uint MalformPktDrop {
			get {
				return this.malformPktDrop;
			}
		}
		
		///<summary>
		///Packet exceeded maximum allowed hops<br />
		///  Type: uint<br />
		///</summary>
		public uint MaxHopExceedDrop {
			get {
				return this.maxHopExceedDrop;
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
		///Opt 82 Processing failed Drops<br />
		///  Type: uint<br />
		///</summary>
		public uint Opt82FailDrop {
			get {
				return this.opt82FailDrop;
			}
		}
		
		///<summary>
		///Packet send to client down drops<br />
		///  Type: uint<br />
		///</summary>
		public uint SendClientFail {
			get {
				return this.sendClientFail;
			}
		}
		
		///<summary>
		///Packet send to server down drops<br />
		///  Type: uint<br />
		///</summary>
		public uint SendServerFail {
			get {
				return this.sendServerFail;
			}
		}
		
		///<summary>
		///Unknown Server Vrf is configured Drops<br />
		///  Type: uint<br />
		///</summary>
		public uint UnkServerVrfIntfDrop {
			get {
				return this.unkServerVrfIntfDrop;
			}
		}
		
		/// <summary>
		/// Appends mo without setting this object as its parent. The cast throws if mo is not an
		/// AciBase.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase)mo);
		}
		
		public override void WriteXml( XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w, "dhcpRelayIfStats", option);
		}
		
		public override void WriteXml( XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// In Dirty mode an unmarked object produces no element and no children.
			if( option == WriteXmlOption.Dirty && !this.IsDirty())
			{
				return;
			}
			w.WriteStartElement( localName);
			// childAction, modTs and the counters are written only under All. In Dirty mode they
			// are never sent.
			if ( option == WriteXmlOption.All)
			{
				w.WriteAttributeString("childAction", this.childAction == null ? string.Empty : this.childAction.ToString());
			}
			// Any option other than Dirty writes dn unconditionally. Under Dirty, dn is written
			// only when bit 0x01 is set.
			if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 0x01) != 0)
			{
				w.WriteAttributeString("dn", this.dn == null ? string.Empty : this.dn.ToString());
			}
			// The xtraProperty check prevents writing an attribute twice. When the counter's text
			// failed to parse, it is stored under "IfErrDrop" and written by the loop at the end
			// instead of the field's 0.
			if ( option == WriteXmlOption.All && !xtraProperty.ContainsKey("IfErrDrop"))
			{
				// XmlConvert writes invariant decimal digits, so 42 becomes "42".
				w.WriteAttributeString("ifErrDrop", XmlConvert.ToString(this.ifErrDrop));
			}
			if ( option == WriteXmlOption.All && !xtraProperty.ContainsKey("InvalidMsgTypeDrop"))
			{
				w.WriteAttributeString("invalidMsgTypeDrop", XmlConvert.ToString(this.invalidMsgTypeDrop));
			}
			if ( option == WriteXmlOption.All && !xtraProperty.ContainsKey("MalformPktDrop"))
			{
				w.WriteAttributeString("malformPktDrop", XmlConvert.ToString(this.malformPktDrop));
			}
			if ( option == WriteXmlOption.All && !xtraProperty.ContainsKey("MaxHopExceedDrop"))
			{
				w.WriteAttributeString("maxHopExceedDrop", XmlConvert.ToString(this.maxHopExceedDrop));
			}
			if ( option == WriteXmlOption.All)
			{
				w.WriteAttributeString("modTs", this.modTs == null ? string.Empty : this.modTs.ToString());
			}
			if ( option == WriteXmlOption.All && !xtraProperty.ContainsKey("Opt82FailDrop"))
			{
				w.WriteAttributeString("opt82FailDrop", XmlConvert.ToString(this.opt82FailDrop));
			}
			if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 0x02) != 0)
			{
				// Same bracket-aware rn derivation as in DhcpRelayIf. Example: dn
				// "sys/dhcp/inst/relayif-[eth1/1]/stat" gives "stat", the fixed rn in Meta.
				w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			}
			if ( option == WriteXmlOption.All && !xtraProperty.ContainsKey("SendClientFail"))
			{
				w.WriteAttributeString("sendClientFail", XmlConvert.ToString(this.sendClientFail));
			}
			if ( option == WriteXmlOption.All && !xtraProperty.ContainsKey("SendServerFail"))
			{
				w.WriteAttributeString("sendServerFail", XmlConvert.ToString(this.sendServerFail));
			}
			if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 0x04) != 0)
			{
				w.WriteAttributeString("status", this.status == null ? string.Empty : this.status.ToString());
			}
			if ( option == WriteXmlOption.All && !xtraProperty.ContainsKey("UnkServerVrfIntfDrop"))
			{
				w.WriteAttributeString("unkServerVrfIntfDrop", XmlConvert.ToString(this.unkServerVrfIntfDrop));
			}
			// Each key passes through Utils.FirstCharLower before it is written. This loop is how
			// unparsed counters and unknown attributes captured by LoadFromXml reach the output.
			if ( option != WriteXmlOption.Dirty || (dirtyMask0 & 0x08) != 0)
			{
				foreach (var prop in this.xtraProperty)
				{
					w.WriteAttributeString(Utils.FirstCharLower(prop.Key), prop.Value);
				}
			}
			
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}
		
		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Taken before the attribute loop moves the reader off the element node.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute()) {
				try {
				switch( r.Name) {
					case "childAction":
						this.childAction = r.Value;
						break;
					case "dn":
						this.dn = r.Value;
						break;
					case "ifErrDrop":
						// XmlConvert.ToUInt32 throws FormatException for non-numeric text and
						// OverflowException for "-1" or anything above 4294967295. The catch then
						// stores the raw string, and the field keeps its previous value.
						this.ifErrDrop = XmlConvert.ToUInt32(r.Value);
						break;
					case "invalidMsgTypeDrop":
						this.invalidMsgTypeDrop = XmlConvert.ToUInt32(r.Value);
						break;
					case "malformPktDrop":
						this.malformPktDrop = XmlConvert.ToUInt32(r.Value);
						break;
					case "maxHopExceedDrop":
						this.maxHopExceedDrop = XmlConvert.ToUInt32(r.Value);
						break;
					case "modTs":
						this.modTs = r.Value;
						break;
					case "opt82FailDrop":
						this.opt82FailDrop = XmlConvert.ToUInt32(r.Value);
						break;
					case "rn":
						// Derives rn from dn only if dn was read earlier in the attribute order.
						this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
						break;
					case "sendClientFail":
						this.sendClientFail = XmlConvert.ToUInt32(r.Value);
						break;
					case "sendServerFail":
						this.sendServerFail = XmlConvert.ToUInt32(r.Value);
						break;
					case "status":
						this.status = r.Value;
						break;
					case "unkServerVrfIntfDrop":
						this.unkServerVrfIntfDrop = XmlConvert.ToUInt32(r.Value);
						break;
					default:
					// Add throws on a repeated key, and the catch below then overwrites the stored
					// value instead.
					this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
				}
				}
				catch {
					// Also reached by every counter that fails to parse, which stores it under the
					// key the WriteXml checks look for.
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// No children or end tag follow a self-closing element.
			if ( empty) {
				return;
			}
			// Builds each child element through ClassFactory and lets it load itself. The first
			// end element reached closes this element.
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
		
		public string MakePDn() {
			// string.Format with no arguments returns its text as is, so this always yields "None"
			// rather than a path.
			return string.Format("None"); 
		}
		
		/// <summary>
		/// Same privilege list as passed to Meta below.
		/// </summary>
		public static string[] AccessPrivilege = {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"};
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta IfErrDropMeta = new AciPropertyMeta("IfErrDrop", "ifErrDrop", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta InvalidMsgTypeDropMeta = new AciPropertyMeta("InvalidMsgTypeDrop", "invalidMsgTypeDrop", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MalformPktDropMeta = new AciPropertyMeta("MalformPktDrop", "malformPktDrop", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta MaxHopExceedDropMeta = new AciPropertyMeta("MaxHopExceedDrop", "maxHopExceedDrop", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?",  new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta Opt82FailDropMeta = new AciPropertyMeta("Opt82FailDrop", "opt82FailDrop", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta SendClientFailMeta = new AciPropertyMeta("SendClientFail", "sendClientFail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta SendServerFailMeta = new AciPropertyMeta("SendServerFail", "sendServerFail", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
		public static readonly AciPropertyMeta UnkServerVrfIntfDropMeta = new AciPropertyMeta("UnkServerVrfIntfDrop", "unkServerVrfIntfDrop", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
		/// <summary>
		/// The rn template is the fixed "stat" with no naming part. The child class list is empty,
		/// and the property list leaves out ChildAction.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DhcpRelayIfStats", "dhcpRelayIfStats", "stat", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"access-protocol-l3","admin","fabric-protocol-l3","tenant-ext-protocol-l3","tenant-protocol-l3"} , new AciPropertyMeta[] { DnMeta, IfErrDropMeta, InvalidMsgTypeDropMeta, MalformPktDropMeta, MaxHopExceedDropMeta, ModTsMeta, Opt82FailDropMeta, RnMeta, SendClientFailMeta, SendServerFailMeta, StatusMeta, UnkServerVrfIntfDropMeta});
	}
	#endregion //End Class DhcpRelayIfStats
}// End of namespace Calranex.Aci
