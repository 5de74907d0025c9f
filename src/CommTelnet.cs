/*
 * Models a telnet service object that round-trips through XML and tracks which writable attributes
 * have changed. Each setter validates the value against its RegularExpression attribute and then
 * sets a bit in dirtyMask0. WriteXml reads those bits, so a Dirty write emits only changed
 * attributes, while the All option also adds the read-only ones. LoadFromXml fills the fields
 * straight from the reader's attributes, with no validation and no dirty bits. It keeps unknown or
 * unparsable attributes in xtraProperty and builds child objects through ClassFactory. The static
 * meta fields describe each property's access, allowed values and ranges.
 */
using Calranex.Aci;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Xml;

namespace Calranex.Aci
{
    /// <summary>
    ///Telnet service
    /// </summary>
    public class CommTelnet : ManagedObject
    {
        
        /// <summary>
        /// Values are kept as the raw strings seen on the wire. childAction, lcOwn, modTs and proto
        /// have no setter, so only LoadFromXml fills them.
        /// </summary>
        private String adminSt, childAction, descr, lcOwn, modTs, name, port, proto;
        
        /// <summary>
        /// Parsed with XmlConvert.ToUInt16 on load, so a uid above 65535 or a non-numeric uid never
        /// reaches this field.
        /// </summary>
        private ushort uid;
        
        /// <summary>
        /// Bits 0x1 to 0x8 are used in WriteXml for dn, rn, status and the extra properties, which
        /// is why the per-field masks start at 0x10.
        /// </summary>
        private const uint FLD_MASK0_ADMINST = 0x0000010;
        private const uint FLD_MASK0_DESCR = 0x0000020;
        private const uint FLD_MASK0_NAME = 0x0000040;
        private const uint FLD_MASK0_PORT = 0x0000080;
        /// <summary>
        /// All eight guarded bits together (0xFF), covering the four shared attributes and the four
        /// writable fields of this class.
        /// </summary>
        private const uint FLD_MASK0 = 
            0x0000001 
            | 0x0000002 
            | 0x0000004 
            | 0x0000008 
            | 0x0000010 
            | 0x0000020 
            | 0x0000040 
            | 0x0000080;

        private static Dictionary<string, int> propertyIndex;
             
        public CommTelnet()
        {
        }
        
        /// <summary>
        /// The parent is set before this object registers with it, so the parent already sees a
        /// linked child when AddManagedObject runs.
        /// </summary>
        public CommTelnet(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }

        #region Markdirty
        /// <summary>
        /// Sets every guarded bit, so a later Dirty write emits dn, rn, status, the extra
        /// properties and all four writable fields, even if none was assigned.
        /// </summary>
        public override void MarkDirty()
        {
            dirtyMask0 = FLD_MASK0;
        }
        #endregion
        
