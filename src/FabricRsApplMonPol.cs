using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// FabricRsApplMonPol class
    /// For More information see <a href="doc_FabricRsApplMonPol.html">FabricRsApplMonPol</a>
    /// </summary>
    public class FabricRsApplMonPol : ManagedObject
    {
        private string childAction;
        private string forceResolve;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string rType;
        private string state;
        private string stateQual;
        private string tCl;
        private string tContextDn;
        private string tDn;
        private string tRn;
        private string tType;
        private string tnMonFabricPolName;
        private ushort uid;
        /// <summary>
        /// Bit 0x10 is the only writable property of this class. Bits 0x01 (dn), 0x02 (rn), 0x04
        /// (status) and 0x08 (extra properties) are tested by number in WriteXml, so a new flag
        /// must take a bit not yet in use.
        /// </summary>
        private const uint FLD_MASK0_TNMONFABRICPOLNAME = 0x10u;
        /// <summary>
        /// This is the union of all five bits 0x01 to 0x10 (0x1f). If a bit is added, this value
        /// must grow with it, or MarkDirty will not cover the new field.
        /// </summary>
        private const uint FLD_MASK0 = 0x1fu;

        /// <summary>
        /// This holds the same privilege list as Meta below. A change to one should be made in
        /// both.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {"admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3"};
        static Dictionary<string, int> propertyIndex = null;

        /// <summary>
        /// FabricRsApplMonPol constructor
        /// </summary>
        public FabricRsApplMonPol()
        {
        }

        /// <summary>
        /// FabricRsApplMonPol constructor
        /// </summary>
        /// <param name="pMo">Parent Mo of this Managed Object</param>
        public FabricRsApplMonPol(ManagedObject pMo)
        {
            // The parent is linked before this object is added to it, so the parent's add step
            // already sees its parent reference.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Mark all properties of this object dirty
        /// </summary>
        public override void MarkDirty()
        {
            // Every writable and identifying field is flagged, so the next Dirty write sends the
            // same set of properties that the other non-All options send.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Accessor methods for properties.
        /// </summary>

        /// <summary>
        /// Managed Property ChildAction
        ///    Operation that a parent wants its children to perform for the posted MOs
        ///    	a) modified : Inline content of parent could embed children(can nest)
        ///    	b) created : Child is created new, if an object with same RN exits it is modified rather than being created
        ///    	c) deleted : Child object with same RN is deleted
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        /// <summary>
        /// Managed Property ForceResolve
        ///    (Deprecated) Property for Resolve Action. When invoked, forces the object to resolve the reference by name rather than returning existing relations. By default a reference is not resolved by name if there exists another relationship instance with a reference to the same target so that recursive containment is avoided. When this is true, the reference is forced to be resolved by name instead. Test only
        /// </summary>
        public string ForceResolve
        {
            get
            {
                return this.forceResolve;
            }
        }

        /// <summary>
        /// Managed Property LcOwn
        ///    A value that indicates whether the relation was defined locally in the system that contains it, or was defined by another system and transparently provided to the local system.
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }

        /// <summary>
        /// Managed Property ModTs
        ///    A time stamp that represents the time at which the state of this object was last modified.
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        /// <summary>
        /// Managed Property MonPolDn
        ///    When set or additional and a child of this object is not found on the bottom of a tree, the server nearest to that point in the tree is cloned and made a child of this object.
        ///    The clone and all its children are marked as additional.
        /// </summary>
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }

        /// <summary>
        /// Managed Property RType
        ///    (Deprecated) A specification of the kind of reference, local, global or mo.
        /// </summary>
        public string RType
        {
            get
            {
                return this.rType;
            }
        }

        /// <summary>
        /// Managed Property State
        ///    (Deprecated) Validation state on the reference. Whether the reference has been validated or not.
        /// </summary>
        public string State
        {
            get
            {
                return this.state;
            }
        }

        /// <summary>
        /// Managed Property StateQual
        ///    Property that qualifies the state of a reference
        /// </summary>
        public string StateQual
        {
            get
            {
                return this.stateQual;
            }
        }

        /// <summary>
        /// Managed Property TCl
        ///    The target's class
        /// </summary>
        public string TCl
        {
            get
            {
                return this.tCl;
            }
        }

        /// <summary>
        /// Managed Property TContextDn
        ///    Distinguished name of the context containing this target
        /// </summary>
        public string TContextDn
        {
            get
            {
                return this.tContextDn;
            }
        }

        /// <summary>
        /// Managed Property TDn
        ///    The Distinguished Name (DN) of the object that this relation refers to.
        /// </summary>
        public string TDn
        {
            get
            {
                return this.tDn;
            }
        }

        /// <summary>
        /// Managed Property TRn
        ///    A Relative Name that uniquely identifies the object that this relation refers to with the
        ///    containing context.
        /// </summary>
        public string TRn
        {
            get
            {
                return this.tRn;
            }
        }

        /// <summary>
        /// Managed Property TType
        ///    (Deprecated) The type of join being performed by the reference.
        /// </summary>
        public string TType
        {
            get
            {
                return this.tType;
            }
        }

        /// <summary>
        /// Managed Property TnMonFabricPolName
        ///    A reference to the monitoring policy.
        /// </summary>
        [RegularExpression(@"^[\-\.:_a-zA-Z0-9]{0,64}$")]
        public string TnMonFabricPolName
        {
            get
            {
                return this.tnMonFabricPolName;
            }
            // Only this property has a setter. Every other value is filled solely by LoadFromXml.
            set
            {
                // This throws ValidationException before the mask and the field are touched, so a
                // rejected name leaves both the old value and the dirty state unchanged. The
                // pattern accepts the empty string and up to 64 letters, digits, '-', '.', ':' or
                // '_'. A 65-character name is rejected.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "TnMonFabricPolName"});
                // The bit is set only after validation succeeds, so a dirty write never sends a
                // value that failed the pattern.
                this.dirtyMask0 |= FLD_MASK0_TNMONFABRICPOLNAME;
                this.tnMonFabricPolName = value;
            }
        }

        /// <summary>
        /// Managed Property Uid
        ///    A per-tenant unique ID.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }

        /// <summary>
        /// Children added here are written by childWriteXml after this object's attributes.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "fabricRsApplMonPol", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an object with no dirty bits writes nothing at all, not even an empty
            // element.
            if ((option == WriteXmlOption.Dirty) && (!IsDirty()))
            {
                return;
            }

            w.WriteStartElement(localName);
            // Read-only properties go out only with All, so Dirty and other modes send only dn,
            // rn, status, the policy name and extra properties.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            // Under All and under any option other than Dirty, dn is written. Under Dirty it is
            // written only when bit 0x01 is set.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x01u) != 0u))
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("forceResolve", this.forceResolve);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("rType", this.rType);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x02u) != 0u))
            {
                // When rn is empty, it is derived from the last segment of dn. The pattern strips
                // everything up to the final '/', so a dn with no '/' is sent whole.
                w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("state", this.state);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("stateQual", this.stateQual);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x04u) != 0u))
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tCl", this.tCl);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tContextDn", this.tContextDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tDn", this.tDn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tRn", this.tRn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("tType", this.tType);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_TNMONFABRICPOLNAME) != 0u))
            {
                w.WriteAttributeString("tnMonFabricPolName", this.tnMonFabricPolName);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            }
            // Extra properties share one bit, so in Dirty mode they are written all together or
            // not at all.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 0x08u) != 0u))
            {
                foreach (string xtraPropKey in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(xtraPropKey), xtraProperty[xtraPropKey]);
                }
            }
            // Children are written after every attribute and before the end tag, because XmlWriter
            // accepts attributes only while the start tag is still open.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is read before the attribute loop because the reader moves onto attribute
            // nodes, where IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                // Any value that fails to convert, for example a uid of "70000" or "abc", is kept
                // as an extra property under its capitalised name instead of stopping the load.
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
                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;
                        case "rType":
                            this.rType = r.Value;
                            break;
                        case "rn":
                            // The rn is filled from dn only when dn came earlier in the same
                            // element. For example, dn "uni/fabric/rsapplMonPol" with an empty rn
                            // gives rn "rsapplMonPol". If the rn attribute comes before dn, it
                            // stays empty.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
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
                        case "tContextDn":
                            this.tContextDn = r.Value;
                            break;
                        case "tDn":
                            this.tDn = r.Value;
                            break;
                        case "tRn":
                            this.tRn = r.Value;
                            break;
                        case "tType":
                            this.tType = r.Value;
                            break;
                        case "tnMonFabricPolName":
                            this.tnMonFabricPolName = r.Value;
                            break;
                        case "uid":
                            // Uid is a ushort, so only 0 to 65535 parse here. Larger values fall
                            // through to the catch below.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Unknown attribute names are stored with their first letter raised.
                            // WriteXml lowers it again, so these attributes round-trip under their
                            // original spelling.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading further would
            // consume the parent's following nodes.
            if (empty)
            {
                return;
            }
            // Each child's LoadFromXml consumes up to its own end tag. The first EndElement seen
            // here therefore belongs to this element, and returning there leaves the reader on it.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The concrete class is chosen from the element name alone. The child is added to
                // the list before it is filled, so it is already attached when its own children
                // load.
                AciBase child = (AciBase)ClassFactory.CreateObject(r.Name);
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }

        public string MakePDn()
        {
            return string.Format("None");
        }

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta ForceResolveMeta = new AciPropertyMeta("ForceResolve", "forceResolve", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "false", "no", "true", "yes"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});
        /// <summary>
        /// ModTs is either "never" or a timestamp such as 2015-03-01T12:30:45.123+00:00. The
        /// milliseconds and the offset are optional.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RTypeMeta = new AciPropertyMeta("RType", "rType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "local", "mo", "service"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateMeta = new AciPropertyMeta("State", "state", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "formed", "invalid-target", "missing-target", "unformed"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StateQualMeta = new AciPropertyMeta("StateQual", "stateQual", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"default-target", "defaultValue", "mismatch-target", "none"}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status accepts up to three comma-separated words from created, modified and deleted, for
        /// example "created,modified", or the empty string.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TClMeta = new AciPropertyMeta("TCl", "tCl", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "monFabricPol", "unspecified"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TContextDnMeta = new AciPropertyMeta("TContextDn", "tContextDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TDnMeta = new AciPropertyMeta("TDn", "tDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// TRn allows up to 512 characters, twice the 256 allowed for the DN fields.
        /// </summary>
        public static readonly AciPropertyMeta TRnMeta = new AciPropertyMeta("TRn", "tRn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 512, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta TTypeMeta = new AciPropertyMeta("TType", "tType", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "mo", "name"}, new string[] {"0-4294967295"});
        /// <summary>
        /// This pattern must stay in step with the RegularExpression attribute on
        /// TnMonFabricPolName, which adds ^ and $ anchors.
        /// </summary>
        public static readonly AciPropertyMeta TnMonFabricPolNameMeta = new AciPropertyMeta("TnMonFabricPolName", "tnMonFabricPolName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        /// <summary>
        /// "rsapplMonPol" is the relative-name prefix for this class. The array lists the child
        /// classes it may contain, and these are the classes ClassFactory is expected to build in
        /// LoadFromXml.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricRsApplMonPol", "fabricRsApplMonPol", "rsapplMonPol", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin", "fabric-connectivity-l1", "fabric-connectivity-l2", "fabric-connectivity-l3", "fabric-equipment", "fabric-protocol-l1", "fabric-protocol-l2", "fabric-protocol-l3"}, new AciPropertyMeta[] {DnMeta, ForceResolveMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, RTypeMeta, RnMeta, StateMeta, StateQualMeta, StatusMeta, TClMeta, TContextDnMeta, TDnMeta, TRnMeta, TTypeMeta, TnMonFabricPolNameMeta, UidMeta});
    }
}
