using System.Linq;
using System.Xml;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// No documentation available for this Mo in model
    /// </summary>
    public class CompatFexHw : ManagedObject
    {
        /// <summary>
        /// Low byte mask covering bits 0 through 7. Bits 0 to 3 are dn, rn, status and extra
        /// properties, and bits 4 to 7 are descr, model, name and vendor, so 255 marks every
        /// tracked field.
        /// </summary>
        private const uint FLD_MASK0 = (uint) 255;

        /// <summary>
        /// Constructor for the class.
        /// <summary>
        public CompatFexHw() { }
        /// <summary>
        /// Constructor for the class.
        /// </summary>
        /// <param name = "pMo">Mandatory: This is the parent MO for the class.</param>
        public CompatFexHw(ManagedObject pMo)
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
            // This replaces the mask rather than OR-ing into it, so every tracked bit reads as
            // changed afterwards, including dn, rn, status and extra properties.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// ChildAction of the Mo. Specified in the child object when a change to the child needs to be processed specially
        /// <summary>
        protected internal string ChildAction { get { return childAction; } }
        /// <summary>
        /// This is filled only by LoadFromXml. With no setter it is emitted only under the All
        /// option.
        /// </summary>
        private string childAction;

        /// <summary>
        /// Bits 0 to 3 are taken by dn, rn, status and extra properties in WriteXml, so this
        /// class's field bits start at 4.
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
                // Validation happens before the dirty bit and the field change, so a rejected
                // value throws and leaves the object untouched. Zero to 128 characters are
                // allowed.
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

        private const uint FLD_MASK0_MODEL = (uint) 1 << 5;

        /// <summary>
        /// model property.
        /// 
        /// The model of the FEX.
        /// <summary>
        [StringLength(512, MinimumLength = 0)]
        public string Model
        {
            get
            {
                return model;
            }
            set
            {
                // Only the length is limited, to 512 characters. An empty string is accepted.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Model" });
                dirtyMask0 |= FLD_MASK0_MODEL;
                model = value;
            }
        }
        private string model;

        private const uint FLD_MASK0_NAME = (uint) 1 << 6;

        /// <summary>
        /// Name property.
        /// 
        /// The name of the FEX that the CMTS will be aware of.
        /// <summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                // This pattern is narrower than the firmware entry's name: only letters, digits,
                // '-', '.', ':' and '_', with 1 to 64 characters. An empty value or a space is
                // rejected.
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

        private const uint FLD_MASK0_VENDOR = (uint) 1 << 7;

        /// <summary>
        /// vendor property.
        /// 
        /// The vendor of the FEX.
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
                // Only the length is limited, to 512 characters. An empty string is accepted.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Vendor" });
                dirtyMask0 |= FLD_MASK0_VENDOR;
                vendor = value;
            }
        }
        private string vendor;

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
            WriteXml(w, "compatFexHw", option);
        }

        /// <summary>
        /// Local name will be used as the name of the xml element.
        /// Use this method if you are constructing/reading a config doc from a Mo.
        /// <summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // Under the Dirty option an unchanged object writes no element, and its children are
            // skipped along with it.
            if ((option == WriteXmlOption.Dirty) && !IsDirty())
                return;
            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs and uid have no dirty bits and are written only under the
            // All option.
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
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_MODEL) != 0))
                w.WriteAttributeString("model", this.model);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_NAME) != 0))
                w.WriteAttributeString("name", this.name);
            // When rn is empty but dn is set, everything up to the last slash is cut from dn. For
            // example, a dn of "a/b/fexhw-x" gives "fexhw-x".
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 2u) != 0))
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && (!string.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & 4u) != 0))
                w.WriteAttributeString("status", this.status);
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
                w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));
            if ((option != WriteXmlOption.Dirty) || ((dirtyMask0 & FLD_MASK0_VENDOR) != 0))
                w.WriteAttributeString("vendor", this.vendor);
            // Extra properties share the single bit 8, so they are written all together or not at
            // all.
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
            // This must be captured before moving onto the attributes, because IsEmptyElement no
            // longer reflects the element once the reader sits on an attribute.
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
                        case "model":
                            model = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "rn":
                            // This depends on dn having been read already. If rn comes before dn
                            // in the document, an empty rn remains empty.
                            rn = (string.IsNullOrEmpty(r.Value) && (!string.IsNullOrEmpty(this.dn))) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // A value outside 0 to 65535, or one that is not a number, throws
                            // here. The catch then stores it as an extra property instead of as
                            // uid.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        case "vendor":
                            vendor = r.Value;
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
            // A self-closing element has no body or end tag, so reading further would consume
            // content that is not part of it.
            if (xE)
                return;
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                    return;
                if (r.NodeType != XmlNodeType.Element)
                    continue;
                // Each child element is created from its tag name and loads itself. The EndElement
                // test stops the loop at this element's closing tag.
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
            // For example, a name of "abc" gives "fexhw-abc". A null name gives "fexhw-".
            return string.Format("fexhw-{0}", name);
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
        /// Meta information for the Model containing things like type, label, regex etc..
        /// <summary>
        public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, 0, 512, null, new string[] {  }, new string[] { "0-4294967295" });

        /// <summary>
        /// Meta information for the Name containing things like type, label, regex etc..
        /// <summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[] {  }, new string[] { "0-4294967295" });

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
        /// Meta information for the class CompatFexHw containing things like type, label, etc..
        /// <summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CompatFexHw", "compatFexHw", "fexhw-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "CompatRtSuppHw" }, new string[] { "admin" }, new AciPropertyMeta[] { DescrMeta, DnMeta, LcOwnMeta, ModTsMeta, ModelMeta, NameMeta, RnMeta, StatusMeta, UidMeta, VendorMeta });
    }
}
