using System;
using System.Xml;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.ComponentModel.DataAnnotations;

namespace Calranex.Aci
{
    /// <summary>
    /// Manage Object class for Destination (callhomeDest).
    /// This class has the properties of the Destination MO.
    /// It also has methods to get/put to/from the node in XML format
    /// </summary>
    public class CallhomeDest : ManagedObject
    {
        /// <summary>
        /// Create a default instance.
        /// </summary>
        public CallhomeDest()
        {
        }

        /// <summary>
        /// Constructs a CallhomeDest object with a parent
        /// </summary>
        /// <param name="pMo">
        /// The parent managed object
        /// </param>
        public CallhomeDest(ManagedObject pMo)
        {
            // The parent link is set first and then this object is added to the parent's list of
            // children, so both ends of the relationship refer to each other. A null pMo throws on
            // the second call after the parent has already been set.
            this.SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        /// <summary>
        /// Mark all the changeable properties as dirty.
        /// </summary>
        public override void MarkDirty()
        {
            // This sets every bit in FLD_MASK0, including the base bits for dn, rn, status and the
            // extra properties, so a Dirty write then emits every writable attribute.
            this.dirtyMask0 = CallhomeDest.FLD_MASK0;
        }

        /// <summary>
        ///  Property for admin state (adminState).
        ///  Mandatory property
        /// </summary>
        [RegularExpression("^(defaultValue|disabled|enabled)$")]
        public string AdminState
        {
            get
            {
                return this.adminState;
            }

            set
            {
                // Validation runs before the dirty bit is set or the field changes. A rejected
                // value throws ValidationException and leaves both the field and the mask as they
                // were.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminState" });
                this.dirtyMask0 |= CallhomeDest.FLD_MASK0_ADMINSTATE;

                this.adminState = value;
            }
        }

        /// <summary>
        ///  Property for action state (childAction).
        /// </summary>
        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }


        private string adminState;

        /// <summary>
        ///  Property for description (descr).
        ///  Mandatory property
        /// </summary>
        [RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }

            set
            {
                // The pattern allows 0 to 128 characters, so an empty description is accepted.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                this.dirtyMask0 |= CallhomeDest.FLD_MASK0_DESCR;

                this.descr = value;
            }
        }


        /// <summary>
        ///  Property for email address (email).
        ///  Mandatory property
        /// </summary>
        public string Email
        {
            get
            {
                return this.email;
            }

            set
            {
                // Email has no validation attribute, so any string, including null, is accepted
                // and marked dirty.
                this.dirtyMask0 |= CallhomeDest.FLD_MASK0_EMAIL;

                this.email = value;
            }
        }

        /// <summary>
        ///  Property for message format (format).
        ///  Mandatory property
        /// </summary>
        [RegularExpression("^(aml|defaultValue|short-txt|xml)$")]
        public string Format
        {
            get
            {
                return this.format;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Format" });
                this.dirtyMask0 |= CallhomeDest.FLD_MASK0_FORMAT;

                this.format = value;
            }
        }


