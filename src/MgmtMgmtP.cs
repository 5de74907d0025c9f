using System.Collections.Generic;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;
using System.Threading;

namespace Calranex.Aci
{
    /// <summary>
    /// Model of a management profile. Edits through the public setters are tracked in dirtyMask0 so
    /// that WriteXml can send only the changed attributes.
    /// </summary>
    public class MgmtMgmtP : ManagedObject
    {
        /// <summary>
        /// Specifies the actions that can be performed on a managed object.
        /// MIT treats all Create changes as a single set and all Delete
        /// changes as a single set. In other words, if you specify as part of
        /// a single transaction several changes to a subtree of managed objects
        /// that involve both creating and deleting, the ChildAction property is
        /// determined by the following order of precedence:
        /// 1. Delete (highest)
        /// 2. Create (lowest)
        /// For example, if you create a user, delete a user, and modify a user
        /// as part of the same transaction and for the same managed object, MIT
        /// assigns the ChildAction value of AdminWrDelete for the entire
        /// transaction for the user. In fact, MIT assigns AdminWrDelete for
        /// every transaction in which any changes are made to a user that
        /// involve both adding and removing a user as a single transaction.
        /// Valid values are: "none", "deleteNonPresent".
        /// </summary>
        protected internal string ChildAction { get { return childAction; } }

        /// <summary>
        /// Hold Description.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }

            set
            {
                // Validation runs before the dirty bit and the field are changed. A value that
                // fails the pattern throws ValidationException and leaves both the field and
                // dirtyMask0 as they were.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null)  { MemberName = "Descr" });
                // Setting a value equal to the current one still marks the field dirty, so it is
                // written in Dirty mode.
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        /// Ownership.
        /// Valid values are: "defaultValue", "implicit", "local", "policy",
        /// "replica", "resolveOnBehalf".
        /// </summary>
        public string LcOwn { get { return lcOwn; } }

        /// <summary>
        /// ModificationTime.
        /// </summary>
        public string ModTs { get { return modTs; } }

        /// <summary>
        /// Monitor policy attached to this observable object.
        /// </summary>
        public string MonPolDn { get { return monPolDn; } }

        /// <summary>
        /// Hold Name.
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                // Name supplies the rn through MakeRn, so changing it changes the object's
                // relative name. The pattern allows 1 to 64 characters from letters, digits and
                // "-.:_".
                Validator.ValidateProperty(value, new ValidationContext(this, null, null)  { MemberName = "Name" });
                dirtyMask0 |= FLD_MASK0_NAME;
                name = value;
            }
        }
            
        /// <summary>
        /// Hold Owner Key.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }

            set
            {
                // Same rules as Descr: up to 128 characters from the listed set. A failure leaves
                // the old value and the mask unchanged.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null)  { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }
            
        /// <summary>
        /// This pup policy tag is used to resolve pup policies for this tenant.
        /// All ctrl pup policies with the matching tag.
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }

            set
            {
                // The limit here is 64 characters, half of Descr's and OwnerKey's.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null)  { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }
            
        /// <summary>
        /// The inherited type is a local tenant ID ranging from 0 to 64000;
        /// this type is described in Local Identifier Range.
        /// </summary>
        public ushort Uid { get { return uid; } }
            
        /// <summary>
        /// This method is used to add child manag object to current
        /// Management Profile
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // The child is appended without any check on its type or on duplicates. WriteXml emits
            // it through childWriteXml.
            this.child.Add(mo);
        }

