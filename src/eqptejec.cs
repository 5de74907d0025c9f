/*
 * Represents a read-only equipment record whose fields are a numeric id, description, manufacture
 * and modification timestamps, model, revision, serial, vendor and an open/closed operational
 * state, plus static metadata for each of these attributes. LoadFromXml copies one XML element's
 * attributes into the private fields and then builds any child elements through ClassFactory.
 * WriteXml writes the fields back as attributes and passes the children to childWriteXml. Only
 * LoadFromXml assigns the private fields, because every property is get-only. The relative name is
 * "ej-" followed by the id, and an empty rn is rebuilt from the last top-level segment of dn both
 * when reading and when writing.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
    public class EqptEjec : ManagedObject
    {
        private string childAction;
        private string descr;
        private uint id;
        private string mfgTm;
        private string modTs;
        private string model;
        private string operSt;
        private string rev;
        private string ser;
        private string vendor;
        /// <summary>
        /// MarkDirty stores this mask whole into dirtyMask0, so marking replaces any earlier bits
        /// rather than adding to them.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        /// <summary>
        /// Holds the same three privilege names, in the same order, as the privilege list given to
        /// Meta below; the arrays are separate, so a change to one has to be copied to the other.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "access-equipment",
            "admin",
            "fabric-equipment"
        };
        /// <summary>
        /// Apart from Status, this is the only ReadWrite attribute here; its pattern admits 0 to
        /// 128 characters from letters, digits, space and the listed punctuation, so "slot 1/top"
        /// matches.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(0x100u), (string) null, new string[0], new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// The naming attribute; its range string "1-2" is narrower than the "0-4294967295" on
        /// every other attribute here, and its value is what MakeRn appends after "ej-".
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), (string) null, new string[0], new string[] {
                "1-2"
            });

        /// <summary>
        /// The pattern expects year-month-day, a literal T, then hour 00-23 and minute and second
        /// 00-59, with an optional three-digit fraction and an optional "+hh:mm" offset; the string
        /// list carries the named constants "defaultValue" and "not-applicable".
        /// </summary>
        public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                "defaultValue",
                "not-applicable"
            }, new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Uses the same timestamp pattern as MfgTmMeta, but its named constants are "defaultValue"
        /// and "never".
        /// </summary>
        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                "defaultValue",
                "never"
            }, new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(0x200u), (string) null, new string[0], new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Has no pattern, so its value set is given only by the named constants "closed", "open"
        /// and "defaultValue".
        /// </summary>
        public static readonly AciPropertyMeta OperStMeta = new AciPropertyMeta("OperSt", "operSt", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), (string) null, new string[] {
                "closed",
                "defaultValue",
                "open"
            }, new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta RevMeta = new AciPropertyMeta("Rev", "rev", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(0x200u), (string) null, new string[0], new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta RnMeta = new AciPropertyMeta("Rn", "rn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(0x100u), (string) null, new string[0], new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta SerMeta = new AciPropertyMeta("Ser", "ser", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), (string) null, new string[0], new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Accepts up to three comma-separated words from created, modified and deleted, such as
        /// "created,modified"; the empty string also matches, since every part is optional.
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(0x200u), (string) null, new string[0], new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Ties the XML name "eqptEjec" to the rn template "ej-{id}", which MakeRn reproduces; the
        /// first string array is empty here, and the property list holds all twelve property metas
        /// declared above.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEjec", "eqptEjec", "ej-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {
                "access-equipment",
                "admin",
                "fabric-equipment"
            }, new AciPropertyMeta[] {
                DescrMeta,
                DnMeta,
                IdMeta,
                MfgTmMeta,
                ModTsMeta,
                ModelMeta,
                OperStMeta,
                RevMeta,
                RnMeta,
                SerMeta,
                StatusMeta,
                VendorMeta
            });


        public EqptEjec()
        { 
        }


        /// <summary>
        /// Links the two objects in both directions: the parent is recorded on this object first,
        /// and then pMo adds this object to its own collection.
        /// </summary>
        public EqptEjec(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }

        protected internal string ChildAction
        {
            get
            {
                return this.childAction;
            }
        }

        public string Descr
        {
            get
            {
                return this.descr;
            }
        }

        public uint Id
        {
            get
            {
                return this.id;
            }
        }

        public string MfgTm
        {
            get
            {
                return this.mfgTm;
            }
        }

        public string ModTs
        {
            get
            {
                return this.modTs;
            }
        }

        public string Model
        {
            get
            {
                return this.model;
            }
        }

        public string OperSt
        {
            get
            {
                return this.operSt;
            }
        }

        public string Rev
        {
            get
            {
                return this.rev;
            }
        }

        public string Ser
        {
            get
            {
                return this.ser;
            }
        }

        public string Vendor
        {
            get
            {
                return this.vendor;
            }
        }


        /// <summary>
        /// Appends mo to the inherited child collection without recording this object as its
        /// parent, unlike the pMo constructor.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        /// <summary>
        /// Uses "eqptEjec", the XML name also given in Meta, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptEjec", option);
        }


        /// <summary>
        /// Under the Dirty option a clean object writes nothing. Otherwise the start tag is
        /// written, then attributes only when option is All, then the children with the same
        /// option, then the end tag. So under Dirty a dirty object produces an element with no
        /// attributes that still wraps its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && (!IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
    
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("childAction", this.childAction);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("descr", this.descr);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("dn", this.dn);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("id", XmlConvert.ToString(this.id));
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("mfgTm", this.mfgTm);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("modTs", this.modTs);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("model", this.model);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("operSt", this.operSt);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("rev", this.rev);
            }

            // When rn is unset it is derived from dn. The regex counts square brackets with a
            // balancing group and strips everything up to the last slash that lies outside
            // brackets. For example, "sys/ch/ej-1" becomes "ej-1", and "a/b-[x/y]" becomes
            // "b-[x/y]". A dn with no such slash is written unchanged.
            if (WriteXmlOption.All == option) {
                String rnVal = this.rn;
                if (String.IsNullOrEmpty(rnVal) && !String.IsNullOrEmpty(this.dn))
                {
                    rnVal = System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                }
                w.WriteAttributeString("rn", rnVal);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("ser", this.ser);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("status", this.status);
            }

            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("vendor", this.vendor);
            }


            // Children come after every attribute, because XmlWriter does not accept attributes
            // once element content has started.
            childWriteXml(w, option);

            w.WriteEndElement();
        }


        /// <summary>
        /// Reads the element the reader is on. First each attribute goes into its field, and then,
        /// unless the element is self-closing, each child element is read up to this element's end
        /// tag. The handle is stored with SetHandle and also passed to every child.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Captured before moving onto the attributes, because IsEmptyElement describes the
            // element only while the reader is still on the element node.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            // Attributes are visited in document order, which matters for the rn fallback below.
            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "childAction":
                            this.childAction = r.Value;
                            break;
                        case "descr":
                            this.descr = r.Value;
                            break;
                        case "dn":
                            this.dn = r.Value;
                            break;
                        case "id":
                            // Text that is not a valid unsigned 32-bit number, such as "abc" or
                            // "-1", makes XmlConvert throw. The catch then keeps the raw text in
                            // xtraProperty and leaves id at its previous value.
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "mfgTm":
                            this.mfgTm = r.Value;
                            break;
                        case "modTs":
                            this.modTs = r.Value;
                            break;
                        case "model":
                            this.model = r.Value;
                            break;
                        case "operSt":
                            this.operSt = r.Value;
                            break;
                        case "rev":
                            this.rev = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            // The fallback fires only when the rn attribute is empty and dn was
                            // set by an earlier attribute. If dn comes after rn, rn stays empty
                            // here, although WriteXml applies the same derivation again.
                            if (!String.IsNullOrEmpty(this.dn) && String.IsNullOrEmpty(this.rn))
                            {
                                this.rn = System.Text.RegularExpressions.Regex.Replace(this.dn, @"^(?:[^\[\]]|\[(?<d>)|\](?<-d>))*(?(d)(?!))/", "");
                            }
                            break;
                        case "ser":
                            this.ser = r.Value;
                            break;
                        case "status":
                            this.status = r.Value;
                            break;
                        case "vendor":
                            this.vendor = r.Value;
                            break;
                        default:
                            // Attribute names this class does not know are kept in xtraProperty;
                            // if Add throws, the catch below sets the entry through the indexer
                            // instead.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no end tag to consume, so reading on would run into the
            // parent's remaining content.
            if (empty) {
                return;
            }

            // The first Read moves off the last attribute. The first EndElement reached is this
            // element's own, provided each nested child consumes its own end tag in its
            // LoadFromXml, as the implementations shown here do.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                // Text, whitespace and comments between child elements are skipped.
                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The local child hides the field of the same name, which is why the next line
                // uses this.child. The new object is added before it loads, so it stays in the
                // collection even if its load throws.
                var child = (AciBase) (ClassFactory.CreateObject(r.Name));
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// Builds the name from the id, so id 2 gives "ej-2", matching the "ej-{id}" template in
        /// Meta.
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("ej-{0}", this.id.ToString());
        }


        /// <summary>
        /// String.Format with no arguments and no braces returns its format text, so this returns
        /// the literal "None".
        /// </summary>
        public string MakePDn()
        {
            return String.Format("None", new object[0]);
        }
    }
}
