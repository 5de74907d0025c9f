/*
 * Models one node identity entry, named by serial number, that is written to and read from XML
 * elements called fabricNodeIdentP. Writable properties validate their value and then set a bit in
 * dirtyMask0, and WriteXml reads those bits so the Dirty option writes only the attributes that
 * changed. LoadFromXml assigns the backing fields directly, so values read from XML are neither
 * validated nor marked dirty. Unknown attributes go into xtraProperty and are written back out.
 * Child elements are built through ClassFactory and loaded recursively.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;

namespace Calranex.Aci
{
    /// <summary>
    /// Values of the writable properties live in the private fields; the static Meta members
    /// describe each property for code that works from metadata.
    /// </summary>
    public class FabricNodeIdentP : ManagedObject
    {
        /// <summary>
        /// Each mask is one bit of dirtyMask0. The bits 1u, 2u, 4u and 8u are tested in WriteXml
        /// for dn, rn, status and the extra properties, so these masks start at 16u.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 16u;
        private const uint FLD_MASK0_FABRICID = 32u;
        private const uint FLD_MASK0_NAME = 64u;
        private const uint FLD_MASK0_NODEID = 128u;
        private const uint FLD_MASK0_PODID = 256u;
        private const uint FLD_MASK0_SERIAL = 512u;
        /// <summary>
        /// 1023 is bits 1 through 512 all set, which covers the four inherited bits and the six
        /// bits declared here.
        /// </summary>
        private const uint FLD_MASK0 = 1023u;

        public FabricNodeIdentP() { }

        /// <summary>
        /// Links both ways: the parent is recorded here, and this object is added to the parent's
        /// children so it is serialized with them.
        /// </summary>
        public FabricNodeIdentP(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Setting every bit makes a Dirty write emit all writable attributes, as a full write
        /// would.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction => childAction;

        private string childAction;
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }
            set
            {
                // When the value fails the regex, ValidateProperty throws before the dirty bit or
                // the field is touched, so the object stays unchanged. RegularExpressionAttribute
                // counts null and empty strings as valid.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }
        private string descr;
        /// <summary>
        /// This pattern accepts only the literal text defaultValue, so the setter rejects any other
        /// non-empty value. NodeId and PodId use the same pattern.
        /// </summary>
        [RegularExpression("^(defaultValue)$")]
        public string FabricId
        {
            get
            {
                return fabricId;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "FabricId" });
                dirtyMask0 |= FLD_MASK0_FABRICID;
                fabricId = value;
            }
        }
        private string fabricId;
        public string LcOwn => lcOwn;
        private string lcOwn;
        public string ModTs => modTs;
        private string modTs;
        public string MonPolDn => monPolDn;
        private string monPolDn;
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        private string name;
        [RegularExpression("^(defaultValue)$")]
        public string NodeId
        {
            get
            {
                return nodeId;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "NodeId" });
                dirtyMask0 |= FLD_MASK0_NODEID;
                nodeId = value;
            }
        }
        private string nodeId;
        [RegularExpression("^(defaultValue)$")]
        public string PodId
        {
            get
            {
                return podId;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "PodId" });
                dirtyMask0 |= FLD_MASK0_PODID;
                podId = value;
            }
        }
        private string podId;
        /// <summary>
        /// This is the naming property, since MakeRn builds the rn from it. Unlike the other
        /// setters, it does no validation.
        /// </summary>
        public string Serial
        {
            get
            {
                return serial;
            }
            set
            {
                dirtyMask0 |= FLD_MASK0_SERIAL;
                serial = value;
            }

        }

        private string serial;
        public ushort Uid => uid;
        private ushort uid;
        public static string[] AccessPrivilege = { "admin" , "fabric-equipment" };

        /// <summary>
        /// Adds to the child collection only. Unlike the parent constructor, it does not set the
        /// child's parent.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add(mo);
        }

        /// <summary>
        /// Uses fabricNodeIdentP as the element name, which matches the class name in Meta.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "fabricNodeIdentP", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an unchanged object writes nothing at all, not even an empty element.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs, monPolDn and uid are read-only, so they are written only
            // in All mode. Every other option skips them.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
            {
                w.WriteAttributeString("descr", descr);
            }
            // Bits 1u, 2u, 4u and 8u are the dn, rn, status and extra-property bits, which have no
            // named constants.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0))
            {
                w.WriteAttributeString("dn", dn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_FABRICID) != 0))
            {
                w.WriteAttributeString("fabricId", fabricId);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", lcOwn);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", monPolDn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
            {
                w.WriteAttributeString("name", name);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NODEID) != 0))
            {
                w.WriteAttributeString("nodeId", nodeId);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_PODID) != 0))
            {
                w.WriteAttributeString("podId", podId);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0))
            {
                // When rn is empty, it is derived from dn by removing everything up to the last
                // slash that sits outside square brackets. The balancing group d tracks bracket
                // depth. For example, uni/controller/nodeidentpol/nodep-ABC gives nodep-ABC, and
                // a/[b/c] gives [b/c].
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_SERIAL) != 0))
            {
                w.WriteAttributeString("serial", serial);
            }
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0))
            {
                w.WriteAttributeString("status", status);
            }
            // A uid that failed to parse is stored in xtraProperty under Uid and written by the
            // loop below. Skipping it here keeps the uid attribute from being written twice.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }
            // Keys were stored with an upper-case first letter on load. Lowering it here restores
            // the attribute name, so descr-style spellings round-trip.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0))
            {
                foreach (var xtraProp in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(xtraProp), xtraProperty[xtraProp]);
                }
            }
            // Children are written inside this element before it is closed, with the same option.
            this.childWriteXml(w, option);
            w.WriteEndElement();
            return;
        }

        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before moving to the attributes: once the reader sits on an
            // attribute, IsEmptyElement reports false.
            bool IsEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "childAction":
                            childAction = r.Value;
                            break;
                        case "descr":
                            descr = r.Value;
                            break;
                        case "dn":
                            dn = r.Value;
                            break;
                        case "fabricId":
                            fabricId = r.Value;
                            break;
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "nodeId":
                            nodeId = r.Value;
                            break;
                        case "podId":
                            podId = r.Value;
                            break;
                        case "rn":
                            // The derivation from dn works only if the dn attribute came earlier
                            // in the element. Otherwise dn is still unset here and the empty value
                            // is kept.
                            rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "serial":
                            serial = r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // XmlConvert throws for text outside 0 to 65535 or not a number, which
                            // sends the value to the catch below.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            // Add throws when the same key is already present. The catch then
                            // overwrites the entry through the indexer, so the last duplicate
                            // wins.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any failure while reading a known attribute, such as a uid outside 0 to
                    // 65535, stores the raw text in xtraProperty instead.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children or end tag, so reading further would consume
            // the parent's following nodes.
            if (IsEmptyElement)
            {
                return;
            }
            // Each child element is created from its element name and loads itself. Its own loop
            // consumes the child's end tag, so the next EndElement seen here belongs to this
            // element.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.Element)
                {
                    AciBase childMo = ClassFactory.CreateObject(r.Name);
                    child.Add(childMo);
                    childMo.LoadFromXml(r, Acihandle);
                }
                else if (r.NodeType == XmlNodeType.EndElement)
                {
                    // Stopping at this element's end tag leaves the reader positioned for the
                    // caller's loop.
                    break;
                }
            }
        }

        /// <summary>
        /// The result is nodep- followed by the serial, as in the Meta rn pattern: serial ABC gives
        /// nodep-ABC. A null serial gives just nodep-.
        /// </summary>
        public override string MakeRn() {
        	return string.Format("nodep-{0}",serial);
        }

        /// <summary>
        /// The parent dn is a fixed path and does not depend on any field.
        /// </summary>
        public string MakePDn()
		{
			return string.Format("uni/controller/nodeidentpol");
		}
        
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// The 0 and 256 arguments sit in the same positions that are null for the pattern-checked
        /// properties such as Descr, and are given only to dn, rn and monPolDn.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// CreateOnly sets FabricId, NodeId and PodId apart from ReadWrite properties such as Descr
        /// and Name. Their only listed value is defaultValue, which matches the setter regex.
        /// </summary>
        public static readonly AciPropertyMeta FabricIdMeta = new AciPropertyMeta("FabricId", "fabricId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[\\-\\.:_a-zA-Z0-9]{0,64}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta NodeIdMeta = new AciPropertyMeta("NodeId", "nodeId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta PodIdMeta = new AciPropertyMeta("PodId", "podId", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.CreateOnly, null, null, null, new string[] {"defaultValue"}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});

        /// <summary>
        /// Serial is the only property marked Naming, which matches its role in MakeRn and in the
        /// nodep-{serial} pattern.
        /// </summary>
        public static readonly AciPropertyMeta SerialMeta = new AciPropertyMeta("Serial", "serial", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, null, new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
	    
        /// <summary>
        /// The rn pattern, the privileges, which match AccessPrivilege, and all thirteen property
        /// metas are collected here. The string list names four class names.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("FabricNodeIdentP", "fabricNodeIdentP", "nodep-{serial}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"FabricRtResNodeIdentP", "FaultCounts", "FaultInst", "HealthInst"}, new string[] {"admin", "fabric-equipment"}, new AciPropertyMeta[] {DescrMeta, DnMeta, FabricIdMeta, LcOwnMeta, ModTsMeta, MonPolDnMeta, NameMeta, NodeIdMeta, PodIdMeta, RnMeta, SerialMeta, StatusMeta, UidMeta});
    }
    
}
