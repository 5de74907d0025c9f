/*
 * Models one epg-to-epg debug statistics object as a managed object that round-trips through XML.
 * LoadFromXml fills every field straight from the element's attributes. It keeps unknown or
 * unparseable attributes in the inherited extra-property map and builds child objects recursively
 * through the class factory. Only five properties have setters, and each one validates its value
 * and sets a bit in the inherited dirtyMask0. In Dirty mode, WriteXml reads that mask to emit only
 * the attributes that changed. MarkDirty sets the bits of every tracked attribute at once, and
 * static metadata describes each attribute's access, pattern and allowed values.
 */
using System;
using System.Linq;
using System.Xml;
using System.Text.RegularExpressions;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    ///This class holds the properties of <b><a href="../mo/Calranex.Aci.DbgacEpgToEpg.html">DbgacEpgToEpg</a></b> managed object that represents the debug stats for a epg-to-epg relationship.
    ///<br />
    ///Property documentation:<br />
    ///<b>AdminSt</b> : Administrative state of the endpoints at the source epg.This can be 'defaultValue', disabled', 'enabled'.<br />
    ///<br />
    ///</summary>
    public class DbgacEpgToEpg : ManagedObject
    {
        /// <summary>
        /// These fields hold attribute values exactly as read from XML. Only adminSt, descr, name,
        /// ownerKey and ownerTag can change through setters; the rest change only in LoadFromXml.
        /// </summary>
        private string adminSt;
        private string bdEncap;
        private string childAction;
        private string countOnSpine;
        private string ctxEncap;
        private string ctxName;
        private string descr;
        private string drillDown;
        private string lcOwn;
        private string modTs;
        private string monPolDn;
        private string name;
        private string ownerKey;
        private string ownerTag;
        private ushort uid;
        private string useEncap;
        /// <summary>
        /// Bits 0x10 through 0x100 flag the five settable properties. The lower bits 0x1, 0x2, 0x4
        /// and 0x8 are tested as literals in WriteXml for dn, rn, status and the extra properties.
        /// </summary>
        private const uint FLD_MASK0_ADMINST = 0x10u;
        private const uint FLD_MASK0_DESCR = 0x20u;
        private const uint FLD_MASK0_NAME = 0x40u;
        private const uint FLD_MASK0_OWNERKEY = 0x80u;
        private const uint FLD_MASK0_OWNERTAG = 0x100u;
	/// <summary>
	/// ORing the five flags with 0x1ff still gives 0x1ff, since each flag already lies inside it.
	/// The result is nine bits, 0x1 through 0x100, covering dn, rn, status, extras and the five
	/// properties.
	/// </summary>
	private const uint FLD_MASK0 = FLD_MASK0_ADMINST | FLD_MASK0_DESCR | FLD_MASK0_NAME | FLD_MASK0_OWNERKEY | FLD_MASK0_OWNERTAG | 0x1ffu;
		

        public DbgacEpgToEpg() : base()
        {
        }

        /// <summary>
        /// The parent is set before this object adds itself to pMo's children. pMo must not be
        /// null, because AddManagedObject is called on it.
        /// </summary>
        public DbgacEpgToEpg(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// This overwrites the mask rather than ORing into it, setting all nine bits. A following
        /// Dirty-mode WriteXml then emits adminSt, descr, dn, name, ownerKey, ownerTag, rn, status
        /// and extras, but still none of the read-only attributes.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
            
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^(defaultValue|disabled|enabled)$")]
        public string AdminSt
        {
            get
            {
                return adminSt;
            }

            set
            {
                // ValidateProperty throws a ValidationException unless the whole value is one of
                // the three words. The throw comes before the dirty bit or the field changes, so a
                // rejected value leaves the object untouched. Null and empty values pass, because
                // RegularExpressionAttribute does not test them.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt" });
                dirtyMask0 |= FLD_MASK0_ADMINST;
                adminSt = value;
            }
        }

        /// <summary>
        ///Source encapsulation scope, i.e., BD.
        /// </summary>
        public string BdEncap
        {
            get
            {
                return bdEncap;
            }
        }


        /// <summary>
        /// This can be read only inside the assembly or by derived types. Like the other read-only
        /// values, it is written to XML only in All mode.
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return childAction;
            }
        }

        /// <summary>
        ///Indicates whether counts for this are only available on Tenant Edge i.e. Spine.
        /// </summary>
        public string CountOnSpine
        {
            get
            {
                return countOnSpine;
            }
        }

        /// <summary>
        ///Source encapsulation scope, i.e., context.
        /// </summary>
        public string CtxEncap
        {
            get
            {
                return ctxEncap;
            }
        }

        /// <summary>
        ///Source encapsulation scope context name.
        /// </summary>
        public string CtxName
        {
            get
            {
                return ctxName;
            }
        }

        /// <summary>
        /// Descr accepts up to 128 characters drawn from letters, digits, space and the listed
        /// punctuation. The same rule is repeated in DescrMeta.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return descr;
            }

            set
            {
                // The same validate-then-mark order as AdminSt applies here: a value that fails
                // the pattern throws before descr or its dirty bit changes.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 |= FLD_MASK0_DESCR;
                descr = value;
            }
        }

        /// <summary>
        ///Indicates whether the retrieved data has information does not correspond to the statistical rule configured.
        /// </summary>
        public string DrillDown
        {
            get
            {
                return drillDown;
            }
        }

        /// <summary>
        ///Indicates where the object was created. For example, it can be created in the APIC or can be learned as a result of one of the listed protocols.
        /// </summary>
        public string LcOwn
        {
            get
            {
                return lcOwn;
            }
        }

        /// <summary>
        ///This attribute tracks the last update in the local database to the attributes of the statistics. The attribute is updated internally to track the modification.
        /// </summary>
        public string ModTs
        {
            get
            {
                return modTs;
            }
        }

        /// <summary>
        ///This is policy configured in `stats:rule` under `tenant_name:bd_name`.
        /// </summary>
        public string MonPolDn
        {
            get
            {
                return monPolDn;
            }
        }

        /// <summary>
        /// Name must be 1 to 64 letters, digits, hyphens, dots, colons or underscores. It feeds
        /// MakeRn, but setting it does not update the stored rn or dn.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[\-\.:_a-zA-Z0-9]{1,64}$")]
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

        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$")]
        public string OwnerKey
        {
            get
            {
                return ownerKey;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerKey" });
                dirtyMask0 |= FLD_MASK0_OWNERKEY;
                ownerKey = value;
            }
        }

        /// <summary>
        /// OwnerTag uses the same character set as OwnerKey, but it is capped at 64 characters
        /// instead of 128.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}$")]
        public string OwnerTag
        {
            get
            {
                return ownerTag;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "OwnerTag" });
                dirtyMask0 |= FLD_MASK0_OWNERTAG;
                ownerTag = value;
            }
        }

        /// <summary>
        ///This is node ID.
        /// </summary>
        public ushort Uid
        {
            get
            {
                return uid;
            }
        }

        /// <summary>
        ///Source EPG encapsulation scope, i.e., Intra-EPG, EPG, BD, Context, VRF, Tenant, Fabric, Global, or Infra.
        /// </summary>
        public string UseEncap
        {
            get
            {
                return useEncap;
            }
        }

        /// <summary>
        ///This method is used to add Child of ManagedObject Class.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            // Unlike the constructor that takes a parent, this only appends mo to the child
            // collection and does not set mo's parent.
            child.Add(mo);
        }

        /// <summary>
        /// This writes under the element name dbgacEpgToEpg; the overload below accepts any name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            this.WriteXml(w, "dbgacEpgToEpg", option);
        }

        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode, an unchanged object returns before writing a start tag, so neither it
            // nor any of its children appear in the output.
            if (option == WriteXmlOption.Dirty && !IsDirty())
            {
                return;
            }

            w.WriteStartElement(localName);
            // Each settable attribute follows one rule: it is written unless the mode is Dirty and
            // its bit is clear. Read-only attributes are written only in All mode. Any option
            // other than All or Dirty therefore writes the settable ones but skips the read-only
            // ones.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0)
            {
                w.WriteAttributeString("adminSt", adminSt);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("bdEncap", bdEncap);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", childAction);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("countOnSpine", countOnSpine);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ctxEncap", ctxEncap);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("ctxName", ctxName);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", descr);
            }

            // In this class, dn's bit 0x1 is set only by MarkDirty, since no setter here touches
            // it.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x1u) != 0)
            {
                w.WriteAttributeString("dn", dn);
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("drillDown", drillDown);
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

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", name);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERKEY) != 0)
            {
                w.WriteAttributeString("ownerKey", ownerKey);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_OWNERTAG) != 0)
            {
                w.WriteAttributeString("ownerTag", ownerTag);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x2u) != 0)
            {
                // When rn is empty but dn is set, the pattern strips everything up to the last
                // slash. For example, dn "uni/tn-a/epgToEpg-x" gives rn "epgToEpg-x".
                w.WriteAttributeString("rn", string.IsNullOrEmpty(rn) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : rn);
            }

            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x4u) != 0)
            {
                w.WriteAttributeString("status", status);
            }

            // Uid is skipped when the extras already hold "Uid", which happens when loading could
            // not parse it. For example, "70000" exceeds ushort's maximum of 65535, so ToUInt16
            // throws and the raw text lands in extras. The extras loop below then writes it, and
            // skipping here avoids a duplicate attribute.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", XmlConvert.ToString(uid));
            }

            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("useEncap", useEncap);
            }

            {
                // Extra properties share bit 0x8, which only MarkDirty sets here. Each key gets
                // its first letter lowered, undoing the FirstCharUpper applied when it was loaded.
                if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x8u) != 0)
                {
                    foreach (string key in xtraProperty.Keys)
                    {
                        w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                    }
                }

            }
            // Children are written inside this element before its end tag and receive the same
            // option, so Dirty filtering applies to them too.
            childWriteXml(w, option);
            w.WriteEndElement();
        }
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This is captured before MoveToNextAttribute, because once the reader sits on an
            // attribute, IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    // Values are assigned straight to fields, with no validation and no dirty
                    // bits. After a load, only the bits already set decide what a Dirty write
                    // emits.
                    switch (r.Name)
                    {
                        case "adminSt":
                            {
                                adminSt = r.Value;
                                break;
                            }

                        case "bdEncap":
                            {
                                bdEncap = r.Value;
                                break;
                            }

                        case "childAction":
                            {
                                childAction = r.Value;
                                break;
                            }

                        case "countOnSpine":
                            {
                                countOnSpine = r.Value;
                                break;
                            }

                        case "ctxEncap":
                            {
                                ctxEncap = r.Value;
                                break;
                            }

                        case "ctxName":
                            {
                                ctxName = r.Value;
                                break;
                            }

                        case "descr":
                            {
                                descr = r.Value;
                                break;
                            }

                        case "dn":
                            {
                                dn = r.Value;
                                break;
                            }

                        case "drillDown":
                            {
                                drillDown = r.Value;
                                break;
                            }

                        case "lcOwn":
                            {
                                lcOwn = r.Value;
                                break;
                            }

                        case "modTs":
                            {
                                modTs = r.Value;
                                break;
                            }

                        case "monPolDn":
                            {
                                monPolDn = r.Value;
                                break;
                            }

                        case "name":
                            {
                                name = r.Value;
                                break;
                            }

                        case "ownerKey":
                            {
                                ownerKey = r.Value;
                                break;
                            }

                        case "ownerTag":
                            {
                                ownerTag = r.Value;
                                break;
                            }

                        case "rn":
                            {
                                // This uses whatever dn holds at this point, so when rn is empty
                                // and comes before dn in the element, rn stays empty. The
                                // balancing group skips slashes inside brackets:
                                // "uni/tn-a/epgToEpg-[x/y]" gives "epgToEpg-[x/y]", because the
                                // last slash sits inside the brackets.
                                rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(dn) ? Regex.Replace(dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                                break;
                            }

                        case "status":
                            {
                                status = r.Value;
                                break;
                            }

                        case "uid":
                            {
                                // A non-numeric or out-of-range value makes ToUInt16 throw. The
                                // catch below then keeps the raw text in the extras.
                                uid = XmlConvert.ToUInt16(r.Value);
                                break;
                            }

                        case "useEncap":
                            {
                                useEncap = r.Value;
                                break;
                            }

                        default:
                            {
                                // An unrecognised attribute is kept under its name with the first
                                // letter raised, so WriteXml can emit it again.
                                this.xtraProperty.Add(Utils.FirstCharUpper(r.Name),r.Value);
                                break;
                            }
                    }
                }
                catch
                {
                    // This runs after any failure in the switch, including a failed uid parse or a
                    // failed Add. The indexer stores the raw value and overwrites any entry
                    // already under that key.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            // A self-closing element has no children and no end tag to consume, so loading stops
            // after the attributes.
            if (empty)
            {
                return;
            }

            // The loop reads until this element's end tag, skipping text, comments and whitespace.
            // It relies on each child's LoadFromXml leaving the reader at or after that child's
            // end, so that the next EndElement seen belongs to this element.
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

                // The class factory creates an object from the element name. The object is added
                // to the children before it loads, and it receives the same handle.
                AciBase ch = ClassFactory.CreateObject(r.Name);
                child.Add(ch);
                ch.LoadFromXml(r, Acihandle);
            }
        }
        /// <summary>
        /// The relative name is "epgToEpg-" followed by name; for example, name "web" gives
        /// "epgToEpg-web", and a null name gives "epgToEpg-".
        /// </summary>
        public override string MakeRn()
        {
            return string.Format("epgToEpg-{0}", name);
        }

        public string MakePDn()
        {
            // string.Format with no placeholders returns the literal text "None" unchanged.
            return string.Format("None");
        }

        /// <summary>
        /// This is the same privilege list that Meta carries.
        /// </summary>
        public static string[] AccessPrivilege = {"admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"};
        #region Meta Information of DbgacEpgToEpg class 
        /// <summary>
        /// AdminStMeta lists the same three values that the AdminSt setter's regex accepts, and
        /// marks the property read-write.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","disabled","enabled",}, new string[] {"0-4294967295"});
        /// <summary>
        /// BdEncap and CtxEncap share a pattern: "unknown", or vlan-, vxlan- or nvgre- followed by
        /// a number with no leading zero.
        /// </summary>
        public static readonly AciPropertyMeta BdEncapMeta = new AciPropertyMeta("BdEncap", "bdEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CountOnSpineMeta = new AciPropertyMeta("CountOnSpine", "countOnSpine", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes",}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CtxEncapMeta = new AciPropertyMeta("CtxEncap", "ctxEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "(unknown)|(vlan-[1-9][0-9]*)|(vxlan-[1-9][0-9]*)|(nvgre-[1-9][0-9]*)", new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta CtxNameMeta = new AciPropertyMeta("CtxName", "ctxName", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"[\-\.:_a-zA-Z0-9]{0,16}", new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DrillDownMeta = new AciPropertyMeta("DrillDown", "drillDown", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","false","no","true","yes",}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf",}, new string[] {"0-4294967295"});
        /// <summary>
        /// ModTs accepts a date-time text with optional milliseconds and offset, or one of the
        /// words "defaultValue" and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue","never",}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[] {"0-4294967295"});
        /// <summary>
        /// Naming access marks name as the key in the "epgToEpg-{name}" relative-name template that
        /// MakeRn builds.
        /// </summary>
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, @"[\-\.:_a-zA-Z0-9]{1,64}", new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerKeyMeta = new AciPropertyMeta("OwnerKey", "ownerKey", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta OwnerTagMeta = new AciPropertyMeta("OwnerTag", "ownerTag", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,64}", new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0x0, 256, null, new string[]{}, new string[] {"0-4294967295"});
        /// <summary>
        /// Status accepts up to three comma-separated words chosen from created, modified and
        /// deleted.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UseEncapMeta = new AciPropertyMeta("UseEncap", "useEncap", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"bd","both","ctx","defaultValue",}, new string[] {"0-4294967295"});

        /// <summary>
        /// Meta lists the allowed child class names, the access privileges and the property
        /// metadata. The property list is in the same alphabetical order in which WriteXml emits
        /// attributes.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("DbgacEpgToEpg", "dbgacEpgToEpg", "epgToEpg-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] {"DbgacFilter", "DbgacFromEpSummary", "DbgacFromEpgSummary", "DbgacRsFromEpg", "DbgacRsToEpgForEpgToEpg", "DbgacToEpSummary", "DbgacToEpgSummary", "FaultCounts", "FaultDelegate", "FaultInst", "HealthInst"}, new string[] {"admin", "tenant-connectivity-mgmt", "tenant-connectivity-util"},new AciPropertyMeta[] { AdminStMeta,BdEncapMeta,CountOnSpineMeta,CtxEncapMeta,CtxNameMeta,DescrMeta,DnMeta,DrillDownMeta,LcOwnMeta,ModTsMeta,MonPolDnMeta,NameMeta,OwnerKeyMeta,OwnerTagMeta,RnMeta,StatusMeta,UidMeta,UseEncapMeta }) ;
        #endregion Meta Information End

    }

}