        /// <summary>
        ///  Property for local configuration owner (lcOwn).
        /// </summary>
        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }


        /// <summary>
        ///  Property for maximum message size (maxSize).
        ///  Mandatory property
        /// </summary>
        [RegularExpression(@"^([0-9]|[1-9][0-9]{1,5}|[1-4][0-9]{6}|5000000|defaultValue)$")]
        public string MaxSize
        {
            get
            {
                return this.maxSize;
            }

            set
            {
                // A null MaxSize is not checked by the pattern, so it is stored and marked dirty.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "MaxSize" });
                this.dirtyMask0 |= CallhomeDest.FLD_MASK0_MAXSIZE;

                this.maxSize = value;
            }
        }


        /// <summary>
        ///  Property for modification timestamp (modTs).
        /// </summary>
        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }


        /// <summary>
        ///  Property for monitoring policy (monPolDn).
        /// </summary>
        public string MonPolDn
        {
            get
            {
                return this.monPolDn;
            }
        }


        /// <summary>
        ///  Leaf property for RN component - name (name).
        ///  All object must have a unique name scoped relative to parent
        ///  Mandatory property
        /// </summary>
        [RegularExpression("^[\\-\\.:_a-zA-Z0-9]{1,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                // Name becomes part of the RN "dest-{name}" that MakeRn builds, so it must be 1 to
                // 64 characters from the listed set and unique among the siblings under the same
                // parent.
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                this.dirtyMask0 |= CallhomeDest.FLD_MASK0_NAME;

                this.name = value;
            }
        }


        /// <summary>
        ///  Property for class local id (uid).
        /// </summary>
        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }


        /// <summary>
        ///  Property for message urgency level (urgency).
        ///  Mandatory property
        /// </summary>
        [RegularExpression("^(alert|critical|debug|defaultValue|emergency|error|info|notice|warning)$")]
        public string Urgency
        {
            get
            {
                return this.urgency;
            }

            set
            {
                Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Urgency" });
                this.dirtyMask0 |= CallhomeDest.FLD_MASK0_URGENCY;

                this.urgency = value;
            }
        }


        /// <summary>
        /// Add a child object
        /// </summary>
        /// <param name="mo">
        /// The child object to be added
        /// </param>
        public void AddChild(ManagedObject mo)
        {
            this.child.Add((AciBase)mo);
        }


        /// <summary>
        /// Generate an XML representation of the object in FCS format
        /// </summary>
        /// <param name="w">
        /// XML stream where the XML text is generated.
        /// </param>
        /// <param name="option">
        /// WriteXmlOption.Dirty: write only the mandatory and dirty properties
        /// WriteXmlOption.NameOnly: write only the mandatory properties to be used in naming
        /// WriteXmlOption.All: write all the properties.  If a property has no value a default value is writtten
        /// </param>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "callhomeDest", option);
        }

        /// <summary>
        /// Generate an XML representation of the object in FCS format
        /// </summary>
        /// <param name="w">
        /// XML stream where the XML text is generated.
        /// </param>
        /// <param name="localName">
        /// Overwrite the class name with localName
        /// </param>
        /// <param name="option">
        /// WriteXmlOption.Dirty: write only the mandatory and dirty properties
        /// WriteXmlOption.NameOnly: write only the mandatory properties to be used in naming
        /// WriteXmlOption.All: write all the properties.  If a property has no value a default value is writtten
        /// </param>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object with nothing changed writes no element at all, not even its
            // start tag, and none of its children are written either.
            if (option == WriteXmlOption.Dirty && !this.IsDirty())
            {
                return;
            }
            w.WriteStartElement(localName);
            // In Dirty mode an attribute is written only when its dirty bit is set. NameOnly and
            // All write every writable attribute, and read-only ones such as childAction, lcOwn,
            // modTs, monPolDn and uid appear only under All.
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & CallhomeDest.FLD_MASK0_ADMINSTATE) != 0)
            {
                w.WriteAttributeString("adminState", this.adminState);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("childAction", this.childAction);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & CallhomeDest.FLD_MASK0_DESCR) != 0)
            {
                w.WriteAttributeString("descr", this.descr);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 1u) != 0)
            {
                w.WriteAttributeString("dn", this.dn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & CallhomeDest.FLD_MASK0_EMAIL) != 0)
            {
                w.WriteAttributeString("email", this.email);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & CallhomeDest.FLD_MASK0_FORMAT) != 0)
            {
                w.WriteAttributeString("format", this.format);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("lcOwn", this.lcOwn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & CallhomeDest.FLD_MASK0_MAXSIZE) != 0)
            {
                w.WriteAttributeString("maxSize", this.maxSize);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("modTs", this.modTs);
            }
            if (option == WriteXmlOption.All)
            {
                w.WriteAttributeString("monPolDn", this.monPolDn);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & CallhomeDest.FLD_MASK0_NAME) != 0)
            {
                w.WriteAttributeString("name", this.name);
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 2u) != 0)
            {
                // When rn is empty but dn is set, the rn is taken as the text after the last slash
                // of dn. For example, a dn of "uni/x/dest-ops" gives "dest-ops".
                w.WriteAttributeString("rn", (string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & 4u) != 0)
            {
                w.WriteAttributeString("status", this.status);
            }
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid"))
            {
                w.WriteAttributeString("uid", System.Xml.XmlConvert.ToString(this.uid));
            }
            if (option != WriteXmlOption.Dirty || (this.dirtyMask0 & CallhomeDest.FLD_MASK0_URGENCY) != 0)
            {
                w.WriteAttributeString("urgency", this.urgency);
            }
            // Bit 8 of dirtyMask0 controls the whole xtraProperty set: either every extra
            // attribute is written or none of them are.
            if (option != WriteXmlOption.Dirty || ((dirtyMask0 & 8u) != 0))
            {
                foreach (string key in xtraProperty.Keys)
                {
                    w.WriteAttributeString(Utils.FirstCharLower(key), xtraProperty[key]);
                }
            }
            childWriteXml(w, option);
            w.WriteEndElement();
        }

        /// <summary>
        /// Load an XML representation of the object in FCS format
        /// </summary>
        /// <param name="r">
        /// XML stream where the XML text is coming from
        /// </param>
        /// <param name="Acihandle">
        /// Handle to the IFMO and class factory
        /// </param>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // This has to be read before the attribute loop. MoveToNextAttribute leaves the reader
            // on an attribute node, where IsEmptyElement no longer describes the element.
            bool fIsEmptyElement = r.IsEmptyElement;
            SetHandle(Acihandle);
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminState":
                            this.adminState = r.Value;
                            break;

                        case "childAction":
                            this.childAction = r.Value;
                            break;

                        case "descr":
                            this.descr = r.Value;
                            break;

                        case "dn":
                            this.dn = r.Value;
                            break;

                        case "email":
                            this.email = r.Value;
                            break;

                        case "format":
                            this.format = r.Value;
                            break;

                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;

                        case "maxSize":
                            this.maxSize = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "monPolDn":
                            this.monPolDn = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "rn":
                            // The dn fallback only works if the dn attribute was read before rn.
                            // If rn comes first in the element, dn is still unset at this point,
                            // and the empty rn is stored as it is.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "uid":
                            this.uid = System.Xml.XmlConvert.ToUInt16(r.Value);
                            break;

                        case "urgency":
                            this.urgency = r.Value;
                            break;

                        default:
                            // Attributes this class does not know are kept with their first letter
                            // upper-cased. WriteXml lowers that letter again, so an unknown
                            // attribute such as "fooBar" is written back out under its original
                            // name.
                            xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }
                catch (Exception)
                {
                    xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            if (fIsEmptyElement)
            {
                return;
            }
            // Reads the child elements until the closing tag of this element. Each nested child
            // consumes its own subtree inside its LoadFromXml call, so the first EndElement seen
            // here belongs to this object.
            while (r.Read())
            {
                if (r.NodeType == XmlNodeType.EndElement)
                {
                    return;
                }
                else if (r.NodeType != XmlNodeType.Element)
                {
                    continue;
                }
                // The element name picks the concrete child class through ClassFactory, and the
                // child is added to the list before it loads its own attributes.
                AciBase childToLoad = ClassFactory.CreateObject(r.Name);
                child.Add(childToLoad);
                childToLoad.LoadFromXml(r, Acihandle);
            }
        }


                
        /// <summary>
        /// Make RN for object CallhomeDest
        /// </summary>
        /// <returns>
        /// Returns the RN (relative name) of the object
        /// </returns>
        public override string MakeRn()
        {
            // For a name of "ops" this gives "dest-ops". If name is null the result is "dest-".
            return string.Format("dest-{0}", this.name);
        }

        /// <summary>
        /// Generate Parent DN for CallhomeDest
        /// </summary>
        /// <returns>
        /// Returns the parent dn 
        /// </returns>
        public string MakePDn()
        {
            return string.Format("None");
        }


        /// <summary>
        /// REST API role name(s).  
        /// </summary>
        public static string[] AccessPrivilege = new string[] { "admin" };

        public static readonly AciPropertyMeta AdminStateMeta = new AciPropertyMeta("AdminState", "adminState", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue","disabled","enabled"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta EmailMeta = new AciPropertyMeta("Email", "email", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta FormatMeta = new AciPropertyMeta("Format", "format", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"aml","defaultValue","short-txt","xml"},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue","implicit","local","policy","replica","resolveOnBehalf"},new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MaxSizeMeta = new AciPropertyMeta("MaxSize", "maxSize", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[] {"0-5000000"});
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?",new string[] {"defaultValue","never"}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta MonPolDnMeta = new AciPropertyMeta("MonPolDn", "monPolDn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, null, null, "[\\-\\.:_a-zA-Z0-9]{1,64}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 256, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {}, new string[] {"0-4294967295"});
        public static readonly AciPropertyMeta UrgencyMeta = new AciPropertyMeta("Urgency", "urgency", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"alert","critical","debug","defaultValue","emergency","error","info","notice","warning"}, new string[] {"0-4294967295"});

        /// <summary>
        /// The RN template "dest-{name}" matches what MakeRn builds. The property list gives the
        /// attribute set that WriteXml and LoadFromXml handle.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("CallhomeDest", "callhomeDest", "dest-{name}", _VersionMeta.Version102j, AciMoMeta.AccessType.InputOutput, new string[] { "CallhomeDestState", "FaultCounts", "FaultDelegate", "HealthInst" }, new string[] { "admin" }, new AciPropertyMeta[] {AdminStateMeta,DescrMeta,DnMeta,EmailMeta,FormatMeta,LcOwnMeta,MaxSizeMeta,ModTsMeta,MonPolDnMeta,NameMeta,RnMeta,StatusMeta,UidMeta,UrgencyMeta});

        private string childAction;
        private string descr;
        private string email;
        private string format;
        private string lcOwn;
        private string maxSize;
        private string modTs;
        private string monPolDn;
        private string name;
        private ushort uid;
        private string urgency;

        private const uint FLD_MASK0_ADMINSTATE = (uint)1u << 4;

        private const uint FLD_MASK0_DESCR = (uint)1u << 5;

        private const uint FLD_MASK0_EMAIL = (uint)1u << 6;

        private const uint FLD_MASK0_FORMAT = (uint)1u << 7;

        private const uint FLD_MASK0_MAXSIZE = (uint)1u << 8;

        private const uint FLD_MASK0_NAME = (uint)1u << 9;

        private const uint FLD_MASK0_URGENCY = (uint)1u << 10;

        /// <summary>
        /// 0x7FF sets bits 0 through 10. Bits 4 to 10 are the seven writable properties above, and
        /// bits 0 to 3 are the literal masks WriteXml tests for dn (1), rn (2), status (4) and the
        /// extra properties (8), so MarkDirty flags all eleven.
        /// </summary>
        private const uint FLD_MASK0 = 0x7FFu;
    }
}
