using System;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;

namespace Calranex.Aci
{
	///<summary>
	/// Next-hop address to be resolved from the default route table
	/// </summary>
	public class IpRsRtDefIpAddr : ManagedObject
	{
        /// <summary>
        /// string. Default is null.
        /// </summary>
        private string childAction;
        /// <summary>
        /// string. Default is null.
        /// </summary>
        private string forceResolve;
        /// <summary>
        /// string. Default is null.
        /// </summary>
        private string lcOwn;
        /// <summary>
        /// string. Default is null.
        /// </summary>
        private string modTs;
        /// <summary>
        /// string. Default is null.
        /// </summary>
        private string rType;
        /// <summary>
        /// string. Default is null.
        /// </summary>
        private string state;
        /// <summary>
        /// string. Default is null.
        /// </summary>
        private string stateQual;
        /// <summary>
        /// string. Default is null.
        /// </summary>
        private string tCl;
        /// <summary>
        /// string. Default is null.
        /// </summary>
        private string tDn;
        /// <summary>
        /// string. Default is null.
        /// </summary>
        private string tType;
        /// <summary>
        /// ushort. Default is 0.
        /// </summary>
        private ushort uid;

        /// <summary>
        /// Empty instance for the class factory and XML loading. It has no parent, and every field
        /// stays null or 0 until LoadFromXml fills it.
        /// </summary>
        public IpRsRtDefIpAddr()
        {
        }

        /// <summary>
        /// Sets the parent link first, then registers this object as a child of pMo. pMo must not
        /// be null.
        /// </summary>
        public IpRsRtDefIpAddr(ManagedObject pMo)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// tDn is the naming property (see MakeRn and Meta), so this is the usual way to build an
        /// addressable instance. tDn is assigned through the TDn setter, so it carries its dirty
        /// bit.
        /// </summary>
        public IpRsRtDefIpAddr(ManagedObject pMo, string tDn)
        {
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
            this.TDn = tDn;
        }

        /// <summary>
        /// This API marks the fields as changed or Dirty in ManagedObject.
        /// </summary>
        public override void MarkDirty()
        {
            // Sets every tracked bit so a Dirty write emits dn, rn, status, tDn and all extra
            // attributes. This replaces any earlier mask rather than adding to it.
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction { get { return this.childAction; } }
        public string ForceResolve { get { return this.forceResolve; } }
        public string LcOwn { get { return this.lcOwn; } }
        public string ModTs { get { return this.modTs; } }
        public string RType { get { return this.rType; } }
        public string State { get { return this.state; } }
        public string StateQual { get { return this.stateQual; } }
        public string TCl { get { return this.tCl; } }
        public string TDn
        {
            get
            {
                return this.tDn;
            }

            set
            {
                // Set the bit before storing, so a Dirty write includes tDn even when the value is
                // unchanged.
                this.dirtyMask0 |= FLD_MASK0_TDN;
                this.tDn = value;
            }
        }
        public string TType { get { return this.tType; } }
        public ushort Uid { get { return this.uid; } }

        /// <summary>
        /// Bit 4 marks tDn as changed. The TDn setter sets it, so a Dirty write sends the new
        /// target.
        /// </summary>
        private const uint FLD_MASK0_TDN = (uint)1 << 4;
        /// <summary>
        /// Bits 0 to 3 cover dn, rn, status and the extra attributes, in the same order WriteXml
        /// tests them. With bit 4 the full mask is 1+2+4+8+16 = 31 (0x1F).
        /// </summary>
        private const uint FLD_MASK0 = 0 | (uint)1 << 0 | (uint)1 << 1 | (uint)1 << 2 | (uint)1 << 3 | FLD_MASK0_TDN;

        /// <summary>
        /// This API used in Fluid Mo, to add child retreived from the Xml parser.
        /// </summary>
        /// <param name="mo">ManagedObject.</param> 
        /// <returns>void</returns>
        public void AddChild(ManagedObject mo)
        {
            // The cast requires mo to derive from AciBase. Otherwise it throws
            // InvalidCastException.
            this.child.Add((AciBase)mo);
        }

        /// <summary>
        /// This API creates and xmlelement for IpRsRtDefIpAddr with defaul xml xmlns.
        /// </summary>
        /// <param name="w">XmlWriter</param> 
        /// <returns>void</returns>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // The default tag is the class name with a lower-case first letter, matching Meta's
            // XML name.
            this.WriteXml(w, "ipRsRtDefIpAddr", option);
        }

        /// <summary>
        /// This API creates and xmlelement for IpRsRtDefIpAddr.
        /// </summary>
        /// <param name="w">XmlWriter</param>
        /// <param name="localName">string. Local Xml tag</param>
        /// <returns>void</returns>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, children included.
            if (option == WriteXmlOption.Dirty && !IsDirty() )
                return;

            string tag = localName;
            w.WriteStartElement(tag);

