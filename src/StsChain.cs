/*
 * Maps a chain object, named by a numeric id, to and from XML, with StsStage listed in Meta as its
 * child class. LoadFromXml parses attributes into fields, with id converted from text, and routes
 * unknown or unparsable attributes into xtraProperty. It then loads each nested element as a child
 * object. WriteXml writes the fields and children back out, and MakeRn and MakePDn supply the
 * relative name and a fixed parent path.
 */
using System;
namespace Calranex.Aci {
	/// <summary>
	/// Object bag to gather isns chain objects
	/// </summary>
	/// <remarks>
	/// A class representing relationships to existing children of type StsChain according to the following model: <newpara/>
	/// <list type="bullet"> <listheader><term> Package </term><description> ACI-INFRA </description></listheader></list><para/> <list type="bullet"> <listheader><term> Target Relationships </term><description><see cref="Calranex.Aci.StsStage" /><br/></description></listheader></list><para/> <list type="bullet"> <listheader><term> Label </term><description> Not Mapped to any Functional Area: </description></listheader></list><para/> <summary>
	///             Local administrative state.
	///           </summary><para/> <list type="bullet"> <listheader><term> Naming Properties </term></listheader><item><term> id </term><description> id Chain id
	///     </description></item></list><para/> 
	/// </remarks>
	public class StsChain : ManagedObject {
				public StsChain() { 
		}

				/// <summary>
				/// The parent is set, then the object is registered with pMo. Id keeps its default
				/// 0, so MakeRn gives "chain-0" until XML is loaded.
				/// </summary>
				public StsChain(ManagedObject pMo) { 
			SetParentManagedObject(pMo); 
	 		pMo.AddManagedObject(this); 
		}

				/// <summary>
		/// External objects that are allowed to particpate in the relations.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "admin" };
		/// <summary>
		/// Property Dn.
		/// </summary>
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[0], new string[] { "0-4294967295" });

		/// <summary>
		/// Property Id.
		/// </summary>
		public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[0], new string[] { "0-4294967295" });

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
		/// Property Status.
		/// </summary>
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] { "0-4294967295" });

		/// <summary>
		/// Property meta.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("StsChain", "stsChain", "chain-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[] { "StsStage" }, new string[] { "admin" }, new AciPropertyMeta[] {DnMeta, IdMeta, LcOwnMeta, ModTsMeta, RnMeta, StatusMeta});
		


		private string childAction;
		/// <summary>
		/// Id is the only numeric field. XML carries it as text, converted with XmlConvert in both
		/// directions.
		/// </summary>
		private uint id;
		private string lcOwn;
		private string modTs;
		private const uint FLD_MASK0 = 15u;

		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

		protected internal string ChildAction {
			get { return this.childAction; }
		}

		public uint Id {
			get { return this.id; }
		}

		public string LcOwn {
			get { return this.lcOwn; }
		}

		public string ModTs {
			get { return this.modTs; }
		}

		// Method
		public void AddChild(ManagedObject mo) {
			this.child.Add((AciBase) mo);
		}
		public override void WriteXml(System.Xml.XmlWriter xw,  WriteXmlOption option = WriteXmlOption.All ) { 
			this.WriteXml(xw, "stsChain",option);
		}

		/// <summary>
		/// Returns early only for a clean object in Dirty mode. A dirty object in that mode still
		/// writes its start tag and children but no attributes.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter xw, string localName, WriteXmlOption option = WriteXmlOption.All ) { 
			if(option == WriteXmlOption.Dirty && !IsDirty()) return;

			xw.WriteStartElement(localName); 
			if((option== WriteXmlOption.All))xw.WriteAttributeString("childAction", this.childAction);
			if((option== WriteXmlOption.All))xw.WriteAttributeString("dn", this.dn);
			// XmlConvert writes the uint in invariant form, so 7 becomes "7", which ToUInt32 in
			// LoadFromXml reads back unchanged.
			if((option== WriteXmlOption.All))xw.WriteAttributeString("id", System.Xml.XmlConvert.ToString( this.id));
			if((option== WriteXmlOption.All))xw.WriteAttributeString("lcOwn", this.lcOwn);
			if((option== WriteXmlOption.All))xw.WriteAttributeString("modTs", this.modTs);
			// Same fallback as on load: for dn "sys/sts/inst/chain-7" with no rn set, "chain-7" is
			// written.
			if((option== WriteXmlOption.All))xw.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ?  System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): this.rn);
			if((option== WriteXmlOption.All))xw.WriteAttributeString("status", this.status);
			childWriteXml(xw,option);
			xw.WriteEndElement(); 
		}

		public override void LoadFromXml(System.Xml.XmlReader reader,  AciHandle Acihandle = null) { 
			// Captured before the attribute walk, since IsEmptyElement reads false once the reader
			// is positioned on an attribute.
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
				case "id":
					// Text such as "abc", "-1" or anything above 4294967295 makes ToUInt32 throw.
					// The catch then keeps the raw text in xtraProperty, and id keeps its earlier
					// value.
					this.id = System.Xml.XmlConvert.ToUInt32(reader.Value);
					break;
				case "lcOwn":
					this.lcOwn = reader.Value;
					break;
				case "modTs":
					this.modTs = reader.Value;
					break;
				case "rn":
					// Relies on dn having been read earlier in the attribute order; if it has not,
					// an empty rn stays empty.
					this.rn = string.IsNullOrEmpty(reader.Value) && !string.IsNullOrEmpty(this.dn) ?  System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): reader.Value;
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
					// Stores the raw attribute value by indexer, so a key already present is
					// overwritten rather than added again.
					this.xtraProperty[Calranex.Aci.Utils.FirstCharUpper(reader.Name)] = reader.Value;
				}
			}
			if (isEmptyElement) return;
			// ClassFactory picks the class from each tag name, so any element type is accepted
			// here, not only StsStage.
			while(reader.Read()) {
				if (reader.NodeType == System.Xml.XmlNodeType.EndElement) break;
				if (reader.NodeType != System.Xml.XmlNodeType.Element) continue;
				AciBase child = ClassFactory.CreateObject(reader.Name);
				this.child.Add(child);
				child.LoadFromXml(reader,Acihandle);
				}
			}

		public override string MakeRn() {
			 // The uint id is turned into text, so id 7 gives "chain-7".
			 return string.Format("chain-{0}", this.id.ToString());
		}

		/// <summary>
		/// Returns the constant path "sys/sts/inst" whatever the id or the parent object.
		/// </summary>
		public string MakePDn() { return string.Format("sys/sts/inst"); }
	}
}
