/*
 * Holds one debug probe in a managed-object tree, with unsigned counters, byte percentages and
 * status strings, and converts it to and from XML. LoadFromXml fills the fields from an element's
 * attributes. It stores unknown or unparseable attributes in xtraProperty and builds child objects
 * through ClassFactory. WriteXml reverses this, choosing attributes by WriteXmlOption and by the
 * bits in dirtyMask0. RuleName is the only settable field and is the naming value: MakeRn turns it
 * into "pb-{ruleName}", which sits under the parent dn "ac/probes" from MakePDn. The static meta
 * fields describe each property and the class as a whole.
 */
namespace Calranex.Aci
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Xml;
    using System.Text.RegularExpressions;
    
    
	public partial class DbgACProbe : ManagedObject
    {
/// <summary>Types allowed to access this class.</summary>
		public static string[] AccessPrivilege = new string[] {"admin","fabric-connectivity-mgmt","fabric-connectivity-util","fabric-equipment","ops","tenant-connectivity-mgmt","tenant-connectivity-util" };
		/// <summary>
		/// Leaves every field at its default and attaches to no parent; the fields stay empty until
		/// LoadFromXml or the RuleName setter fills them.
		/// </summary>
		public DbgACProbe() : base()
        {
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public DbgACProbe(ManagedObject pMo) : base()
        {
            // The parent is recorded first, then this object is registered with it, so the link
            // exists in both directions; pMo must not be null because AddManagedObject is called
            // on it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

		/// <summary>
		/// Bit 4 of dirtyMask0 belongs to RuleName; WriteXml uses bits 0 to 3 directly for dn, rn,
		/// status and the extra-property block.
		/// </summary>
		const uint FLD_MASK0_RULENAME = (1u << 4);
        /// <summary>
        /// Covers bits 0 to 4 (0x1f = 1+2+4+8+16), so after MarkDirty a Dirty write emits dn, rn,
        /// status, every extra property and ruleName.
        /// </summary>
        const uint FLD_MASK0 = (0x1fu << 0);

        static Dictionary<string, int> propertyIndex;

        public override void MarkDirty() {
			dirtyMask0 = FLD_MASK0;
		}
		
		private string childAction;
        private ulong dropP;
        private ulong exssP;
        private string lcOwn;
        private string modTs;
        private byte percentDropP;
        private byte percentExssP;
        private byte percentTotDropP;
        private byte percentTotExssP;
        private string ruleName;
        private ulong rxP;
        private string st;
        private string tgtType;
        private ulong totDropP;
        private ulong totExssP;
        private ulong totRxP;
        private ulong totTxP;
        private string ts;
        private ulong txP;
        private ushort uid;


protected internal string ChildAction {
			get {
				return this.childAction;
			}
		}
        //
        // accessor for read only fields
        //

        public ulong DropP {
			get {
			return this.dropP;
			}
		}
        public ulong ExssP {
			get {
			return this.exssP;
			}
		}
        /// <summary>
        /// A value that defines where the ManagedObject is being configured.
        /// </summary>
        public string LcOwn {
			get {
			return this.lcOwn;
			}
		}
        /// <summary>
        /// A value that identifies the last modification time stamp
        /// </summary>
        public string ModTs {
			get {
			return this.modTs;
			}
		}
        public byte PercentDropP {
			get {
			return this.percentDropP;
			}
		}
        public byte PercentExssP {
			get {
			return this.percentExssP;
			}
		}
        public byte PercentTotDropP {
			get {
			return this.percentTotDropP;
			}
		}
        public byte PercentTotExssP {
			get {
			return this.percentTotExssP;
			}
		}
        /// <summary>
        /// Local name, which identifies the object under its parent. 
        /// </summary>
        [StringLength(512, MinimumLength=1)]
        public string RuleName {
			get {
				return this.ruleName;
			}
			// An empty string or one longer than 512 characters makes Validator throw
			// ValidationException before the field is touched, so ruleName and its dirty bit keep
			// their old state.
			set {
				Validator.ValidateProperty(value, new ValidationContext(this, null, null) {MemberName = "RuleName"});
				this.ruleName = value;
					// Only the RuleName bit is added, so a later Dirty write emits ruleName but
					// leaves out dn and rn unless their bits are already set.
					dirtyMask0 |= FLD_MASK0_RULENAME;
			}
		}
        public ulong RxP {
			get {
			return this.rxP;
			}
		}
        /// <summary>
        /// A value that indicates whether a parcle is enabled or not.
        /// </summary>
        public string St {
			get {
			return this.st;
			}
		}
        public string TgtType {
			get {
			return this.tgtType;
			}
		}
        public ulong TotDropP {
			get {
			return this.totDropP;
			}
		}
        public ulong TotExssP {
			get {
			return this.totExssP;
			}
		}
        public ulong TotRxP {
			get {
			return this.totRxP;
			}
		}
        public ulong TotTxP {
			get {
			return this.totTxP;
			}
		}
        /// <summary>
        /// A value that identifies the last update time stamp
        /// </summary>
        public string Ts {
			get {
			return this.ts;
			}
		}
        public ulong TxP {
			get {
			return this.txP;
			}
		}
        /// <summary>
        /// An unique identifier
        /// </summary>
        public ushort Uid {
			get {
			return this.uid;
			}
		}


		


		/// <summary>
		/// Appends to the child list without setting this object as the child's parent, unlike the
		/// constructor that takes a parent.
		/// </summary>
		public void AddChild(ManagedObject mo)
		{
			this.child.Add(mo);
			return;
		}
			

		public override void WriteXml(System.Xml.XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
		{
            // Writes under the element name "dbgACProbe", the same XML name that Meta gives the
            // class.
            WriteXml(w, "dbgACProbe", option);
        }

        public override void WriteXml(System.Xml.XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // A Dirty write of an object with nothing dirty produces no output at all, not even an
            // empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // In any mode except Dirty, dn is always written; in Dirty mode it is written only
            // when bit 0 of dirtyMask0 is set.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (1u << 0)) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            // Counters are written only in All mode, and they are skipped when xtraProperty
            // already holds the same capitalised name. That happens when LoadFromXml could not
            // parse the value, and the extra-property loop then writes the raw text instead of a
            // second attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("DropP"))
            {
                w.WriteAttributeString("dropP", System.Xml.XmlConvert.ToString(this.dropP));
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("ExssP"))
            {
                w.WriteAttributeString("exssP", System.Xml.XmlConvert.ToString(this.exssP));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("PercentDropP"))
            {
                w.WriteAttributeString("percentDropP", System.Xml.XmlConvert.ToString(this.percentDropP));
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("PercentExssP"))
            {
                w.WriteAttributeString("percentExssP", System.Xml.XmlConvert.ToString(this.percentExssP));
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("PercentTotDropP"))
            {
                w.WriteAttributeString("percentTotDropP", System.Xml.XmlConvert.ToString(this.percentTotDropP));
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("PercentTotExssP"))
            {
                w.WriteAttributeString("percentTotExssP", System.Xml.XmlConvert.ToString(this.percentTotExssP));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (1u << 1)) != 0)
            {
                // When rn is empty but dn is set, the regex removes everything up to and including
                // the last "/" that lies outside square brackets. The balancing group d blocks a
                // match on a slash inside brackets. For example, "ac/probes/pb-[a/b]" gives
                // "pb-[a/b]", and a dn with no such slash is returned unchanged.
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn))?Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):this.rn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_RULENAME) != 0)
            {
                w.WriteAttributeString("ruleName", this.ruleName);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("RxP"))
            {
                w.WriteAttributeString("rxP", System.Xml.XmlConvert.ToString(this.rxP));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("st", this.st);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (1u << 2)) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tgtType", this.tgtType);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("TotDropP"))
            {
                w.WriteAttributeString("totDropP", System.Xml.XmlConvert.ToString(this.totDropP));
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("TotExssP"))
            {
                w.WriteAttributeString("totExssP", System.Xml.XmlConvert.ToString(this.totExssP));
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("TotRxP"))
            {
                w.WriteAttributeString("totRxP", System.Xml.XmlConvert.ToString(this.totRxP));
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("TotTxP"))
            {
                w.WriteAttributeString("totTxP", System.Xml.XmlConvert.ToString(this.totTxP));
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ts", this.ts);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("TxP"))
            {
                w.WriteAttributeString("txP", System.Xml.XmlConvert.ToString(this.txP));
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
            // Bit 3 of dirtyMask0 gates the whole extra-property block. Each key is lowered back
            // through Utils.FirstCharLower so that its attribute name matches how it was read.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (1u << 3)) != 0)
            {
                foreach (var key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
	// Children are written with the same option after every attribute, because XmlWriter accepts
	// attributes only before element content.
	childWriteXml(w, option);
            w.WriteEndElement();
        }

		public override void LoadFromXml(System.Xml.XmlReader r, AciHandle Acihandle = null)
		{
			// Taken before moving to the attributes, because IsEmptyElement is false once the
			// reader sits on an attribute node; an empty element such as <dbgACProbe .../> then
			// returns without reading further.
			var isEmpty = r.IsEmptyElement;
			SetHandle(Acihandle);
			while (r.MoveToNextAttribute())
			{
				// Any failure inside a case lands in the catch, which stores the raw text under
				// the capitalised name. Such failures include an unparseable number or "300" for a
				// byte field, which XmlConvert.ToByte rejects as an overflow. The typed field
				// keeps its previous value.
				try {
				switch (r.Name) {						case "childAction":
							this.childAction = r.Value;
							break;
						case "dn":
							this.dn = r.Value;
							break;
						case "dropP":
							this.dropP = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "exssP":
							this.exssP = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "lcOwn":
							this.lcOwn = r.Value;
							break;
						case "modTs":
							this.modTs = r.Value;
							break;
						case "percentDropP":
							this.percentDropP = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "percentExssP":
							this.percentExssP = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "percentTotDropP":
							this.percentTotDropP = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "percentTotExssP":
							this.percentTotExssP = System.Xml.XmlConvert.ToByte(r.Value);
							break;
						case "rn":
							// The fallback derives rn from this.dn, so it only works when the dn
							// attribute came earlier in the element or dn was already set;
							// otherwise an empty rn stays empty.
							this.rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn))?Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""):r.Value;
							break;
						case "ruleName":
							this.ruleName = r.Value;
							break;
						case "rxP":
							this.rxP = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "st":
							this.st = r.Value;
							break;
						case "status":
							this.status = r.Value;
							break;
						case "tgtType":
							this.tgtType = r.Value;
							break;
						case "totDropP":
							this.totDropP = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "totExssP":
							this.totExssP = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "totRxP":
							this.totRxP = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "totTxP":
							this.totTxP = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "ts":
							this.ts = r.Value;
							break;
						case "txP":
							this.txP = System.Xml.XmlConvert.ToUInt64(r.Value);
							break;
						case "uid":
							this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
							break;
						default:
							// Unknown attributes are kept under a capitalised name so that
							// WriteXml can emit them again; if Add throws, the catch writes the
							// value through the indexer instead.
							xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
							break;
					}
				} catch { xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value; }
		}		if (isEmpty) return;
			// The first end element reached here closes this element, provided each child's
			// LoadFromXml consumes its subtree through its own end tag as this method does. Text,
			// whitespace and comment nodes are skipped.
			while (r.Read())
			{
				if (r.NodeType == XmlNodeType.EndElement) return;
				if (r.NodeType != XmlNodeType.Element) continue;
			// The child is added to the list before it loads, so it stays in the list even if its
			// own LoadFromXml throws partway through.
			AciBase child = ClassFactory.CreateObject(r.Name);
			this.child.Add(child);
			child.LoadFromXml(r, Acihandle);
		}
		}

		

		
		public override string MakeRn()
		{
			// For example, ruleName "r1" gives "pb-r1"; a null ruleName gives just "pb-" because
			// string.Format writes null as empty.
			return string.Format("pb-{0}", ruleName);
		}
		
		/// <summary>
		/// A fixed parent path with no placeholders; together with MakeRn it places the probe at
		/// "ac/probes/pb-{ruleName}", and DbgACProbes builds that same path from "ac" plus its rn
		/// "probes".
		/// </summary>
		public string MakePDn()
		{
		return string.Format("ac/probes");
		}

		/// <summary>
		/// Each entry records the property name, XML attribute name, CLR type, access kind and
		/// optional length limits, pattern and allowed values. Dn and Rn are limited to lengths 0
		/// to 256.
		/// </summary>
		public static readonly  AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta DropPMeta = new AciPropertyMeta("DropP", "dropP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta ExssPMeta = new AciPropertyMeta("ExssP", "exssP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta PercentDropPMeta = new AciPropertyMeta("PercentDropP", "percentDropP", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta PercentExssPMeta = new AciPropertyMeta("PercentExssP", "percentExssP", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta PercentTotDropPMeta = new AciPropertyMeta("PercentTotDropP", "percentTotDropP", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta PercentTotExssPMeta = new AciPropertyMeta("PercentTotExssP", "percentTotExssP", typeof(byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295"});
		/// <summary>
		/// RuleName is the only entry with Naming access, and its length limits of 1 to 512 match
		/// the StringLength attribute that the setter enforces.
		/// </summary>
		public static readonly AciPropertyMeta RuleNameMeta = new AciPropertyMeta("RuleName", "ruleName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 1, 512, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta RxPMeta = new AciPropertyMeta("RxP", "rxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta StMeta = new AciPropertyMeta("St", "st", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"Disabled", "Enabled", "defaultValue"}, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TgtTypeMeta = new AciPropertyMeta("TgtType", "tgtType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"DstL", "SrcDstL", "SrcDstLS", "SrcDstLSAll", "SrcL", "Unknown", "all", "defaultValue"}, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TotDropPMeta = new AciPropertyMeta("TotDropP", "totDropP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TotExssPMeta = new AciPropertyMeta("TotExssP", "totExssP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TotRxPMeta = new AciPropertyMeta("TotRxP", "totRxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TotTxPMeta = new AciPropertyMeta("TotTxP", "totTxP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta TxPMeta = new AciPropertyMeta("TxP", "txP", typeof(ulong), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});
		public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295"});

		/// <summary>
		/// The class entry uses the rn pattern "pb-{ruleName}" that MakeRn follows. It lists the
		/// two stats classes and the same privilege names as AccessPrivilege, plus every property
		/// meta above.
		/// </summary>
		public static readonly AciMoMeta Meta = new AciMoMeta("DbgACProbe", "dbgACProbe", "pb-{ruleName}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"DbgACPbPathStats", "DbgACPbStats" }, new string[] {"admin", "fabric-connectivity-mgmt", "fabric-connectivity-util", "fabric-equipment", "ops", "tenant-connectivity-mgmt", "tenant-connectivity-util" }, new AciPropertyMeta[] { DnMeta, DropPMeta, ExssPMeta, LcOwnMeta, ModTsMeta, PercentDropPMeta, PercentExssPMeta, PercentTotDropPMeta, PercentTotExssPMeta, RnMeta, RuleNameMeta, RxPMeta, StMeta, StatusMeta, TgtTypeMeta, TotDropPMeta, TotExssPMeta, TotRxPMeta, TotTxPMeta, TsMeta, TxPMeta, UidMeta });

		

    }
}
