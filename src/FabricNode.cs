using System;
using System.Collections.Concurrent;
using System.ComponentModel.DataAnnotations;
using System.Text.RegularExpressions;
using System.Xml;
namespace Calranex.Aci
{
    /// <summary>
    /// FabricNode
    /// A class that implements the Managed Object for fabric topology members - leafs, spines, controllers, FEXs, etc. The important roles for the nodes are leaf, spine, FEX and controller. The other roles are ignored.
    /// This managed object is available based on APIC version 1.0(2j) or later. 
    /// </summary>
    public class FabricNode: ManagedObject
    {

        /// <summary>
        /// Type: Get, Set
        /// 
        /// Class Id: 13097
        /// Package: top
        /// Management Access Privilege:  admin, fabric-equipment
        /// </summary>
        [RegularExpression(@"^(defaultValue|locate|off|on|reboot|shutdown)$")] 
        public string AdSt { get { return adSt; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdSt" }); dirtyMask0 |= FLD_MASK0_ADST; adSt = value; }}
        /// <summary>
        /// Property meta object for AdSt.
        /// 
        /// adSt
        /// The administrative adSt of the node. The possible lifecycle states are:
        /// 
        /// 1. on - Keeps the node active on the fabric (Default)
        /// 2. off - The node transitions to H- and it is deactivated
        /// 3. reboot - The transits through off before transitioning to on.
        /// 4. shutdown - The node transitions to S- state where it's age is no longer incremented until further transitions occur. This state is useful when doing maintenance on the node - removing nodes from the racks or to invalidate libraries
        /// 5. locate - Turns the following beacon on:
        /// 
        /// 1. For chassis it turns on the chassis small beacon on the chassis front
        /// 2. For line-cards on the chassis this turns on the linecard beacon
        /// </summary>
        public static readonly AciPropertyMeta AdStMeta = new AciPropertyMeta("AdSt", "adSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","locate","off","on","reboot","shutdown", }, new string[] {"0-4294967295"});

        private string adSt;

        /// <summary>
        /// Type: Get
        /// 
        /// Class Id: 8204
        /// Package: swinfra
        /// Management Access Privilege:  implicit
        /// </summary>
        protected internal string ChildAction { get { return childAction; }}

        private string childAction;

        /// <summary>
        /// Type: Get
        /// 
        /// Class Id: 13097
        /// Package: top
        /// Management Access Privilege:  admin, fabric-equipment
        /// </summary>
        public string DelayedHeartbeat { get { return delayedHeartbeat; }}
        /// <summary>
        /// Property meta object for DelayedHeartbeat.
        /// 
        /// delayedHeartbeat
        /// Indicates whether the group of default pool were delivered to this node - can happen on some cases if the resolutions didn't finish when node was attached. If this field is true cease all data-plane when not in maintenance mode
        /// </summary>
        public static readonly AciPropertyMeta DelayedHeartbeatMeta = new AciPropertyMeta("DelayedHeartbeat", "delayedHeartbeat", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes", }, new string[] {"0-4294967295"});

        private string delayedHeartbeat;

        /// <summary>
        /// Property meta object for Dn.
        /// 
        /// dn
        /// The distinguished name of the object.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Type: Get, Set
        /// 
        /// Class Id: 13097
        /// Package: top
        /// Management Access Privilege:  admin, fabric-equipment
        /// </summary>
        [RegularExpression(@"^(active|defaultValue|disabled|discovering|inactive|undiscovered|unknown|unsupported)$")] 
        public string FabricSt { get { return fabricSt; } set { Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FabricSt" }); dirtyMask0 |= FLD_MASK0_FABRICST; fabricSt = value; }}
        /// <summary>
        /// Property meta object for FabricSt.
        /// 
        /// fabricSt
        /// This is a read-only attribute, and is a rolled-up status of discovery, registration and adoption. It describes the node lifecycle in the fabric fsm. The valid states are:
        /// 
        /// * unknown Unknown, default - seen on unsupported nodes that adopt and register deviceFSM successfully 
        /// * undiscovered Registered and discovered the Node needs adoption
        /// * discovering Discovering the node atomically to research to make sure it's supported
        /// * unsupported Not discoverable or unsupported (FEXing another leaf for example)
        /// * active Node is supported and can heartbeat
        /// * inactive Node is supported and is unreachable (from that point, try to discover it on intervals)
        /// * maintenance Node is supported and unreachable. If we could discover it - we wouldn't want to bring it down.
        /// * disabled Node is supported but adopting double-failure/violation or health-faults.  Can be enabled from this state
        /// </summary>
        public static readonly AciPropertyMeta FabricStMeta = new AciPropertyMeta("FabricSt", "fabricSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"active","defaultValue","disabled","discovering","inactive","undiscovered","unknown","unsupported", }, new string[] {"0-4294967295"});

        private string fabricSt;

        /// <summary>
        /// Type: Get, Set
        /// 
        /// Class Id: 13097
        /// Package: top
        /// Management Access Privilege:  admin, fabric-equipment
        /// </summary>
        public uint Id { get { return id; } set { dirtyMask0 |= FLD_MASK0_ID; id = value; }}
        /// <summary>
        /// Property meta object for Id.
        /// 
        /// Id
        /// The unique id of the node in the fabric.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        private uint id;

        /// <summary>
        /// Type: Get
        /// 
        /// Class Id: 13097
        /// Package: top
        /// Management Access Privilege:  admin, fabric-equipment
        /// </summary>
        public string LcOwn { get { return lcOwn; }}
        /// <summary>
        /// Property meta object for LcOwn.
        /// 
        /// lcOwn
        /// This is an attribute that is having database column of varchar(16). It has 3 enums defined to it implicit, local, policy, replica. When the default value defaultValue it is a system managed property.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf", }, new string[] {"0-4294967295"});

        private string lcOwn;

        /// <summary>
        /// Type: Get
        /// 
        /// Class Id: 8204
        /// Package: swinfra
        /// Management Access Privilege:  implicit
        /// </summary>
        public string ModTs { get { return modTs; }}
        /// <summary>
        /// Property meta object for ModTs.
        /// 
        /// modTs
        /// Time the object was last modified.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never", }, new string[] {"0-4294967295"});

        private string modTs;

        /// <summary>
        /// Type: Get
        /// 
        /// Class Id: 13097
        /// Package: top
        /// Management Access Privilege:  admin, fabric-equipment
        /// </summary>
        public string Model { get { return model; }}
        /// <summary>
        /// Property meta object for Model.
        /// 
        /// model
        /// The model type there are a lot of possibilities here. This is the same as APIC platform model or the Line-card or FEX Model.
        /// </summary>
        public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] {}, new string[] {"0-4294967295"});

        private string model;

        /// <summary>
        /// Type: Get
        /// 
        /// Class Id: 13097
        /// Package: top
        /// Management Access Privilege:  admin, fabric-equipment
        /// </summary>
        public string MonPolDn { get { return monPolDn; }}
        /// <summary>
        /// Property meta object for MonPolDn.
        /// 
        /// monPolDn
        /// The node will use this monitoring policy.Notice this could be also the domain's DN or the domain's resolved monitoring policy name.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

        private string monPolDn;

        /// <summary>
        /// Type: Get
        /// 
        /// Class Id: 13097
        /// Package: top
        /// Management Access Privilege:  admin, fabric-equipment
        /// </summary>
        public string Name { get { return name; }}
        /// <summary>
        /// Property meta object for Name.
        /// 
        /// name
        /// If the node has name this field is present.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[] {}, new string[] {"0-4294967295"});

        private string name;

        /// <summary>
        /// Property meta object for Rn.
        /// 
        /// rn
        /// The relative name of the object.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 256u, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Type: Get
        /// 
        /// Class Id: 13097
        /// Package: top
        /// Management Access Privilege:  admin, fabric-equipment
        /// </summary>
        public string Role { get { return role; }}
        /// <summary>
        /// Property meta object for Role.
        /// 
        /// role
        /// The administrative role of the node. The possible administrative roles are:
        /// 
        /// 1. leaf - Leaf switch
        /// 2. spine - A spine switch
        /// 3. controller - APIC controller
        /// 4. protection-chain - Protection chain switch
        /// 5. vleaf - Virtual leaf switch for tunnels to Spines in TLR role
        /// 6. vip - Primary for a VIP address (like DHCP/TFTP/OOB/NTP, etc'). This is the preferred mode when deploying things like HSRP.
        /// 7. unsupported - Either can not be discovered or unsupported nodes
        /// </summary>
        public static readonly AciPropertyMeta RoleMeta = new AciPropertyMeta("Role", "role", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"controller","defaultValue","leaf","protection-chain","spine","unsupported","vip","vleaf", }, new string[] {"0-4294967295"});

        private string role;

        /// <summary>
        /// Type: Get
        /// 
        /// Class Id: 13097
        /// Package: top
        /// Management Access Privilege:  admin, fabric-equipment
        /// </summary>
        public string Serial { get { return serial; }}
        /// <summary>
        /// Property meta object for Serial.
        /// 
        /// serial
        /// The serial number from the chassis/switch (if any).
        /// </summary>
        public static readonly AciPropertyMeta SerialMeta = new AciPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        private string serial;

        /// <summary>
        /// Property meta object for Status.
        /// 
        /// status
        /// Status field.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Type: Get
        /// 
        /// Class Id: 13097
        /// Package: top
        /// Management Access Privilege:  admin, fabric-equipment
        /// </summary>
        public ushort Uid { get { return uid; }}
        /// <summary>
        /// Property meta object for Uid.
        /// 
        /// uid
        /// A unique identifier for a node, assigned by the system.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        private ushort uid;

        /// <summary>
        /// Type: Get
        /// 
        /// Class Id: 13097
        /// Package: top
        /// Management Access Privilege:  admin, fabric-equipment
        /// </summary>
        public string Vendor { get { return vendor; }}
        /// <summary>
        /// Property meta object for Vendor.
        /// 
        /// vendor
        /// The vendor of the switch or chassis.
        /// </summary>
        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] {}, new string[] {"0-4294967295"});