            // Attributes marked ReadOnly in the metadata are written only in All mode. A Dirty
            // write sends just dn, rn, status, tDn and the extra attributes whose bits are set.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)1 << 0) != 0)
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", this.forceResolve);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rType", this.rType);
            // When rn is empty but dn is known, rn is taken as the text after the last slash in
            // dn. For example, dn "a/b" gives "b".
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)1 << 1) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("state", this.state);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", this.stateQual);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)1 << 2) != 0)
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", this.tCl);
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & FLD_MASK0_TDN) != 0)
                w.WriteAttributeString("tDn", this.tDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", this.tType);
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            // Bit 3 controls all extra attributes together. They are written under their original
            // lower-case-first names.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & (uint)1 << 3) != 0)
            {

                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), this.xtraProperty[key]);
                }
            }
            // Children are written inside this element, before the end tag, and receive the same
            // option.
            this.childWriteXml(w, option);

            w.WriteEndElement();
        }

        /// <summary>
        /// This API load IpRsRtDefIpAddr attributes from XmlReader.
        /// </summary>
        /// <param name="r">XmlReader</param>
        /// <returns>void</returns>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read before moving to the attributes, because IsEmptyElement is false once the
            // reader sits on an attribute.
            bool isEmpty = r.IsEmptyElement;
            // The handle is set before any child loads, and the same handle is passed down to each
            // child.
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

                        case "dn":
                            this.dn = r.Value;

                            break;

                        case "forceResolve":
                            this.forceResolve = r.Value;

                            break;

                        case "lcOwn":
                            this.lcOwn = r.Value;

                            break;

                        case "modTs":
                            this.modTs = r.Value;

                            break;

                        case "rType":
                            this.rType = r.Value;

                            break;

                        // An empty rn is filled from dn only if the dn attribute came earlier in
                        // the element. Otherwise rn stays empty.
                        case "rn":
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;

                            break;

                        case "state":
                            this.state = r.Value;

                            break;

                        case "stateQual":
                            this.stateQual = r.Value;

                            break;

                        case "status":
                            this.status = r.Value;

                            break;

                        case "tCl":
                            this.tCl = r.Value;

                            break;

                        case "tDn":
                            this.tDn = r.Value;

                            break;

                        case "tType":
                            this.tType = r.Value;

                            break;

                        // A value outside 0 to 65535, or one that is not a number, throws. The
                        // catch below then stores the raw text as an extra attribute.
                        case "uid":
                            this.uid = XmlConvert.ToUInt16(r.Value);

                            break;

                        // Unknown attributes are kept under a name with an upper-case first
                        // letter. WriteXml lowers it again, so they survive a round trip.
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;

                    }

                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }

            }

            // A self-closing element has no end tag, so reading further would consume the parent's
            // following nodes.
            if (isEmpty) return;
            // Stops at this element's end tag. Each child's LoadFromXml consumes its own subtree,
            // so nested end tags never reach this loop.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;

                if (r.NodeType == XmlNodeType.Element)

                {
                    // The child type comes from the XML tag name through ClassFactory. The child
                    // is added before it loads.
                    AciBase obj = ClassFactory.CreateObject(r.Name);
                     this.child.Add(obj);
                     obj.LoadFromXml(r, Acihandle);

                }

            }
        }

        /// <summary>
        /// This API returns "rsrtDefIpAddr-[{0}]" naming convension for the class IpRsRtDefIpAddr.
        /// </summary>
        /// <param >None</param> 
        /// <returns>string </returns>
	    public override string MakeRn()
	    {
		    // The relative name embeds tDn in square brackets. For example, tDn "x" gives
		    // "rsrtDefIpAddr-[x]", matching Meta's "rsrtDefIpAddr-{[TDn]}" pattern.
		    return string.Format("rsrtDefIpAddr-[{0}]",this.tDn);
	    }

        /// <summary>
        /// This API will Give relative path for its Parent MO.
        /// </summary>
        /// <param >None</param> 
        /// <returns>String </returns>
        public string MakePDn()
        {
            // Always returns the literal text "None".
            return string.Format("None");
        }

        /// <summary>
        /// Class has no child 
        /// Class Belongs to below listed Previleges 
        /// tenant-connectivity-l3  admin fabric-connectivity-l3  tenant-ext-connectivity-l3  access-connectivity-l3 
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3" };

        /// <summary>
        /// This class has following naming rules
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class has following naming rules
        /// </summary>
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class has following naming rules
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class has following naming rules
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class has following naming rules
        /// </summary>
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class has following naming rules
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class has following naming rules
        /// </summary>
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class has following naming rules
        /// </summary>
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class has following naming rules
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class has following naming rules
        /// </summary>
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "ipRouteDef", "unspecified"}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class has following naming rules
        /// </summary>
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class has following naming rules
        /// </summary>
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class has following naming rules
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// This class has All the AciPropertyMeta 
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("IpRsRtDefIpAddr", "ipRsRtDefIpAddr", "rsrtDefIpAddr-{[TDn]}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {}, new string[] {"access-connectivity-l3", "admin", "fabric-connectivity-l3", "tenant-connectivity-l3", "tenant-ext-connectivity-l3"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta
		});
	}
}
