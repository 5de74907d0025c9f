using System;
using System.Xml;
using System.Text.RegularExpressions;
using Calranex.Aci;

namespace Calranex.Aci {
    /// <summary>
    /// Managed Object for the "dbgAnyToEpRslt" information from the Calranex ACI APIC.
    /// </summary>	
    public class DbgAnyToEpRslt : ManagedObject {
	#region class constants declaration
        /// <summary>
        /// Every bit in the low four positions is set (15 is binary 1111), so MarkDirty flags all
        /// four tracked field groups at once rather than one at a time.
        /// </summary>
        private const uint FLD_MASK0 = 15u;
        #endregion
		
		#region declaration for special access roles for the class
        //
		//  This class can be accessed the special roles of which at least one must be 
		//  present for the session-token.
		//
		public static String[] AccessPrivilege = {
            "admin",
            "tenant-connectivity-mgmt",
            "tenant-connectivity-util"
        };
		#endregion
		
		#region Managed Object Meta info
        // Properties: these are the property descriptions for the class
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Counter attributes are unsigned 64-bit, so a negative or fractional value in the XML
        /// fails XmlConvert.ToUInt64 and goes to xtraProperty instead of this field.
        /// </summary>
        public static readonly AciPropertyMeta DropPMeta = new AciPropertyMeta("DropP", "dropP", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Dst is a naming property. Together with FiltEnt it forms the relative name built in
        /// MakeRn, so changing either changes the object's identity.
        /// </summary>
        public static readonly AciPropertyMeta DstMeta = new AciPropertyMeta("Dst", "dst", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ExssPMeta = new AciPropertyMeta("ExssP", "exssP", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// The filter entry part of the name is limited to 1 to 16 characters from letters, digits,
        /// hyphen, dot, colon and underscore.
        /// </summary>
        public static readonly AciPropertyMeta FiltEntMeta = new AciPropertyMeta("FiltEnt", "filtEnt", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,16}", new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{"defaultValue","never"}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// Percentages are held in a byte, so a loaded value must be 0 to 255. For example, "300"
        /// overflows XmlConvert.ToByte and is kept as text in xtraProperty under "PercentDropP".
        /// </summary>
        public static readonly AciPropertyMeta PercentDropPMeta = new AciPropertyMeta("PercentDropP", "percentDropP", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta PercentExssPMeta = new AciPropertyMeta("PercentExssP", "percentExssP", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta PercentTotDropPMeta = new AciPropertyMeta("PercentTotDropP", "percentTotDropP", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta PercentTotExssPMeta = new AciPropertyMeta("PercentTotExssP", "percentTotExssP", typeof(System.Byte), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta RxPMeta = new AciPropertyMeta("RxP", "rxP", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        /// <summary>
        /// SeqNo is unsigned 32-bit. A value above 4294967295 or below zero fails to parse and is
        /// diverted to xtraProperty.
        /// </summary>
        public static readonly AciPropertyMeta SeqNoMeta = new AciPropertyMeta("SeqNo", "seqNo", typeof(System.UInt32), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta SuspectMeta = new AciPropertyMeta("Suspect", "suspect", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{"defaultValue","false","no","true","yes"}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TotDropPMeta = new AciPropertyMeta("TotDropP", "totDropP", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TotExssPMeta = new AciPropertyMeta("TotExssP", "totExssP", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TotRxPMeta = new AciPropertyMeta("TotRxP", "totRxP", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TotTxPMeta = new AciPropertyMeta("TotTxP", "totTxP", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TsMeta = new AciPropertyMeta("Ts", "ts", typeof(System.String), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[]{}, new string[]{ "0-4294967295" });
        public static readonly AciPropertyMeta TxPMeta = new AciPropertyMeta("TxP", "txP", typeof(System.UInt64), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]{ "0-4294967295" });


        // Mo Meta Information AciMeta files

        public static readonly AciMoMeta Meta = new AciMoMeta("DbgAnyToEpRslt", "dbgAnyToEpRslt", "anyToEpRslt-{[Dst]}-e-{filtEnt}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly,
            new string[]{
                "FaultCounts", 
                "FaultInst", 
                "HealthInst", 
            }, 
            new string[]{
                "admin", 
                "tenant-connectivity-mgmt", 
                "tenant-connectivity-util", 
            }, 
            new AciPropertyMeta[]{
                DnMeta, 
                DropPMeta, 
                DstMeta, 
                ExssPMeta, 
                FiltEntMeta, 
                LcOwnMeta, 
                ModTsMeta, 
                MonPolDnMeta, 
                PercentDropPMeta, 
                PercentExssPMeta, 
                PercentTotDropPMeta, 
                PercentTotExssPMeta, 
                RnMeta, 
                RxPMeta, 
                SeqNoMeta, 
                StatusMeta, 
                SuspectMeta, 
                TotDropPMeta, 
                TotExssPMeta, 
                TotRxPMeta, 
                TotTxPMeta, 
                TsMeta, 
                TxPMeta, 
             });
		
        #endregion		
	
		#region Property declarations 
        //
		// These are the properties in the class.  "childAction" is the (see Model Sum) child action
		//
        private string childAction; 
		// These are the properties in the class.  "dropP" is the Drop in packets
		//
        private ulong dropP; 
		// These are the properties in the class.  "dst" is the Drop Destination address
		//
        private string dst; 
		// These are the properties in the class.  "exssP" is the Excess packets
		//
        private ulong exssP; 
		// These are the properties in the class.  "filtEnt" is the Filter Entry DN
		//
        private string filtEnt; 
		// These are the properties in the class.  "lcOwn" is the Char (see Model Sum) ownership
		//
        private string lcOwn; 
		// These are the properties in the class.  "modTs" is the Modification time
		//
        private string modTs; 
		// These are the properties in the class.  "monPolDn" is the Monitoring policy attached to this observable object
		//
        private string monPolDn; 
		// These are the properties in the class.  "percentDropP" is the Drop Percentage
		//
        private byte percentDropP; 
		// These are the properties in the class.  "percentExssP" is the Exessive Drop Percentage
		//
        private byte percentExssP; 
		// These are the properties in the class.  "percentTotDropP" is the Total Drop percentage
		//
        private byte percentTotDropP; 
		// These are the properties in the class.  "percentTotExssP" is the Total exessive drop percent
		//
        private byte percentTotExssP; 
		// These are the properties in the class.  "rxP" is the Drop packet rate
		//
        private ulong rxP; 
		// These are the properties in the class.  "seqNo" is the Sequence number
		//
        private uint seqNo; 
		// These are the properties in the class.  "suspect" is the Suspect status for resource
		//
        private string suspect; 
		// These are the properties in the class.  "totDropP" is the Total drop packets
		//
        private ulong totDropP; 
		// These are the properties in the class.  "totExssP" is the Total Exessive packets
		//
        private ulong totExssP; 
		// These are the properties in the class.  "totRxP" is the Total packets
		//
        private ulong totRxP; 
		// These are the properties in the class.  "totTxP" is the Total packet received
		//
        private ulong totTxP; 
		// These are the properties in the class.  "ts" is the Collection time
		//
        private string ts; 
		// These are the properties in the class.  "txP" is the Packets
		//
        private ulong txP; 
	    #endregion
		
		#region Constructors and other overloaded operators

		/// <summary>
		/// Constructor. I cannot be a root Mo and hence it takes a parent, and relation. 
		/// And adds itself to the parent
		/// </summary>
		/// <exception cref="CobraException">When tying to add this MO to the wrong parent.</exception>
		/// /// <exception cref="ArgumentNullException">When passed parent argument is null.</exception>
        public DbgAnyToEpRslt(ManagedObject pMo) {
            
            // The parent link is set before the parent is asked to adopt this object, so
            // AddManagedObject already sees this object's parent.
            SetParentManagedObject(pMo);
			// The parent is dereferenced here, so a null parent cannot produce a registered child.
			pMo.AddManagedObject(this);
        }

		/// <summary>
		/// Constructor. I cannot be a root Mo and hence it takes a parent, and relation.
		/// And adds itself to the parent
		/// </summary>
		/// <exception cref="CobraException">When tying to add this MO to the wrong parent.</exception>
		/// /// <exception cref="ArgumentNullException">When passed parent argument is null.</exception>
        public DbgAnyToEpRslt(ManagedObject pMo, string dst) {
            
            // Same order as the single-argument constructor: link to the parent first, then
            // register with it.
            SetParentManagedObject(pMo);
			pMo.AddManagedObject(this);
            // Dst is assigned only after the parent has added this object, so anything
            // AddManagedObject reads from this object sees dst still null.
            this.dst = dst;
        }

		/// <summary>
		/// Mark this Mo to be dirty for correct serialization
		/// </summary>
        public override void MarkDirty() {
            // This replaces the whole mask rather than OR-ing bits in, so any narrower dirty state
            // is overwritten with all four bits.
            dirtyMask0 = FLD_MASK0;
        }
		#endregion
		
	    #region Public methods 

		/// <summary>
        /// This property returns the value of ChildAction
        ///
        ///Action to be performed on a direct subordinate 
        ///
        /// </summary>
        protected internal string ChildAction { get { return this.childAction; } }

		/// <summary>
        /// This property returns the value of DropP
        ///
        ///Drop in packets 
        ///
        /// </summary>
        public ulong DropP { get { return this.dropP; } }

		/// <summary>
        /// This property returns the value of Dst
        ///
        ///Destination of Drop 
        ///
        /// </summary>
        public string Dst { get { return this.dst; } }

		/// <summary>
        /// This property returns the value of ExssP
        ///
        ///Anouther form of drop consume policer bandwidth 
        ///
        /// </summary>
        public ulong ExssP { get { return this.exssP; } }

		/// <summary>
        /// This property returns the value of FiltEnt
        ///
        ///Drops because of Filter hit 
        ///
        /// </summary>
        public string FiltEnt { get { return this.filtEnt; } }

		/// <summary>
        /// This property returns the value of LcOwn
        ///
        ///A value that represents the kind of configuration, managed or unmanaged. 
        ///local - Change was made locally in the node. 
        ///policy - Change was made by applying a policy. 
        ///implicit - Change was made by the system as a result of internal processing. 
        ///resolveOnBehalf - Change was made on behalf of the user by APIC 
        ///defaultValue -- Initial default behavior 
        /// </summary>
        public string LcOwn { get { return this.lcOwn; } }

		/// <summary>
        /// This property returns the value of ModTs
        ///
        ///Time when the policy element was last modified in any way. When a policy element is saved for the first time, the modification time is set to creation time. 
        ///When that policy element is submitted to be applied to the system, the modification time will be updated only if the policy is currently in the untriggered 
        ///trigger state. If the element is already triggered, the modification time will remain unchanged. 
        ///The following datetimeFormat examples show some typical values of different formats as described in ISO8601: 
        ///Day format - YYYY-MM-DD, e.g. 2012-04-03 
        ///Timestamp with an hour accuracy - YYYY-MM-DDThh, e.g. 2012-04-03T15 
        ///Timestamp with a minute accuracy - YYYY-MM-DDThh:mm, e.g. 2012-04-03T15:10 
        ///Timestamp with a second accuracy - YYYY-MM-DDThh:mm:ss, e.g. 2012-04-03T15:10:20 
        ///Timestamp with a millisecond accuracy - YYYY-MM-DDThh:mm:ss.sss, e.g. 2012-04-03T15:10:20.001 
        ///Timestamp with a microsecond accuracy - YYYY-MM-DDThh:mm:ss.ssssss, e.g. 2012-04-03T15:10:20.000001 
        ///Timestamp with a nanosecond accuracy - YYYY-MM-DDThh:mm:ss.sssssssss, e.g. 2012-04-04T15:11:25.000000001 
        ///Timestamp with a timezone - YYYY-MM-DDThh:mm:ss.sssssssss+-hh:mm, e.g. 2012-04-04T15:10:20.100+01:00, 2012-04-04T15:10:20.300100-01:00 etc. 
        /// </summary>
        public string ModTs { get { return this.modTs; } }

		/// <summary>
        /// This property returns the value of MonPolDn
        ///
        ///Dn of the monitoring policy to associate with a monitored object. 
        /// </summary>
        public string MonPolDn { get { return this.monPolDn; } }

		/// <summary>
        /// This property returns the value of PercentDropP
        ///
        ///Drop percentace offered 
        /// </summary>
        public byte PercentDropP { get { return this.percentDropP; } }

		/// <summary>
        /// This property returns the value of PercentExssP
        ///
        ///Excessive drop percentage 
        /// </summary>
        public byte PercentExssP { get { return this.percentExssP; } }

		/// <summary>
        /// This property returns the value of PercentTotDropP
        ///
        ///Combine Drop percentage 
        /// </summary>
        public byte PercentTotDropP { get { return this.percentTotDropP; } }

		/// <summary>
        /// This property returns the value of PercentTotExssP
        ///
        ///Combine Excesive Drop percentage 
        /// </summary>
        public byte PercentTotExssP { get { return this.percentTotExssP; } }

		/// <summary>
        /// This property returns the value of RxP
        ///
        ///Drop packet rate 
        /// </summary>
        public ulong RxP { get { return this.rxP; } }

		/// <summary>
        /// This property returns the value of SeqNo
        ///
        ///Sequence number of each query 
        /// </summary>
        public uint SeqNo { get { return this.seqNo; } }

		/// <summary>
        /// This property returns the value of Suspect
        ///
        ///Flag to inform stats collection for the resource is failing in recent attempts 
        /// </summary>
        public string Suspect { get { return this.suspect; } }

		/// <summary>
        /// This property returns the value of TotDropP
        ///
        ///Total Drop packet in stipulated period 
        /// </summary>
        public ulong TotDropP { get { return this.totDropP; } }

		/// <summary>
        /// This property returns the value of TotExssP
        ///
        ///Total Excessive drop in stipulated period 
        /// </summary>
        public ulong TotExssP { get { return this.totExssP; } }

		/// <summary>
        /// This property returns the value of TotRxP
        ///
        ///Total packets received during stipulated period 
        /// </summary>
        public ulong TotRxP { get { return this.totRxP; } }

		/// <summary>
        /// This property returns the value of TotTxP
        ///
        ///Total packcket transmitted from particular enpoint during that period 
        /// </summary>
        public ulong TotTxP { get { return this.totTxP; } }

		/// <summary>
        /// This property returns the value of Ts
        ///
        ///Collection time 
        /// </summary>
        public string Ts { get { return this.ts; } }

		/// <summary>
        /// This property returns the value of TxP
        ///
        ///Packet transmitted 
        /// </summary>
        public ulong TxP { get { return this.txP; } }


		/// <summary>
        /// Adds a child to this managed object.
		/// </summary>
		/// <param name="mo">Child ManagedObject</param>
		/// <exception cref="NullReferenceException">When either this or the child MO are null.</exception>
        public void AddChild(ManagedObject mo) {
            // This only appends to the child list. It does not set the child's parent, unlike the
            // constructors that take a parent.
            this.child.Add((AciBase) mo);
        }

		/// <summary>
		/// This function outputs the information of the object as an xml compatable string
		/// </summary>
		/// <param name="w">already established XmlWriter</param>
		/// <param name="option">with All every property is written; with Dirty nothing is written unless this object is dirty</param>
		/// <see cref="ManagedObject.LoadFromXml"/>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) {
            // The element name passed here must match the name the class factory maps back to this
            // class, or a written object cannot be read back as the same type.
            WriteXml(w, "dbgAnyToEpRslt", option);
        }
		
		/// <see cref="WriteXml(XmlWriter, WriteXmlOption)"/>
		/// <exception cref="NullReferenceException">When passed other parameters are null</exception>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All) {

			// With Dirty, a clean object writes nothing, not even its children.
			if (option == WriteXmlOption.Dirty && !IsDirty()) {
                return;
            }
            // A dirty object under the Dirty option still gets an element here, but every
            // attribute below is written only for All. It therefore comes out as a bare element
            // wrapping whatever its children write.
            w.WriteStartElement(localName);
            // XmlWriter writes a null attribute value as an empty string, so unset string fields
            // appear as attr="" rather than being omitted.
            if (option == WriteXmlOption.All) {w.WriteAttributeString("childAction", this.childAction);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("dn", this.dn);}
            // XmlConvert formats numbers culture-invariantly, which keeps the output parseable by
            // the XmlConvert.To* calls in LoadFromXml.
            if (option == WriteXmlOption.All) {w.WriteAttributeString("dropP", XmlConvert.ToString(this.dropP));}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("dst", this.dst);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("exssP", XmlConvert.ToString(this.exssP));}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("filtEnt", this.filtEnt);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("lcOwn", this.lcOwn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("modTs", this.modTs);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("monPolDn", this.monPolDn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("percentDropP", XmlConvert.ToString(this.percentDropP));}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("percentExssP", XmlConvert.ToString(this.percentExssP));}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("percentTotDropP", XmlConvert.ToString(this.percentTotDropP));}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("percentTotExssP", XmlConvert.ToString(this.percentTotExssP));}
            // When rn was never set but dn was, the relative name is derived from dn by dropping
            // everything through the last slash. For example, dn "a/b/anyToEpRslt-[x]-e-5" gives
            // rn "anyToEpRslt-[x]-e-5". If both are empty, rn is written as is.
            if (option == WriteXmlOption.All) {w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("rxP", XmlConvert.ToString(this.rxP));}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("seqNo", XmlConvert.ToString(this.seqNo));}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("status", this.status);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("suspect", this.suspect);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("totDropP", XmlConvert.ToString(this.totDropP));}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("totExssP", XmlConvert.ToString(this.totExssP));}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("totRxP", XmlConvert.ToString(this.totRxP));}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("totTxP", XmlConvert.ToString(this.totTxP));}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("ts", this.ts);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("txP", XmlConvert.ToString(this.txP));}

            // Checking for child elements
            childWriteXml(w, option);
            // End of checking child elements
		    w.WriteEndElement();
        }
		#endregion Public methods

		#region private construtors
        /// <summary>
		/// Default constructor.
		/// </summary>
        public DbgAnyToEpRslt() {
		}
        #endregion	
		
		#region Methods that handles de-serialization, called by the factory class
        #endregion
		
		#region private methods for this managed object loading itself from XML 
		/// <summary>
        /// This method loads this managed object for which the "node" points to.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null) {
            // This must be read before moving through the attributes. Once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element, and a self-closing
            // element would then be treated as having children.
            bool empty = r.IsEmptyElement;
            // The handle is stored before any child is created, and the same handle is passed to
            // every child loaded below.
            SetHandle(Acihandle);
            // Attributes are taken in document order, one at a time. A later duplicate name
            // overwrites the field set by an earlier one.
            while (r.MoveToNextAttribute()) {
                try {
                    // Names are matched case-sensitively. A differently cased attribute falls to
                    // the default branch.
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        // The rn case below reads dn, so an empty rn is filled from dn only if dn
                        // appeared earlier in the attribute list. If rn comes first, it stays
                        // empty.
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "dropP":
                            this.dropP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "dst":
                            this.dst = r.Value;
                            break;
                        case "exssP":
                            this.exssP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "filtEnt":
                            this.filtEnt = r.Value;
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
                        case "percentDropP":
                            this.percentDropP = XmlConvert.ToByte(r.Value);
                            break;
                        case "percentExssP":
                            this.percentExssP = XmlConvert.ToByte(r.Value);
                            break;
                        case "percentTotDropP":
                            this.percentTotDropP = XmlConvert.ToByte(r.Value);
                            break;
                        case "percentTotExssP":
                            this.percentTotExssP = XmlConvert.ToByte(r.Value);
                            break;
                        case "rn":
                            // The same fallback as in WriteXml: an empty rn with a known dn
                            // becomes the text after the last slash of dn. For example, "x/y/z"
                            // gives "z".
                            this.rn = String.IsNullOrEmpty(r.Value) && !String.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "rxP":
                            this.rxP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "seqNo":
                            this.seqNo = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "suspect":
                            this.suspect = r.Value;
                            break;
                        case "totDropP":
                            this.totDropP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totExssP":
                            this.totExssP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totRxP":
                            this.totRxP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "totTxP":
                            this.totTxP = XmlConvert.ToUInt64(r.Value);
                            break;
                        case "ts":
                            this.ts = r.Value;
                            break;
                        case "txP":
                            this.txP = XmlConvert.ToUInt64(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept under their name with the first letter
                            // upper-cased, so "fooBar" is stored as "FooBar".
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch {
                    // Any exception from the switch, such as a number that fails to parse or
                    // overflows, lands here. The raw text is saved under the upper-cased name, and
                    // the typed field keeps whatever value it had before.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            
            // A self-closing element has no content and no end tag, so reading further would
            // consume the parent's following nodes.
            if (empty) {
                // a self-closing element has no child elements to read
                return;
            }
            // to move to the next element
            while (r.Read()) {
                // stop at the end of this element
                if (r.NodeType == XmlNodeType.EndElement) {
                    // Each child's own LoadFromXml consumes that child's end tag. The first end
                    // tag this loop sees is therefore this element's own.
                    return;
                }
                // don't continue if not an element
                if (r.NodeType != XmlNodeType.Element) {
                    // Text, whitespace and comment nodes between children are skipped.
                    continue;
                }
                // The child's class is chosen from its element name alone.
                AciBase mo = ClassFactory.CreateObject(r.Name);

                // The child is added before it is loaded, so the children keep document order. A
                // child whose load throws is still left in the list, partly filled.
                child.Add(mo);
                // The reader is positioned on the child's start tag, which is the state this
                // method expects on entry.
                mo.LoadFromXml(r, Acihandle);
            }
        }
		#endregion

		#region extended infrastructure for the managed object 
        /// <summary>
        /// Rn contains the naming convention for the MO identifer (RN - Relative Name)
        /// </summary>
        /// <returns> The value for the identifier property of the DbgAnyToEpRslt </returns>
        public override string MakeRn() {
        string rn = (string.Format("anyToEpRslt-[{0}]-e-{1}", dst, filtEnt));
            return rn;
        }

        /// <summary>
        /// The parent name is a fixed string and does not depend on any field.
        /// </summary>
        public string MakePDn()
        {
            // string.Format with no arguments returns the format text unchanged, so this yields
            // the literal "None".
            string PDn =(string.Format("None"));
            return PDn;
        }
		#endregion
		
	}
}