        private string vendor;

        /// <summary>
        /// Type: Get
        /// 
        /// Class Id: 13097
        /// Package: top
        /// Management Access Privilege:  admin, fabric-equipment
        /// </summary>
        public string Version { get { return version; }}
        /// <summary>
        /// Property meta object for Version.
        /// 
        /// version
        /// The version of the firmware supported or running on the switch or chassis. The version is empty if the switch/chassis is UNKNOWN.
        /// </summary>
        public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0u, 512u, null, new string[] {}, new string[] {"0-4294967295"});

        private string version;

        /// <summary>
        /// Parameterless constructor leaves the node unattached to any parent; ClassFactory-created
        /// children and loads from XML start this way.
        /// </summary>
        public FabricNode()
        {
        }
		
        /// <summary>
        /// Links this node to pMo in both directions, first by recording pMo as parent, then by
        /// adding itself to pMo's children. A null pMo fails at the second call after the first has
        /// run.
        /// </summary>
        public FabricNode(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }
		
        /// <summary>
        /// Sets every tracked bit so a Dirty write emits all writable attributes, including dn, rn,
        /// status and extra properties. Bits 0x1 to 0x8 belong to dn, rn, status and extra
        /// properties; 16, 32 and 64 are adSt, fabricSt and id, so 127 covers all seven.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
		
