/*
 * Represents a read-only equipment policy record named by a 32-bit id under the fixed parent name
 * "sys/ch". It holds autoSh and lcOwn values, a description, two timestamps, and model, revision,
 * serial and vendor strings, with static metadata for each attribute. LoadFromXml fills the
 * private fields from an element's attributes and builds any child elements through ClassFactory.
 * WriteXml writes the fields back and passes the children to childWriteXml. MakeRn and MakePDn
 * give "ejpol-{id}" and "sys/ch", and an empty rn is recovered from dn when reading or writing.
 */
using System;
using System.Xml;

namespace Calranex.Aci
{
    public class EqptEjPol : ManagedObject
    {
        private string autoSh;
        private string childAction;
        private string descr;
        private uint id;
        private string lcOwn;
        private string mfgTm;
        private string modTs;
        private string model;
        private string rev;
        private string ser;
        private string vendor;
        /// <summary>
        /// Written whole into dirtyMask0 by MarkDirty, overwriting whatever bits were set before.
        /// </summary>
        private const uint FLD_MASK0 = 0xf;
        /// <summary>
        /// Mirrors the privilege list passed to Meta; the two arrays are independent, so both must
        /// be edited together.
        /// </summary>
        public static string[] AccessPrivilege = new string[] {
            "access-equipment",
            "admin",
            "fabric-equipment"
        };
        /// <summary>
        /// Has no pattern, so its permitted values come only from the four named constants
        /// "disabled", "enabled", "unknown" and "defaultValue".
        /// </summary>
        public static readonly AciPropertyMeta AutoShMeta = new AciPropertyMeta("AutoSh", "autoSh", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), (string) null, new string[] {
                "defaultValue",
                "disabled",
                "enabled",
                "unknown"
            }, new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// The pattern allows at most 128 characters from letters, digits, space and the listed
        /// punctuation; a quote or an angle bracket is outside the set.
        /// </summary>
        public static readonly AciPropertyMeta DescrMeta = new AciPropertyMeta("Descr", "descr", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "[ !#$%&\\(\\)\\*\\+,\\-\\./:;\\?@\\\\_\\{\\|\\}~a-zA-Z0-9]{0,128}", new string[0], new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta DnMeta = new AciPropertyMeta("Dn", "dn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(0x100u), (string) null, new string[0], new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Unlike the id on EqptEjec, this range is the full "0-4294967295", which is the same span
        /// XmlConvert.ToUInt32 accepts in LoadFromXml.
        /// </summary>
        public static readonly AciPropertyMeta IdMeta = new AciPropertyMeta("Id", "id", typeof(uint), _VersionMeta.Version102j, AciPropertyMeta.AccessType.Naming, default(uint?), default(uint?), (string) null, new string[0], new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Shares its six named constants, from "implicit" to "resolveOnBehalf", with the LcOwnMeta
        /// on EqptEntity; like autoSh it is ReadOnly.
        /// </summary>
        public static readonly AciPropertyMeta LcOwnMeta = new AciPropertyMeta("LcOwn", "lcOwn", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), (string) null, new string[] {
                "defaultValue",
                "implicit",
                "local",
                "policy",
                "replica",
                "resolveOnBehalf"
            }, new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// The timestamp pattern requires a four-digit year, month 01-12, day 00-31, a literal T
        /// and a 24-hour time; a ".fff" fraction and a "+hh:mm" offset may each be left out.
        /// </summary>
        public static readonly AciPropertyMeta MfgTmMeta = new AciPropertyMeta("MfgTm", "mfgTm", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                "defaultValue",
                "not-applicable"
            }, new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta ModTsMeta = new AciPropertyMeta("ModTs", "modTs", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, default(uint?), default(uint?), "([0-9]{4})-((1[0-2])|(0[1-9]))-((3[0-1])|([0-2][0-9]))T(([0-1][0-9])|(2[0-3])):([0-5][0-9]):([0-5][0-9])((\\.([0-9]){3})?)(\\+([0-5][0-9]):([0-5][0-9]))?", new string[] {
                "defaultValue",
                "never"
            }, new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta ModelMeta = new AciPropertyMeta("Model", "model", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(0x200u), (string) null, new string[0], new string[] {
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
        /// Allows zero to three comma-separated words from created, modified and deleted, such as
        /// "modified" or "created,deleted".
        /// </summary>
        public static readonly AciPropertyMeta StatusMeta = new AciPropertyMeta("Status", "status", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadWrite, default(uint?), default(uint?), "((created|modified|deleted),){0,2}(created|modified|deleted){0,1}", new string[0], new string[] {
                "0-4294967295"
            });

        public static readonly AciPropertyMeta VendorMeta = new AciPropertyMeta("Vendor", "vendor", typeof(string), _VersionMeta.Version102j, AciPropertyMeta.AccessType.ReadOnly, new uint?(0u), new uint?(0x200u), (string) null, new string[0], new string[] {
                "0-4294967295"
            });

        /// <summary>
        /// Binds the XML name "eqptEjPol" to the rn template "ejpol-{id}" and lists all thirteen
        /// property metas declared above, autoSh and lcOwn included.
        /// </summary>
        public static readonly AciMoMeta Meta = new AciMoMeta("EqptEjPol", "eqptEjPol", "ejpol-{id}", _VersionMeta.Version102j, AciMoMeta.AccessType.OutputOnly, new string[0], new string[] {
                "access-equipment",
                "admin",
                "fabric-equipment"
            }, new AciPropertyMeta[] {
                AutoShMeta,
                DescrMeta,
                DnMeta,
                IdMeta,
                LcOwnMeta,
                MfgTmMeta,
                ModTsMeta,
                ModelMeta,
                RevMeta,
                RnMeta,
                SerMeta,
                StatusMeta,
                VendorMeta
            });


        public EqptEjPol()
        { 
        }


        /// <summary>
        /// Registers in both directions: this object records pMo as its parent first, and then pMo
        /// adds this object as a child.
        /// </summary>
        public EqptEjPol(ManagedObject pMo)
        {
            SetParentManagedObject(pMo);
            pMo.AddManagedObject(this);
        }


        public override void MarkDirty()
        {
            this.dirtyMask0 = FLD_MASK0;
        }


        public string AutoSh
        {
            get
            {
                return this.autoSh;
            }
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

        public string LcOwn
        {
            get
            {
                return this.lcOwn;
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
        /// Adds mo to the inherited child collection only; nothing here records this object as the
        /// parent of mo.
        /// </summary>
        public void AddChild(ManagedObject mo)
        {
            child.Add(mo);
        }


        /// <summary>
        /// Supplies "eqptEjPol", the same XML name as in Meta, as the element name.
        /// </summary>
        public override void WriteXml(XmlWriter w, WriteXmlOption option = WriteXmlOption.All)
        {
            WriteXml(w, "eqptEjPol", option);
        }


        /// <summary>
        /// Produces nothing under Dirty when IsDirty is false. Every attribute, autoSh and lcOwn
        /// included, is guarded by the All option. Under Dirty, therefore, a dirty object writes
        /// only the tag pair around its children.
        /// </summary>
        public override void WriteXml(XmlWriter w, string localName, WriteXmlOption option = WriteXmlOption.All)
        {
            if (option == WriteXmlOption.Dirty && (!IsDirty())) {
                return;
            }
            w.WriteStartElement(localName);
    
            if (WriteXmlOption.All == option) {
                w.WriteAttributeString("autoSh", this.autoSh);
            }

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
                w.WriteAttributeString("lcOwn", this.lcOwn);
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
                w.WriteAttributeString("rev", this.rev);
            }

            // If rn is empty, the last dn segment outside square brackets is used instead. For
            // example, "sys/ch/ejpol-7" gives "ejpol-7". Slashes inside brackets are skipped
            // because the balancing group must be empty when the final slash matches.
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


            // Children are written after the attributes, since XmlWriter rejects attributes once
            // content has begun.
            childWriteXml(w, option);

            w.WriteEndElement();
        }


        /// <summary>
        /// Copies attributes into fields, and then, for a non-empty element, creates and loads one
        /// object per child element until this element's end tag. The same handle goes to SetHandle
        /// here and to each child's LoadFromXml.
        /// </summary>
        public override void LoadFromXml(XmlReader r, AciHandle Acihandle = null)
        {
            // Read while the reader is still on the element; once it moves to an attribute,
            // IsEmptyElement no longer describes the element.
            bool empty = r.IsEmptyElement;
            this.SetHandle(Acihandle);

            while (r.MoveToNextAttribute()) {
                try {
                    switch (r.Name) {
                        case "autoSh":
                            this.autoSh = r.Value;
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
                        case "id":
                            // On text outside the unsigned 32-bit range, such as "4294967296", or
                            // on non-numeric text, XmlConvert throws. The catch then files the raw
                            // value in xtraProperty and leaves id as it was.
                            this.id = XmlConvert.ToUInt32(r.Value);
                            break;
                        case "lcOwn":
                            this.lcOwn = r.Value;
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
                        case "rev":
                            this.rev = r.Value;
                            break;
                        case "rn":
                            this.rn = r.Value;
                            // Rebuilds rn from dn only when the rn attribute itself was empty and
                            // dn appeared earlier in the attribute order; otherwise the empty
                            // value stays until WriteXml derives it.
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
                            // Any attribute without its own case goes into xtraProperty; when Add
                            // throws, the catch below sets the same entry through the indexer.
                            this.xtraProperty.Add(Utils.FirstCharUpper(r.Name), r.Value);
                            break;
                    }
                } catch (Exception) {
                    this.xtraProperty[Utils.FirstCharUpper(r.Name)] = r.Value;
                }
            }

            // A self-closing element has no children and no end tag, so the method stops after its
            // attributes.
            if (empty) {
                return;
            }

            // Stops at the first EndElement, which is this element's own as long as each nested
            // LoadFromXml consumes its own end tag.
            while (r.Read()) {
                if (r.NodeType == XmlNodeType.EndElement) {
                    return;
                }

                if (r.NodeType != XmlNodeType.Element) {
                    continue;
                }

                // The element name picks the class through ClassFactory. The local child hides the
                // field, hence this.child, and it is added before loading its own attributes and
                // children.
                var child = (AciBase) (ClassFactory.CreateObject(r.Name));
                this.child.Add(child);
                child.LoadFromXml(r, Acihandle);
            }
        }


        /// <summary>
        /// For id 7 this returns "ejpol-7", which agrees with the template in Meta.
        /// </summary>
        public override string MakeRn()
        {
            return String.Format("ejpol-{0}", this.id.ToString());
        }


        /// <summary>
        /// With no arguments and no braces, String.Format returns its format text unchanged, so
        /// this returns the literal "sys/ch".
        /// </summary>
        public string MakePDn()
        {
            return String.Format("sys/ch", new object[0]);
        }
    }
}
