using System.Xml;
using System.Text.RegularExpressions;

namespace Calranex.Aci
{
    /// <summary>
    /// Relation Source To Target (Reference)
    ///	A target relation to specify the maintenance policy to be used when deploying updates to pods containing the source managed object(s), and by the source's children.
    /// </summary>
    public class MaintRsReltomaintp : ManagedObject
    {
        /// <summary>
        /// Class has no documentation in the Meta Data
        /// </summary>
        /// <remarks>
        /// This property can be set to the following values:
        /// "admin", "fabric-protocol-util"
        /// </remarks>
        public static string[] AccessPrivilege = {"admin","fabric-protocol-util"};

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "false", "no", "true", "yes" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "local", "mo", "service" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "formed", "invalid-target", "missing-target", "unformed" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "default-target", "defaultValue", "mismatch-target", "none" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "maintMaintP", "unspecified" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "all", "defaultValue", "mo", "name" }, new string[] { "0-4294967295" });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        public static readonly AciMoMeta Meta = new AciMoMeta("MaintRsReltomaintp","maintRsReltomaintp","rsreltomaintp",_VersionMeta.Version102j,AciMoMeta.AccessType.InputOutput, new string[] { "FaultCounts", "FaultInst", "HealthInst" }, new string[] { "admin", "fabric-protocol-util" }, new AciPropertyMeta[]{DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TDnMeta, TTypeMeta, UidMeta});
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tDn;
        private string tType;
        private ushort uid;
        /// <summary>
        /// Bit for tDn in dirtyMask0. The other bits the writer tests are 1 for dn, 2 for rn, 4 for
        /// status and 8 for extra attributes.
        /// </summary>
        private const uint FLD_MASK0_TDN = 16u;
        /// <summary>
        /// All five dirty bits together: 1 + 2 + 4 + 8 + 16 = 31. MarkDirty sets this, so a Dirty
        /// write then emits dn, rn, status, extra attributes and tDn.
        /// </summary>
        private const uint FLD_MASK0 = 31u;

        public MaintRsReltomaintp()
        {
        }

        /// <summary>
        /// Attaches the new object to pMo. pMo must not be null, since it is dereferenced right
        /// away.
        /// </summary>
        public MaintRsReltomaintp(ManagedObject pMo)
        {
            // The parent link is set before the object joins the parent's child list, so the
            // parent never holds a child without a back reference.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        public override void MarkDirty()
        {
            // Replaces the whole mask rather than OR-ing into it. Every writable field counts as
            // changed, whatever was set before.
            dirtyMask0 = FLD_MASK0;
        }

        /// <remarks>
        /// Reserved keyword 
        /// </remarks>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        /// A flag stating whether to resolve the target on behalf of the local object.
        /// </summary>
        /// <remarks>
        /// This property can be set to the following values:
        /// "defaultValue", "false", "no", "true", "yes"
        /// Max Length is 10
        /// </remarks>
        public string ForceResolve
        {
            get
            {
                return forceResolve;
            }
        }

        /// <summary>
        /// Indicates where the relationship is managed. Options include local, policy, or resolveOnBehalf.
        /// </summary>
        /// <remarks>
        /// This property can be set to the following values:
        /// "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"
        /// Max Length is 13
        /// </remarks>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        /// <summary>
        /// The timestamp of the last modification made to this MO or an MO in its subtree.
        /// </summary>
        /// <remarks>
        /// This property can be set to the following values:
        /// "defaultValue", "never"
        /// Max Length is 35
        /// </remarks>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        /// Whether the relation is explicit, implicit, or a holder of named references to other targets.
        /// </summary>
        /// <remarks>
        /// This property can be set to the following values:
        /// "defaultValue", "local", "mo", "service"
        /// Max Length is 7
        /// </remarks>
        public string RType
        {
            get
            {
                return rType;
            }
        }

        /// <summary>
        /// The state of the object in the MO repository.
        /// </summary>
        /// <remarks>
        /// This property can be set to the following values:
        /// "defaultValue", "formed", "invalid-target", "missing-target", "unformed"
        /// Max Length is 14
        /// </remarks>
        public string State
        {
            get
            {
                return state;
            }
        }

        /// <summary>
        /// Indicates if the target of the relation is some legal type, or forced to be some other type by some right holder.
        /// </summary>
        /// <remarks>
        /// This property can be set to the following values:
        /// "default-target", "defaultValue", "mismatch-target", "none"
        /// Max Length is 15
        /// </remarks>
        public string StateQual
        {
            get
            {
                return stateQual;
            }
        }

        /// <summary>
        /// Implicitly this is maintP.maintMaintP
        /// </summary>
        /// <remarks>
        /// This property can be set to the following values:
        /// "defaultValue", "maintMaintP", "unspecified"
        /// Max Length is 13
        /// </remarks>
        public string TCl
        {
            get
            {
                return tCl;
            }
        }

        /// <summary>
        /// The target managed object's global Dn.
        /// </summary>
        /// <remarks>
        /// Max Length is 256
        /// </remarks>
        public string TDn
        {
            get
            {
                return tDn;
            }

            // TDn is the only public setter here. It is the one ReadWrite field besides status.
            set
            {
                // Sets bit 16 so a Dirty write includes tDn. Assigning the same value again still
                // marks it dirty.
                dirtyMask0 |= FLD_MASK0_TDN;
                tDn = value;
            }
        }

        /// <summary>
        /// Specifies how the referenced MO is being identified.
        /// </summary>
        /// <remarks>
        /// This property can be set to the following values:
        /// "all", "defaultValue", "mo", "name"
        /// Max Length is 7
        /// </remarks>
        public string TType
        {
            get
            {
                return tType;
            }
        }

        /// <summary>
        /// The local ID assigned by the cluster.
        /// </summary>
        /// <remarks>
        /// Max Length is 5
        /// </remarks>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

        /// <summary>
        /// Adds the given child MO as a child of this MO.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The cast fails if mo does not derive from AciBase.
            child.Add((AciBase)mo);
        }

        /// <summary>
        /// This method represents WriteXml for the MO MaintRsReltomaintp.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Uses the class's own element name; the overload below allows any name.
            WriteXml(w, "maintRsReltomaintp", option);
        }

        /// <summary>
        /// This method represents WriteXml for the MO MaintRsReltomaintp.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // With Dirty and nothing changed, no element is written at all, and neither are the
            // children.
            if (option == WriteXmlOption.Dirty && !IsDirty())  // Do not write the MO data into xml.
                return;

            w.WriteStartElement(localName);
            // Read-only fields are written only for All. Dirty and other options never send them.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", childAction);
            // Any option other than Dirty writes dn unconditionally. Dirty writes it only when bit
            // 1 is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 1u) != 0)
                w.WriteAttributeString("dn", dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("forceResolve", forceResolve);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", modTs);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("rType", rType);
            // An empty rn falls back to the last dn segment. The pattern strips up to the final
            // slash, so "a/b/rsreltomaintp" gives "rsreltomaintp". A dn with no slash is written
            // whole.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 2u) != 0)
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("state", state);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("stateQual", stateQual);
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 4u) != 0)
                w.WriteAttributeString("status", status);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tCl", tCl);
            // Uses the same bit as FLD_MASK0_TDN (16), which the TDn setter raises.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_TDN) != 0)
                w.WriteAttributeString("tDn", tDn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("tType", tType);
            // uid is a ushort, so it is written as 0 to 65535 in invariant culture.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            // Extra attributes kept from a load share bit 8. The first letter is lowered back,
            // undoing FirstCharUpper in LoadFromXml.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 8u) != 0)
                foreach (var item in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(item), xtraProperty[item]);
                }

            // Children are written inside this element, before it is closed, with the same option.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// This method represents LoadFromXml for the MO MaintRsReltomaintp.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto attributes. Once the reader sits on an attribute,
            // IsEmptyElement no longer describes the element. -1 marks a self-closing element with
            // no children to read.
            var curDepth = r.IsEmptyElement ? -1 : r.Depth;
            // The handle is stored even when null, and the same handle is passed to every child.
            SetHandle(Acihandle);

            // Attributes are taken in document order, so a later duplicate name overwrites an
            // earlier one.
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
                        case "rn":
                            // Depends on dn having been read first. If rn comes before dn in the
                            // XML, dn is still empty and an empty rn stays empty.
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
                        case "uid":
                            // Throws for non-numeric text or values outside 0 to 65535, such as
                            // "70000". The catch then keeps the raw text as an extra attribute and
                            // uid stays unchanged.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attributes are kept, with the first letter raised, so they
                            // can be written back out.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any attribute whose handling throws is stored as an extra attribute instead
                    // of aborting the load.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag to consume.
            if (curDepth == -1)
                return;

            // Stops at the first end element seen. This relies on each child's load consuming its
            // own subtree, so that the end element reached is this one's.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    break;
                // Text, whitespace and comments between children are skipped.
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // The element name picks the class. The child is added before loading, so it stays
                // in the list even if its load throws.
                AciBase acie = ClassFactory.CreateObject(r.Name);
                this.child.Add(acie);
                acie.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// This method makes the path for the MO maintRsReltomaintp.
        /// </summary>
        public string MakePDn()
        {
            // Returns a fixed string and does not use dn or any field.
            return @"None";
        }
    }
}