        /// <summary>
        /// Appends directly to the child list without setting this node as the child's parent,
        /// unlike the constructor that takes a parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricNode", option);
        }

        /// <summary>
        /// Option All writes every attribute, Dirty writes only the attributes whose mask bit is
        /// set, and any other option writes the writable ones but never the read-only ones. With
        /// Dirty and nothing changed, no element is written at all, children included.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
		{
		// IsDirty is checked before anything is emitted, so a clean object leaves no empty element
		// in the output.
		if ((option == WriteXmlOption.Dirty) && (!IsDirty())) return;
		w.WriteStartElement(localName);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ADST) != 0)) w.WriteAttributeString("adSt", adSt);
			if (option == WriteXmlOption.All) w.WriteAttributeString("childAction", childAction);
			if (option == WriteXmlOption.All) w.WriteAttributeString("delayedHeartbeat", delayedHeartbeat);
			// Bit 0x1 covers dn, which has no setter here; it is set by MarkDirty or elsewhere in
			// the base class.
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x1) != 0)) w.WriteAttributeString("dn", dn);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_FABRICST) != 0)) w.WriteAttributeString("fabricSt", fabricSt);
			if (((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_ID) != 0)) && !xtraProperty.ContainsKey("Id")) w.WriteAttributeString("id", XmlConvert.ToString((uint)id));
			if (option == WriteXmlOption.All) w.WriteAttributeString("lcOwn", lcOwn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("modTs", modTs);
			if (option == WriteXmlOption.All) w.WriteAttributeString("model", model);
			if (option == WriteXmlOption.All) w.WriteAttributeString("monPolDn", monPolDn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("name", name);
			// When rn is empty but dn is known, rn is taken as the text after the last slash of
			// dn. For example, a dn of "topology/pod-1/node-101" gives "node-101".
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x2) != 0)) w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): rn);
			if (option == WriteXmlOption.All) w.WriteAttributeString("role", role);
			if (option == WriteXmlOption.All) w.WriteAttributeString("serial", serial);
			if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x4) != 0)) w.WriteAttributeString("status", status);
			// uid is written as a number even when it was never loaded, so an unset uid appears as
			// "0".
			if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) w.WriteAttributeString("uid", XmlConvert.ToString((ushort)uid));
			if (option == WriteXmlOption.All) w.WriteAttributeString("vendor", vendor);
			if (option == WriteXmlOption.All) w.WriteAttributeString("version", version);
            // Attributes that were not recognised on load are written back with the first letter
            // lowered, reversing the raise done in LoadFromXml, so names survive a round trip.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x8) != 0))foreach(string s in this.xtraProperty.Keys) {w.WriteAttributeString(Utils.FirstCharLower(s), xtraProperty[s]);}
			childWriteXml(w, option);
		w.WriteEndElement();
		}
		
        /// <summary>
        /// Reads attributes first, then child elements until the matching end element. The reader
        /// must be positioned on this object's start element.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
        
		// IsEmptyElement has to be captured before MoveToNextAttribute moves the reader onto the
		// attributes, where the property no longer describes the element.
		bool IsEmptyElement = r.IsEmptyElement;
		// The handle is set before children are read so it can be passed down to each child load.
		SetHandle(Acihandle);
		while (r.MoveToNextAttribute()) {
			try {
			switch (r.Name) {
				case "adSt":
					adSt = r.Value;
					break;
				case "childAction":
					childAction = r.Value;
					break;
				case "delayedHeartbeat":
					delayedHeartbeat = r.Value;
					break;
				case "dn":
					dn = r.Value;
					break;
				case "fabricSt":
					fabricSt = r.Value;
					break;
				case "id":
					// ToUInt32 throws on text that is not a valid unsigned 32-bit number; the
					// catch below then keeps the raw text as an extra property and id stays
					// unchanged.
					id = XmlConvert.ToUInt32(r.Value);
					break;
				case "lcOwn":
					lcOwn = r.Value;
					break;
				case "modTs":
					modTs = r.Value;
					break;
				case "model":
					model = r.Value;
					break;
				case "monPolDn":
					monPolDn = r.Value;
					break;
				case "name":
					name = r.Value;
					break;
				case "rn":
					// dn is used here only if the dn attribute came earlier in the element,
					// because attributes are read in document order.
					rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", ""): r.Value;
					break;
				case "role":
					role = r.Value;
					break;
				case "serial":
					serial = r.Value;
					break;
				case "status":
					status = r.Value;
					break;
				case "uid":
					// Values outside 0 to 65535 or non-numeric text throw, which sends the raw
					// value to the extra properties instead.
					uid = XmlConvert.ToUInt16(r.Value);
					break;
				case "vendor":
					vendor = r.Value;
					break;
				case "version":
					version = r.Value;
					break;
				default:
					// That exception is outside the try, so it reaches the caller and stops the
					// load.
					xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
					break;
			}
			}
			catch {
				// Any failed parse is kept as text under its raised-case name rather than being
				// lost.
				xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
			}
		}
		// A self-closing element has no content to read; reading on would consume the parent's
		// following nodes.
		if (IsEmptyElement) return;
		while (r.Read()) {
			// The first end element seen ends this object, since each child's load consumes its
			// own subtree including its end element.
			if (r.NodeType == XmlNodeType.EndElement) return;
			if (r.NodeType != XmlNodeType.Element) continue;
			// The element name decides the child's type through ClassFactory. The child is added
			// to the list before it is loaded, so it stays in the list even if its load throws.
			AciBase child = ClassFactory.CreateObject(r.Name);
            this.child.Add(child);
            child.LoadFromXml(r, Acihandle);
		}
        }
        /// <summary>
        /// The relative name is built from the naming property id. For example, id 101 gives
        /// "node-101".
        /// </summary>
        public override string MakeRn()
        {
                return string.Format("node-{0}", id);
        }

        public string MakePDn()
        {
                return string.Format("None");
        }

        public static string[] AccessPrivilege = { "admin","fabric-equipment" };

        private const uint FLD_MASK0_ADST = 16u;
        private const uint FLD_MASK0_FABRICST = 32u;
        private const uint FLD_MASK0_ID = 64u;
        private const uint FLD_MASK0 = 127u;
        /// <summary>
        /// The child class names list which managed-object classes may appear beneath a node. The
        /// property list must stay in step with the property meta objects above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricNode", "fabricNode", "node-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "CtxLocal", "DbgNDbgs", "FabricHeartbeat", "FabricNodeInfo", "FabricRtDecommissionNode", "FabricRtFabricNode", "FabricRtFabricNodeRef", "FabricRtHealthFabricNode", "FabricRtInBStNode", "FabricRtNginxFabricNode", "FabricRtNodeAtt", "FabricRtNodeDefL3OutAtt", "FabricRtNodeL3OutAtt", "FabricRtNodeLocation", "FabricRtOoBStNode", "FabricRtStCEpToNode", "FabricSubscribeToPMAction", "FaultCountsWithDetails", "FaultInst", "HealthInst", "InfraCont", "InfraLoNode", "StatsExportStatusCont", "TagAliasDelInst", "TagAliasInst", "TagInst", "TopSystem" }, new string[] { "admin", "fabric-equipment" }, new AciPropertyMeta[] {AdStMeta, DelayedHeartbeatMeta, DnMeta, FabricStMeta, IdMeta, LcOwnMeta, ModTsMeta, ModelMeta, MonPolDnMeta, NameMeta, RnMeta, RoleMeta, SerialMeta, StatusMeta, UidMeta, VendorMeta, VersionMeta });
    }
	}
