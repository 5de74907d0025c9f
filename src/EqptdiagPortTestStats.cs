/*
 * Holds one eqptdiagPortTestStats record, made of three packet counters, a modification timestamp
 * and status, and moves it between XML and memory the same way EqptdiagOnDSubj does. The class has
 * no naming field and no MakeRn. Its relative name is the fixed text "portteststats" given in
 * Meta. All values arrive through LoadFromXml, since the properties have only getters.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel.DataAnnotations;
using System.Web;
using System.Runtime;
using System.Text.RegularExpressions;
namespace Calranex.Aci {
	public class EqptdiagPortTestStats:ManagedObject {
		private string childAction;
		private string modTs;
		/// <summary>
		/// XmlConvert.ToUInt32 fills these counters, so a negative value or one above 4294967295
		/// lands in xtraProperty and the field keeps its earlier value.
		/// </summary>
		private uint pktDrop;
		private uint pktRcvd;
		private uint pktSent;
		/// <summary>
		/// MarkDirty copies this value whole into dirtyMask0.
		/// </summary>
		private const UInt32 FLD_MASK0 = 0xFu;
		public EqptdiagPortTestStats() : base() { }
		/// <summary>
		/// Sets the parent first and then registers with it. Having no naming value, the class
		/// needs no second parent constructor.
		/// </summary>
		public EqptdiagPortTestStats(ManagedObject pMo) :base()
		{
			this.SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
			
		}


		public override void MarkDirty() {
			this.dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction
		{
			get {
				return this.childAction;
			}
		}

		public string ModTs
		{
			get {
				return this.modTs;
			}
		}

		public uint PktDrop
		{
			get {
				return this.pktDrop;
			}
		}

		public uint PktRcvd
		{
			get {
				return this.pktRcvd;
			}
		}

		public uint PktSent
		{
			get {
				return this.pktSent;
			}
		}
		public static string[] AccessPrivilege = {"access-equipment","admin","fabric-equipment","ops"}; 

		/// <summary>
		/// Appends to child without setting the child's parent.
		/// </summary>
		public void AddChild(ManagedObject mo) {
			child.Add(mo);
		}
		
		public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
			WriteXml(w,"eqptdiagPortTestStats", option);
		}
		
		public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {
			// Under Dirty, a clean object writes nothing.
			if(option == WriteXmlOption.Dirty && !this.IsDirty()) { 
				return; 
			}
			w.WriteStartElement(localName);
			// Only All writes attributes. Any other option yields a bare element that holds just
			// its children.
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("childAction" , this.childAction);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("dn" , this.dn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("modTs" , this.modTs);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("pktDrop" , System.Xml.XmlConvert.ToString((uint)this.pktDrop));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("pktRcvd" , System.Xml.XmlConvert.ToString((uint)this.pktRcvd));
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("pktSent" , System.Xml.XmlConvert.ToString((uint)this.pktSent));
			// When rn is empty, it is taken from dn after the last slash outside square brackets.
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("rn" , string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if(option == WriteXmlOption.All)
				w.WriteAttributeString("status" , this.status);
			// Children follow the attributes and receive the same option.
			this.childWriteXml(w, option);
			w.WriteEndElement();
		}

		
		

		public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
			// Read before the attribute loop, while the reader is still on the element.
			bool isEmpty=r.IsEmptyElement;
			this.SetHandle(Acihandle);
			while(r.MoveToNextAttribute()) {
				try{
					switch(r.Name) {
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "pktDrop":
							// Text that cannot be parsed, such as "1.5", throws and is kept in
							// xtraProperty by the catch.
							this.pktDrop = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "pktRcvd":
							this.pktRcvd = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "pktSent":
							this.pktSent = System.Xml.XmlConvert.ToUInt32(r.Value);
							break;
						case "rn":
							// The derivation from dn only works if the dn attribute appeared
							// before rn.
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
					
						default:
							// Unknown names are keyed by Utils.FirstCharUpper. If Add throws, the
							// catch stores the pair through the indexer instead.
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch(Exception) {
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no end tag to stop the loop below.
			if(isEmpty) {
				return;
			}
			// Each child reads through its own end tag, so the EndElement seen here closes this
			// element.
			while(r.Read()) {
				if(r.NodeType == System.Xml.XmlNodeType.EndElement ) return;
				if (r.NodeType != System.Xml.XmlNodeType.Element) continue;
				// The class is chosen from the element name, and the child is added before it
				// loads.
				AciBase ch = ClassFactory.CreateObject(r.Name);
				
				this.child.Add(ch);
				ch.LoadFromXml(r,Acihandle);	
			}
		}

		/// <summary>
		/// Returns the constant text "None".
		/// </summary>
		public string MakePDn() {
			return String.Format("None");
		}
		
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u,  null, new string[] { }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null,  @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { @"defaultValue", @"never" }, new string[] { @"0-4294967295" });

		/// <summary>
		/// Meta marks all three counters ReadWrite, but in this class they change only through
		/// LoadFromXml.
		/// </summary>
		public static readonly AciPropertyMeta PktDropMeta = new AciPropertyMeta("PktDrop", "pktDrop", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,  null, new string[] { }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta PktRcvdMeta = new AciPropertyMeta("PktRcvd", "pktRcvd", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,  null, new string[] { }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta PktSentMeta = new AciPropertyMeta("PktSent", "pktSent", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,  null, new string[] { }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u,  null, new string[] { }, new string[] { @"0-4294967295" });

		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null,  @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { @"0-4294967295" });

		/// <summary>
		/// The rn template "portteststats" has no property slot, and the class-name list is empty,
		/// unlike EqptdiagOnDSubj.Meta.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("EqptdiagPortTestStats", "eqptdiagPortTestStats", "portteststats", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { }, new string[] { @"access-equipment",@"admin",@"fabric-equipment",@"ops" }, new AciPropertyMeta[] { DnMeta, ModTsMeta, PktDropMeta, PktRcvdMeta, PktSentMeta, RnMeta, StatusMeta });
		
	}
}