        #region Property AdminSt changed. {method start}
        /// <summary>
        /// RegularExpression: ^(defaultValue|disabled|enabled)$
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^(defaultValue|disabled|enabled)$")]
        public string AdminSt
        {
            get
            {
                return this.adminSt;
            }
            set
            {
            	// Validation runs before the mask and the field change. A rejected value throws
            	// ValidationException and leaves the object untouched. RegularExpressionAttribute
            	// treats null and empty as valid, so those always pass, and assigning an unchanged
            	// value still marks the field dirty.
            	Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "AdminSt" });
                dirtyMask0 = (uint)(dirtyMask0 | FLD_MASK0_ADMINST);
            	this.adminSt = value;
            }
        }
        #endregion // Property AdminSt changed.

        #region Property ChildAction changed. {method start}

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }
        #endregion // Property ChildAction changed.

        #region Property Descr changed. {method start}
        /// <summary>
        /// RegularExpression: ^[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}$
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}$")]
        public string Descr
        {
            get
            {
                return this.descr;
            }
            set
            {
            	Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Descr" });
                dirtyMask0 = (uint)(dirtyMask0 | FLD_MASK0_DESCR);
            	this.descr = value;
            }
        }
        #endregion // Property Descr changed.

        #region Property LcOwn changed. {method start}

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
            }
        }
        #endregion // Property LcOwn changed.

        #region Property ModTs changed. {method start}

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }
        #endregion // Property ModTs changed.

        #region Property Name changed. {method start}
        /// <summary>
        /// RegularExpression: ^[\-\.:_a-zA-Z0-9]{0,64}$
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression("^[\\-\\.:_a-zA-Z0-9]{0,64}$")]
        public string Name
        {
            get
            {
                return this.name;
            }
            set
            {
            	Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Name" });
                dirtyMask0 = (uint)(dirtyMask0 | FLD_MASK0_NAME);
            	this.name = value;
            }
        }
        #endregion // Property Name changed.

        #region Property Port changed. {method start}
        /// <summary>
        /// Range: 0-65535
        /// </summary>
        [System.ComponentModel.DataAnnotations.RegularExpression(@"^([0-9]|[1-9][0-9]{1,3}|[1-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5]|defaultValue)$")]
        public string Port
        {
            get
            {
                return this.port;
            }
            set
            {
            	// The value stays a string, so "defaultValue" can be stored alongside numeric
            	// ports.
            	Validator.ValidateProperty(value, new ValidationContext(this, null, null) { MemberName = "Port" });
                dirtyMask0 = (uint)(dirtyMask0 | FLD_MASK0_PORT);
            	this.port = value;
            }
        }
        #endregion // Property Port changed.

        #region Property Proto changed. {method start}

        public string Proto
        {
            get
            {
                return this.proto;
            }
        }
        #endregion // Property Proto changed.

        #region Property Uid changed. {method start}

        public ushort Uid
        {
            get
            {
                return this.uid;
            }
        }
        #endregion // Property Uid changed.

        /// <summary>
        /// Appends straight to the child collection and, unlike the parent constructor, does not
        /// call SetParentManagedObject.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }

        /// <summary>
        /// Writes an XML element with the provided local name,
        /// as well as all of its attributes and child elements,
        /// to the provided XmlWriter object.
        /// <param name="w">The XmlWriter stream being used to construct the XML document.</param>
        /// <param name="option">Specifies to the writer about how the Xml writting should be handled...</param>
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            // Always uses "commTelnet" as the element name; the other overload lets callers choose
            // it.
            WriteXml(w, "commTelnet", option);
        }

        /// <summary>
        /// Writes an XML element with the given local name,
        /// as well as all of its attributes and child elements,
        /// to the provided XmlWriter object and prefix.
        /// <param name="w">The XmlWriter stream being used to construct the XML document.</param>
        /// <param name="localName">The name to give to element.</param>
        /// <param name="option">Specifies to the writer about how the Xml writting should be handled...</param>
        /// </summary>
        public override void WriteXml(XmlWriter w, String localName, WriteXmlOption option = WriteXmlOption.All)
        {
            // In Dirty mode an object that reports no changes writes nothing at all, not even an
            // empty element or its children.
            if (option == WriteXmlOption.Dirty && !IsDirty()) return;

            w.WriteStartElement(localName);
            // Writable fields and the shared attributes are written under any option other than
            // Dirty. Under Dirty, each one is written only if its bit is set.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_ADMINST) != 0) {w.WriteAttributeString("adminSt", this.adminSt);}
            // Read-only attributes appear only with the All option; a Dirty write never carries
            // them.
            if (option == WriteXmlOption.All) {w.WriteAttributeString("childAction", this.childAction);}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_DESCR) != 0) {w.WriteAttributeString("descr", this.descr);}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x0000001) != 0) {w.WriteAttributeString("dn", this.dn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("lcOwn", this.lcOwn);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("modTs", this.modTs);}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_NAME) != 0) {w.WriteAttributeString("name", this.name);}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & FLD_MASK0_PORT) != 0) {w.WriteAttributeString("port", this.port);}
            if (option == WriteXmlOption.All) {w.WriteAttributeString("proto", this.proto);}
            // When the stored value is empty and dn is not, the regex strips everything up to and
            // including the last slash that is outside square brackets. The balancing group d
            // counts open brackets, and (?(d)(?!)) rejects a cut point while any bracket is still
            // open. For example, "a/b[c/d]/telnet" yields "telnet", because the slash inside [c/d]
            // is skipped. If no such slash exists, the value comes back unchanged.
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x0000002) != 0) {w.WriteAttributeString("rn", string.IsNullOrEmpty(this.rn) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : this.rn);}
            if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x0000004) != 0) {w.WriteAttributeString("status", this.status);}
            // An extra property keyed exactly "Uid" suppresses the field, leaving the loop below
            // to supply that attribute instead.
            if (option == WriteXmlOption.All && !xtraProperty.ContainsKey("Uid")) {w.WriteAttributeString("uid", XmlConvert.ToString(this.uid));}

           // Every extra property is written, with its key passed through Utils.FirstCharLower to
           // form the attribute name.
           if (option != WriteXmlOption.Dirty || (dirtyMask0 & 0x0000008) != 0)
            {
                foreach (String s in this.xtraProperty.Keys){
                	w.WriteAttributeString(Utils.FirstCharLower(s), this.xtraProperty[s]);
                }
            }
            #region Write children
            // Children get the same option, so a Dirty write recurses and each child decides for
            // itself whether to emit anything.
            childWriteXml(w, option);

            #endregion // Write children
            w.WriteEndElement();
        }

        /// <summary>
        /// Load an XML element from the provided XmlReader object.
        /// <param name="r">A XmlReader instance that is passed from the derived Managed Object class.</param>
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {

            // Captured before reading attributes, because once the reader moves onto an attribute,
            // IsEmptyElement no longer describes the element.
            bool isEmpty = r.IsEmptyElement;

            // The handle is stored before any child is created, and the same handle is passed down
            // to every child loaded below.
            SetHandle(Acihandle);
            #region Read attributes
            while (r.MoveToNextAttribute())
            {
                try
                {
                    switch (r.Name)
                    {
                        case "adminSt":
                            // Assigned directly to the field, skipping validation and leaving
                            // dirtyMask0 unchanged, so freshly loaded data does not count as a
                            // change.
                            this.adminSt = r.Value;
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

                        case "lcOwn":
                            this.lcOwn = r.Value;
                            break;

                        case "modTs":
                            this.modTs = r.Value;
                            break;

                        case "name":
                            this.name = r.Value;
                            break;

                        case "port":
                            this.port = r.Value;
                            break;

                        case "proto":
                            this.proto = r.Value;
                            break;

                        case "rn":
                            // Derives the value from dn only if dn was already read. That requires
                            // the dn attribute to come before rn in the element; otherwise the
                            // empty value is kept.
                            this.rn = string.IsNullOrEmpty(r.Value) && !string.IsNullOrEmpty(this.dn) ? System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "") : r.Value;
                            break;

                        case "status":
                            this.status = r.Value;
                            break;

                        case "uid":
                            // Throws on non-numeric or out-of-range text such as "70000", which
                            // sends the raw value to the catch block below.
                            this.uid = XmlConvert.ToUInt16(r.Value);
                            break;

                        default:
                            // Uses Add, so a second attribute mapping to the same key throws and
                            // falls into the catch block below.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                }catch (Exception) {
                    // Any failure in the switch stores the raw value by indexer instead,
                    // overwriting an earlier entry rather than throwing, so loading never stops on
                    // one bad attribute.
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }
            #endregion // Read attributes

            // A self-closing element has no children or end tag, so reading further would consume
            // the parent's following nodes.
            if (isEmpty) return;

            #region Read children
            // Reads until this element's own end tag. This relies on each child's LoadFromXml
            // consuming up to its own end element, so that the next Read lands after it.
            while (r.Read())
            {
                // End of current element?
                if (r.NodeType == XmlNodeType.EndElement) 
                    return;
                // Ignore if it isn't an element.
                if (r.NodeType != XmlNodeType.Element) 
                    continue;
                    
               
                   // The element name selects the class, and the child is added to the collection
                   // before it loads its own attributes and descendants.
                   AciBase c = (AciBase)ClassFactory.CreateObject(r.Name);                
				   child.Add(c);
                   c.LoadFromXml(r, Acihandle);
                               
            }
            #endregion // Read children
        }

        #region Mo Factory stuff
        /// <summary>
        /// Returns RN for this Managed Object based in its naming properties.
        /// </summary>
        public  override string MakeRn()
        {
                // Fixed value with no naming properties, so there is at most one such object under
                // a given parent.
                return "telnet";
        }

        public  string MakePDn()
        {
            // Returns the literal "None"; string.Format with no arguments just echoes it.
            return string.Format("None");
        }

        /// <summary>
        /// Same privilege list as the one passed to Meta below.
        /// </summary>
        public static string [] AccessPrivilege = new string []{"aaa","admin"};


        #endregion // Mo Factory stuff
        #region Meta information

        /// <summary>
        /// Writable, limited to the three listed values, matching the setter's regular expression.
        /// </summary>
        public static readonly AciPropertyMeta AdminStMeta = new AciPropertyMeta("AdminSt", "adminSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue", "disabled", "enabled"}, new string[]        {
            "0-4294967295"        });

        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[ !#$%&\(\)\*\+,\-\./:;\?@\\_\{\|\}~a-zA-Z0-9]{0,128}", new string[]{}, new string[]        {
            "0-4294967295"        });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[]{}, new string[]        {
            "0-4294967295"        });

        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"defaultValue", "implicit", "local", "policy", "replica", "resolveOnBehalf"}, new string[]        {
            "0-4294967295"        });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, @"([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\.([0-9]){3})?)(\+([0-5][0-9]):([0-5][0-9]))?", new string[] {"defaultValue", "never"}, new string[]        {
            "0-4294967295"        });

        public static readonly AciPropertyMeta NameMeta = new AciPropertyMeta("Name", "name", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"[\-\.:_a-zA-Z0-9]{0,64}", new string[]{}, new string[]        {
            "0-4294967295"        });

        /// <summary>
        /// Only the property with a 0-65535 range entry; the literal defaultValue is its single
        /// named value.
        /// </summary>
        public static readonly AciPropertyMeta PortMeta = new AciPropertyMeta("Port", "port", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, null, new string[] {"defaultValue"}, new string[]        {
            "0-65535"        });

        public static readonly AciPropertyMeta ProtoMeta = new AciPropertyMeta("Proto", "proto", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[] {"all", "defaultValue", "none", "tcp", "udp"}, new string[]        {
            "0-4294967295"        });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, 0, 0x100, null, new string[]{}, new string[]        {
            "0-4294967295"        });

        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, null, null, @"((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[]{}, new string[]        {
            "0-4294967295"        });

        public static readonly AciPropertyMeta UidMeta = new AciPropertyMeta("Uid", "uid", typeof(ushort), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, null, null, null, new string[]{}, new string[]        {
            "0-4294967295"        });


        /// <summary>
        /// Ties the class name, XML element name and the fixed "telnet" from MakeRn to eleven
        /// property descriptors listed in alphabetical order.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta(
            "CommTelnet","commTelnet","telnet",_VersionMeta.Version102j
        , AciMoMeta.AccessType.InputOutput
        , new string[]{}
        , new string[]{"aaa","admin"}
        , new AciPropertyMeta[] {
            AdminStMeta, 
        	DescrMeta, 
        	DnMeta, 
        	LcOwnMeta, 
        	ModTsMeta, 
        	NameMeta, 
        	PortMeta, 
        	ProtoMeta, 
        	RnMeta, 
        	StatusMeta, 
        	UidMeta 
	
        });
        #endregion // Meta infomation
        
 
    }

}
