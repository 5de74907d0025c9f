using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// No documentation available for this Mo in model
    /// </summary>
    public class CompatFexFw : ManagedObject
    {
        /// <summary>
        /// Low byte mask covering bits 0 through 7. Bits 0 to 3 are used by the write path for dn
        /// (1), rn (2), status (4) and extra properties (8), and bits 4 to 7 are descr, name,
        /// vendor and version, so 255 marks every tracked field.
        /// </summary>
        private const uint FLD_MASK0 = (uint) 255;

        /// <summary>
        /// Constructor for the class.
        /// <summary>
        public CompatFexFw() { }
        /// <summary>
        /// Constructor for the class.
        /// </summary>
        /// <param name = "pMo">Mandatory: This is the parent MO for the class.</param>
        public CompatFexFw(ManagedObject pMo)
        {
            // The parent link is set before the parent's collection takes the child, so the parent
            // side sees this object already pointing back at it.
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Marks all properties of the Mo as dirty.
        /// <summary>
        public override void MarkDirty()
        {
            // This replaces the mask rather than OR-ing into it, so every tracked bit, including
            // dn, rn, status and extra properties, reads as changed afterwards.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction of the Mo. Specified in the child object when a change to the child needs to be processed specially
        /// <summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// This is filled only by LoadFromXml. No setter exists, so it is written back out only
        /// under the All option.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Bits 0 to 3 are taken by dn, rn, status and extra properties in WriteXml, so the class's
        /// own fields start at bit 4.
        /// </summary>
        private const uint FLD_MASK0_DESCR = (uint) 1 << 4;

        /// <summary>
        /// Description property.
        /// 
        /// A description of the object. You can use this property to record additional information about the object.
        /// <summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }
            set
            {
                // Validation runs before the dirty bit and the field are touched, so a value that
                // fails the pattern throws and leaves both unchanged. The pattern allows 0 to 128
                // characters, so an empty description passes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }
        private string descr;

        /// <summary>
        /// LcOwn property.
        /// 
        /// A system-supplied property that identifies the source of the current configuration. Possible sources are local (system created), policy (derived from a policy), replica (copied from another node), and resolve on behalf (due to a dependency on another object).
        /// <summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }
        private string lcOwn;

        /// <summary>
        /// ModTs property.
        /// 
        /// The creation timestamp of the object, simplified extended ISO 8601 format including milliseconds. A code of "never" is used when the object is not configured.
        /// <summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }
        private string modTs;

        private const uint FLD_MASK0_NAME = (uint) 1 << 5;

        /// <summary>
        /// Name property.
        /// 
        /// The name of the firmware.
        /// <summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\.:;=\\?@_\\{\\|\\}~a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // The pattern needs 1 to 64 characters, so an empty name is rejected here. This
                // name is also the key used in MakeRn.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
        private string name;

        /// <summary>
        /// Uid property.
        /// 
        /// The numerical identifier of the firmware compatibility information.
        /// <summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }
        private ushort uid;

        private const uint FLD_MASK0_VENDOR = (uint) 1 << 6;

        /// <summary>
        /// Vendor property.
        /// 
        /// The vendor of the firmware firmware.
        /// <summary>
        [StringLength(512, MinimumLength = 0)]
        public string Vendor
        {
            get
            {
                return vendor;
            }
            set
            {
                // StringLength with MinimumLength 0 accepts an empty string, and a null value is
                // not rejected by this attribute.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Vendor" });
                dirtyMask0 |= FLD_MASK0_VENDOR;
                vendor = value;
            }
        }
        private string vendor;

        private const uint FLD_MASK0_VERSION = (uint) 1 << 7;

        /// <summary>
        /// Version property.
        /// 
        /// The version of the firmware.
        /// <summary>
        [StringLength(512, MinimumLength = 0)]
        public string Version
        {
            get
            {
                return version;
            }
            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Version" });
                dirtyMask0 |= FLD_MASK0_VERSION;
                version = value;
            }
        }
        private string version;

        /// <summary>
        /// Used to add a child object to this parent object.
        /// <summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// To write xml for everything that belongs to this Mo and its child objects. Use this method when you are writing the
        /// xml for this Mo as a standalone. If you are creating a config document for configuring the system, then use this method only.
        /// <summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "compatFexFw", option);
        }

        /// <summary>
        /// Local name will be used as the name of the xml element.
        /// Use this method if you are constructing/reading a config doc from a Mo.
        /// <summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option an unchanged object writes nothing at all, not even its own
            // element. Its children are then skipped too, because childWriteXml is reached only
            // through this method.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs and uid have no dirty bits, so they are written only under
            // the All option and never as part of a dirty-only update.
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("childAction", this.childAction);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_DESCR) != 0))
                w.WriteAttributeString("descr", this.descr);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 1u) != 0))
                w.WriteAttributeString("dn", this.dn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("lcOwn", this.lcOwn);
            if (option == WriteXmlOption.All)
                w.WriteAttributeString("modTs", this.modTs);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
                w.WriteAttributeString("name", this.name);
            // When rn is empty but dn is set, everything up to the last slash is cut from dn. For
            // example, a dn of "a/b/fexfw-x" gives the rn "fexfw-x".
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0))
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && (!string.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0))
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VENDOR) != 0))
                w.WriteAttributeString("vendor", this.vendor);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VERSION) != 0))
                w.WriteAttributeString("version", this.version);
            // Extra properties share one dirty bit, so either all of them are written or none of
            // them.
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 8u) != 0))
            {
                foreach (string xtraPropKey in xtraProperty.Keys)
                    w.WriteAttributeString(Utils.FirstCharLower(xtraPropKey), xtraProperty[xtraPropKey]);
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Reads the Xml from reader and loads the Mo.
        /// Use this method only from a config doc.
        /// <summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This must be read before the attribute walk, because MoveToNextAttribute moves the
            // reader onto attributes and IsEmptyElement would no longer describe the element.
            var xE = r.IsEmptyElement;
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
                        case "lcOwn":
                            lcOwn = r.Value;
                            break;
                        case "modTs":
                            modTs = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // This uses whatever dn has been read so far. If the rn attribute
                            // comes before dn in the document, an empty rn stays empty.
                            rn = (string.IsNullOrEmpty(r.Value) && (!string.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // A value that is not a valid ushort, such as "70000" or "abc", throws
                            // here and falls into the catch, which keeps it as an extra property
                            // instead.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "vendor":
                            vendor = r.Value;
                            break;
                        case "version":
                            version = r.Value;
                            break;
                        default:
                            // A name is stored with its first letter upper-cased and is
                            // lower-cased again when written.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag, so reading on would consume
            // the content that follows it.
            if (xE)
                return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Every child element is built from its tag name and loads itself recursively. The
                // EndElement check ends the loop at this element's own closing tag, because each
                // child consumes its own end tag.
                var ch = (AciBase)ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }

        /// <summary>
        /// To generate the rn from key properties
        /// <summary>
        public override string MakeRn()
        {
            // The rn comes straight from the name, so a name of "abc" gives "fexfw-abc". A null
            // name gives "fexfw-".
            return string.Format("fexfw-{0}", name);
        }

        /// <summary>
        /// Generates the partial Dn of this MO which can be used to resolve a relation
        /// <summary>
        public string MakePDn()
        {
            return string.Format("None");
        }

        /// <summary>
        /// Access privileges of this Mo.
        /// <summary>
        public static string[] AccessPrivilege = { "admin" };

        /// <summary>
        /// Meta information for the Descr containing things like type, label, regex etc..
        /// <summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information for the Dn containing things like type, label, regex etc..
        /// <summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information for the LcOwn containing things like type, label, regex etc..
        /// <summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { "defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information for the ModTs containing things like type, label, regex etc..
        /// <summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] { "defaultValue", "never" }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information for the Name containing things like type, label, regex etc..
        /// <summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[ !#$%&\(\)\*\+,\-\.:;=\?@_\{\|\}~a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information for the Rn containing things like type, label, regex etc..
        /// <summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information for the Status containing things like type, label, regex etc..
        /// <summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information for the Uid containing things like type, label, regex etc..
        /// <summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information for the Vendor containing things like type, label, regex etc..
        /// <summary>
        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information for the Version containing things like type, label, regex etc..
        /// <summary>
        public static readonly AciPropertyMeta VersionMeta = new AciPropertyMeta("Version", "version", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information for the class CompatFexFw containing things like type, label, etc..
        /// <summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompatFexFw", "compatFexFw", "fexfw-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "CompatRsFabRel", "CompatRsNeighRel", "CompatRsProtGRel", "CompatRsSuppHw", "CompatRsUpgRel", "CompatRtFabFw", "CompatRtFabRel", "CompatRtNeighFw", "CompatRtNeighRel", "CompatRtProtGFw", "CompatRtProtGRel", "CompatRtUpgRel" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, NameMeta, RnMeta, StatusMeta, UidMeta, VendorMeta, VersionMeta });
    }
}
