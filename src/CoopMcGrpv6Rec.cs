/*
 * Models one IPv6 multicast group record, identified by a version, source address, group address
 * and vnid, that is read from and written to XML. Static metadata objects describe each attribute,
 * and Meta joins them with the class's relative-name template and privileges. LoadFromXml fills
 * the private fields from attributes and builds child objects from nested elements. WriteXml
 * writes those fields back out as attributes and then writes the children. MakeRn rebuilds the
 * relative name from the four naming fields in the template's order.
 */
namespace Calranex.Aci {
public class CoopMcGrpv6Rec : ManagedObject {
		/// <summary>
		/// Each property meta holds the class-side name, the XML attribute name, the value type, a
		/// version tag, an access type and validation data. Three positions are null when unused;
		/// among them, Dn and Rn pass 0 and 256, and some others pass a regex pattern.
		/// </summary>
		public static readonly AciPropertyMeta DampPenaltyMeta = new AciPropertyMeta("DampPenalty", "dampPenalty", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new[] { "defaultValue", }, new[] { "100-65535", });
		public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new[] { "0-4294967295" });
		public static readonly AciPropertyMeta FlagsMeta = new AciPropertyMeta("Flags", "flags", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"((bridge|routing|dampen),){0,2}(bridge|routing|dampen){0,1}", new string[] {  }, new[] { "0-4294967295" });
		public static readonly AciPropertyMeta LastDampenMeta = new AciPropertyMeta("LastDampen", "lastDampen", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new[] { "0-4294967295" });
		public static readonly AciPropertyMeta LastPubMeta = new AciPropertyMeta("LastPub", "lastPub", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new[] { "0-4294967295" });
		/// <summary>
		/// McGrpIp, SrcIp, Version and Vnid are the only Naming properties, and they are exactly
		/// the four placeholders in Meta's relative-name template.
		/// </summary>
		public static readonly AciPropertyMeta McGrpIpMeta = new AciPropertyMeta("McGrpIp", "mcGrpIp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"([0-9a-fA-F]{4}:){7}([0-9a-fA-F]{4})", new string[] {  }, new[] { "0-4294967295" });
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new[] { "defaultValue", "never", }, new[] { "0-4294967295" });
		public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 1, 128, null, new string[] {  }, new[] { "0-4294967295" });
		public static readonly AciPropertyMeta RecordTsMeta = new AciPropertyMeta("RecordTs", "recordTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {  }, new[] { "0-4294967295" });
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new[] { "0-4294967295" });
		public static readonly AciPropertyMeta SrcIpMeta = new AciPropertyMeta("SrcIp", "srcIp", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"([0-9a-fA-F]{4}:){7}([0-9a-fA-F]{4})", new string[] {  }, new[] { "0-4294967295" });
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new[] { "0-4294967295" });
		public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new[] { "defaultValue", }, new[] { "1-3", });
		public static readonly AciPropertyMeta VnidMeta = new AciPropertyMeta("Vnid", "vnid", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new[] { "defaultValue", }, new[] { "1-16777215", });

		/// <summary>
		/// The template "mgv6-{version}-mgv6-{srcIp}-mgv6-{mcGrpIp}-mgv6-{vnid}" must keep the same
		/// placeholder order as the format string in MakeRn, or names built by MakeRn will not
		/// match this metadata.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("CoopMcGrpv6Rec", "coopMcGrpv6Rec", "mgv6-{version}-mgv6-{srcIp}-mgv6-{mcGrpIp}-mgv6-{vnid}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new[] { "CoopRsMcgrp2Leaf" }, new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" }, new AciPropertyMeta[] { DampPenaltyMeta, DnMeta, FlagsMeta, LastDampenMeta, LastPubMeta, McGrpIpMeta, ModTsMeta, NameMeta, RecordTsMeta, RnMeta, SrcIpMeta, StatusMeta, VersionMeta, VnidMeta });

		/// <summary>
		/// Holds the same five privilege strings as the array passed to Meta.
		/// </summary>
		public static string[] AccessPrivilege = new string[] { "access-protocol-l3", "admin", "fabric-protocol-l3", "tenant-ext-protocol-l3", "tenant-protocol-l3" };


		/// <summary>
		/// 15u sets the four lowest bits, and MarkDirty stores it in dirtyMask0.
		/// </summary>
		private const uint FLD_MASK0 = 15u;
		// Naming Properties
		private string mcGrpIp;
		private string srcIp;
		private string version;
		private string vnid;

		// Standard Properties
		private string childAction;
		private string dampPenalty;
		private string flags;
		private string lastDampen;
		private string lastPub;
		private string modTs;
		private string name;
		private string recordTs;

		public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}

        /// <summary>
        /// Every property here has a getter only, so within this class the fields are filled only
        /// by LoadFromXml.
        /// </summary>
        protected internal string ChildAction
        {
            get { return this.childAction; }
        }
        
        public string DampPenalty
        {
            get { return this.dampPenalty; }
        }
        
        public string Flags
        {
            get { return this.flags; }
        }
        
        public string LastDampen
        {
            get { return this.lastDampen; }
        }
        
        public string LastPub
        {
            get { return this.lastPub; }
        }
        
        public string McGrpIp
        {
            get { return this.mcGrpIp; }
        }
        
        public string ModTs
        {
            get { return this.modTs; }
        }
        
        public string Name
        {
            get { return this.name; }
        }
        
        public string RecordTs
        {
            get { return this.recordTs; }
        }
        
        public string SrcIp
        {
            get { return this.srcIp; }
        }
        
        public string Version
        {
            get { return this.version; }
        }
        
        public string Vnid
        {
            get { return this.vnid; }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if mo is not an AciBase. When it succeeds, the
        /// child is written later by childWriteXml.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
			WriteXml(w, "coopMcGrpv6Rec", option);
		}

		/// <summary>
		/// With WriteXmlOption.Dirty, a clean object writes nothing. A dirty one writes only the
		/// element and its children, because every attribute below needs WriteXmlOption.All. Any
		/// other option also writes the element and children with no attributes.
		/// </summary>
		public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
			if (option == WriteXmlOption.Dirty && !IsDirty()) return;
			w.WriteStartElement(localName);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", this.childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dampPenalty", this.dampPenalty);
			if (option == WriteXmlOption.All) w.WriteAttributeString("dn", this.dn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("flags", this.flags);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastDampen", this.lastDampen);
			if (option == WriteXmlOption.All) w.WriteAttributeString("lastPub", this.lastPub);
			if (option == WriteXmlOption.All) w.WriteAttributeString("mcGrpIp", this.mcGrpIp);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", this.modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("name", this.name);
			if (option == WriteXmlOption.All) w.WriteAttributeString("recordTs", this.recordTs);
			// When rn is empty but dn is set, rn is built from dn. The balancing group pushes on
			// "[" and pops on "]", and the conditional only lets a "/" match when the brackets are
			// balanced. Greedy matching then removes everything up to the last "/" outside
			// brackets. For example, "a/b/mgv6-[x/y]" becomes "mgv6-[x/y]".
			if (option == WriteXmlOption.All) w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("srcIp", this.srcIp);
			if (option == WriteXmlOption.All) w.WriteAttributeString("status", this.status);
			if (option == WriteXmlOption.All) w.WriteAttributeString("version", this.version);
			if (option == WriteXmlOption.All) w.WriteAttributeString("vnid", this.vnid);
			childWriteXml(w, option);
			w.WriteEndElement();
		}

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// IsEmptyElement must be read before MoveToNextAttribute moves the reader onto the
			// attributes.
			bool empty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				try
				{
					switch (r.Name)
					{
						case "childAction":
							this.childAction = r.Value;
							break;
						case "dampPenalty":
							this.dampPenalty = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "flags":
							this.flags = r.Value;
							break;
						case "lastDampen":
							this.lastDampen = r.Value;
							break;
						case "lastPub":
							this.lastPub = r.Value;
							break;
						case "mcGrpIp":
							this.mcGrpIp = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "name":
							this.name = r.Value;
							break;
						case "recordTs":
							this.recordTs = r.Value;
							break;
						// This derivation from dn only works if the dn attribute came earlier in
						// attribute order. Otherwise this.dn is still unset and the empty value is
						// kept.
						case "rn":
							this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
							break;
						case "srcIp":
							this.srcIp = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "version":
							this.version = r.Value;
							break;
						case "vnid":
							this.vnid = r.Value;
							break;
						// Attributes with no matching field are stored in xtraProperty under their
						// name with the first letter in upper case.
						default:
							this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				}
				catch
				{
					this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
				}
			}
			// A self-closing element has no children and no end tag, so reading further would
			// consume the parent's nodes.
			if (empty) return;
			// Each nested element becomes a child object of the type ClassFactory picks for that
			// element name. The child loads its own subtree with the same handle. The loop stops
			// at the first end element, which closes this element.
			while (r.Read())
			{
				if (r.NodeType == System.Xml.XmlNodeType.EndElement)
					break;
				if (r.NodeType != System.Xml.XmlNodeType.Element)
					continue;
                AciBase obj = ClassFactory.CreateObject(r.Name);
                child.Add(obj);
				obj.LoadFromXml(r, Acihandle);
			}
		}

		public override string MakeRn()
		{
			// For example, version "2", srcIp "a", mcGrpIp "b" and vnid "5000" give
			// "mgv6-2-mgv6-a-mgv6-b-mgv6-5000". A null field becomes an empty segment.
			return System.String.Format(@"mgv6-{0}-mgv6-{1}-mgv6-{2}-mgv6-{3}", this.version, this.srcIp, this.mcGrpIp, this.vnid);
		}

		public string MakePDn() {
			// Always returns the literal text "None", whatever the object's state.
			return System.String.Format("None");
		  }


		public CoopMcGrpv6Rec() {
		}

		/// <summary>
		/// The parent is set before the object registers itself with pMo, so the parent link
		/// already exists when AddManagedObject runs. A null pMo is passed to
		/// SetParentManagedObject before the AddManagedObject call is made on it.
		/// </summary>
		public CoopMcGrpv6Rec(ManagedObject pMo) {
			SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
		}
	}

}