        /// <summary>
        /// Marks all fields of the Management Profile as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // Setting the whole mask makes a Dirty write emit every tracked attribute, as if each
            // one had been set. Read-only attributes are still left out, because WriteXml writes
            // them only under All.
            dirtyMask0 = FLD_MASK0;
        }

        /// <summary>
        /// Converts the current Aci Md into it's XML representation.
        /// </summary>
        /// <param name="w">
        /// Xml writer object in which to append the Xml representation to.
        /// </param>
        /// <param name="option">
        /// enables the selection of all WriteXML Option values.
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All) 
        { 
            WriteXml(w, "mgmtMgmtP", option); 
        }

        /// <summary>
        /// Converts the current Aci Md into it's XML representation.
        /// </summary>
        /// <param name="w">
        /// Xml writer object in which to append the Xml representation to.
        /// </param>
        /// <param name="localName">
        /// The xml element name with which the Aci MD is identified by
        /// in current Aci Xml representation.
        /// </param>
        /// <param name="option">
        /// enables the selection of all WriteXML Option values.
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an untouched object writes nothing at all, not even its start element.
            // Its children are then also skipped, because childWriteXml is reached only from
            // below.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // childAction, lcOwn, modTs, monPolDn and uid have no setter or dirty bit. They are
            // written only with All, so a Dirty write never sends them back to the controller.
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) > 0)
            {
                w.WriteAttributeString("descr", descr);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1) > 0)
            {
                w.WriteAttributeString("dn", dn);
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

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) > 0)
            {
                w.WriteAttributeString("name", name);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) > 0)
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) > 0)
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2) > 0)
            {
                // When rn is unset, it is derived from dn by removing everything up to and
                // including the last '/'. For example, "a/b/mgmtp-x" gives "mgmtp-x".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4) > 0)
            {
                w.WriteAttributeString("status", status);
            }

            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8) > 0)
            {
                // Attributes not known to this class are kept in xtraProperty with an upper-case
                // first letter. Here they are written back with a lower-case first letter, so
                // "FooBar" goes out as "fooBar".
                foreach (var p in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(p), xtraProperty[p]);
                }
            }

            // Children must be written before WriteEndElement so that they nest inside this
            // element.
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Loads the current Aci MD with it's xml representation.
        /// </summary>
        /// <param name="r">
        /// Xml reader object from which to extract the xml data to load the
        /// Acii MD object.
        /// </param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // IsEmptyElement must be read while the reader is still on the element node. Once
            // MoveToNextAttribute runs, the reader sits on an attribute and the property no longer
            // describes the element.
            bool empty = r.IsEmptyElement;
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
                        case "monPolDn":
                            monPolDn = r.Value;
                            break;
                        case "name":
                            name = r.Value;
                            break;
                        case "ownerKey":
                            ownerKey = r.Value;
                            break;
                        case "ownerTag":
                            ownerTag = r.Value;
                            break;
                        case "rn":
                            // An empty rn attribute is replaced by the last segment of dn, but
                            // only if dn has already been read. This depends on dn appearing
                            // before rn among the attributes.
                            rn = (string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn)) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;
                        case "status":
                            status = r.Value;
                            break;
                        case "uid":
                            // XmlConvert.ToUInt16 throws for text that is not a number in the
                            // range 0 to 65535. The catch below then keeps the raw text as an
                            // extra property, and uid keeps its previous value.
                            uid = XmlConvert.ToUInt16(r.Value);
                            break;
                        default:
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch
                {
                    // Any attribute that fails to parse is kept as an extra property rather than
                    // aborting the load. This lets the rest of the element still be read.
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag. Reading on would consume the
            // sibling nodes that follow it.
            if (empty) return;

            while (r.Read())
            {
                // Each child's LoadFromXml consumes its own end tag. The first EndElement reached
                // here is therefore this element's own end, and the method returns with the reader
                // positioned on it.
                if (r.NodeType == XmlNodeType.EndElement) return;
                // Text, whitespace and comment nodes between children are skipped.
                if (r.NodeType != XmlNodeType.Element) continue;

                {
                    // The element name selects the concrete type to create. The child is added to
                    // the list before it loads, so it is in place even if its loading throws.
                    AciBase childMo = ClassFactory.CreateObject(r.Name); // This will load derrived type.
                    child.Add(childMo);
                    childMo.LoadFromXml(r, Acihandle);
                }
            }
        }

        /// <summary>
        /// Creates Relative name for the Management Profile Managed object
        /// </summary>
        /// <returns>
        /// Returns relative name - 'rn' for management profile object
        /// </returns>
        public override string MakeRn()
        {
            // This follows the "mgmtp-{name}" pattern in Meta. A name of "default" gives
            // "mgmtp-default".
            return string.Format("mgmtp-{0}",name);
        }
        
        /// <summary>
        /// Creates Parent dn for the Management Profile Object
        /// </summary>
        /// <returns>
        /// Returns Parent Dn for the Configure Management profile object
        /// </returns>
        public string MakePDn()
        {
            return string.Format("None");
        }

        public MgmtMgmtP() : base() { }
        /// <summary>
        /// Besides recording its parent, the object registers itself with that parent. Creating it
        /// this way is enough to place it in the parent's tree.
        /// </summary>
        public MgmtMgmtP(ManagedObject pMo) { SetParentManagedObject(pMo); pMo.AddManagedObject(this); }

        /// <summary>
        /// Access privileges for the Management Profile.
        /// </summary>
        public static string[] AccessPrivilege = {"admin","tenant-connectivity-mgmt","tenant-network-profile"};

        private string childAction;
        private string descr;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;
        private static Dictionary<string, int> propertyIndex;


        /// <summary>
        /// Bits 0 to 3 of dirtyMask0 belong to dn (0x1), rn (0x2), status (0x4) and the extra
        /// properties (0x8), as WriteXml tests them. This class's own fields therefore start at bit
        /// 4.
        /// </summary>
        private const uint FLD_MASK0_DESCR = 1 << 4;
        private const uint FLD_MASK0_NAME = 1 << 5;
        private const uint FLD_MASK0_OWNERKEY = 1 << 6;
        private const uint FLD_MASK0_OWNERTAG = 1 << 7;

        /// <summary>
        /// This is the union of every tracked bit, 0x0F | 0x10 | 0x20 | 0x40 | 0x80 = 0xFF. Any new
        /// tracked field needs its bit added here, or MarkDirty will not cover it.
        /// </summary>
        private const uint FLD_MASK0 = 0x0F
                | FLD_MASK0_DESCR
                | FLD_MASK0_NAME
                | FLD_MASK0_OWNERKEY
                | FLD_MASK0_OWNERTAG;

        /// <summary>
        /// All the managed object's property is defined in the following static 
        /// property. These properties mirror the DME managed object defintion.
        /// Uses other interfaces to access property attributes such as property
        /// name (Yang node name, DME name), type of property, characteristics of 
        /// property etc. algorithm.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// All the managed object's property is defined in the following static 
        /// property. These properties mirror the DME managed object defintion.
        /// Uses other interfaces to access property attributes such as property
        /// name (Yang node name, DME name), type of property, characteristics of 
        /// property etc. algorithm.
        /// </summary>
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// All the managed object's property is defined in the following static 
        /// property. These properties mirror the DME managed object defintion.
        /// Uses other interfaces to access property attributes such as property
        /// name (Yang node name, DME name), type of property, characteristics of 
        /// property etc. algorithm.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"}, new string[] {"0-4294967295"});

        /// <summary>
        /// All the managed object's property is defined in the following static 
        /// property. These properties mirror the DME managed object defintion.
        /// Uses other interfaces to access property attributes such as property
        /// name (Yang node name, DME name), type of property, characteristics of 
        /// property etc. algorithm.
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});

        /// <summary>
        /// All the managed object's property is defined in the following static 
        /// property. These properties mirror the DME managed object defintion.
        /// Uses other interfaces to access property attributes such as property
        /// name (Yang node name, DME name), type of property, characteristics of 
        /// property etc. algorithm.
        /// </summary>
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// All the managed object's property is defined in the following static 
        /// property. These properties mirror the DME managed object defintion.
        /// Uses other interfaces to access property attributes such as property
        /// name (Yang node name, DME name), type of property, characteristics of 
        /// property etc. algorithm.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// All the managed object's property is defined in the following static 
        /// property. These properties mirror the DME managed object defintion.
        /// Uses other interfaces to access property attributes such as property
        /// name (Yang node name, DME name), type of property, characteristics of 
        /// property etc. algorithm.
        /// </summary>
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// All the managed object's property is defined in the following static 
        /// property. These properties mirror the DME managed object defintion.
        /// Uses other interfaces to access property attributes such as property
        /// name (Yang node name, DME name), type of property, characteristics of 
        /// property etc. algorithm.
        /// </summary>
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,64}", new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// All the managed object's property is defined in the following static 
        /// property. These properties mirror the DME managed object defintion.
        /// Uses other interfaces to access property attributes such as property
        /// name (Yang node name, DME name), type of property, characteristics of 
        /// property etc. algorithm.
        /// </summary>
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// All the managed object's property is defined in the following static 
        /// property. These properties mirror the DME managed object defintion.
        /// Uses other interfaces to access property attributes such as property
        /// name (Yang node name, DME name), type of property, characteristics of 
        /// property etc. algorithm.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// All the managed object's property is defined in the following static 
        /// property. These properties mirror the DME managed object defintion.
        /// Uses other interfaces to access property attributes such as property
        /// name (Yang node name, DME name), type of property, characteristics of 
        /// property etc. algorithm.
        /// </summary>
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] { }, new string[] {"0-4294967295"});

        /// <summary>
        /// The first list names the child classes this object may contain. The second repeats the
        /// privileges in AccessPrivilege. The last list holds the property metadata, in the same
        /// order WriteXml uses for the attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("MgmtMgmtP", "mgmtMgmtP", "mgmtp-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {
                    "FaultCounts",
                    "FaultDelegate",
                    "HealthInst",
                    "MgmtInB",
                    "MgmtOoB",
                }, new string[] {"admin", "tenant-connectivity-mgmt", "tenant-network-profile"}, new AciPropertyMeta[] {
                    DescrMeta,
                    DnMeta,
                    LcOwnMeta,
                    ModTsMeta,
                    MonPolDnMeta,
                    NameMeta,
                    OwnerKeyMeta,
                    OwnerTagMeta,
                    RnMeta,
                    StatusMeta,
                    UidMeta,
                });
    }
}
